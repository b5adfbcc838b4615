/*
 * Builds and wires the credit-account order window. The constructor creates the controls, hooks
 * click, double-click, button and checkbox handlers onto the position, order, trade, live-order
 * and other grids, and makes two copies of the live-order action editor. It also subscribes to
 * account logout, node change, cost-type change, config updates and string messages. A node change
 * for the credit account reloads configs and rebuilds the node list, columns, data and asset
 * panels. The cost column is editable only when the cost type is 2, and then edits are saved
 * against the selected position's key. A user close hides the form instead of closing it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Mvvm;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using Jallazo.Credit;
using Jallazo.Credit.Basket;
using Jallazo.Framework;
using Jallazo.SharedControls;

namespace Jallazo.Credit
{
    public partial class XtraCreditOrderForm : XtraForm, ICreditOrderView<CreditOrderPresenter>, IViewDisposeGuiDataSource
    {
        #region 订阅的合约相关数据
        public CreditOrderPresenter presenter
        {
            get;
            set;
        }

        /// <summary>
        /// Read on every access from the input view's current node, so it follows node switches
        /// without being cached here.
        /// </summary>
        private string serverID
        {
            get
            {
                return creditOrderInputVw.CurrentNodeID;
            }
        }

        /// <summary>
        /// 记录可用对应标的的品种
        /// </summary>
        private readonly List<AppCreditSecurityData> mCreditSecuritySrc = new List<AppCreditSecurityData>(100);
        private readonly Dictionary<string, AppCreditTradeData> mCreditTradeMapSrc = new Dictionary<string, AppCreditTradeData>(100);
        /// <summary>
        /// 查询过的证券资产
        /// </summary>
        private readonly Dictionary<string, AppCreditTradingAccountData> assestDataSrc = new Dictionary<string, AppCreditTradingAccountData>(10);
        private readonly Dictionary<string, AppCreditRealTimeCreditInfoData> assestRealTimeInfoDataSrc = new Dictionary<string, AppCreditRealTimeCreditInfoData>(10);
        /// <summary>
        /// 校验
        /// </summary>
        protected ToradOrderCheckPresenter orderCheckPresenter = new ToradOrderCheckPresenter();

        List<string> orderSysId = new List<string>();
        
        private int mPanelOrderDataPartWidthBeforeHidden = 500;
        #endregion
        #region 构造函数

        /// <summary>
        /// InitializeComponent must run first, because every later step attaches handlers to, or
        /// clones, controls and repository items that it creates.
        /// </summary>
        public XtraCreditOrderForm()
        {
            // InitializeComponent 中已完成视图加载和控制器创建
            InitializeComponent();

            InitGUI();
            
            formDispType = FormDisplayType.Show;
            crtOrdPrcTpHelper = new CreditOrderPriceTypeHelper();
            directionSettingForm = new Jallazo.Credit.Basket.BasketDirectionSettingForm(false);

            // Single clicks reach OnPositionRowClicked only through the hit test in
            // GridPosition_MouseClick, so clicks on headers or empty space do nothing.
            gridPosition.MouseClick += GridPosition_MouseClick;//已将事件绑定修改为设计器双击事件，则当前前置事件应修改为单击事件
            ///已将事件绑定修改为设计器双击事件，则当前前置事件应修改为双击事件
            this.gridPosition.MouseDoubleClick +=GridPosition_MouseDoubleClick;
            this.gridOrder.MouseDoubleClick += GridOrder_MouseDoubleClick;
            this.gridTrade.MouseDoubleClick += GridTrade_MouseDoubleClick;
            //以下修改后焦点都能正常显示
            gridPosition.Click += GridControl_Click;
            gridOrder.Click += GridControl_Click;
            gridTrade.Click += GridControl_Click;
            gridLiveOrder.Click += GridControl_Click;
            gv_Assest.Click += GridControl_Click;
            gridCrtBrokerSecurity.Click += GridControl_Click;
            gridCrtPostQuota.Click += GridControl_Click;
            gridCrtRepayTransfer.Click += GridControl_Click;

            //设置checkEidthideseandshow
            this.repositoryItemCancleOrder.ButtonClick += RepositoryItemCancleOrder_ButtonClick;
            this.repositoryItemReplaceOrder.ButtonClick += RepositoryItemReplaceOrder_ButtonClick;
            this.repositoryItemButtonEdit1.ButtonClick += RepositoryItemButtonEdit1_ButtonClick;
            this.repositoryItemButtonEdit2.ButtonClick += RepositoryItemButtonEdit2_ButtonClick;
            this.repositoryItemButtonEdit4.ButtonClick += RepositoryItemButtonEdit4_ButtonClick;
            this.ck_ClosePart.CheckedChanged += Ck_ClosePart_CheckedChanged;
            this.ck_CloseAll.CheckedChanged += Ck_CloseAll_CheckedChanged;
            this.ck_Sel_All.CheckedChanged += Ck_Sel_All_CheckedChanged;
            this.ck_Sel_FX.CheckedChanged += Ck_Sel_FX_CheckedChanged;
            this.ct_ce_collatr_selectAll.CheckedChanged += Ct_ce_collatr_selectAll_CheckedChanged;
            this.ct_ce_collatr_selectFx.CheckedChanged += Ct_ce_collatr_selectFx_CheckedChanged;
            this.btn_OneClickPartTrade.Click += Btn_OneClickPartTrade_Click;
            this.btn_Cancle_Part.Click += Btn_Cancle_Part_Click;
            this.btn_Close_Port.Click += Btn_Close_Port_Click;
            this.btn_Sell_Port.Click += Btn_Sell_Port_Click;
            //添加组合证券
            this.btn_addPortfolio.Click += AddPortfolio_Click;

             //成本类型选择事件
            this.InitCostSpinEdit();
            //成本类型
            JsonHelper_OnCustomConfigUpdated(null, null);

            // 当前委托列表焦点行切换激发事件
            this.gridViewLiveOrder.FocusedRowChanged += GridViewLiveOrder_FocusedRowChanged;
            this.gridViewLiveOrder.CustomRowCellEdit += GridViewLiveOrder_CustomRowCellEdit;
            this.gridViewLiveOrder.DoubleClick += GridViewLiveOrder_DoubleClick;

            // Cancel-only variant: only button index 2 stays visible. This needs the source editor
            // to have at least three buttons, or the index throws.
            mLiveOrderActionCloneEditorCancel = this.repositoryItemButtonEdit2.Clone() as RepositoryItemButtonEdit;
            mLiveOrderActionCloneEditorCancel.Buttons[2].Visible = true;
            mLiveOrderActionCloneEditorCancel.Buttons[1].Visible = false;
            mLiveOrderActionCloneEditorCancel.Buttons[0].Visible = false;

            // Variant that shows buttons 1 and 2 and hides button 0;
            // GridViewLiveOrder_CustomRowCellEdit gives it to rows whose direction is 'j'.
            mLiveOrderActionCloneEditorCreditSell = this.repositoryItemButtonEdit2.Clone() as RepositoryItemButtonEdit;
            mLiveOrderActionCloneEditorCreditSell.Buttons[2].Visible = true;
            mLiveOrderActionCloneEditorCreditSell.Buttons[1].Visible = true;
            mLiveOrderActionCloneEditorCreditSell.Buttons[0].Visible = false;


            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
            AppAccountLogouedHandler.Default.OnNodeChanged += Default_OnNodeChanged;
            AppAccountLogouedHandler.Default.OnCostTypeChanged += Default_OnCostTypeChanged;
            this.Load += XtraStockOrderForm_Load;
            this.Disposed += XtraStockOrderForm_Disposed;
            this.Shown += XtraStockOrderForm_Shown;
            JsonHelper.OnCustomConfigUpdated += JsonHelper_OnCustomConfigUpdated;
            this.FormClosing += XtraCreditOrderForm_FormClosing;
            this.SizeChanged += XtraCreditOrderForm_SizeChanged;
            UserCustomConifgHelper.Instance.OnUserCustomConfigUpdated += Instance_OnUserCustomConfigUpdated;

            // Registers this form as the recipient, so OnStringMessage receives string messages
            // sent through the default messenger.
            Messenger.Default.Register<string>(this, OnStringMessage);
        }

        private void GridPosition_MouseClick(object sender, MouseEventArgs e)
        {
            // Converts the click point into grid hit info; only a hit inside a data row counts as
            // a row click.
            GridHitInfo hi = gridViewPosition.CalcHitInfo(e.Location);

            if (hi != null && hi.InDataRow)
            {
                OnPositionRowClicked();
            }
        }

        private void JsonHelper_OnCustomConfigUpdated(object sender, EventArgs e)
        {
            // When Asset0NotDisplayed is true, the three count and query items are shown; when it
            // is false, all three are hidden. The asset layout is rebuilt on every config update
            // either way.
            bool bHideAsset0 = PrivateSettingConfigManager.PrivateSetting.Credit.Asset0NotDisplayed;
            lc_orderCount.Visibility =
            lcQryCancle.Visibility =
            lc_orderActionCount.Visibility = bHideAsset0 ? LayoutVisibility.Always : LayoutVisibility.Never;
            SetupAssetDisplay();
        }

        private void Default_OnCostTypeChanged(object sender, TradeProfitCalcEventArgs e)
        {
            // Cost-type events for other account types are ignored, so only the credit setting
            // rebuilds this form's cost column.
            if (e.AccountType == AppAssetType.CreditAccount)
            {
                this.InitCostPriceType();
            }
        }

        
        public void InitCostSpinEdit()
        {

            // A fresh repository item is created on each call, and the old one is not reused.
            constTypeSpinEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            constTypeSpinEdit.AutoHeight = false;
            // decimal(-1,-1,-1,false,0) sets all 96 mantissa bits with scale 0, which equals
            // decimal.MaxValue; the negative form equals decimal.MinValue, so the range is
            // effectively unbounded.
            constTypeSpinEdit.MaxValue = new decimal(-1, -1, -1, false, 0);
            constTypeSpinEdit.MinValue = new decimal(-1, -1, -1, true, 0);
            constTypeSpinEdit.Name = "repositoryItemSpinEdit1";
            constTypeSpinEdit.IsFloatValue = true;
            constTypeSpinEdit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            // decimal(1,0,0,false,2) is 1 with scale 2, i.e. 0.01, so each spin step changes the
            // cost by one hundredth.
            constTypeSpinEdit.Increment = new decimal(1, 0, 0, false, 2);
            constTypeSpinEdit.EditValueChanged += ConstTypeSpinEdit_EditValueChanged;
        }

        private void ConstTypeSpinEdit_EditValueChanged(object sender, EventArgs e)
        {
            // The sender is the in-place SpinEdit that the grid creates from constTypeSpinEdit,
            // not the repository item itself.
            SpinEdit edit = (SpinEdit)sender;
            double costPrice = 0;
            // The value goes through its string form; text that does not parse as a double saves
            // nothing.
            if (double.TryParse(edit.EditValue.ToString(), out costPrice))
            {
                // The cost is stored under the selected row's DispPrmKey; when no position row is
                // selected, nothing is saved.
                AppCreditPositionData appCreditPositionData = XtraGridHelper.GetSelectedData<AppCreditPositionData>(this.gridViewPosition, this.appCreditPositionDataBindingSource);
                if (appCreditPositionData != null)//以防当选中条目未改变时同时新建的两条持仓数据同时保存成本配置
                {
                    PostionProfitCalcPresenter.Instance.SaveConfigData(AppAssetType.CreditAccount, appCreditPositionData.DispPrmKey, costPrice);
                }
            }
        }

        /// <summary>
        /// Three outcomes: no profit-calc settings gives a read-only column with no editor;
        /// CostType 2 makes it editable with the spin editor; any other cost type makes it
        /// read-only again.
        /// </summary>
        private void InitCostPriceType()
        {
            //不开启盈亏计算
            if (PrivateSettingConfigManager.PrivateSetting.TradeProfitCalc_Credit == null)
            {
                //不可修改
                this.gridColumn2.OptionsColumn.AllowEdit = false;
                this.gridColumn2.ColumnEdit = null;
                return;
            }
            if (PrivateSettingConfigManager.PrivateSetting.TradeProfitCalc_Credit.CostType == 2)   //自设置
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
            if (e.AccountType != AppAssetType.CreditAccount)
            {
                return;
            }

            // Inside the action, the smart-buy and basket configs reload before the input view and
            // smart-buy panel refresh. The node list is updated before node visibility and
            // columns, then data loads and the asset display is rebuilt.
            MethodInvoker action = () =>
            {
                this.Text = "两融账户："+Global.LoginedCreditUserId;
                //161216当用户再次登录时，自动刷新用户自定义的委托参数
                Jallazo.Common.MetaData.CreditSmartBuyConfig.Cfg.Load();
                Jallazo.Common.MetaData.CreditBasketTradeConfig.Cfg.Load();
                this.creditOrderInputVw.RefLockPriceCfg();
                this.creditOrderInputVw.RefInvsertor();
                this.RefSmartBuyGui();

                UpdateNodeSource();
                SetNodeEditVisibility();
                SetNodeColVisible();
                RunLoad();
                ChangeAssetDisplay();
                InitAssetLabel();
            };
            // The whole rebuild is handed to UpdateGuiByInvoker as one action, so all the control
            // updates above run together.
            this.UpdateGuiByInvoker(action);
        }

        private void SetupAssetDisplay()
        {
            // True when the credit login has more than one shareholder; the investor columns of
            // the live-order, order, trade and position grids are then shown, otherwise hidden.
            isMtAccount = LoginAccountManager.Default.ContinsMoreShareHolder(AppAssetType.CreditAccount);
            if (false == isMtAccount)
            {
                colLiveInverstorId.Visible = false;
                colInverstroId.Visible = false;
                colTradeInverstorId.Visible = false;
                colPositionInverstorId.Visible = false;
            }
            else
            {
                colLiveInverstorId.Visible = true;
                colInverstroId.Visible = true;
                colTradeInverstorId.Visible = true;
                colPositionInverstorId.Visible = true;
            }

            // The first asset group is always shown, the fourth tab page is hidden and the third
            // is captioned as the asset page, whatever the node count.
            layoutControlGroup100.Visibility = LayoutVisibility.Always;
            tabNavigationPage4.PageVisible = false;
            tabNavigationPage3.Caption = "资产";

            // With multiple nodes, each extra group appears once the count passes its threshold.
            // For example, 3 credit nodes show groups 200 and 300 and hide 400 and 500; five or
            // more show all four.
            if (Global.IsCRTMultiNode)
            {
                int crtNodeCnt = MtpNodeManger.Dft.CrtNodes.Count;
                layoutControlGroup200.Visibility = crtNodeCnt > 1 ? LayoutVisibility.Always : LayoutVisibility.Never;
                layoutControlGroup300.Visibility = crtNodeCnt > 2 ? LayoutVisibility.Always : LayoutVisibility.Never;
                layoutControlGroup400.Visibility = crtNodeCnt > 3 ? LayoutVisibility.Always : LayoutVisibility.Never;
                layoutControlGroup500.Visibility = crtNodeCnt > 4 ? LayoutVisibility.Always : LayoutVisibility.Never;
            }
            else
            {
                layoutControlGroup200.Visibility = LayoutVisibility.Never;
                layoutControlGroup300.Visibility = LayoutVisibility.Never;
                layoutControlGroup400.Visibility = LayoutVisibility.Never;
                layoutControlGroup500.Visibility = LayoutVisibility.Never;
            }
        }

        
        #endregion
        #region ------事件处理函数(EventHandler)------

        void XtraCreditOrderForm_SizeChanged(object sender, EventArgs e)
        {
            // Maximizing while the order data part is hidden replays the zoom button's click, with
            // null arguments, through the same handler.
            if (WindowState == FormWindowState.Maximized && mPanelOrderDataPartHidden)
            {
                ReqZoomBtn_Click(null, null);
            }
        }

        /// <summary>
        /// A user close is cancelled and the form is only hidden, so this instance and its event
        /// subscriptions outlive it. formDispType marks it as closed for the next show. Application
        /// exit and system shutdown close the form.
        /// </summary>
        void XtraCreditOrderForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.UserClosing)
                return;
            // The size is saved before hiding, so the next show can restore it.
            this.SaveCurrentSize();
            this.Hide();
            formDispType = FormDisplayType.Close;
            e.Cancel = true;
        }

        void GridViewLiveOrder_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            // Only the cancel-action column gets a per-row editor; other columns keep their
            // default editor.
            if (e.Column != this.colCancelAction)
            {
                return;
            }
            try
            {
                // == 信用交易订单主体索引
                AppCreditOrderData appOrderData = (AppCreditOrderData)this.gridViewLiveOrder.GetRow(e.RowHandle);
                if (appOrderData == null)
                {
                    return;
                }
                // The checks run in order and the first match wins: the SK function type, an SInfo
                // starting with "HLX", price type '4' or time condition '4' all get the
                // cancel-only editor. Otherwise, direction 'j' gets the two-button editor, and any
                // other row keeps the column's own editor.
                if (appOrderData.IsSKOrderFuncType() // SK复制出来的对话框
                    || appOrderData.SInfo.StartsWith("HLX") || appOrderData.OrderPriceType == '4' || appOrderData.TimeCondition == '4') // 卖券还券的情况信用不支持修改成交类型
                {
                    e.RepositoryItem = mLiveOrderActionCloneEditorCancel;
                }
                else if (appOrderData.Direction == 'j')
                {
                    e.RepositoryItem = mLiveOrderActionCloneEditorCreditSell;
                }
             }
             catch
             {
             }
        }

        void GridViewLiveOrder_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Keeps the latest focused row handle for later use; it holds -1 until the first focus
            // change.
            livingOrderFocusRowIndex = e.FocusedRowHandle;
        }

        private int livingOrderFocusRowIndex = -1;
        #region 左侧代码输入区

        private bool isTradeChange = true;
        /// <summary>
        /// 当前方向
        /// </summary>
        private TTORATstpDirectionType curOrderInputDirection = TTORATstpDirectionType.Buy;
        #endregion


        /// <summary>
        /// 限价类型默认为True
        /// </summary>
        private bool IsLimitPriceType = true;

        /// <summary>
        /// 当限价类型改变了
        /// </summary>
        private bool isLimitPriceTypeChanaged = true;
        private bool isOneClickClosePositionsDone = true;
        private bool isOneClickTradeDone = true;
        //已选持仓标的的指标数据
        List<AppCreditPositionQuotaData> m_PositionQuotaData = new List<AppCreditPositionQuotaData>();
        private string liveOrder_SelectedType = "all";
        /// <summary>
        /// 持仓全选
        /// </summary>
        private bool is_position_AllSelected = true;
        /// <summary>
        /// 剩余可委托全选
        /// </summary>
        private bool is_clat_AllSelected = true;
        #endregion

        #region 批量买券交易 相关

        /// <summary>
        /// One batch sell dialog, bound to the credit account type, is created with the form and
        /// lives as long as it does.
        /// </summary>
        private BatchPositionSellForm batchPositionSellForm = new BatchPositionSellForm(AppAssetType.CreditAccount);


        #endregion

        private void ReInitPriceType()
        {
            // The price-type list in the input view is rebuilt only when UpdateSecurity returns
            // true for mInterestedSecurity; the names are added in the order of UsingCombination.
            if (crtOrdPrcTpHelper.UpdateSecurity(mInterestedSecurity))
            {
                List<string> priceTypes = new List<string>();
                crtOrdPrcTpHelper.UsingCombination.ForEach(x => priceTypes.Add(x.SOPT_Name));
                this.creditOrderInputVw.UpdatePriceTypes(priceTypes);
            }
        }

        private void XtraStockOrderForm_Shown(object sender, EventArgs e)
        {
            // Shown is raised only the first time a form is displayed, so later shows after a hide
            // do not re-enable these buttons here.
            btn_Close_Port.Enabled = true;
            btn_OneClickPartTrade.Enabled = true;

            // When a security is already of interest, the input view is filled with it by its
            // PrmKey; with none, the input view is left unchanged.
            if (mInterestedSecurity != null)
            {
                //161222平仓的时候
                this.creditOrderInputVw.UpdateSecurity(mInterestedSecurity.PrmKey, mInterestedSecurity);
            }
        }
    }
}
