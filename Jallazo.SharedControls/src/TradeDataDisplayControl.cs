/*
 * Hosts a tabbed set of grids for living orders, orders, ETF orders, trades, positions, assets, a
 * stock trade pool, a custom grid and two multi-level basket grids, plus five groups of asset
 * summary labels. After the designer constructor, the host must call InitGui: it records the trade
 * type, initializes each grid and subscribes handlers on child controls, buttons, account-node
 * changes and configuration updates. Several child events are re-raised through this control's
 * public events, with this control as the sender. The asset layout is chosen by SetupAssetDisplay,
 * which runs on Load and again on the UI thread through BeginInvoke whenever the stock account
 * node or the custom configuration changes. Orders and fills live in string-keyed dictionaries,
 * and the public list properties return filtered snapshots of them.
 */
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Jallazo.SharedControls
{
    public partial class TradeDataDisplayControl : UserControl
    {
        /// <summary>
        /// Defaults to true. Setting it only stores the flag and does not rebuild any grid by
        /// itself.
        /// </summary>
        public bool EnableTradeActionColumn
        {
            get;
            set;
        } = true;

        public bool EnablePositionActionColumn
        {
            get;
            set;
        } = true;

        /// <summary>
        /// Write-only property with no backing field: the value goes straight to the living-order
        /// child control. It works any time after the constructor, because InitializeComponent has
        /// already created that child.
        /// </summary>
        public bool EnableLivingOrderActionColumn
        {
            set
            {
                livingOrderDisplayControl.EnableLivingOrderActionColumn = value;
            }
        }

        /// <summary>
        /// Events for the host control. The living-order double-click event is forwarded from the
        /// child control by a private handler that substitutes this control as the sender.
        /// </summary>
        public event EventHandler<LivingOrderDisplayActionClickedArgs> OnLivingOrderActionButtonClicked;
        public event EventHandler<CloseAllPositionEventArgs> OnCloseAllPositionClicked;
        public event EventHandler<StockPositionActionEventArgs> OnStockPositionActionClicked;
        public event EventHandler<StockTradeActionEventArgs> NtfyStockTradeActionClicked;
        public event EventHandler<InitGridEventArgs> OnInitCustomGridCalled;
        public event EventHandler OnAddPositionBtnClicked;
        public event EventHandler<CloseAllPositionEventArgs> OnAddPortfolioPositionClicked;
        public event EventHandler<int> OnAllOrderAndTradeCheckClicked;
        public event EventHandler<TradeDataVw_DoubleClickActionEventArgs> TradeDataVw_DoubleClicked;

        public event EventHandler TradeRefsh_DoubleClicked;

        public event EventHandler<AppToraOrderData> OnLivingOrderMouseDoubleClicked;

        public bool Show_ServerID_Column = true;



        protected BindingSource bsOrder;
        protected BindingSource bsTrade;
        protected BindingSource bsPosition;
        protected BindingSource bsAsset;
        protected BindingSource bsCustom;
        protected BindingSource bsStockTradePool;
        protected BindingSource bsBasketOrder;

        protected bool isOrderUpdateNeeded = false;
        protected bool isTradeUpdateNeeded = false;
        protected bool isPositionUpdateNeeded = false;
        protected bool isAssetUpdateNeeded = false;
        protected bool isOrderETFUpdateNeeded = false;
        GridColumn[] orderColumns;
        GridColumn[] ETFColumns;
        GridColumn[] tradeColumns;
        GridColumn[] positionColumns;
        GridColumn[] assetColumns;
        protected BindingSource bsETF;

        /// <summary>
        /// Defaults to CustomTrade and is overwritten by every InitGui call. The Load handler reads
        /// it to preselect the order tab for JK.
        /// </summary>
        AutoTradeType TradeType = AutoTradeType.CustomTrade;

        /// <summary>
        /// Order store keyed by string. The LivingOrders, LivingOrdersWt and AllOrders properties
        /// read its Values and copy them into a new list on each access.
        /// </summary>
        readonly ConcurrentDictionary<string, AppToraOrderData> stockOrderSrc
            = new ConcurrentDictionary<string, AppToraOrderData>();

        /// <summary>
        /// Fill store keyed by string, read only through AllTrades in this code.
        /// </summary>
        readonly Dictionary<string, AppCommonFillData> stockTradeSrc
            = new Dictionary<string, AppCommonFillData>();
        GridColumn tradeActionCol;
        RepositoryItemButtonEdit tradeActionEditor;
        GridColumn positionActionCol;
        RepositoryItemButtonEdit positionActionEditor;
        public RepositoryItemButtonEdit repositoryItemButtonLimitUp;
        public RepositoryItemButtonEdit repositoryItemButtonLimitDown;
        public RepositoryItemButtonEdit repositoryItemButtonPriceCond;
        public RepositoryItemButtonEdit repositoryItemButtonStopProfit;

        string ETFDispName = string.Empty;

        /// <summary>
        /// Orders that are cancellable and whose SInfo does not start with "sk". An order whose
        /// SInfo is "sk1" is left out here but still appears in LivingOrdersWt. SInfo must be
        /// non-null for any cancellable order, because StartsWith is called on it.
        /// </summary>
        public List<AppToraOrderData> LivingOrders => stockOrderSrc.Values.Where(x => (x.Cancellable() && (!x.SInfo.StartsWith("sk")))).ToList();
        /// <summary>
        /// Same as LivingOrders but without the SInfo filter, so it returns every cancellable
        /// order.
        /// </summary>
        public List<AppToraOrderData> LivingOrdersWt => stockOrderSrc.Values.Where(x => x.Cancellable()).ToList();
        /// <summary>
        /// Each access allocates a new list. Later adds or removes in the dictionary do not change
        /// a list the caller already holds, although the order objects inside it are shared.
        /// </summary>
        public List<AppToraOrderData> AllOrders => stockOrderSrc.Values.ToList();
        public List<AppCommonFillData> AllTrades => stockTradeSrc.Values.ToList();

        Timer updGuiTimer;

        bool DisFlashBack;

        bool BelsaRioRundDescending = false;
        /// <summary>
        /// When true, SetupAssetDisplay hides the extra per-node asset groups 200 to 500 even in
        /// multi-node mode.
        /// </summary>
        public bool IsETFControl = false;

        /// <summary>
        /// Read only in the non-merged branch of SetupAssetDisplay. When it is false, that branch
        /// leaves the asset tab as it found it instead of showing it.
        /// </summary>
        bool isAssetDftVisible = true;

        /// <summary>
        /// Recomputed at the start of every SetupAssetDisplay call, so it always reflects the login
        /// state at the last layout pass.
        /// </summary>
        bool isMtAccount = false;
        bool is_position_AllSelected = true;

        private IContainer components;
        private TabPane lyt_TabPane;
        private TabNavigationPage tnp_livingOrder;
        private TabNavigationPage tnp_order;
        private TabNavigationPage tnp_trade;
        private TabNavigationPage tnp_position;
        private TabNavigationPage tnp_asset;
        public GridControl gridControlOrder;
        public GridView gridViewOrder;
        public GridControl gridControlTrade;
        public GridView gridViewTrade;
        public GridControl gridControlPosition;
        public GridView gridViewPosition;
        public LivingOrderDisplayControl livingOrderDisplayControl;
        public GridControl gridControlAsset;
        public GridView gridViewAsset;
        private LayoutControl layoutControl1;
        private SimpleButton btnCloseAllPosition;
        private LayoutControlGroup Root;
        private LayoutControlItem layoutControlItem1;
        private EmptySpaceItem lciPositionActEpt;
        private LayoutControlItem lciCloseAllPosition;
        private CheckEdit cke_AllSelect;
        private LayoutControlItem lciSltAllPosition;
        private TabNavigationPage tnp_ETF;
        public GridControl gridControlETF;
        public GridView gridViewETF;
        private TabNavigationPage tnp_custom;
        public GridControl gridControlCustom;
        public GridView gridViewCustom;
        private SimpleButton btnAddPosition;
        private LayoutControlItem lciAddPosition;
        private SimpleButton sbtn_add_portfolio;
        private LayoutControlItem lci_add_portfolio;
        private TabNavigationPage tnp_userdiy;
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem2;
        private LabelControl lblTotalAsset;
        private LayoutControlItem layoutControlItem10;
        private LabelControl lblTotalValue;
        private LayoutControlItem layoutControlItem11;
        private LabelControl lblProfit;
        private LayoutControlItem layoutControlItem12;
        private LabelControl lblWithdrawable;
        private LayoutControlItem layoutControlItem13;
        private LabelControl lblAstAvailable;
        private LayoutControlItem layoutControlItem14;
        private LabelControl lblFrozenCash;
        private LayoutControlItem layoutControlItem3;
        private CheckEdit checkEdit1;
        private CheckEdit checkEdit2;
        private LayoutControl layoutControl3;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem lci_ck_allOrder;
        private LayoutControl layoutControl4;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem lci_ck_allTrade;
        private TabNavigationPage tnp_TradePoll;
        private LayoutControl layoutControl5;
        private GridControl gridStockTradePool;
        private GridView gridViewStockTradePool;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem layoutControlItem6;
        private SimpleButton btnRefsh;
        private LayoutControlItem layoutControlItem7;
        private EmptySpaceItem emptySpaceItem1;
        private LabelControl lcPositionRate;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlGroup layoutControlGroup100;
        private LabelControl lc_mt_asset101;
        private LayoutControlItem layoutControlItem101;
        private LabelControl lc_mt_asset102;
        private LayoutControlItem layoutControlItem102;
        private LabelControl lc_mt_asset103;
        private LayoutControlItem layoutControlItem103;
        private LabelControl lc_mt_asset104;
        private LayoutControlItem layoutControlItem104;
        private LabelControl lc_mt_asset105;
        private LayoutControlItem layoutControlItem105;
        private LabelControl lc_mt_asset106;
        private LayoutControlItem layoutControlItem106;
        private LabelControl lc_mt_asset107;
        private LayoutControlItem layoutControlItem107;
        private LabelControl lcHideAsset109;
        private LayoutControlItem layoutControlItem109;
        private LabelControl lcOrderTip;
        private LayoutControlItem lciOrderTip;
        private EmptySpaceItem emptySpaceItem2;
        private LabelControl lcTradeTip;
        private LayoutControlItem lciTradeTip;
        private EmptySpaceItem emptySpaceItem3;
        private ImageCollection imgs_topmost;
        private LabelControl labelControl1;
        private LayoutControlItem layoutControlItem22;
        private TabNavigationPage tnp_Basketorder;
        private MultiLevelGridControl multiLevelGridControl;
        private ToolTipController tool_tip;
        private TabNavigationPage tnp_BasketTrade;
        private MultiLevelGridControl multiLevelGridControl1;
        private LayoutControl layoutControl6;
        private LabelControl labelControl2;
        private LayoutControlGroup layoutControlGroup6;
        private LayoutControlItem layoutControlItem23;
        private LayoutControlItem layoutControlItem24;
        private LayoutControl layoutControl7;
        private LabelControl labelControl3;
        private LayoutControlGroup layoutControlGroup7;
        private LayoutControlItem layoutControlItem25;
        private LayoutControlItem layoutControlItem26;
        private SimpleButton btnRfFee;
        private LayoutControlItem layoutControlItem27;
        private EmptySpaceItem emptySpaceItem4;
        private LayoutControlGroup layoutControlGroup200;
        private LabelControl lc_mt_asset201;
        private LayoutControlItem layoutControlItem201;
        private LabelControl lc_mt_asset202;
        private LayoutControlItem layoutControlItem202;
        private LabelControl lc_mt_asset203;
        private LayoutControlItem layoutControlItem203;
        private LabelControl lc_mt_asset204;
        private LayoutControlItem layoutControlItem204;
        private LabelControl lc_mt_asset205;
        private LayoutControlItem layoutControlItem205;
        private LabelControl lc_mt_asset206;
        private LayoutControlItem layoutControlItem206;
        private LabelControl lc_mt_asset207;
        private LayoutControlItem layoutControlItem207;
        private LabelControl lcHideAsset209;
        private LayoutControlItem layoutControlItem209;
        private LayoutControlGroup layoutControlGroup300;
        private LabelControl lc_mt_asset301;
        private LayoutControlItem layoutControlItem301;
        private LabelControl lc_mt_asset302;
        private LayoutControlItem layoutControlItem302;
        private LabelControl lc_mt_asset303;
        private LayoutControlItem layoutControlItem303;
        private LabelControl lc_mt_asset304;
        private LayoutControlItem layoutControlItem304;
        private LabelControl lc_mt_asset305;
        private LayoutControlItem layoutControlItem305;
        private LabelControl lc_mt_asset306;
        private LayoutControlItem layoutControlItem306;
        private LabelControl lc_mt_asset307;
        private LayoutControlItem layoutControlItem307;
        private LabelControl lcHideAsset309;
        private LayoutControlItem layoutControlItem309;
        private LayoutControlGroup layoutControlGroup400;
        private LabelControl lc_mt_asset401;
        private LayoutControlItem layoutControlItem401;
        private LabelControl lc_mt_asset402;
        private LayoutControlItem layoutControlItem402;
        private LabelControl lc_mt_asset403;
        private LayoutControlItem layoutControlItem403;
        private LabelControl lc_mt_asset404;
        private LayoutControlItem layoutControlItem404;
        private LabelControl lc_mt_asset405;
        private LayoutControlItem layoutControlItem405;
        private LabelControl lc_mt_asset406;
        private LayoutControlItem layoutControlItem406;
        private LabelControl lc_mt_asset407;
        private LayoutControlItem layoutControlItem407;
        private LabelControl lcHideAsset409;
        private LayoutControlItem layoutControlItem409;
        private LayoutControlGroup layoutControlGroup500;
        private LabelControl lc_mt_asset501;
        private LayoutControlItem layoutControlItem501;
        private LabelControl lc_mt_asset502;
        private LayoutControlItem layoutControlItem502;
        private LabelControl lc_mt_asset503;
        private LayoutControlItem layoutControlItem503;
        private LabelControl lc_mt_asset504;
        private LayoutControlItem layoutControlItem504;
        private LabelControl lc_mt_asset505;
        private LayoutControlItem layoutControlItem505;
        private LabelControl lc_mt_asset506;
        private LayoutControlItem layoutControlItem506;
        private LabelControl lc_mt_asset507;
        private LayoutControlItem layoutControlItem507;
        private LabelControl lcHideAsset509;
        private LayoutControlItem layoutControlItem509;

        /// <summary>
        /// Builds only the designer components. No grid setup or event wiring happens until InitGui
        /// is called.
        /// </summary>
        public TradeDataDisplayControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must run before the control loads, because it is what subscribes the Load handler that
        /// lays out the asset display. Every call adds each handler again, so calling it twice
        /// makes every wired handler run twice per event.
        /// </summary>
        public void InitGui(AutoTradeType tradeType = AutoTradeType.CustomTrade)
        {
            TradeType = tradeType;

            // The handler is subscribed before InitGui is called, so it is already in place if the
            // grid raises OnInitGuiCalled during that call. The second basket grid below follows
            // the same order.
            this.multiLevelGridControl.OnInitGuiCalled += MlgCtrl_OnInitGuiCalled;
            this.multiLevelGridControl.InitGui(typeof(BaskekOrderRecordData));

            this.multiLevelGridControl1.OnInitGuiCalled += MlgCtrl_OnInitGuiCalled2;
            this.multiLevelGridControl1.InitGui(typeof(BaskekTradeRecordData));

            // Each grid is initialized once here, before the click and update handlers that touch
            // the grids are attached.
            InitLivingOrderGrid();
            InitOrderGrid();
            InitETFOrderGrid();
            InitTradeGrid();
            InitPositionGrid();
            InitAssetGrid();
            InitStockTradePoolGrid();

            this.livingOrderDisplayControl.OnActionButtonClicked += LivingOrderDisplayControl_OnActionButtonClicked;
            this.livingOrderDisplayControl.OnLivingOrderMouseDoubleClicked += LivingOrderDisplayControl_OnLivingOrderMouseDoubleClicked;
            btnAddPosition.Click += BtnAddPosition_Click;
            btnRefsh.MouseClick += BtnRefsh_MouseClick;
            btnRfFee.MouseClick += BtnRfFee_MouseClick;
            // Load is subscribed here rather than in the constructor, so the asset layout on Load
            // depends on InitGui having run first.
            this.Load += TradeDataDisplayControl_Load;
            // Node changes for other asset types reach this handler too. Default_OnNodeChanged
            // filters them out.
            AppAccountLogouedHandler.Default.OnNodeChanged += Default_OnNodeChanged;
            // All five asset groups share one background painter.
            layoutControlGroup100.CustomDrawBackground += LayoutControlGroup5_CustomDrawBackground;
            layoutControlGroup200.CustomDrawBackground += LayoutControlGroup5_CustomDrawBackground;
            layoutControlGroup300.CustomDrawBackground += LayoutControlGroup5_CustomDrawBackground;
            layoutControlGroup400.CustomDrawBackground += LayoutControlGroup5_CustomDrawBackground;
            layoutControlGroup500.CustomDrawBackground += LayoutControlGroup5_CustomDrawBackground;
            // The same click handler serves the fifth label of each asset group, 105 through 505.
            // The sender tells the handler which group was clicked.
            lc_mt_asset105.Click += LcYZZZ_Click;
            lc_mt_asset205.Click += LcYZZZ_Click;
            lc_mt_asset305.Click += LcYZZZ_Click;
            lc_mt_asset405.Click += LcYZZZ_Click;
            lc_mt_asset505.Click += LcYZZZ_Click;

            // The sixth label of each group, 106 through 506, likewise shares one handler.
            lc_mt_asset106.Click += LblGuozhai_Click;
            lc_mt_asset206.Click += LblGuozhai_Click;
            lc_mt_asset306.Click += LblGuozhai_Click;
            lc_mt_asset406.Click += LblGuozhai_Click;
            lc_mt_asset506.Click += LblGuozhai_Click;

            JsonHelper.OnCustomConfigUpdated += JsonHelper_OnCustomConfigUpdated;
            UserCustomConifgHelper.Instance.OnUserCustomConfigUpdated += Instance_OnUserCustomConfigUpdated;
        }

        /// <summary>
        /// Re-raises the child's double-click with this control as the sender and the same order
        /// object. Nothing happens if the host has not subscribed.
        /// </summary>
        private void LivingOrderDisplayControl_OnLivingOrderMouseDoubleClicked(object sender, AppToraOrderData order)
        {
            OnLivingOrderMouseDoubleClicked?.Invoke(this, order);
        }

        /// <summary>
        /// Reacts only to stock configuration changes when not in multi-node mode. It passes the
        /// inverse of IsShowAssetDetail as the first argument, so enabling detail passes false.
        /// </summary>
        private void Instance_OnUserCustomConfigUpdated(object sender, UserCustomUpdatedEventArgs e)
        {
            if ((e.assetType == AppAssetType.Stock) && (!Global.IsSTKMultiNode))
            {
                ChangeAssetDisplay(!e.userConfig.IsShowAssetDetail, false, 1);
            }
        }

        /// <summary>
        /// The event can arrive before a window handle exists, and BeginInvoke needs one. Updates
        /// that come before the handle exists are dropped, but the Load handler runs
        /// SetupAssetDisplay anyway.
        /// </summary>
        private void JsonHelper_OnCustomConfigUpdated(object sender, EventArgs e)
        {
            if (IsHandleCreated)
            {
                // BeginInvoke queues the work on the UI thread without blocking the thread that
                // raised the event. The three grids are then refreshed so their displayed values
                // reflect the new configuration.
                this.BeginInvoke((new MethodInvoker(() =>
                {
                    SetupAssetDisplay();
                    gridViewOrder.RefreshData();
                    gridViewTrade.RefreshData();
                    gridViewPosition.RefreshData();
                })));
            }
        }

        /// <summary>
        /// SetupAssetDisplay fixes which groups and tabs exist before ChangeAssetDisplay runs with
        /// its default arguments. In JK mode the order tab is then selected.
        /// </summary>
        private void TradeDataDisplayControl_Load(object sender, EventArgs e)
        {
            SetupAssetDisplay();
            ChangeAssetDisplay();
            if (this.TradeType == AutoTradeType.JK)
            {
                this.lyt_TabPane.SelectedPage = this.tnp_order;
            }

        }

        /// <summary>
        /// Starts only the two basket grids' timers. The host must call it, since InitGui does not.
        /// </summary>
        public void StartTimer()
        {
            multiLevelGridControl.StartTimer();
            multiLevelGridControl1.StartTimer();
        }

        /// <summary>
        /// Fills the group's content area with the shared grid back color. Setting Handled skips
        /// the default background painting, and a new brush is created on every paint.
        /// </summary>
        private void LayoutControlGroup5_CustomDrawBackground(object sender, DevExpress.XtraEditors.GroupBackgroundCustomDrawEventArgs e)
        {
            e.Graphics.FillRectangle(new SolidBrush(AppConstantString.AppGridBackColor), e.Content);
            e.Handled = true;
        }

        /// <summary>
        /// Non-stock node changes return immediately. For stock changes, the layout, the display
        /// mode and the asset labels are rebuilt in that order on the UI thread, but only once a
        /// handle exists.
        /// </summary>
        private void Default_OnNodeChanged(object sender, AccountNodeChangedEventArgs e)
        {
            if (e.AccountType != AppAssetType.Stock)
                return;
            if (IsHandleCreated == true)
            {
                this.BeginInvoke((new MethodInvoker(() =>
                {
                    SetupAssetDisplay();
                    ChangeAssetDisplay();
                    InitAssetLabel();
                })));
            }
        }

        #region 资产布局
        /// <summary>
        /// Lays out the asset area. In merged mode, group 100 is shown inside the position tab and
        /// the asset tab is hidden. Otherwise group 100 is hidden and the asset tab is shown again
        /// only if isAssetDftVisible is true. Groups 200 to 500 are shown one per extra stock node,
        /// and only in multi-node merged mode for a non-ETF control. The investor display is then
        /// set from isMtAccount.
        /// </summary>
        private void SetupAssetDisplay()
        {
            // Whether the stock login holds more than one shareholder entry decides the
            // SetInvestorVsn argument at the end of this method.
            isMtAccount = LoginAccountManager.Default.ContinsMoreShareHolder(AppAssetType.Stock);

            if (PrivateSettingConfigManager.PrivateSetting.Stock.MergeAssetAndPosition)
            {
                layoutControlGroup100.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                
                // The position tab takes over the asset role, so its caption is switched to the
                // merged label below.
                tnp_asset.PageVisible = false;
               
                tnp_position.Caption = "资产";
            }
            else
            {
                layoutControlGroup100.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                // This branch never hides the asset tab. A tab that is already visible stays
                // visible even when isAssetDftVisible is false.
                if (this.isAssetDftVisible == true)
                {
                    tnp_asset.PageVisible = true;
                }
                tnp_position.Caption = "持仓";
            }


            if (Global.IsSTKMultiNode && PrivateSettingConfigManager.PrivateSetting.Stock.MergeAssetAndPosition && (!IsETFControl))
            {
                // The node count decides how many extra groups appear. With 3 nodes, groups 200
                // and 300 are shown and groups 400 and 500 are hidden. With 5 or more nodes all
                // four are shown, and nodes past the fifth get no group.
                var acr = MtpNodeManger.Dft.StkNodes.Count; 
                layoutControlGroup200.Visibility = acr > 1 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroup300.Visibility = acr > 2 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroup400.Visibility = acr > 3 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroup500.Visibility = acr > 4 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                // Outside multi-node merged mode, and for ETF controls, only group 100 can be
                // shown, and only through the merge branch above.
                layoutControlGroup200.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroup300.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroup400.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroup500.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }

            // The two branches together amount to calling SetInvestorVsn with the value of
            // isMtAccount.
            if (!isMtAccount)
            {
                SetInvestorVsn(false);
            }
            else
            {
                SetInvestorVsn(true);
            }
        }
        #endregion
    }
}
