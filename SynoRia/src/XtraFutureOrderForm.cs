/*
 * Implements the futures trading window as a DevExpress form that serves as the view for a
 * FutureOrderPresenter. The constructor wires the grids, the settings events and the form events.
 * Private settings then drive three things: whether asset figures are merged into the position
 * tab, whether the position cost column can be edited by hand, and which order-entry control fills
 * panelInput. Config updates re-run setupAssetDisplay, and futures cost-type changes re-run
 * InitCostPriceType. Each activation re-reads the key model and may swap the order-entry control.
 * A hand-edited cost is passed to PostionProfitCalcPresenter under the selected position's key.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SynoRia
{
    public partial class XtraFutureOrderForm : DevExpress.XtraEditors.XtraForm, IFutureOrderView<FutureOrderPresenter>, IView<FutureOrderPresenter>, IViewDisposeGuiDataSource
    {

        /// <summary>
        /// SwitchOrderModel passes the current value of this property into an order-entry control's
        /// constructor when that control is first created. This class does not pass later changes
        /// on to a control it has already built.
        /// </summary>
        public FutureOrderPresenter presenter { get; set; }

        private readonly List<AppInstrumentData> futureInstSrc = new List<AppInstrumentData>();
        /// <summary>
        /// Assigned once in the constructor, after InitializeComponent and InitGUI have run, so it
        /// has no value while those two calls execute.
        /// </summary>
        private readonly Dictionary<string, AppCommonFillData> futureTradeSrc;
        /// <summary>
        /// The constructor sets this to Single. It is a public writable field, so outside code may
        /// replace it.
        /// </summary>
        public FormDisplayType formDispType;

        private Jallazo.Common.MetaData.AppAssetData curAsset = null;

        private bool mPanelOrderDataPartHidden;
        private int mPanelOrderDataPartWidthBeforeHidden = 500;

        /// <summary>
        /// Both order-entry controls are created lazily by SwitchOrderModel and then kept.
        /// Switching back and forth therefore reuses the same instance along with whatever input it
        /// still holds.
        /// </summary>
        private ThreeKeyOrderModel mThreeKeyOrderModel;
        private TranditionalKeyOrderModel mTraditionalKeyOrderModel;
        /// <summary>
        /// Starts true, which corresponds to the three-key control. A first SwitchOrderModel(true)
        /// finds no change and returns without placing any control in panelInput.
        /// </summary>
        private bool UseThreeKeyOrderModel = true;

        /// <summary>
        /// One editor is shared by every cell of the position cost column. InitCostPriceType
        /// attaches it only when the cost type is MANUAL_INPUT.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit constTypeSpinEdit;

        /// <summary>
        /// 撤并转本身
        /// </summary>
        private RepositoryItemButtonEdit edit_clone_trade;

        private bool isOneClickClosePositionsDone = true;
        private bool isOneClickTradeDone = true;


        private string liveOrder_SelectedType = "all";

        #region 一键平仓

        private bool is_post_AllSelected = true;

        //记录上一次持仓记录条数，目的用来在持仓一键平仓后，通过减少的记录条数计算已撤销的订单数
        private int befPostionCnt = 0;

        #endregion

        /// <summary>
        /// Among the controls below, setupAssetDisplay toggles tnp_Asset, tabNavigationPage3 and
        /// layoutControlGroup6. InitCostPriceType toggles colPostionCstPrice, and SwitchOrderModel
        /// refills panelInput.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource appInstrumentDataBindingSource;
        private System.Windows.Forms.BindingSource appCtpOrderDataBindingSource;
        private System.Windows.Forms.BindingSource appCommonFillDataBindingSource;
        private System.Windows.Forms.BindingSource appCommonPositionDataBindingSource;
        private System.Windows.Forms.BindingSource appLiveCtpOrderDataBindingSource;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarStaticItem bsiTotAsset;
        private DevExpress.XtraBars.BarStaticItem bsiTotValue;
        private DevExpress.XtraBars.BarStaticItem bsiUsefulMny;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem4;
        private System.Windows.Forms.Panel panelBody;
        private System.Windows.Forms.Panel panelOrderPart;
        private System.Windows.Forms.Panel pnlZoom;
        private DevExpress.XtraEditors.LabelControl lblZoom;
        private System.Windows.Forms.Panel panelOrderDataPart;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraBars.Navigation.TabPane tabPane1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage1;
        private System.Windows.Forms.Panel pnl_FutureOrder;
        private DevExpress.XtraGrid.GridControl gridOrder;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewOrder;
        private GridColumn colInstrumentID;
        private GridColumn colDirectionStr;
        private GridColumn colOffsetFlagStr;
        private GridColumn colLimitPrice;
        private GridColumn colVolumeTotalOriginal;
        private GridColumn colVolumeTraded;
        private GridColumn colInsertTime;
        private GridColumn colStatusMsg;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage2;
        private System.Windows.Forms.Panel pnl_FutureTrade;
        private DevExpress.XtraGrid.GridControl gridTrade;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTrade;
        private GridColumn colSecurityId;
        private GridColumn colDirectionStr1;
        private GridColumn colOffsetFlagStr1;
        private GridColumn colFillAmount;
        private GridColumn colFillPrice;
        private GridColumn colTradeTime;
        private GridColumn colTradeAction;
        private RepositoryItemButtonEdit gridTradeActionButtonEdit;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage3;
        private System.Windows.Forms.Panel pnl_PagePosition;
        private DevExpress.XtraGrid.GridControl gridPosition;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPosition;
        private GridColumn colSecurityID1;
        private GridColumn colPositionDirection;
        private GridColumn colPositionHedge;
        private GridColumn colPositionFltProfitPer;
        private GridColumn colPositionFltProfit;
        private GridColumn colTdPosition;
        private GridColumn colPositionHoldingCost;
        private GridColumn colPositionCost;
        private GridColumn colPositionCurPrice;
        private GridColumn colPositionAction;
        private RepositoryItemButtonEdit gridPositionActionButtonEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.SimpleButton btn_CloseAllPosition;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnp_Asset;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraEditors.LabelControl lblAstProfit;
        private DevExpress.XtraEditors.LabelControl lblAstBalance;
        private DevExpress.XtraEditors.LabelControl lblAstMargin;
        private DevExpress.XtraEditors.LabelControl lblAstFrzMargin;
        private DevExpress.XtraEditors.LabelControl lblAstAvailable;
        private DevExpress.XtraEditors.LabelControl lblAstWithdrawable;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraGrid.GridControl gridLiveOrder;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLiveOrder;
        private GridColumn colInstrumentID1;
        private GridColumn colDirectionStr3;
        private GridColumn colOffsetFlagStr2;
        private GridColumn colLimitPrice1;
        private GridColumn colVolumeTotalOriginal1;
        private GridColumn colVolumeTraded1;
        private GridColumn colVolumeTotal1;
        private GridColumn colLiveOrderAction;
        private RepositoryItemButtonEdit gridLiveOrderActionButtonEdit;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton btnFillAll;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SimpleButton btnCancleAll;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private GridColumn colExchange1;
        private GridColumn colExchange2;
        private GridColumn colExchange;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private System.Windows.Forms.Panel panelInput;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private MarketBookControl marketBook;
        private DevExpress.XtraLayout.LayoutControlItem lciMarketBook;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private GridColumn colInstrumentName;
        private GridColumn colSecurityName;
        private GridColumn colSecurityName1;
        private GridColumn colInstrumentName1;
        private GridColumn colCtpExchange;
        private GridColumn colPosition;
        private GridColumn colUseMargin;
        private GridColumn colOrderStatus;
        private DevExpress.XtraEditors.CheckEdit ck_CloseAll;
        private DevExpress.XtraEditors.CheckEdit ck_ClosePart;
        private DevExpress.XtraEditors.CheckEdit ck_Sel_All;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.CheckEdit ck_Sel_FX;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn colPostionCstPrice;
        private DevExpress.XtraEditors.LabelControl lcYZZZ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.LabelControl ct_lbl_orderCount;
        private DevExpress.XtraLayout.LayoutControlItem lblSumCnt;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.Utils.ImageCollection imgs_topmost;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraEditors.LabelControl lc_money1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraEditors.LabelControl lc_money7;
        private DevExpress.XtraEditors.LabelControl lc_money2;
        private DevExpress.XtraEditors.LabelControl lc_money3;
        private DevExpress.XtraEditors.LabelControl lc_money4;
        private DevExpress.XtraEditors.LabelControl lc_money5;
        private DevExpress.XtraEditors.LabelControl lc_money6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;

        public XtraFutureOrderForm()
        {
            // Runs before any line below that touches gridPosition, gridLiveOrder,
            // colPostionCstPrice or the layout items.
            InitializeComponent();
            InitGUI();
            futureTradeSrc = new Dictionary<string, AppCommonFillData>();
            formDispType = FormDisplayType.Single;

            gridPosition.MouseDoubleClick += GridPosition_MouseDoubleClick;
            gridLiveOrder.MouseDoubleClick += GridLiveOrder_MouseDoubleClick;

            // The spin editor is built before the settings are applied, so InitCostPriceType can
            // attach it whenever manual cost input is switched on.
            InitCostSpinEdit();
            // Applies the current asset/position layout once at start-up. Passing null sender and
            // arguments is harmless because the handler uses neither.
            JsonHelper_OnCustomConfigUpdated(null, null);

            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;

            // This event is raised for every asset type; Default_OnCostTypeChanged filters it down
            // to futures.
            AppAccountLogouedHandler.Default.OnCostTypeChanged += Default_OnCostTypeChanged;

            // From here on, every config update re-runs setupAssetDisplay, which also brings
            // tabNavigationPage3 to the front.
            JsonHelper.OnCustomConfigUpdated += JsonHelper_OnCustomConfigUpdated;

            this.Shown += XtraFutureOrderForm_Shown;
            this.Load += XtraFutureOrderForm_Load;
            this.Disposed += XtraFutureOrderForm_Disposed;
            // Each activation re-reads the key model setting, so a change made in another window
            // takes effect when the user returns to this one.
            this.Activated += XtraFutureOrderForm_Activated;
        }
        public void InitCostSpinEdit()
        {
            // Each call builds a new editor and subscribes it. The column keeps using whichever
            // editor it was last given until InitCostPriceType assigns it again.
            constTypeSpinEdit = new RepositoryItemSpinEdit();
            constTypeSpinEdit.AutoHeight = false;
            // The full decimal range accepts any typed cost price. With Increment 0.01, one spin
            // step moves 3512.50 to 3512.51.
            constTypeSpinEdit.MaxValue = decimal.MaxValue;
            constTypeSpinEdit.MinValue = decimal.MinValue;
            constTypeSpinEdit.Name = "repositoryItemSpinEdit1";
            constTypeSpinEdit.IsFloatValue = true;//设置值为浮点类型;  
            constTypeSpinEdit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            constTypeSpinEdit.Increment = 0.01M;
            constTypeSpinEdit.EditValueChanged += ConstTypeSpinEdit_EditValueChanged;
        }

        private void JsonHelper_OnCustomConfigUpdated(object sender, EventArgs e)
        {
            setupAssetDisplay();
        }
        private void setupAssetDisplay()
        {
            // If no private settings exist, the layout keeps its current state and no tab is
            // reselected.
            if (PrivateSettingConfigManager.PrivateSetting == null)
            {
                return;
            }
            if (PrivateSettingConfigManager.PrivateSetting.Future.MergeAssetAndPosition)
            {
                // Merged mode shows the extra group inside the layout with no border, hides the
                // separate asset tab and renames the position tab to "资产" (asset).
                layoutControlGroup6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlGroup6.GroupBordersVisible = false;
                tnp_Asset.PageVisible = false;
                tabNavigationPage3.Caption = "资产";

                tabPane1.SelectedPage = tabNavigationPage3;
            }
            else
            {
                // Separate mode reverses each change above. Both branches finish on
                // tabNavigationPage3, so any config update brings the position/asset tab to the
                // front.
                layoutControlGroup6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                tnp_Asset.PageVisible = true;
                tabNavigationPage3.Caption = "持仓";
                tabPane1.SelectedPage = tabNavigationPage3;
            }

        }
        private void ConstTypeSpinEdit_EditValueChanged(object sender, EventArgs e)
        {
            // The sender is the in-place SpinEdit that the grid creates from constTypeSpinEdit,
            // not the repository item itself, so the cast targets the editor type.
            var selectedItem = (DevExpress.XtraEditors.SpinEdit)sender;
            var value = 0.0;
            // EditValue is turned into a string and parsed with the current culture, so an empty
            // or unparsable value saves nothing. For example, 3512.5 parses to 3512.5 and is
            // saved.
            if (double.TryParse(Convert.ToString(selectedItem.EditValue), out value))
            {
                // The value is stored for whichever row is selected at the moment of the change.
                // If no position row is selected, nothing is saved.
                var info = gridViewPosition.GetSelectedData<AppCommonPositionData>(this.appCommonPositionDataBindingSource);
                if (info != null)
                {
                    // The value is keyed by the futures asset type and the row's DispPrmKey, so
                    // each position keeps its own manual cost.
                    PostionProfitCalcPresenter.Instance.SaveConfigData(AppAssetType.Future, info.DispPrmKey, value);
                }
            }
        }

        private void InitCostPriceType()
        {
            // Without a CTP profit-calculation setting, the column falls back to read-only with no
            // custom editor.
            if (PrivateSettingConfigManager.PrivateSetting.TradeProfitCalc_CTP == null)
            {
                this.colPostionCstPrice.OptionsColumn.AllowEdit = false;
                this.colPostionCstPrice.ColumnEdit = null;
                return;
            }
            // Only MANUAL_INPUT makes the column editable. Every other cost type leaves it
            // read-only, and ColumnEdit = null removes the spin editor so the column uses its
            // default editor.
            switch (PrivateSettingConfigManager.PrivateSetting.TradeProfitCalc_CTP.CostType)
            {
                case TradeProfitPostionCostType.MANUAL_INPUT:
                    this.colPostionCstPrice.OptionsColumn.AllowEdit = true;
                    this.colPostionCstPrice.ColumnEdit = constTypeSpinEdit;
                    break;
                default:
                    this.colPostionCstPrice.OptionsColumn.AllowEdit = false;
                    this.colPostionCstPrice.ColumnEdit = null;
                    break;
            }
        }
        void Default_OnCostTypeChanged(object sender, TradeProfitCalcEventArgs e)
        {
            // Cost-type changes for any other asset type leave this form untouched.
            if (e.AccountType == AppAssetType.Future)
            {
                InitCostPriceType();
            }
        }

        private void XtraFutureOrderForm_Activated(object sender, EventArgs e)
        {
            // GeneralModel maps to true, which selects the three-key control. Every other setting
            // selects the traditional control.
            if (this.IsActive)
            {
                var Gen = PrivateSettingConfigManager.PrivateSetting.TradeCommonSet_Future.FutureOrderKeyModel == FutureOrderKeyModel.GeneralModel;

                SwitchOrderModel(Gen);// 更改模式时不需要保存配置
            }
        }
        private void XtraFutureOrderForm_Shown(object sender, EventArgs e)
        {
        }
        public void SwitchOrderModel(bool bChecked)
        {
            // A call with the mode already in use does nothing, so activations that leave the
            // setting unchanged also leave panelInput as it is.
            if (UseThreeKeyOrderModel == bChecked)
            {
                return;
            }
            // The flag changes at once, but the panel swap is posted through BeginInvoke and runs
            // later on the UI thread's message loop. BeginInvoke also needs the window handle to
            // exist.
            this.UseThreeKeyOrderModel = bChecked;
            this.BeginInvoke((EventHandler)((object e, EventArgs o) =>
            {
                // The posted delegate reads the field when it runs, not the argument. If two
                // switches are queued, both apply the latest mode.
                if (UseThreeKeyOrderModel)
                {
                    if (mThreeKeyOrderModel == null)
                    {
                        // Created on first use with the presenter held at that moment and this
                        // form, then cached in the field.
                        mThreeKeyOrderModel = new ThreeKeyOrderModel(this.presenter, this);
                    }
                    // Controls.Clear removes the other control from the panel without disposing
                    // it, so that cached instance can be added again on a later switch.
                    this.panelInput.Controls.Clear();
                    mThreeKeyOrderModel.Dock = DockStyle.Fill;
                    panelInput.Controls.Add(mThreeKeyOrderModel);
                }
                else
                {
                    if (mTraditionalKeyOrderModel == null)
                    {
                        // Built only once, like the three-key control. Later switches reuse this
                        // instance instead of constructing a new one.
                        mTraditionalKeyOrderModel = new TranditionalKeyOrderModel(this.presenter, this);
                    }
                    this.panelInput.Controls.Clear();
                    mTraditionalKeyOrderModel.Dock = DockStyle.Fill;
                    panelInput.Controls.Add(mTraditionalKeyOrderModel);
                }
            }));
        }
    }
}
