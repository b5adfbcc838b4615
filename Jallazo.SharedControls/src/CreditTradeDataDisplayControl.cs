/*
 * A WinForms control that shows credit trading data in several grids and tabs: living orders,
 * orders, trades, positions, assets, a trade pool and two multi-level grids. InitGui must run once
 * before the control loads. It builds each grid, then wires clicks and checkbox changes from child
 * controls, the Load event, and config and account-change notifications from shared singletons.
 * Orders and trades are kept in two string-keyed dictionaries, and the list properties return
 * filtered copies of them. Handlers that can be raised off the UI thread post their work with
 * BeginInvoke, and only once the window handle exists.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using System.Linq.Expressions;
using DevExpress.XtraEditors.Repository;
using System.Threading;
using DevExpress.Utils;
namespace Jallazo.SharedControls
{
    public partial class CreditTradeDataDisplayControl : UserControl
    {
        #region events
        /// <summary>
        /// notify the living order action button clicked
        /// </summary>
        public event EventHandler<LivingOrderDisplayActionClickedArgs> OnLivingOrderActionButtonClicked;
        /// <summary>
        /// notify the close all position clicked
        /// </summary>
        public event EventHandler<CreditCloseAllPositionEventArgs> OnCloseAllPositionClicked;


        public event EventHandler<CreditCloseAllPositionEventArgs> OnAddPortfolioPositionClicked;


        /// <summary>
        /// notify the credit position action button clicked
        /// </summary>
        public event EventHandler<CreditPositionActionEventArgs> OnCreditPositionActionButtonClicked;

        /// <summary>
        /// notify to order/trade/position action button clicked
        /// </summary>
        public event EventHandler<StockTradeActionEventArgs> NtfyStockTradeActionClicked;
        /// <summary>
        /// notify when check/uncheck all order and trade
        /// </summary>
        public event EventHandler<int> OnAllOrderAndTradeCheckClicked;
        /// <summary>
        /// 交易池刷新触发事件
        /// </summary>
        public event EventHandler TradeRefsh_DoubleClicked;
        /// <summary>
        /// 交易池双击买入触发事件
        /// </summary>
        public event EventHandler MergerBuy_DoubleClicked;
        /// <summary>
        /// 交易池双击卖出触发事件
        /// </summary>
        public event EventHandler MergerSell_DoubleClicked;
        /// <summary>
        /// Raised from LivingOrderDisplayControl_OnLivingOrderMouseDoubleClicked with this control
        /// as sender, passing on the order that the child control reported.
        /// </summary>
        public event EventHandler<AppCreditOrderData> OnLivingOrderMouseDoubleClicked;
        #endregion
        /// <summary>
        /// Write-only property that goes straight to the child livingOrderDisplayControl; this
        /// class keeps no copy of the value.
        /// </summary>
        public bool EnableLivingOrderActionColumn
        {
            set
            {
                this.livingOrderDisplayControl.EnableLivingOrderActionColumn = value;
            }
        }

        #region properties
        /// <summary>
        /// Gets or sets a value indicating whether enable trade action column
        /// </summary>
        public bool EnableTradeActionColumn
        {
            get;
            set;
        } = true;

        /// <summary>
        /// Gets or sets a value indicating whether enable Position leverage, stop, profit action column
        /// </summary>
        public bool EnablePositionActionColumn
        {
            get;
            set;
        } = true;

        /// <summary>
        /// Gets all living orders, living means current order with status Placed(wait for deal), PartialDealed(partial done)
        /// </summary>
        public List<AppCreditOrderData> LivingOrders
        {
            get
            {
                // Keeps orders that pass CancleableSuanfa, while LivingOrdersWt below filters with
                // Cancellable instead. Each call builds a new list, so callers can add to or
                // remove from it without touching stockOrderSrc, though the order objects
                // themselves are shared.
                return stockOrderSrc.Values.Where(x => x.CancleableSuanfa()).ToList();
            }
        }

        /// <summary>
        /// 获取所有委托中订单
        /// </summary>
        public List<AppCreditOrderData> LivingOrdersWt
        {
            get
            {
                return stockOrderSrc.Values.Where(x => x.Cancellable()).ToList();
            }
        }
        /// <summary>
        /// Get all orders
        /// </summary>
        public List<AppCreditOrderData> AllOrders
        {
            get
            {
                // A new list on every call: a snapshot of the dictionary's values at call time.
                return stockOrderSrc.Values.ToList();
            }
        }

        /// <summary>
        /// Get all trades
        /// </summary>
        public List<AppCreditTradeData> AllTrades
        {
            get
            {
                // Same snapshot behaviour as AllOrders, but taken from stockTradeSrc.
                return stockTradeSrc.Values.ToList();
            }
        }
        public bool MergeBuy
        {
            // Reads the checkbox directly, so the value is the checkbox state at the moment of the
            // call.
            get { return ckeMergeBuy.Checked; }
        }
        public bool MergeSell
        {
            get { return ckeMergeSell.Checked; }
        }

        #endregion

        #region fields
        /// <summary>
        /// Protected so derived controls can reach the grid binding sources.
        /// </summary>
        protected BindingSource bsOrder;
        protected BindingSource bsTrade;
        protected BindingSource bsPosition;
        protected BindingSource bsAsset;
        protected BindingSource bsCreditTradePool;

        protected bool isOrderUpdateNeeded;
        protected bool isTradeUpdateNeeded;
        protected bool isPositionUpdateNeeded;
        protected bool isAssetUpdateNeeded;
        /// <summary>
        /// Backing store for LivingOrders, LivingOrdersWt, AllOrders and AllTrades; the string key
        /// allows one entry per key.
        /// </summary>
        readonly Dictionary<string, AppCreditOrderData> stockOrderSrc = new Dictionary<string, AppCreditOrderData>();
        readonly Dictionary<string, AppCreditTradeData> stockTradeSrc = new Dictionary<string, AppCreditTradeData>();

        GridColumn[] orderColumns;
        GridColumn[] tradeColumns;
        GridColumn[] positionColumns;
        GridColumn[] assetColumns;
        GridColumn tradeActionCol;
        // Trade的操作按钮编辑器
        RepositoryItemButtonEdit tradeActionEditor;
        RepositoryItemButtonEdit tradeActionEditor_CreditBtn;

        GridColumn positionActionCol;
        RepositoryItemButtonEdit positionActionEditor;


        public RepositoryItemButtonEdit repositoryItemButtonLimitUp;
        public RepositoryItemButtonEdit repositoryItemButtonLimitDown;
        public RepositoryItemButtonEdit repositoryItemButtonPriceCond;
        public RepositoryItemButtonEdit repositoryItemButtonStopProfit;

        private System.Windows.Forms.Timer updGuiTimer;
        private bool DisFlashBack = false;

        #region 交易池相关
        private bool BelsaRioRundDescending;

        private SXEDGetItem mCrtSXEDItem;
        private bool isMtAccount = false;
        /// <summary>
        /// Defaults to MtAccount until InitGui overwrites it with its argument.
        /// </summary>
        AutoTradeType TradeType = AutoTradeType.MtAccount;
        #endregion

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="CreditTradeDataDisplayControl"/> class.
        /// </summary>
        public CreditTradeDataDisplayControl()
        {
            InitializeComponent();
        }

        private bool isAssetDftVisible = true;
        private bool is_post_AllSelected = true;
        /// <summary>
        /// Init GUI of this control. Needed to be called only once by on-time
        /// </summary>
        public void InitGui(AutoTradeType tradeType = AutoTradeType.MtAccount)
        {
            // Stored before the grid init calls run, and read again at the end to choose the
            // starting tab.
            this.TradeType = tradeType;
            InitLivingOrderGrid();
            InitOrderGrid();
            InitTradeGrid();
            InitPositionGrid();
            InitAssetGrid();

            InitCreditTradePoolGrid();

            // 多级Gird控件初始化
            multiLevelGridControl.OnInitGuiCalled += MlgCtrl_OnInitGuiCalled;
            // Subscribing before InitGui means the handler also receives any OnInitGuiCalled
            // raised during that call; the second grid below follows the same order with its own
            // handler and record type.
            multiLevelGridControl.InitGui(typeof(BaskekCreditOrderRecordData));
            // 多级Gird控件初始化
            multiLevelGridControl1.OnInitGuiCalled += MlgCtrl_OnInitGuiCalled2;
            multiLevelGridControl1.InitGui(typeof(BaskekCreditTradeRecordData));
            this.livingOrderDisplayControl.OnActionButtonClicked += this.LivingOrderDisplayControl_OnActionButtonClicked;
            this.livingOrderDisplayControl.OnLivingOrderMouseDoubleClicked += LivingOrderDisplayControl_OnLivingOrderMouseDoubleClicked;
            // 交易池刷新事件
            this.btn_Refsh.MouseClick += BtnRefsh_MouseClick;
            //rsf fee
            this.btnRsfFee.MouseClick += BtnRsfFee_MouseClick;
            // 双击买入
            ckeMergeBuy.CheckedChanged += CkeMergeBuy_CheckedChanged;
            // 双击卖出
            this.ckeMergeSell.CheckedChanged += CkeMergeSell_CheckedChanged;
            // Load is only hooked here, so InitGui has to run before the control is first shown
            // for the asset display setup to happen on load. Every call adds these handlers again,
            // so a second InitGui would make each one run twice.
            this.Load += this.TradeDataDisplayControl_Load;
            AppAccountLogouedHandler.Default.OnNodeChanged += Default_OnNodeChanged;
            // All five layout groups share one background painter.
            layoutControlGroup100.CustomDrawBackground += LayoutControlGroup5_CustomDrawBackground;
            layoutControlGroup200.CustomDrawBackground += LayoutControlGroup5_CustomDrawBackground;
            layoutControlGroup300.CustomDrawBackground += LayoutControlGroup5_CustomDrawBackground;
            layoutControlGroup400.CustomDrawBackground += LayoutControlGroup5_CustomDrawBackground;
            layoutControlGroup500.CustomDrawBackground += LayoutControlGroup5_CustomDrawBackground;
            // The five labelControlN10 labels share one click handler, and the five
            // labelControlN12 labels below share lc_debt_sell_Click.
            labelControl110.MouseClick += LcYZZZ_Click;
            labelControl210.MouseClick += LcYZZZ_Click;
            labelControl310.MouseClick += LcYZZZ_Click;
            labelControl410.MouseClick += LcYZZZ_Click;
            labelControl510.MouseClick += LcYZZZ_Click;
            labelControl112.MouseClick += lc_debt_sell_Click;
            labelControl212.MouseClick += lc_debt_sell_Click;
            labelControl312.MouseClick += lc_debt_sell_Click;
            labelControl412.MouseClick += lc_debt_sell_Click;
            labelControl512.MouseClick += lc_debt_sell_Click;
            JsonHelper.OnCustomConfigUpdated += JsonHelper_OnCustomConfigUpdated;


            UserCustomConifgHelper.Instance.OnUserCustomConfigUpdated += Instance_OnUserCustomConfigUpdated;

            // Only MtOrder switches to the order tab; other trade types keep whichever page the
            // designer selected.
            if(TradeType == AutoTradeType.MtOrder)
            {
                
                this.lyt_TabPane.SelectedPage = this.tnp_order;
            }
        }

        private void LivingOrderDisplayControl_OnLivingOrderMouseDoubleClicked(object sender, AppCreditOrderData order)
        {
            // Replaces the child's sender with this control, so subscribers see the outer control
            // as the source.
            this.OnLivingOrderMouseDoubleClicked?.Invoke(this, order);
        }

        private void Instance_OnUserCustomConfigUpdated(object sender, UserCustomUpdatedEventArgs e)
        {
            // Config updates for other asset types are ignored. The display flag is passed
            // inverted: IsShowAssetDetail true becomes false as the first argument.
            if (e.assetType == AppAssetType.MT跟单)
            {
                this.ChangeAssetDisplay(!e.userConfig.IsShowAssetDetail, false);
            }
        }

        private void JsonHelper_OnCustomConfigUpdated(object sender, System.EventArgs e)
        {
            // BeginInvoke needs a window handle, so an update that arrives before the handle
            // exists is dropped, not queued. When it runs, the work goes to the UI thread without
            // blocking the thread that raised the event.
            if (this.IsHandleCreated)
            {
                MethodInvoker action = () =>
                {
                    this.SetupAssetDisplay();
                    this.gridViewOrder.RefreshData();
                    this.gridViewTrade.RefreshData();
                    this.gridViewPosition.RefreshData();
                };
                this.BeginInvoke(action);
            }
        }

        private void TradeDataDisplayControl_Load(object sender, System.EventArgs e)
        {
            // SetupAssetDisplay runs before ChangeAssetDisplay, the same order used in
            // Default_OnNodeChanged.
            this.SetupAssetDisplay();
            this.ChangeAssetDisplay();
        }
        public void StartTimer()
        {
            // Starts only the two multi-level grids' timers; updGuiTimer is not touched here.
            multiLevelGridControl.StartTimer();
            multiLevelGridControl1.StartTimer();
        }

        private void LayoutControlGroup5_CustomDrawBackground(object sender, GroupBackgroundCustomDrawEventArgs e)
        {
            // A new brush is made and disposed on every paint, filled with the shared grid back
            // color.
            using (var brush = new SolidBrush(AppConstantString.AppGridBackColor))
            {
                e.Graphics.FillRectangle(brush, e.Content);
            }
            // Marking the event handled keeps the default background from being drawn over the
            // fill.
            e.Handled = true;
        }
        /// <summary>
        /// 账户更新已经登录
        /// </summary>
        private void Default_OnNodeChanged(object sender, AccountNodeChangedEventArgs e)
        {
            // Node changes for any account type other than MT跟单 are ignored.
            if (e.AccountType != AppAssetType.MT跟单)
            {
                return;
            }
            // Same handle check and UI-thread posting as JsonHelper_OnCustomConfigUpdated. This
            // path also runs InitAssetLabel after the two display calls.
            if (this.IsHandleCreated)
            {
                MethodInvoker action = () =>
                {
                    this.SetupAssetDisplay();
                    this.ChangeAssetDisplay();
                    this.InitAssetLabel();
                };
                this.BeginInvoke(action);
            }
        }
    }
}
