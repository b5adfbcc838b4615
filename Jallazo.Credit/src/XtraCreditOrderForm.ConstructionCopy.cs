/*
 * Builds and wires the credit order form. The constructor creates the designer controls, attaches
 * grid, button and checkbox handlers, builds the cost-price spin editor and two trimmed copies of
 * the live-order action editor, and subscribes to global account, cost-type and configuration
 * events. Configuration events switch layout items and choose between a merged asset view and a
 * separate positions page. A credit node change reloads per-account configuration and reruns
 * loading through XtraGridHelper.UpdateGuiByInvoker. Closing only hides the form, and live-order
 * rows receive a per-row action editor chosen from their order data.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Jallazo.Credit.Basket;

namespace Jallazo.Credit
{
    public partial class XtraCreditOrderForm : DevExpress.XtraEditors.XtraForm, ICreditOrderView<CreditOrderPresenter>, IViewDisposeGuiDataSource
    {
        #region Fields

        /// <summary>
        /// Lookup caches for securities, trades, trading accounts and real-time credit info; the
        /// numbers are only initial capacities, and the collections grow past them.
        /// </summary>
        private readonly List<AppCreditSecurityData> mCreditSecuritySrc = new List<AppCreditSecurityData>(100);
        private readonly Dictionary<string, AppCreditTradeData> mCreditTradeMapSrc = new Dictionary<string, AppCreditTradeData>(100);
        private readonly Dictionary<string, AppCreditTradingAccountData> assestDataSrc = new Dictionary<string, AppCreditTradingAccountData>(10);
        private readonly Dictionary<string, AppCreditRealTimeCreditInfoData> assestRealTimeInfoDataSrc = new Dictionary<string, AppCreditRealTimeCreditInfoData>(10);

        private int mPanelOrderDataPartWidthBeforeHidden = 500;
        protected ToradOrderCheckPresenter orderCheckPresenter = new ToradOrderCheckPresenter();
        /// <summary>
        /// Stays -1 until the first FocusedRowChanged event stores the live-order grid's focused
        /// row handle.
        /// </summary>
        private int livingOrderFocusRowIndex = -1;
        private bool isTradeChange = true;
        private Jallazo.Common4.TTORATstpDirectionType curOrderInputDirection = Jallazo.Common4.TTORATstpDirectionType.Buy;
        private bool IsLimitPriceType = true;
        private bool isLimitPriceTypeChanaged = true;
        private bool isOneClickClosePositionsDone = true;
        private bool isOneClickTradeDone = true;
        private List<AppCreditPositionQuotaData> m_PositionQuotaData = new List<AppCreditPositionQuotaData>();
        private List<string> orderSysId = new List<string>();
        private string liveOrder_SelectedType = "all";
        private bool is_position_AllSelected = true;
        private bool is_clat_AllSelected = true;
        #endregion Fields
        #region Constructors

        public XtraCreditOrderForm()
        {
            // InitializeComponent must run first, because every later statement in the constructor
            // reads designer-created controls such as the grids, editors and layout items.
            InitializeComponent();
            InitGUI();
            formDispType = FormDisplayType.UnDefine;

            crtOrdPrcTpHelper = new CreditOrderPriceTypeHelper();
            directionSettingForm = new BasketDirectionSettingForm(false);

            // Handlers are attached in code rather than the designer; each one fires once per
            // event, so adding it a second time elsewhere would run it twice.
            this.gridPosition.MouseClick += GridPosition_MouseClick;
            this.gridPosition.MouseDoubleClick += GridPosition_MouseDoubleClick;
            this.gridOrder.MouseDoubleClick += GridOrder_MouseDoubleClick;
            this.gridTrade.MouseDoubleClick += GridTrade_MouseDoubleClick;
            this.gridLiveOrder.MouseDoubleClick += GridLiveOrder_MouseDoubleClick;
            this.repositoryItemCancleOrder.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemCancleOrder_ButtonClick);
            this.repositoryItemReplaceOrder.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemReplaceOrder_ButtonClick);
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            this.repositoryItemButtonEdit2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit2_ButtonClick);
            this.repositoryItemButtonEdit4.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit4_ButtonClick);
            this.ck_ClosePart.CheckedChanged += new System.EventHandler(ck_ClosePart_CheckedChanged);
            this.ck_CloseAll.CheckedChanged += new System.EventHandler(ck_CloseAll_CheckedChanged);
            this.ck_Sel_All.CheckedChanged += new System.EventHandler(ck_Sel_All_CheckedChanged);
            this.ck_Sel_FX.CheckedChanged += new System.EventHandler(ck_Sel_FX_CheckedChanged);
            this.ct_ce_collatr_selectAll.CheckedChanged += new System.EventHandler(Ct_ce_collatr_selectAll_CheckedChanged);
            this.ct_ce_collatr_selectFx.CheckedChanged += new System.EventHandler(Ct_ce_collatr_selectFx_CheckedChanged);
            this.btn_OneClickPartTrade.Click += new System.EventHandler(this.btn_OneClickPartTrade_Click);
            this.btn_Cancle_Part.Click += new System.EventHandler(this.btn_Cancle_Part_Click);
            this.btn_Close_Port.Click += new System.EventHandler(this.btn_Close_Port_Click);
            this.btn_addPortfolio.Click += new EventHandler(AddPortfolio_Click);

            // Creates constTypeSpinEdit before InitCostPriceType can assign it to gridColumn2;
            // until then that assignment would install a null editor.
            InitCostSpinEdit();
            
            // Called directly with null arguments to apply the current layout visibility and asset
            // display once at startup; the handler ignores both arguments.
            JsonHelper_OnCustomConfigUpdated(null, null);

            gridViewLiveOrder.FocusedRowChanged += this.GridViewLiveOrder_FocusedRowChanged;

            this.gridViewLiveOrder.CustomRowCellEdit += this.GridViewLiveOrder_CustomRowCellEdit;

            // Cancel-only variant: a clone of repositoryItemButtonEdit2 with only button 2
            // visible. Cloning leaves the original column editor unchanged, so CustomRowCellEdit
            // can choose per row.
            mLiveOrderActionCloneEditorCancel = (DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.repositoryItemButtonEdit2.Clone();
            mLiveOrderActionCloneEditorCancel.Buttons[2].Visible = true;
            mLiveOrderActionCloneEditorCancel.Buttons[1].Visible = false;
            mLiveOrderActionCloneEditorCancel.Buttons[0].Visible = false;

            // Credit-sell variant: buttons 1 and 2 visible and button 0 hidden.
            mLiveOrderActionCloneEditorCreditSell = (DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.repositoryItemButtonEdit2.Clone();
            mLiveOrderActionCloneEditorCreditSell.Buttons[2].Visible = true;
            mLiveOrderActionCloneEditorCreditSell.Buttons[1].Visible = true;
            mLiveOrderActionCloneEditorCreditSell.Buttons[0].Visible = false;

            // Global notifications cover every asset type; each handler below filters for
            // AppAssetType.Credit before doing any work.
            AppAccountLogouedHandler.Default.OnAccountLogouted += new EventHandler<AccountLogoutedEventArgs>(Default_OnAccountLogouted);
            AppAccountLogouedHandler.Default.OnNodeChanged += Default_OnNodeChanged;
            AppAccountLogouedHandler.Default.OnCostTypeChanged += Default_OnCostTypeChanged;

            JsonHelper.OnCustomConfigUpdated += JsonHelper_OnCustomConfigUpdated;
            UserCustomConifgHelper.Instance.OnUserCustomConfigUpdated += Instance_OnUserCustomConfigUpdated;

            this.Load += new System.EventHandler(this.XtraStockOrderForm_Load);
            this.Disposed += new System.EventHandler(this.XtraStockOrderForm_Disposed);
            this.Shown += new System.EventHandler(this.XtraStockOrderForm_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.XtraCreditOrderForm_FormClosing);
            this.SizeChanged += new System.EventHandler(this.XtraCreditOrderForm_SizeChanged);
        }
        #endregion Constructors

        private void Instance_OnUserCustomConfigUpdated(object sender, UserCustomUpdatedEventArgs e)
        {
            // Ignores other asset types; the display call receives the negation of
            // IsShowAssetDetail together with false.
            if (e.assetType == AppAssetType.Credit)
            {
                ChangeAssetDisplay(!e.userConfig.IsShowAssetDetail, false);
            }
        }

        private void GridPosition_MouseClick(object sender, MouseEventArgs e)
        {
            // Hit-testing limits the action to data rows, so clicks on headers, group rows or
            // empty grid space do nothing.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = gridViewPosition.CalcHitInfo(e.Location);
            if (hitInfo != null && hitInfo.InDataRow)
            {
                onPositionRowClicked();
            }
        }

        /// <summary>
        /// 设置委托相关布局项的可见性，并刷新资产显示
        /// </summary>
        private void JsonHelper_OnCustomConfigUpdated(object sender, EventArgs e)
        {
            // One chained assignment gives all three layout items the same state: Always when
            // Asset0NotDisplayed is true, Never otherwise.
            bool isCreditAsset0NotDisplayed = GlobalSettingConfig.PrivateSetting.Credit.Asset0NotDisplayed;
            this.lc_orderCount.Visibility = this.lcQryCancle.Visibility = this.lc_orderActionCount.Visibility
                = isCreditAsset0NotDisplayed ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            setupAssetDisplay();
        }

        private void Default_OnCostTypeChanged(object sender, TradeProfitCalcEventArgs e)
        {
            if (e.AccountType == AppAssetType.Credit)
            {
                InitCostPriceType();
            }
        }

        #region 创建Spin控件，修改成本价

        /// <summary>
        /// 创建Spin控件
        /// </summary>
        public void InitCostSpinEdit()
        {
            this.constTypeSpinEdit = new RepositoryItemSpinEdit();
            this.constTypeSpinEdit.AutoHeight = false;
            // Builds decimal bits: all 96 mantissa bits set with a flags word of 0 is
            // decimal.MaxValue, and the same bits with flags -2147483648 (sign bit only) below
            // give decimal.MinValue, so the editor has no practical range limit.
            this.constTypeSpinEdit.MaxValue = new decimal(new int[] {
            -1,
            -1,
            -1,
            0});
            this.constTypeSpinEdit.MinValue = new decimal(new int[] {
            -1,
            -1,
            -1,
            -2147483648});
            this.constTypeSpinEdit.Name = "repositoryItemSpinEdit1";
            this.constTypeSpinEdit.IsFloatValue = true;
            this.constTypeSpinEdit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // A flags word of 131072 equals 2 << 16, a scale of 2, so the increment is 1 / 100 =
            // 0.01.
            this.constTypeSpinEdit.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.constTypeSpinEdit.EditValueChanged += ConstTypeSpinEdit_EditValueChanged;
        }

        private void ConstTypeSpinEdit_EditValueChanged(object sender, EventArgs e)
        {
            // The sender is the in-place editor the grid created, not constTypeSpinEdit. Its text
            // is parsed, and text that does not parse as a double is ignored without saving.
            var spin = (DevExpress.XtraEditors.SpinEdit)sender;
            double costRate = 0;
            if (double.TryParse(spin.EditValue.ToString(), out costRate))
            {
                // The value is stored for the selected position's DispPrmKey under the credit
                // asset type; nothing is saved when no position row is selected.
                var curPositionData = gridViewPosition.GetSelectedData<AppCreditPositionData>(appCreditPositionDataBindingSource);
                if (curPositionData != null)
                {
                    PostionProfitCalcPresenter.Instance.SaveConfigData(AppAssetType.Credit, curPositionData.DispPrmKey, costRate);
                }
            }
        }

        #endregion

        /// <summary>
        /// 设置成本价类型列表
        /// </summary>
        private void InitCostPriceType()
        {
            // With no credit profit-calc setting the cost column is locked and has no editor.
            // CostType 2 is the only value that makes it editable with the spin editor; every
            // other value locks it.
            if (GlobalSettingConfig.PrivateSetting.TradeProfitCalc_Credit == null)
            {
                this.gridColumn2.OptionsColumn.AllowEdit = false;
                this.gridColumn2.ColumnEdit = null;
                return;
            }
            if (GlobalSettingConfig.PrivateSetting.TradeProfitCalc_Credit.CostType == 2)
            {
                this.gridColumn2.OptionsColumn.AllowEdit = true;
                this.gridColumn2.ColumnEdit = this.constTypeSpinEdit;
            }
            else
            {
                this.gridColumn2.OptionsColumn.AllowEdit = false;
                this.gridColumn2.ColumnEdit = null;
            }
        }

        private void Default_OnNodeChanged(object sender, AccountNodeChangedEventArgs e)
        {
            // Only credit-account node changes matter here.
            if (e.AccountType != AppAssetType.Credit)
            {
                return;
            }

            // Order inside the delegate: update the caption with the logged-in credit user id,
            // load the smart-buy and basket configurations, refresh the input view and smart-buy
            // GUI, then run RunLoad and refresh the asset display.
            MethodInvoker mi = delegate
            {
                this.Text = "两融账户：" + Global.LoginedCreditUserId;
                CreditSmartBuyConfig.Cfg.Load();
                CreditBasketTradeConfig.Cfg.Load();
                this.creditOrderInputVw.RefLockPriceCfg();
                this.creditOrderInputVw.RefInvsertor();
                this.refSmartBuyGui();

                RunLoad();
                ChangeAssetDisplay();
            };

            // The work is packed into a MethodInvoker and passed to
            // XtraGridHelper.UpdateGuiByInvoker together with the form instead of running in the
            // event's own call.
            XtraGridHelper.UpdateGuiByInvoker(this, mi);
        }

        /// <summary>
        /// 资产显示设置
        /// 是否只显示资产（合并资产和仓位）
        /// </summary>
        private void setupAssetDisplay()
        {
            // Merging needs both the MergeAssetAndPosition setting and ContinsMoreShareHolder
            // returning false. If either fails, the separate positions page is used.
            isMtAccount = LoginAccountManager.Default.ContinsMoreShareHolder(AppAssetType.Credit);
            if (GlobalSettingConfig.PrivateSetting.Credit.MergeAssetAndPosition && !isMtAccount)
            {
                // Merged view: group 9 is shown without borders, the positions tab is hidden, and
                // tab 3 is captioned "Assets".
                this.layoutControlGroup9.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.layoutControlGroup9.GroupBordersVisible = false;
                this.tabNavigationPage4.PageVisible = false;//持仓表格页
                this.tabNavigationPage3.Caption = "资产";
            }
            else
            {
                // Separate view: group 9 is hidden, the positions tab is shown again, and tab 3 is
                // captioned "Positions".
                this.layoutControlGroup9.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.tabNavigationPage4.PageVisible = true;
                this.tabNavigationPage3.Caption = "持仓";
            }
        }

        private void XtraCreditOrderForm_SizeChanged(object sender, EventArgs e)
        {
            // Maximizing while the order data panel is hidden calls the zoom button handler with
            // null arguments, as if the button had been clicked.
            if (this.WindowState == FormWindowState.Maximized
                &&
                mPanelOrderDataPartHidden
                )
            {
                reqZoomBtn_Click(null, null);
            }
        }

        private void XtraCreditOrderForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The size is saved before hiding. Cancelling the close keeps this instance and its
            // event subscriptions alive, and formDispType records it as hidden.
            this.saveCurrentSize();
            this.Hide();
            this.formDispType = FormDisplayType.Hide;
            e.Cancel = true;
        }

        #region Utils

        private void GridViewLiveOrder_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            // Only the cancel-action column gets a per-row editor; every other column keeps its
            // default.
            if (e.Column != this.colCancelAction)
            {
                return;
            }
            try
            {
                AppCreditOrderData data = (AppCreditOrderData)this.gridViewLiveOrder.GetRow(e.RowHandle);
                if (data == null)
                {
                    return;
                }
                // Rows that pass IsSKOrderFuncType() or whose SInfo starts with "HLX" get the
                // cancel-only editor. Other rows with Direction 'j' get the credit-sell editor.
                // All remaining rows keep the column's default editor.
                if (data.IsSKOrderFuncType() || data.SInfo.StartsWith("HLX"))
                {
                    e.RepositoryItem = mLiveOrderActionCloneEditorCancel;
                }
                else
                {
                    if (data.Direction == 'j')
                    {
                        e.RepositoryItem = mLiveOrderActionCloneEditorCreditSell;
                    }
                }
            }
            catch
            {
            }
        }

        private void GridViewLiveOrder_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Keeps the latest focused row handle for later live-order actions.
            this.livingOrderFocusRowIndex = e.FocusedRowHandle;
        }

        /// <summary>
        /// 按当前证券重新设置价格类型列表
        /// </summary>
        private void ReInitPriceType()
        {
            // The price-type list is rebuilt only when UpdateSecurity reports a change. The input
            // view receives the SOPT_Name of each entry in UsingCombination, in that order.
            if (crtOrdPrcTpHelper.UpdateSecurity(mInterestedSecurity))
            {
                List<string> priceTypes = new List<string>();
                crtOrdPrcTpHelper.UsingCombination.ForEach(x => priceTypes.Add(x.SOPT_Name));
                this.creditOrderInputVw.UpdatePriceTypes(priceTypes);
            }
        }

        #endregion Utils

        #region XtraStockOrderForm
        private void XtraStockOrderForm_Shown(object sender, EventArgs e)
        {
            // Both buttons are re-enabled each time the form is shown. If a security is already
            // selected, the input view is refreshed with its PrmKey and data.
            btn_Close_Port.Enabled = true;
            btn_OneClickPartTrade.Enabled = true;
            if (mInterestedSecurity != null)
            {
                this.creditOrderInputVw.UpdateSecurity(mInterestedSecurity.PrmKey, mInterestedSecurity);
            }
        }
        #endregion
    }
}
