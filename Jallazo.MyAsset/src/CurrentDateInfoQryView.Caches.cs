/*
 * Backs a user control that shows the current day's orders, trades, positions, assets, deposits
 * and related data for stock, credit, futures and option accounts, one tab per account type. Each
 * account type has its own set of in-memory caches and a BindingSource per grid, plus "updated"
 * flags that mark which caches have changed. The constructor builds every grid and hooks control
 * and account events, while the presenter is only created on the first Load. Load then issues the
 * query that fits the selected tab. A logout clears the caches of the account type that logged
 * out, marshalled onto the UI thread, and sets a flag so that the next visibility change runs Load
 * again.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Framework;
using Jallazo.Framework.Layout;
namespace Jallazo.MyAsset
{

    public partial class CurrentDateInfoQryView : UserControl, ICurrentDateTradeView<CurrentDateTradePresenter>, IViewDisposeGuiDataSource
    {
        #region members

        /// <summary>
        /// Stock order cache keyed by a string id; the stock caches that follow (actions, trades,
        /// trade pool, positions, assets, deposits, profit) are all emptied together when the stock
        /// account logs out.
        /// </summary>
        private readonly Dictionary<String, CurrentDateStockOrderData> toraOrderSrc = new Dictionary<String, CurrentDateStockOrderData>();
        private readonly List<AppToraOrderActionData> toraOrderActionLst = new List<AppToraOrderActionData>();
        private readonly ConcurrentDictionary<String, AppLiShiStockTradeDataItem> toraTradeSrc = new ConcurrentDictionary<String, AppLiShiStockTradeDataItem>();
        /// <summary>
        /// Stock trades grouped under the string key of the order they belong to, so one order can
        /// map to many fills.
        /// </summary>
        private readonly Dictionary<String, List<AppLiShiStockTradeDataItem>> stockTradesByOrder = new Dictionary<string, List<AppLiShiStockTradeDataItem>>();

        private readonly ConcurrentDictionary<String, AppLiShiStockTradeDataItem> toraTradePoolSrc = new ConcurrentDictionary<String, AppLiShiStockTradeDataItem>();
        private readonly List<AppCommonPositionData> toraPositionSrc = new List<AppCommonPositionData>(1000);
        /// <summary>
        /// Stock asset rows keyed by id; each row carries a ServerId, which Default_OnNodeChanged
        /// compares against the current stock node to drop rows from other nodes.
        /// </summary>
        private readonly ConcurrentDictionary<String, AppAssetData> toraAssetSrc = new ConcurrentDictionary<string, AppAssetData>();
        private readonly List<AppDepositeData> toraDepositeSrc = new List<AppDepositeData>(1000);

        private readonly List<AppLiShiStockTradeDataItem> stockTradePoolSrc = new List<AppLiShiStockTradeDataItem>(1000);
        private readonly List<AppStockRealTimeProfitData> stockProfitSrc = new List<AppStockRealTimeProfitData>(1000);
        private readonly Object stockProfitLock = new object();

        /// <summary>
        /// Credit account caches, parallel to the stock ones, plus debt and repayment lookups;
        /// DoClearGuiCache empties all of them on a credit logout.
        /// </summary>
        private readonly Dictionary<String, CurrentDateCreditOrderData> creditOrderSrc = new Dictionary<String, CurrentDateCreditOrderData>();
        private readonly List<AppToraOrderActionData> creditOrderActionLst = new List<AppToraOrderActionData>();
        private readonly ConcurrentDictionary<String, AppLiShiCreditTradeDataItem> creditTradeSrc = new ConcurrentDictionary<String, AppLiShiCreditTradeDataItem>();
        private readonly Dictionary<String, List<AppLiShiCreditTradeDataItem>> creditTradesByOrder = new Dictionary<string, List<AppLiShiCreditTradeDataItem>>();

        private readonly List<AppCreditPositionData> creditPositionSrc = new List<AppCreditPositionData>(1000);
        private readonly List<CurrentDateCreditAssetData> creditAssetData = new List<CurrentDateCreditAssetData>(1000);
        private readonly List<AppDepositeData> creditDepositeSrc = new List<AppDepositeData>(1000);
        private readonly Dictionary<String, AppCreditCreditDebtData> creditDebtSrc = new Dictionary<string, AppCreditCreditDebtData>();
        private readonly Dictionary<String, AppCreditRepaymentData> creditRepaymentSrc = new Dictionary<string, AppCreditRepaymentData>();

        private readonly List<AppLiShiCreditTradeDataItem> creditTradePoolSrc = new List<AppLiShiCreditTradeDataItem>(1000);
        /// <summary>
        /// Second credit trade-pool list, cleared together with creditTradePoolSrc on logout.
        /// </summary>
        private readonly List<AppLiShiCreditTradeDataItem> creditTradePoolTempSrc = new List<AppLiShiCreditTradeDataItem>(1000);
        private readonly List<AppCreditRealTimeProfitData> creditProfitSrc = new List<AppCreditRealTimeProfitData>(1000);

        /// <summary>
        /// Futures caches for orders, fills, positions, deposits, margin rates, commission rates
        /// and the fill pool, cleared together on a futures logout.
        /// </summary>
        private readonly Dictionary<String, AppCtpOrderData> futureOrderSrc = new Dictionary<String, AppCtpOrderData>();
        private readonly Dictionary<String, AppCommonFillData> futureTradeSrc = new Dictionary<String, AppCommonFillData>();
        private readonly List<AppCommonPositionData> futurePositionSrc = new List<AppCommonPositionData>(1000);
        private readonly List<AppDepositeData> futureDepositeSrc = new List<AppDepositeData>(1000);
        private readonly Dictionary<String, CtpInstrumentMarginRate> futureMarginRateSrc = new Dictionary<string, CtpInstrumentMarginRate>();
        private readonly Dictionary<String, CtpInstCommissionRate> futureCommRateSrc = new Dictionary<string, CtpInstCommissionRate>();
        private readonly List<AppCommonFillData> futureTradePoolSrc = new List<AppCommonFillData>(1000);

        /// <summary>
        /// One binding source per grid; on logout each one gets a fresh empty list, or null for the
        /// futures asset grid, rather than having its current list cleared.
        /// </summary>
        private BindingSource bsStockOrder = null;
        private BindingSource bsStockCancleOrder = null;
        private BindingSource bsStockTrade = null;
        private BindingSource bsStockAsset = null;
        private BindingSource bsStockPosition = null;
        private BindingSource bsStockDeposite = null;
        private BindingSource bsStockTradePool = null;
        private BindingSource bsStockRealTimeProfit = null;
        private BindingSource bsCreditOrder = null;
        private BindingSource bsCreditCancleOrder = null;
        private BindingSource bsCreditTrade = null;
        private BindingSource bsCreditAsset = null;
        private BindingSource bsCreditPosition = null;
        private BindingSource bsCreditDeposite = null;
        private BindingSource bsCreditDebt = null;
        private BindingSource bsCreditRepayment = null;
        private BindingSource bsCreditTradePool = null;
        private BindingSource bsCreditRealTimeProfit = null;
        private BindingSource bsCreditBrokerSecuriy = null;
        private BindingSource bsCreditPostQuota = null;
        private BindingSource bsCtpOrder = null;
        private BindingSource bsCtpTrade = null;
        private BindingSource bsCtpAsset = null;
        private BindingSource bsCtpPosition = null;
        private BindingSource bsCtpDeposite = null;
        private BindingSource bsCtpMarginRate = null;
        private BindingSource bsCtpCommRate = null;
        private BindingSource bsCtpTradePool = null;

        private String selectedPage = String.Empty;
        /// <summary>
        /// Worker thread slots; in this code only uptRateTmr is created, once, on the first Load.
        /// </summary>
        private Thread uptOrderTmr = null;
        private Thread uptTradeTmr = null;
        private Thread uptAssetTmr = null;
        private Thread uptPositionTmr = null;
        private Thread uptProfitTmr = null;
        private Thread uptOrderFundDetailTmr = null;
        private Thread uptRateTmr = null;
        /// <summary>
        /// Dirty flags per cache; for example, removing a stock asset on a node change sets
        /// isStockAssetUpdated, and toggling either credit profit checkbox sets
        /// isCreditProfitUpdated.
        /// </summary>
        private Boolean isStockOrderUpdated = false;
        private Boolean isStockTradeUpdated = false;
        private Boolean isStockAssetUpdated = false;
        private Boolean isStockPositionUpdated = false;
        private Boolean isStockProfitUpdated = false;
        private Boolean isCreditOrderUpdated = false;
        private Boolean isCreditTradeUpdated = false;
        private Boolean isCreditAssetUpdated = false;
        private Boolean isCreditPositionUpdated = false;
        private Boolean isCreditProfitUpdated = false;
        private Boolean isCtpOrderUpdated = false;
        private Boolean isCtpTradeUpdated = false;
        private Boolean isCtpAssetUpdated = false;
        private Boolean isCtpPositionUpdated = false;
        private Boolean isCtpMarginRateUpdated = false;
        /// <summary>
        /// Set to true when the control is disposed.
        /// </summary>
        private Boolean isStop = false;
        private Boolean qryStockOrderFundDetail = false;
        private Boolean qryCreditOrderFundDetail = false;
        /// <summary>
        /// Set by the logout handler and consumed by CurrentDateInfoQryView_VisibleChanged, which
        /// reruns Load once and then resets it.
        /// </summary>
        private Boolean OnAccountLogouted = false;
        /// <summary>
        /// Starts true and is set back to true whenever the stock account logs out.
        /// </summary>
        private Boolean reloadRepurchaseBond = true;
        private OptionCurrDateInfoVw optionVw = null;
        private Thread DoQueueThd = null;
        /// <summary>
        /// Concurrent queue of task data, with stopProxyQueue and clearProxyQueue as its companion
        /// flags.
        /// </summary>
        private readonly ConcurrentQueue<AppToraTaskData> ProxyQueue = new ConcurrentQueue<AppToraTaskData>();
        private Boolean stopProxyQueue = false;
        private Boolean clearProxyQueue = false;
        #endregion

        #region ctor
        /// <summary>
        /// Builds and styles all grids before any event is hooked, so no handler can fire against
        /// grids that are not initialised yet. The two subscriptions to the static
        /// AppAccountLogouedHandler.Default keep this control reachable until
        /// CurrentDateInfoQryView_Disposed removes them.
        /// </summary>
        public CurrentDateInfoQryView(IAppLayoutManager manager)
        {
            InitializeComponent();
            InitGui();
            this.LytManager = manager;
            this.Load += CurrentDateInfoQryView_Load;
            this.btn_Out.Click += Btn_Out_Click;
            this.Disposed += CurrentDateInfoQryView_Disposed;
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
            this.VisibleChanged += CurrentDateInfoQryView_VisibleChanged;
            AppAccountLogouedHandler.Default.OnNodeChanged += Default_OnNodeChanged;
            this.SizeChanged += CurrentDateInfoQryView_SizeChanged;
        }

        /// <summary>
        /// Sizes the spacer so that it takes half of the width left after the two layout items,
        /// minus 15. For example, a width of 1000 with items of 200 and 100 gives
        /// (1000-200-100)/2-15 = 335.
        /// </summary>
        private void CurrentDateInfoQryView_SizeChanged(object sender, EventArgs e)
        {
            this.emptySpaceItem1.Width = (this.Width - this.layoutControlItem1.Width - this.layoutControlItem14.Width) / 2 - 15;
        }

        /// <summary>
        /// Runs when the server node changes. The presenter is only created on the first Load, so
        /// the null-conditional calls skip the refresh until then.
        /// </summary>
        private void Default_OnNodeChanged(object sender, EventArgs e)
        {
            if (Global.StockLogined())
            {
                // Stale-node pruning applies only when the stock login is not the CQC kind; the
                // deposit refresh below runs in both cases.
                if (!Global.CQCStockLogind)
                {
                    // Keys on a ConcurrentDictionary returns a snapshot, so removing entries
                    // inside this loop does not disturb the enumeration.
                    foreach (String id in this.toraAssetSrc.Keys)
                    {
                        if (this.toraAssetSrc[id].ServerId != MtpNodeManger.Dft.CurSTKNodeId)
                        {
                            AppAssetData asset;
                            this.toraAssetSrc.TryRemove(id, out asset);
                            this.isStockAssetUpdated = true;
                        }
                    }
                }
                this.presenter?.UpdateToraDeposite();
            }
            // For credit, the asset list is emptied outright rather than filtered by node, then
            // deposits and real-time info are requested again.
            if (Global.CreditLogined())
            {
                this.creditAssetData.Clear();
                this.presenter?.UpdateCreditDeposite();
                this.presenter?.UpdateCreditRealTimeInfo();
            }
        }

        /// <summary>
        /// The logout handler leaves OnAccountLogouted set, so the next show or hide reruns the
        /// full Load logic once, with null sender and args, before the flag is cleared.
        /// </summary>
        private void CurrentDateInfoQryView_VisibleChanged(object sender, EventArgs e)
        {
            if (OnAccountLogouted)
            {
                CurrentDateInfoQryView_Load(null, null);
                OnAccountLogouted = false;
            }
            ResertFeePageVis();
        }
        //加载页面
        private void CurrentDateInfoQryView_Load(object sender, EventArgs e)
        {
            // First load only: creates the presenter and fills both rate-lookup editors with
            // futures instruments, leaving out futures options.
            if(this.presenter == null)
            {
                this.presenter = new CurrentDateTradePresenter(this);
                this.lueMRSecurity.Init(AppAssetType.Future);
                this.lueCRSecurity.Init(AppAssetType.Future);
                List<AppInstrumentData> stkSrc = PresenterHelper.GetLkSecurity(AppAssetType.Future).Where(x => !x.IsFutureOption()).ToList();
                if(stkSrc != null)
                {
                    this.lueMRSecurity.InitDataSource(stkSrc);
                    this.lueCRSecurity.InitDataSource(stkSrc);
                }
            }
            //期权模块
            this.optionVw.IniData(this.presenter);

            // Tab indices are fixed: 0 is stock, 1 is credit, 2 is futures and 3 is options. Any
            // other index issues no query but still starts the rate thread below.
            switch (this.tabPane1.SelectedPageIndex)   //tab页索引
            {
                case 0:
                    // Stock data is queried only once either of the two today-query flags is set;
                    // otherwise the record-count label just gets a status message.
                    if (Global.StockTodayQryFlag.cqc_trade || Global.StockTodayQryFlag.trade)
                    {
                        if (Global.StockTdLogined())
                        {
                            // Both buttons are disabled before the query is sent. Under the Apex
                            // login the fund-detail query is skipped and the buttons are enabled
                            // again at once.
                            this.btn_query.Enabled = false;
                            this.btn_Out.Enabled = false;
                            preLoadForStock();
                            if (!Global.LoginApexSys)
                                this.presenter.QryStockOrderFundDetail();
                            else
                            {
                                this.btn_query.Enabled = true;
                                this.btn_Out.Enabled = true;
                            }
                        }
                        else
                            this.UpdateToraOrderFundDetail(null);
                    }
                    else
                        this.ct_sli_countOfRecords.Text = "当日数据同步中...";
                    break;
                case 1:
                    // Same pattern as the stock tab, except that the credit fund-detail query is
                    // always issued once logged in.
                    if (Global.CreditTodayQryFlag.cqc_trade || Global.CreditTodayQryFlag.trade)
                    {
                        if (Global.CreditTdLogined())
                        {
                            this.btn_query.Enabled = false;
                            this.btn_Out.Enabled = false;
                            preLoadForCredit();
                            this.presenter.QryCreditOrderFundDetail();
                        }
                        else
                            this.UpdateCreditOrderFundDetail(null);
                    }
                    else
                        this.ct_sli_countOfRecords.Text = "当日数据同步中...";
                    break;
                case 2:
                    // Futures pages load only when futures is logged in; otherwise nothing is
                    // queried and the buttons keep their state.
                    if (Global.FutureLogined())
                    {
                        this.btn_query.Enabled = false;
                        this.btn_Out.Enabled = false;
                        loadForFuturePages();
                    }
                    break;
                case 3:
                    // When the options trading session is not logged in, the option sub-view is
                    // updated with null instead of sending a query.
                    if (Global.OptionTdLogined())
                    {
                        this.btn_query.Enabled = false;
                        this.btn_Out.Enabled = false;
                        this.presenter.QryOptionOrderFundDetail();
                    }
                    else
                        this.optionVw.UpdateOptionOrderFundDtls(null);
                    break;
                default: break;
            }

            // The rate thread is started once, as a background thread so it does not keep the
            // process alive; later loads reuse it.
            if(this.uptRateTmr == null)
            {
                this.uptRateTmr = new Thread(doUpdateRate);
                this.uptRateTmr.IsBackground = true;
                this.uptRateTmr.Start();
            }
            Global.CurDateInfoQryVwLoaded = true;
        }
        /// <summary>
        /// Sets isStop, then detaches from the static logout and node events so that the disposed
        /// control no longer receives them, then notifies the option sub-view and disposes the
        /// presenter if one was created.
        /// </summary>
        private void CurrentDateInfoQryView_Disposed(object sender, EventArgs e)
        {
            isStop = true;
            AppAccountLogouedHandler.Default.OnAccountLogouted -= Default_OnAccountLogouted;
            AppAccountLogouedHandler.Default.OnNodeChanged -= Default_OnNodeChanged;
            this.optionVw.ParentDisposed();
            this.presenter?.Dispose();
        }

        #endregion

        #region private methods

        /// <summary>
        /// Applies the shared grid styling to each view in the array, colours the buttons and wires
        /// their clicks, then runs each grid's own Init method and embeds the option sub-view in
        /// its tab page.
        /// </summary>
        private void InitGui()
        {
            GridView[] gvArr = new GridView[] {
                this.gridViewStockOrder ,this.gridViewStockTrade ,this.gridViewStockAsset ,this.gridViewStockPosition ,this.gridViewStockAsset ,
                this.gridViewStockDeposite , this.gridViewStockTradePool ,this.gridViewStockRealTimeProfit,this.gridViewStockCancleOrder,
                this.gridViewCreditOrder,this.gridViewCreditCancleOrder ,this.gridViewCreditTrade ,
                this.gridViewCreditAsset ,this.gridViewCreditPosition ,this.gridViewCreditAsset ,
                this.gridViewCreditDeposite ,this.gridViewCreditDebt ,this.gridViewCreditRepayment,
                this.gridViewCreditTradePool ,this.gridViewCreditRealTimeProfit ,this.gridViewCrtBrokerSecuriy,this.gridViewCrtPostQuota,
                this.gridViewCtpOrder ,this.gridViewCtpTrade ,this.gridViewCtpAsset ,this.gridViewCtpPosition ,
                this.gridViewCtpDeposite ,this.gridViewCtpMarginRate ,this.gridViewCtpCommRate,
                this.gridViewCtpTradePool};
            foreach (var gv in gvArr)
            {
                XtraGridHelper.InitAppGridViewGUI(gv);
            }
            this.BackColor = AppConstantString.AppGridBackColor;
            this.btn_Out.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btn_Out.ForeColor = System.Drawing.Color.White;
            this.btn_query.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btn_query.MouseClick += Btn_query_MouseClick;
            this.btnMRQry.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btnMRQry.Click += BtnMRQry_Click;
            this.btnCRQry.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btnCRQry.Click += BtnCRQry_Click;

            // Either profit checkbox only marks the credit profit data as changed; it does not
            // reload anything here.
            this.ck_Profit_Buy.CheckedChanged += (object o, EventArgs e) => this.isCreditProfitUpdated = true;
            this.ck_Profit_Sell.CheckedChanged += (object o, EventArgs e) => this.isCreditProfitUpdated = true;
            this.InitStockOrderGrid();
            this.InitStockCancleOrderGrid();
            this.InitStockTradeGrid();
            this.InitStockAssetGrid();
            this.InitStockPositionGrid();
            this.InitStockDepositeGrid();
            this.InitStockTradePoolGrid();
            this.InitStockRealTimeProfitGrid();

            this.InitCreditOrderGrid();
            this.InitCreditCancleOrderGrid();
            this.InitCreditTradeGrid();
            this.InitCreditAssetGrid();
            this.InitCreditPositionGrid();
            this.InitCreditDepositeGrid();
            this.InitCreditDebtGrid();
            this.InitCreditRepaymentGrid();
            this.InitCreditTradePoolGrid();
            this.InitCreditRealTimeProfitGrid();
            this.InitCreditBrokerSecuriyGrid();
            this.InitCreditPostQuotaGrid();

            this.InitCtpOrderGrid();
            this.InitCtpTradeGrid();
            this.InitCtpAssetGrid();
            this.InitCtpPositionGrid();
            this.InitCtpDepositeGrid();
            this.InitCtpMarginRateGrid();
            this.InitCtpCommRateGrid();
            this.InitCtpTradePoolGrid();

            // The option sub-view is created with this control as its argument and fills the
            // pgOption page; its page changes are tracked through OnOptionPageChanged.
            this.optionVw = new OptionCurrDateInfoVw(this);
            this.optionVw.Dock = DockStyle.Fill;
            this.pgOption.Controls.Add(this.optionVw);
            this.optionVw.OnSelectedPageChanged += OnOptionPageChanged;
        }

        private void Btn_query_MouseClick(object sender, MouseEventArgs e)
        {
            this.reloadForCurPage();
        }

        /// <summary>
        /// Records the option sub-page as "Option_" plus its numeric id, for example "Option_4".
        /// Page 4 additionally requests the fund serial, but only under a CQC option login, and the
        /// record count is refreshed in every case.
        /// </summary>
        private void OnOptionPageChanged(object sender, EventArgs e)
        {
            this.selectedPage = String.Format("Option_{0}", this.optionVw.SelectedPageID);
            if (this.optionVw.SelectedPageID == 4)
            {
                if (Global.CQCOptionLogind)
                    this.presenter.OptionCQCReqQryFundSerial();
            }
            updateCountOfRecords();
        }

        private void BtnUpdate_MouseClick(object sender, MouseEventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// The flag is set before clearing so that the view reloads on its next visibility change.
        /// Invoke runs the clear on the UI thread and waits for it, because the binding sources and
        /// grids belong to that thread.
        /// </summary>
        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            OnAccountLogouted = true;
            if (this.InvokeRequired)
                this.Invoke(new EventHandler((c, d) =>
                {
                    DoClearGuiCache(e.LogoutedAccountType);
                }));
            else
                DoClearGuiCache(e.LogoutedAccountType);
        }

        /// <summary>
        /// Clears only the caches of the asset type that logged out and hides that tab. The whole
        /// page is closed only when none of the other logged-in user ids remain.
        /// </summary>
        private void DoClearGuiCache(AppAssetType pType)
        {
            switch (pType)
            {
                case AppAssetType.Stock:
                    {
                        // The grids are pointed at new empty lists rather than having their
                        // current lists cleared; the cache collections are emptied separately
                        // below.
                        this.bsStockOrder.DataSource = new List<CurrentDateStockOrderData>(1000);
                        this.bsStockTrade.DataSource = new List<AppLiShiStockTradeDataItem>(1000);
                        this.bsStockAsset.DataSource = new List<AppAssetData>(1000);
                        this.bsStockPosition.DataSource = new List<AppCommonPositionData>(1000);
                        this.bsStockDeposite.DataSource = new List<AppDepositeData>(1000);
                        this.bsStockTradePool.DataSource = new List<AppLiShiStockTradeDataItem>(1000);
                        this.bsStockRealTimeProfit.DataSource = new List<AppStockRealTimeProfitData>(1000);

                        this.toraOrderSrc.Clear();
                        this.toraOrderActionLst.Clear();
                        this.toraTradeSrc.Clear();
                        this.stockTradesByOrder.Clear();
                        this.toraTradePoolSrc.Clear();
                        this.toraPositionSrc.Clear();
                        this.toraAssetSrc.Clear();
                        this.toraDepositeSrc.Clear();
                        this.stockTradePoolSrc.Clear();
                        this.stockProfitSrc.Clear();
                        this.stockPage.PageVisible = false;
                        // The page is closed only when neither a credit nor a futures user id is
                        // still logged in.
                        if (Global.LoginedCreditUserId == null && Global.LoginedFutureUserId == null)
                            this.LytManager.ClosePage("资产", "当日信息查询");
                        // Makes the next stock login load repurchase bonds again.
                        this.reloadRepurchaseBond = true;
                    }
                    break;
                case AppAssetType.Credit:
                    {
                        this.bsCreditOrder.DataSource = new List<CurrentDateCreditOrderData>(1000);
                        this.bsCreditTrade.DataSource = new List<AppLiShiCreditTradeDataItem>(1000);
                        this.bsCreditAsset.DataSource = new List<CurrentDateCreditAssetData>(1000);
                        this.bsCreditPosition.DataSource = new List<AppCreditPositionData>(1000);
                        this.bsCreditDeposite.DataSource = new List<AppDepositeData>(1000);
                        this.bsCreditDebt.DataSource = new List<AppCreditCreditDebtData>(1000);
                        this.bsCreditRepayment.DataSource = new List<AppCreditRepaymentData>(1000);
                        this.bsCreditTradePool.DataSource = new List<AppLiShiCreditTradeDataItem>(1000);
                        this.bsCreditRealTimeProfit.DataSource = new List<AppCreditRealTimeProfitData>(1000);
                        // These two credit grids have no cache field of their own here, so only
                        // their binding sources are reset.
                        this.bsCreditBrokerSecuriy.DataSource = new List<AppCreditBrokerCreditSecurity>(1000);
                        this.bsCreditPostQuota.DataSource = new List<AppCreditPositionQuotaData>(1000);

                        this.creditOrderSrc.Clear();
                        this.creditOrderActionLst.Clear();
                        this.creditTradeSrc.Clear();
                        this.creditTradesByOrder.Clear();
                        this.creditPositionSrc.Clear();
                        this.creditAssetData.Clear();
                        this.creditDepositeSrc.Clear();
                        this.creditDebtSrc.Clear();
                        this.creditRepaymentSrc.Clear();
                        this.creditTradePoolSrc.Clear();
                        this.creditTradePoolTempSrc.Clear();
                        this.creditProfitSrc.Clear();
                        this.creditPage.PageVisible = false;
                        if (Global.LoginedStockUserId == null && Global.LoginedFutureUserId == null)
                            this.LytManager.ClosePage("资产", "当日信息查询");
                    }
                    break;
                case AppAssetType.Future:
                    {
                        this.bsCtpOrder.DataSource = new List<AppCtpOrderData>(1000);
                        this.bsCtpTrade.DataSource = new List<AppCommonFillData>(1000);
                        // The futures asset is a single object, not a list, so both its binding
                        // and futureAssetData are set to null.
                        this.bsCtpAsset.DataSource = null;
                        this.bsCtpPosition.DataSource = new List<AppCommonPositionData>(1000);
                        this.bsCtpDeposite.DataSource = new List<AppDepositeData>(1000);
                        this.bsCtpMarginRate.DataSource = new List<CtpInstrumentMarginRate>(1000);
                        this.bsCtpCommRate.DataSource = new List<CtpInstCommissionRate>(1000);
                        this.bsCtpTradePool.DataSource = new List<AppCommonFillData>(1000);

                        this.futureOrderSrc.Clear();
                        this.futureTradeSrc.Clear();
                        this.futureAssetData = null;
                        this.futurePositionSrc.Clear();
                        this.futureDepositeSrc.Clear();
                        this.futureMarginRateSrc.Clear();
                        this.futureCommRateSrc.Clear();
                        this.futureTradePoolSrc.Clear();
                        this.futurePage.PageVisible = false;
                        if (Global.LoginedStockUserId == null && Global.LoginedCreditUserId == null)
                            this.LytManager.ClosePage("资产", "当日信息查询");
                    }
                    break;
                // The option sub-view clears its own data. Closing the page here requires that all
                // three of the other user ids be null.
                case AppAssetType.Option:
                    {
                        this.optionVw.ClearGui();
                        this.pgOption.PageVisible = false;
                        if (Global.LoginedStockUserId == null && Global.LoginedCreditUserId == null && Global.LoginedFutureUserId == null)
                            this.LytManager.ClosePage("资产", "当日信息查询");
                    }
                    break;
                default: break;
            }
        }
    }
}
