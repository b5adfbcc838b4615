/*
 * Part of a WinForms user control that shows stock trading data on tab pages: living orders,
 * orders, ETF orders, trades, positions, assets, a trade pool and basket orders and trades. The
 * constructor only builds the designer components. InitGui then sets up every grid and attaches
 * the button, Load, account-node and config-change handlers. The asset layout and the
 * investor-column visibility are applied by setupAssetDisplay, which runs on Load and again,
 * through BeginInvoke, whenever the stock account node or the custom config changes.
 * StartUpdateGuiTimer starts a one-second UI timer, and the update-needed flags mark which grids
 * need a refresh.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Jallazo.SharedControls
{

    public partial class TradeDataDisplayControl : UserControl
    {
        public DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonLimitUp;
        public DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonLimitDown;
        public DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonPriceCond;
        public DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonStopProfit;
        private DevExpress.XtraBars.Navigation.TabPane lyt_TabPane;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnp_livingOrder;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnp_order;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnp_trade;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnp_position;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnp_asset;
        public DevExpress.XtraGrid.GridControl gridControlOrder;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewOrder;
        public DevExpress.XtraGrid.GridControl gridControlTrade;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewTrade;
        public DevExpress.XtraGrid.GridControl gridControlPosition;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewPosition;
        public LivingOrderDisplayControl livingOrderDisplayControl;
        public DevExpress.XtraGrid.GridControl gridControlAsset;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewAsset;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton btnCloseAllPosition;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem lciPositionActEpt;
        private DevExpress.XtraLayout.LayoutControlItem lciCloseAllPosition;
        private DevExpress.XtraEditors.CheckEdit cke_AllSelect;
        private DevExpress.XtraLayout.LayoutControlItem lciSltAllPosition;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnp_ETF;
        public DevExpress.XtraGrid.GridControl gridControlETF;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewETF;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnp_custom;
        public DevExpress.XtraGrid.GridControl gridControlCustom;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewCustom;
        private DevExpress.XtraEditors.SimpleButton btnAddPosition;
        private DevExpress.XtraLayout.LayoutControlItem lciAddPosition;
        private DevExpress.XtraEditors.SimpleButton sbtn_add_portfolio;
        private DevExpress.XtraLayout.LayoutControlItem lci_add_portfolio;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnp_userdiy;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.LabelControl lblTotalAsset;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.LabelControl lblTotalValue;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.LabelControl lblProfit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.LabelControl lblWithdrawable;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.LabelControl lblAstAvailable;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.LabelControl lblFrozenCash;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem lci_ck_allOrder;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem lci_ck_allTrade;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnp_TradePoll;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraGrid.GridControl gridStockTradePool;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewStockTradePool;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.SimpleButton btnRefsh;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.LabelControl lcPositionRate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.LabelControl lc_mt_asset1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.LabelControl lc_mt_asset2;
        private DevExpress.XtraEditors.LabelControl lc_mt_asset3;
        private DevExpress.XtraEditors.LabelControl lc_mt_asset4;
        private DevExpress.XtraEditors.LabelControl lc_mt_asset5;
        private DevExpress.XtraEditors.LabelControl lc_mt_asset6;
        private DevExpress.XtraEditors.LabelControl lc_mt_asset7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraEditors.LabelControl lcOrderTip;
        private DevExpress.XtraLayout.LayoutControlItem lciOrderTip;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.LabelControl lcTradeTip;
        private DevExpress.XtraLayout.LayoutControlItem lciTradeTip;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.LabelControl lcHideAsset;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.Utils.ImageCollection imgs_topmost;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnp_Basketorder;
        private MultiLevelGridControl multiLevelGridControl;
        private DevExpress.Utils.ToolTipController tool_tip;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnp_BasketTrade;
        private MultiLevelGridControl multiLevelGridControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControl layoutControl7;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraEditors.SimpleButton btnRfFee;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private System.ComponentModel.IContainer components = null;

        public bool EnableTradeActionColumn { get; set; } = true;
        public bool EnablePositionActionColumn { get; set; } = true;
        /// <summary>
        /// Write-only property with no getter. The value is passed straight to
        /// livingOrderDisplayControl, so the child control is the only place that holds it.
        /// </summary>
        public bool EnableLivingOrderActionColumn { set => this.livingOrderDisplayControl.EnableLivingOrderActionColumn = value; }

        public event System.EventHandler<LivingOrderDisplayActionClickedArgs> OnLivingOrderActionButtonClicked;

        public event System.EventHandler<CloseAllPositionEventArgs> OnCloseAllPositionClicked;
        public event System.EventHandler<StockPositionActionEventArgs> OnStockPositionActionClicked;
        public event System.EventHandler<StockTradeActionEventArgs> NtfyStockTradeActionClicked;
        public event System.EventHandler<InitGridEventArgs> OnInitCustomGridCalled;
        public event System.EventHandler OnAddPositionBtnClicked;
        public event System.EventHandler<CloseAllPositionEventArgs> OnAddPortfolioPositionClicked;
        public event System.EventHandler<int> OnAllOrderAndTradeCheckClicked;
        public event System.EventHandler<TradeDataVw_DoubleClickActionEventArgs> TradeDataVw_DoubleClicked;
        /// <summary>
        /// Both refresh buttons raise this event with a null sender and null args, so handlers must
        /// not read either one.
        /// </summary>
        public event System.EventHandler TradeRefsh_DoubleClicked;

        /// <summary>
        /// These binding sources start as null. StartUpdateGuiTimer assigns DataSource on
        /// bsPosition and bsAsset, so both must exist before it is called.
        /// </summary>
        protected BindingSource bsOrder = null;
        protected BindingSource bsTrade = null;
        protected BindingSource bsPosition = null;
        protected BindingSource bsAsset = null;
        protected BindingSource bsCustom = null;
        protected BindingSource bsStockTradePool = null;
        protected BindingSource bsBasketOrder = null;


        /// <summary>
        /// Dirty flags that mark grids whose data has to be reloaded. SetETFDispName sets the
        /// order, ETF-order and position flags together.
        /// </summary>
        protected bool isOrderUpdateNeeded = false;
        protected bool isTradeUpdateNeeded = false;
        protected bool isPositionUpdateNeeded = false;
        protected bool isAssetUpdateNeeded = false;
        protected bool isOrderETFUpdateNeeded = false;
        /// <summary>
        /// Column arrays for the grids. setInvestorVsn returns early only when orderColumns is
        /// null, so once orderColumns is filled, tradeColumns and positionColumns must be filled as
        /// well.
        /// </summary>
        DevExpress.XtraGrid.Columns.GridColumn[] orderColumns = null;
        DevExpress.XtraGrid.Columns.GridColumn[] ETFColumns = null;
        DevExpress.XtraGrid.Columns.GridColumn[] tradeColumns = null;
        DevExpress.XtraGrid.Columns.GridColumn[] positionColumns = null;
        DevExpress.XtraGrid.Columns.GridColumn[] assetColumns = null;
        protected BindingSource bsETF = null;
        string ETFDispName = string.Empty;
        DevExpress.XtraGrid.Columns.GridColumn tradeActionCol = null;

        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit tradeActionEditor = null;
        DevExpress.XtraGrid.Columns.GridColumn positionActionCol = null;
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit positionActionEditor = null;
        private System.Windows.Forms.Timer updGuiTimer = null;

        bool DisFlashBack = false;
        public bool Show_ServerID_Column = true;
        bool BelsaRioRundDescending = false;
        /// <summary>
        /// Set by InitGui. On Load, the value RapidTrading switches the selected tab to the order
        /// page.
        /// </summary>
        Jallazo.Common.AutoTradeType TradeType = Jallazo.Common.AutoTradeType.BaseModle;
        /// <summary>
        /// Builds only the designer components. No grids are initialised and no handlers are
        /// attached until InitGui is called.
        /// </summary>
        public TradeDataDisplayControl()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Each call attaches every handler once more, including those on shared singleton events,
        /// so calling it a second time makes each event run its handler twice.
        /// </summary>
        public void InitGui(Jallazo.Common.AutoTradeType tradeType = Jallazo.Common.AutoTradeType.BaseModle)
        {
            TradeType = tradeType;
            // The handler is attached before the multi-level grid's InitGui, so any
            // OnInitGuiCalled raised during that call reaches it. The same order is used for the
            // second grid.
            this.multiLevelGridControl.OnInitGuiCalled += MlgCtrl_OnInitGuiCalled;
            this.multiLevelGridControl.InitGui(typeof(BaskekOrderRecordData));
            this.multiLevelGridControl1.OnInitGuiCalled += MlgCtrl_OnInitGuiCalled2;
            this.multiLevelGridControl1.InitGui(typeof(BaskekTradeRecordData));

            this.InitLivingOrderGrid();
            this.InitOrderGrid();
            this.InitETFOrderGrid();
            this.InitTradeGrid();
            this.InitPositionGrid();
            this.InitAssetGrid();
            this.InitStockTradePoolGrid();
            this.livingOrderDisplayControl.OnActionButtonClicked += LivingOrderDisplayControl_OnActionButtonClicked;
            this.btnAddPosition.Click += this.BtnAddPosition_Click;
            this.btnRefsh.MouseClick += BtnRefsh_MouseClick;
            this.btnRfFee.MouseClick += BtnRfFee_MouseClick;
            // Load fires only once, when the control is first shown. InitGui therefore has to run
            // before that, or the first asset setup and the tab selection never happen.
            this.Load += this.TradeDataDisplayControl_Load;
            // These three subscriptions are on application-wide objects, so they keep this control
            // referenced for as long as those objects live.
            AppAccountLogouedHandler.Default.OnNodeChanged += this.Default_OnNodeChanged;
            this.layoutControlGroup5.CustomDrawBackground += this.LayoutControlGroup5_CustomDrawBackground;
            lc_mt_asset5.Click += this.LcYZZZ_Click;
            lc_mt_asset6.Click += this.LblGuozhai_Click;
            JsonHelper.OnCustomConfigUpdated += this.JsonHelper_OnCustomConfigUpdated;
            UserCustomConifgHelper.Instance.OnUserCustomConfigUpdated += this.Instance_OnUserCustomConfigUpdated;
        }

        private void Instance_OnUserCustomConfigUpdated(object sender, UserCustomUpdatedEventArgs e)
        {
            // Only stock-trade config updates are handled. The first argument is the negation of
            // IsShowAssetDetail. There is no BeginInvoke here, so the call runs on whichever
            // thread raised the event.
            if (e.assetType == AppAssetType.StockTrade)
            {
                this.ChangeAssetDisplay(!e.userConfig.IsShowAssetDetail, false);
            }
        }

        private void JsonHelper_OnCustomConfigUpdated(object sender, EventArgs e)
        {
            // BeginInvoke needs a window handle, so updates that arrive before the handle exists
            // are dropped. The Load handler runs setupAssetDisplay later in that case anyway.
            if (this.IsHandleCreated)
            {
                MethodInvoker m = () =>
                {
                    this.setupAssetDisplay();
                    this.gridViewOrder.RefreshData();
                    this.gridViewTrade.RefreshData();
                    this.gridViewPosition.RefreshData();
                };
                // The UI work is queued and the handler returns at once. The grid refreshes happen
                // later, on the UI thread.
                this.BeginInvoke(m);
            }
        }

        private void TradeDataDisplayControl_Load(object sender, EventArgs e)
        {
            // setupAssetDisplay runs first because it sets isMtAccount and the merged or separate
            // layout before ChangeAssetDisplay is applied. The account-node handler uses the same
            // order.
            this.setupAssetDisplay();
            this.ChangeAssetDisplay();
            if (TradeType == AutoTradeType.RapidTrading)
            {
                lyt_TabPane.SelectedPage = (tnp_order);
            }
            
        }

        /// <summary>
        /// Starts only the timers of the two basket grids. The one-second refresh timer for the
        /// other grids is started separately by StartUpdateGuiTimer.
        /// </summary>
        public void StartTimer()
        {
            this.multiLevelGridControl.StartTimer();
            this.multiLevelGridControl1.StartTimer();
        }
        private void LayoutControlGroup5_CustomDrawBackground(object sender, GroupBackgroundCustomDrawEventArgs e)
        {
            // Fills the group's content area with the app grid background colour. Setting Handled
            // stops the default background from being painted over it.
            e.Graphics.FillRectangle(new SolidBrush(AppConstantString.AppGridBackColor), e.Content);
            e.Handled = true;
        }


        private void Default_OnNodeChanged(object sender, Jallazo.Common.Mvp.AccountNodeChangedEventArgs e)
        {
            // Node changes for account types other than stock trading are ignored.
            if (e.AccountType != AppAssetType.StockTrade)
            {
                return;
            }

            if (this.IsHandleCreated)
            {
                MethodInvoker m = () =>
                {
                    this.setupAssetDisplay();
                    this.ChangeAssetDisplay();
                };
                this.BeginInvoke(m);
            }
        }

        private void setupAssetDisplay()
        {
            this.isMtAccount = LoginAccountManager.Default.ContinsMoreShareHolder(AppAssetType.StockTrade);
            // In merged mode, the asset summary group appears inside the position page, the asset
            // tab is hidden and the position tab takes a different caption.
            if (PrivateSettingConfigManager.PrivateSetting.Stock.MergeAssetAndPosition)
            {
                this.layoutControlGroup5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.layoutControlGroup5.GroupBordersVisible = false;
                this.tnp_asset.PageVisible = false;
                this.tnp_position.Caption = "资产";
            }
            else
            {
                this.layoutControlGroup5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                // When not merged, the asset tab is shown again only if isAssetDftVisible is true.
                // Otherwise the tab keeps whatever visibility it already had.
                if (this.isAssetDftVisible)
                {
                    this.tnp_asset.PageVisible = true;
                }
                this.tnp_position.Caption = "持仓";
            }
            // Investor-ID columns are shown only when the stock login has more than one
            // shareholder account.
            if (!this.isMtAccount)
            {
                this.setInvestorVsn(false);
            }
            else
            {
                this.setInvestorVsn(true);
            }


        }
        /// <summary>
        /// Sets the visibility of the investor column in the order, trade and position grids. Field
        /// names are matched exactly: "InvestorID" for orders and positions but "InvestorId" for
        /// trades, so each string must match its grid's field name. For example, vsb = true shows
        /// the column in all three grids.
        /// </summary>
        public void setInvestorVsn(bool vsb)
        {
            if (orderColumns == null)
                return;
            foreach (GridColumn col in orderColumns)
            {
                if (col.FieldName == "InvestorID")
                {
                    col.Visible = vsb;
                }
            }

            foreach (GridColumn col in this.tradeColumns)
            {
                if (col.FieldName == "InvestorId")
                {
                    col.Visible = vsb;
                }
            }

            foreach (GridColumn col in this.positionColumns)
            {
                if (col.FieldName == "InvestorID")
                {
                    col.Visible = vsb;
                }
            }
        }
        private bool is_position_AllSelected = true;

        private void BtnRefsh_MouseClick(object sender, MouseEventArgs e)
        {
            this.reloadForCurPage();
        }
        /// <summary>
        /// Works like reloadForCurPage, but it does not disable its own button, so it can be
        /// clicked again while a reload is running.
        /// </summary>
        private void BtnRfFee_MouseClick(object sender, MouseEventArgs e)
        {
            // Does nothing until stock trading is logged in.
            if (!Global.StockTdLogined())
            {
                return;
            }

            // The reload event is raised once either of today's query flags is set. Otherwise only
            // a message box is shown and no event is raised.
            if (Global.StockTodayQryFlag.cqc_trade || Global.StockTodayQryFlag.trade)
            {
                this.TradeRefsh_DoubleClicked?.Invoke(null, null);
            }
            else
            {
                MessageBox.Show("当日数据同步中...");
            }
        }
        /// <summary>
        /// Handles the refresh button. It requires the stock login and either of today's query
        /// flags, disables the button, then asks the owner to reload through
        /// TradeRefsh_DoubleClicked.
        /// </summary>
        private void reloadForCurPage()
        {
            if (!Global.StockTdLogined())
            {
                return;
            }

            if (Global.StockTodayQryFlag.cqc_trade || Global.StockTodayQryFlag.trade)
            {
                // The button is enabled again only through ReLoadBtnResfhStatus.
                this.btnRefsh.Enabled = false;
                this.TradeRefsh_DoubleClicked?.Invoke(null, null);
            }
            else
            {
                MessageBox.Show("当日数据同步中...");
            }
        }

        /// <summary>
        /// Uses Invoke, so the calling thread waits until the UI thread has enabled the button. The
        /// control's handle must already exist when this is called.
        /// </summary>
        public void ReLoadBtnResfhStatus()
        {
            MethodInvoker m = () =>
            {
                this.btnRefsh.Enabled = true;
            };
            this.Invoke(m);
        }



        private void LivingOrderDisplayControl_OnActionButtonClicked(object sender, LivingOrderDisplayActionClickedArgs e)
        {
            this.OnLivingOrderActionButtonClicked?.Invoke(sender, e);
        }

        /// <summary>
        /// Orders sit in a concurrent dictionary, while trades sit in a plain Dictionary. Both are
        /// keyed by string, and the properties below read their values.
        /// </summary>
        private readonly System.Collections.Concurrent.ConcurrentDictionary<string, AppToraOrderData> stockOrderSrc = new ConcurrentDictionary<string, AppToraOrderData>();
        private readonly System.Collections.Generic.Dictionary<string, Jallazo.Common.MetaData.AppCommonFillData> stockTradeSrc = new System.Collections.Generic.Dictionary<string, AppCommonFillData>();

        /// <summary>
        /// Each getter builds a new list on every call, so callers can change the result without
        /// touching the source. LivingOrders also drops cancellable orders whose SInfo starts with
        /// "sk". For example, a cancellable order with SInfo "sk1" appears in LivingOrdersWt but
        /// not in LivingOrders.
        /// </summary>
        public System.Collections.Generic.List<AppToraOrderData> LivingOrders { get => stockOrderSrc.Values.Where(x => x.Cancellable() && !x.SInfo.StartsWith("sk")).ToList(); }
        public System.Collections.Generic.List<AppToraOrderData> LivingOrdersWt { get => stockOrderSrc.Values.Where(x => x.Cancellable()).ToList(); }
        public System.Collections.Generic.List<AppToraOrderData> AllOrders { get => stockOrderSrc.Values.ToList(); }
        public System.Collections.Generic.List<AppCommonFillData> AllTrades { get => stockTradeSrc.Values.ToList(); }

        private bool isMtAccount = false;
        private bool isAssetDftVisible = true;
        /// <summary>
        /// Shows or hides the footer of the order, asset, position and trade grids. The ETF, custom
        /// and trade-pool grids are not changed.
        /// </summary>
        public void SetFilter(bool isShow)
        {
            this.gridViewOrder.OptionsView.ShowFooter = isShow;
            this.gridViewAsset.OptionsView.ShowFooter = isShow;
            this.gridViewPosition.OptionsView.ShowFooter = isShow;
            this.gridViewTrade.OptionsView.ShowFooter = isShow;
        }
        /// <summary>
        /// Replaces the position and asset data with new empty lists; the 100 is only the list's
        /// starting capacity. The living-order child timer starts only if its tab is visible. Each
        /// call creates a new one-second WinForms timer, whose Tick runs on the UI thread. An
        /// earlier timer is not disabled, and StopUpdateGuiTimer stops only the most recent one.
        /// </summary>
        public void StartUpdateGuiTimer()
        {
            this.bsPosition.DataSource = new System.Collections.Generic.List<AppCommonPositionData>(100);
            this.bsAsset.DataSource = new System.Collections.Generic.List<AppAssetData>();
            if (this.tnp_livingOrder.PageVisible) this.livingOrderDisplayControl.StartUpdateGuiTimer();
            this.updGuiTimer = new System.Windows.Forms.Timer();
            this.updGuiTimer.Tick += this.UpdGuiTimer_Tick;
            this.updGuiTimer.Interval = 1000;
            this.updGuiTimer.Enabled = true;
        }


        /// <summary>
        /// The living-order child is stopped under the same PageVisible check used at start, so
        /// both calls need to see the same tab visibility. The null check makes repeated calls do
        /// nothing.
        /// </summary>
        public void StopUpdateGuiTimer()
        {
            if (this.tnp_livingOrder.PageVisible) this.livingOrderDisplayControl.StopUpdateGuiTimer();
            if (this.updGuiTimer == null) return;

            this.updGuiTimer.Enabled = false;
            this.updGuiTimer = null;
        }

        /// <summary>
        /// Marks the order, ETF-order and position grids for a refresh, since they show the ETF
        /// display name. The trade and asset flags are left unchanged.
        /// </summary>
        public void SetETFDispName(string name)
        {
            this.ETFDispName = name;
            this.isOrderUpdateNeeded = true;
            this.isOrderETFUpdateNeeded = true;
            this.isPositionUpdateNeeded = true;
        }
        public void SetEtfOrereVis(bool showTP)
        {
            // Only shows or hides the ETF tab. The ETF grid and its data are not changed.
            this.tnp_ETF.PageVisible = showTP;
        }
    }
}
