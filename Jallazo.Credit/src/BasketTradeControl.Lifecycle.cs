/*
 * Manages the lifecycle of the credit-account basket trading control: it wires up global account
 * events, starts the refresh timers when the control loads, and tears everything down on logout or
 * disposal. Load creates the presenter and then calls RunLoad. RunLoad resets the local caches and
 * bound grids, restores the saved column layout and persisted basket trade records, and hands the
 * rest to LoadIniData on a thread-pool thread. LoadIniData empties ProxyQueue, refills it with
 * combination orders, basket orders, SK orders and their trades in that order, and starts a single
 * background thread running RunDeQueue. Logout saves the layout and records through the presenter,
 * disposes it, clears the caches and closes the page, while a node change reloads configuration
 * and reruns RunLoad on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.BizAdapter.Mvp;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.Common.Utility;
using Jallazo.BizAdapter;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using Jallazo.Framework.Layout;
using Jallazo.SharedControls;
using DevExpress.XtraEditors.Repository;
using DevExpress.Data;
using System.Collections.Concurrent;
using Jallazo.Credit.Basket;
using static Jallazo.Common.MetaData.AppCreditRealTimeCreditInfoData;

namespace Jallazo.Credit
{
    public partial class BasketTradeControl : UserControl, IBasketCreditTradeView<BasketCreditTradePresenter>
    {
        /// <summary>
        /// Hand-off queue between LoadIniData, which fills it on a worker thread, and the
        /// RunDeQueue thread. ConcurrentQueue lets enqueues run without a lock; the lock on this
        /// object is taken only while LoadIniData drains the queue.
        /// </summary>
        private readonly ConcurrentQueue<BasketCreditTradeRecorDataQueue> ProxyQueue = new ConcurrentQueue<BasketCreditTradeRecorDataQueue>();

        #region UI数据结构

        private Dictionary<string, AppCreditOrderData> toraOrderKey = new Dictionary<string, AppCreditOrderData>();
        private readonly Dictionary<string, GBasketData> basketSrc = new Dictionary<string, GBasketData>();
        /// <summary>
        /// Not readonly because RunLoad swaps in the dictionary returned by presenter.LoadData(),
        /// and logout passes it to presenter.SaveData().
        /// </summary>
        private Dictionary<int, BasketCreditTradeRecordData> basketTradeRecordSrc = new Dictionary<int, BasketCreditTradeRecordData>();
        private Dictionary<int, List<BasketCreditChildOrderRecordData>> basketChdTradeRecordSrc = new Dictionary<int, List<BasketCreditChildOrderRecordData>>();
        private readonly Dictionary<string, AppCreditOrderData> liveOrderMapSrc = new Dictionary<string, AppCreditOrderData>();

        #endregion

        #region IDevivce 相关

        protected ToradOrderCheckPresenter orderCheckPresenter = new ToradOrderCheckPresenter();

        private List<AppCreditSecurityData> allToraInstrumentData = new List<AppCreditSecurityData>();
        /// <summary>
        /// The focus and top-row indexes below use -1 to mean no row has been recorded yet.
        /// </summary>
        private int livingOrderFocusRowIndex = -1;
        private int livingCHDOrderFocusRowIndex = -1;
        private int ParentTOPViewIndex = -1;
        private int CHDTOPViewIndex = -1;
        private DateTime editingtrgTime = DateTime.MaxValue;
        private Dictionary<string, AppMarketData> refreshMarketSrc = new Dictionary<string, AppMarketData>();
        private int CHDTopViewIndex = -1;

        #endregion

        #region public data

        private Dictionary<string, CurrentDateCreditOrderData> creditOrderSrc = new Dictionary<string, CurrentDateCreditOrderData>();
        /// <summary>
        /// Both trade pools start with room for 1000 items and are cleared on logout.
        /// </summary>
        private readonly List<AppLiShiCreditTradeDataItem> creditTradePoolSrc = new List<AppLiShiCreditTradeDataItem>(1000);
        private readonly List<AppLiShiCreditTradeDataItem> creditTradePoolTempSrc = new List<AppLiShiCreditTradeDataItem>(1000);
        readonly ConcurrentDictionary<string, AppLiShiCreditTradeDataItem> creditTradeSrc = new ConcurrentDictionary<string, AppLiShiCreditTradeDataItem>();

        #endregion
        /// <summary>
        /// directions and suanfadirections hold the same three values in the same order;
        /// directionsV2 holds a different pair.
        /// </summary>
        private Enum[] directions = { ApiCreditDirectionType.Long, ApiCreditDirectionType.Short, ApiCreditDirectionType.ReturnCash };
        private Enum[] directionsV2 = { ApiCreditDirectionType.Compengate, ApiCreditDirectionType.Short };
        private Enum[] suanfadirections = { ApiCreditDirectionType.Long, ApiCreditDirectionType.Short, ApiCreditDirectionType.ReturnCash, };
        /// <summary>
        /// priceTypes and priceForCreditType list the same twelve price types in the same order.
        /// </summary>
        private Enum[] priceTypes = { MonitorPriceType.MPT_NEW_PRICE, MonitorPriceType.MPT_BUY_PRICE, MonitorPriceType.MPT_SELL_PRICE, MonitorPriceType.MPT_ZDT, MonitorPriceType.MPT_DEb, MonitorPriceType.MPT_US, MonitorPriceType.MPT_US_DEP, MonitorPriceType.MPT_DEP_US, MonitorPriceType.MPT_BUY_BEST_FIVE_PRICE, MonitorPriceType.MPT_SELL_BEST_FIVE_PRICE, MonitorPriceType.MPT_1TK_BUY, MonitorPriceType.MPT_1TK_SELL };
        private Enum[] priceForCreditType = { MonitorPriceType.MPT_NEW_PRICE, MonitorPriceType.MPT_BUY_PRICE, MonitorPriceType.MPT_SELL_PRICE, MonitorPriceType.MPT_ZDT, MonitorPriceType.MPT_DEb, MonitorPriceType.MPT_US, MonitorPriceType.MPT_US_DEP, MonitorPriceType.MPT_DEP_US, MonitorPriceType.MPT_BUY_BEST_FIVE_PRICE, MonitorPriceType.MPT_SELL_BEST_FIVE_PRICE, MonitorPriceType.MPT_1TK_BUY, MonitorPriceType.MPT_1TK_SELL };
        /// <summary>
        /// The policy arrays are subsets of BasketTradePolicyType: seven values here, six for
        /// holdings, four for user baskets and two for user positions.
        /// </summary>
        private Enum[] basketPolicys = { BasketTradePolicyType.Proportion, BasketTradePolicyType.Equal, BasketTradePolicyType.BalanceAsset, BasketTradePolicyType.EstimatedResidualCashDiff, BasketTradePolicyType.NetAssetRatioDiff, BasketTradePolicyType.TotalProfitRatioDiff, BasketTradePolicyType.LongMarketValueRatioDiff, };
        private Enum[] methods = { TradeMethodType.STTMT_WT, TradeMethodType.STTMT_2C_PRICE, TradeMethodType.STTMT_3C_PRICE, TradeMethodType.STTMT_4C_PRICE, TradeMethodType.STTMT_EST, TradeMethodType.STTMT_LS_PRICE, };
        private Enum[] methodsNormal = { TradeMethodType.STTMT_WT };
        private Enum[] basketHoldingPolicys = { BasketTradePolicyType.Proportion, BasketTradePolicyType.Equal, BasketTradePolicyType.TotalProfitRatioDiff, BasketTradePolicyType.LongMarketValueRatioDiff, BasketTradePolicyType.BalanceAsset, BasketTradePolicyType.NetAssetRatioDiff, };
        private Enum[] basketUserPolicys = { BasketTradePolicyType.Equal, BasketTradePolicyType.Proportion, BasketTradePolicyType.BalanceAsset, BasketTradePolicyType.NetAssetRatioDiff, };
        private Enum[] basketUserPostionPolicys = { BasketTradePolicyType.Equal, BasketTradePolicyType.NetAssetRatioDiff };
        private Enum[] basketPostionExcuteType = { BasketPostionExcuteType.PostionExcuteTypeMI, BasketPostionExcuteType.PostionExcuteTypeMV };

        //资产资实时数据源
        private readonly Dictionary<string, AppCreditRealTimeCreditInfoData> assestRealTimeInfoDataSrc = new Dictionary<string, AppCreditRealTimeCreditInfoData>(10);

        private Dictionary<string, BaskekCreditOrderRecordData> BasketOrderList = new Dictionary<string, BaskekCreditOrderRecordData>();
        private Dictionary<string, BaskekCreditTradeRecordData> BasketTradeList = new Dictionary<string, BaskekCreditTradeRecordData>();

        /// <summary>
        /// OrderSysIDs of the basket and SK orders loaded by LoadIniData, used there to decide
        /// which trades belong to them. It is a List, so each Contains check is a linear scan, and
        /// RunLoad clears it before every reload.
        /// </summary>
        List<string> myOrderSysIdKey = new List<string>();
        private char[] suanfaType = { 'a', 'b', 'c', 'l', 'm', 'o', 'w', 'A', 'y', 'x', 'H', 'J', 'S', 'V', 'U', 'T', 'X', '3', '5' };

        private readonly List<RepositoryItemButtonEdit> rstyBtnEdits = new List<RepositoryItemButtonEdit>();
        private readonly List<RepositoryItemButtonEdit> rstyChildBtnEdits = new List<RepositoryItemButtonEdit>();
        /// <summary>
        /// -1 means no basket is selected; logout resets it to that value.
        /// </summary>
        private int mInterstedBasketId = -1;
        private bool CHDChangedAllowed = true;

        /// <summary>
        /// Builds the designer controls and then the custom GUI, before the layout manager is
        /// stored.
        /// </summary>
        public BasketTradeControl(IAppLayoutManager manager)
        {
            InitializeComponent();
            InitGui();
            LayoutManager = manager;
            // Timers and the presenter are created in the Load handler rather than here, so no
            // data work starts until the control is first shown.
            this.Load += BasketTradeControl_Load;
            this.Disposed += BasketTradeControl_Disposed;
            gridcreditBasket.MouseClick += GridBasket_MouseDoubleClick;

            // These subscriptions are on a process-wide singleton, so BasketTradeControl_Disposed
            // removes them; otherwise the singleton would keep this control alive and keep calling
            // into it after disposal.
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
            AppAccountLogouedHandler.Default.SKAccountLogined += Default_SKAccountLogined;
            AppAccountLogouedHandler.Default.OnNodeChanged += Default_OnNodeChanged;
        }

        private void BasketTradeControl_Load(object sender, EventArgs e)
        {
            // Three WinForms timers tick on the UI thread: the basket grid every 800 ms, the child
            // grid every 1500 ms and the child live orders every 500 ms.
            updGruiTimer = new System.Windows.Forms.Timer();
            updGruiTimer.Tick += UpdGruiTimer_Tick;
            updGruiTimer.Interval = 800;
            updGruiTimer.Start();
            tradeDisplayCtrl.StartUpdateGuiTimer();
            tradeDisplayCtrl.StartTimer();
            updGruiChdTimer = new System.Windows.Forms.Timer();
            updGruiChdTimer.Tick += UpdGruiChdTimer_Tick;
            updGruiChdTimer.Interval = 1500;
            updGruiChdTimer.Start();
            updGruiChdLvingOrderTimer = new System.Windows.Forms.Timer();
            updGruiChdLvingOrderTimer.Tick += UpdGruiChdLvingOrderTimer_Tick;
            updGruiChdLvingOrderTimer.Interval = 500;
            updGruiChdLvingOrderTimer.Start();
            multiLevelGridControl.StartTimer();

            // Smart-buy type 0 and type 1 select different BasketSmartType values; any other type,
            // or smart buy being disabled, leaves TrgSmartType unchanged.
            if (CreditSmartBuyConfig.Cfg.BasketEnableSmartBuy == true)
            {
                if (CreditSmartBuyConfig.Cfg.BasketSmartBuyType == 0)
                {
                    TrgSmartType = BasketSmartType.StBalanceAssetsBasketSmartBuy;
                }
                else if (CreditSmartBuyConfig.Cfg.BasketSmartBuyType == 1)
                {
                    TrgSmartType = BasketSmartType.StBalnaceAssetBasketSmartBuy;
                }
            }

            // The presenter must exist before RunLoad, because RunLoad returns at once when
            // presenter is null.
            InitInvestors();
            IniControlContent();
            presenter = new BasketCreditTradePresenter(this);
            allToraInstrumentData = presenter.GetCreditInstruments();
            // The click handler is called directly with null sender and args, so it must not rely
            // on either of them.
            lcHideAsset_Click(null, null);
            RunLoad();
            // ControlLoaded is set only after the first RunLoad has been started.
            ControlLoaded = true;
        }

        /// <summary>
        /// 组织，帐户变化
        /// </summary>
        private void Default_OnNodeChanged(object sender, AccountNodeChangedEventArgs e)
        {
            // Events for other account types are dropped before anything is marshalled to the UI
            // thread.
            if (e.AccountType != AppAssetType.Sker_CreditAccount)
            {
                return;
            }
            MethodInvoker gui = new MethodInvoker(() =>
            {
                if (e != null && e.AccountType == AppAssetType.Sker_CreditAccount)
                {
                    // Both configurations are reloaded for the new node before RunLoad. After a
                    // logout has disposed the presenter, RunLoad does nothing.
                    CreditSmartBuyConfig.Cfg.Load();
                    CreditBasketTradeConfig.Cfg.Load();
                    RunLoad();
                }
            });
            this.UpdateGuiByInvoker(gui);
        }

        /// <summary>
        /// 账号退出
        /// </summary>
        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            // Only a credit-account logout clears this control.
            if (e.LogoutedAccountType != AppAssetType.Sker_CreditAccount)
            {
                return;
            }
            // Invoke is synchronous, so the thread raising the logout event waits until the GUI
            // caches have been cleared.
            if (InvokeRequired)
            {
                Invoke(new EventHandler((a, b) =>
                {
                    DoClearGuiCache();
                }));
            }
            else
            {
                DoClearGuiCache();
            }
        }

        /// <summary>
        /// On a credit-account login, the method combo boxes are rebuilt on the UI thread.
        /// </summary>
        private void Default_SKAccountLogined(object sender, AccountLogoutedEventArgs e)
        {
            if (e.LogoutedAccountType != AppAssetType.Sker_CreditAccount)
            {
                return;
            }
            if (InvokeRequired)
            {
                Invoke(new EventHandler((a, b) =>
                {
                    InitComboxContentForMethods();
                }));
            }
            else
            {
                InitComboxContentForMethods();
            }
        }
        /// <summary>
        /// Saves the visibility and width of each column in both grids, keyed by caption, into
        /// CreditBasketCellShowConfig. InitBasketCellConfig later matches columns by the same
        /// captions.
        /// </summary>
        private void SaveBasketCellConfig()
        {
            Dictionary<string, bool> parentCellShow = new Dictionary<string, bool>();
            Dictionary<string, int> parentCellSize = new Dictionary<string, int>();

            Dictionary<string, bool> chdCellShow = new Dictionary<string, bool>();
            Dictionary<string, int> chdCellSize = new Dictionary<string, int>();

            // Dictionary.Add throws ArgumentException if two columns in the same grid share a
            // caption.
            foreach (GridColumn column in gridViewBasket.Columns)
            {
                parentCellShow.Add(column.Caption, column.Visible);
                parentCellSize.Add(column.Caption, column.Width);
            }
            foreach (GridColumn column in multiLevelGridControl.gridView1.Columns)
            {
                chdCellShow.Add(column.Caption, column.Visible);
                chdCellSize.Add(column.Caption, column.Width);
            }
            CreditBasketCellShowConfig.Cfg.CellShow = parentCellShow;
            CreditBasketCellShowConfig.Cfg.CellSize = parentCellSize;
            CreditBasketCellShowConfig.Cfg.CellChildShow = chdCellShow;
            CreditBasketCellShowConfig.Cfg.CellChildSize = chdCellSize;
            // Dump() writes the collected settings out; until then, only the in-memory config has
            // changed.
            CreditBasketCellShowConfig.Cfg.Dump();
        }

        /// <summary>
        /// Logout teardown. If a presenter exists, the column layout and the basket trade records
        /// are saved first, and only then is the presenter disposed, because the save goes through
        /// it. The local dictionaries and grids are emptied, open dialogs are closed, and the
        /// basket page is closed through the layout manager.
        /// </summary>
        private void DoClearGuiCache()
        {
            if (presenter != null)
            {
                SaveBasketCellConfig();
                presenter.SaveData(basketTradeRecordSrc);
                presenter.Dispose();
                presenter = null;
            }
            // The position grid gets a new empty list with capacity 1000 instead of null, so it
            // stays bound to an empty list.
            appCreditPositionDataBindingSource.DataSource = new List<AppCreditPositionData>(1000);
            gridView1.RefreshData();

            basketSrc.Clear();
            basketTradeRecordSrc.Clear();
            basketChdTradeRecordSrc.Clear();
            creditOrderSrc.Clear();
            creditTradePoolSrc.Clear();
            creditTradePoolTempSrc.Clear();
            creditTradeSrc.Clear();
            // ClearBasketGuiCache only posts its reset; the basket binding source is also reset
            // directly a few lines below.
            ClearBasketGuiCache();
            tradeDisplayCtrl.ClearGui();

            assestRealTimeInfoDataSrc.Clear();

            BasketOrderList.Clear();
            BasketTradeList.Clear();
            // Clears combination-order IDs held by PresenterHelper, which lives outside this
            // control.
            PresenterHelper.CrtClearCombOrderID();

            mInterestedBasket = null;
            appLiveToraOrderDataBindingSource.DataSource = null;
            appLiveToraOrderDataBindingSource.ResetBindings(false);
            appCreditBasketDataBingdingSource.DataSource = null;
            appCreditBasketDataBingdingSource.ResetBindings(false);
            gridView1.RefreshData();
            mInterstedBasketId = -1;
            multiLevelGridControl.ClearGui();
            // Sets the stopProxyQueue flag at logout.
            stopProxyQueue = true;
            if (formatFrm != null)
            {
                formatFrm.Close();
            }
            if (BasketDirSetFrm != null)
            {
                BasketDirSetFrm.AbortClose();
            }
            // The page is looked up by its category and title strings, which must match those used
            // when it was opened.
            LayoutManager.ClosePage("两融", "篮子交易(两融)");
        }

        /// <summary>
        /// Posts an asynchronous reset of the basket binding source. If the window handle has not
        /// been created yet, it does nothing, because BeginInvoke needs a handle.
        /// </summary>
        private void ClearBasketGuiCache()
        {
            if (this.IsHandleCreated)
            {
                this.BeginInvoke(new EventHandler((a, b) =>
                {
                    appCreditBasketDataBingdingSource.DataSource = null;
                    appCreditBasketDataBingdingSource.ResetBindings(false);
                }));
            }
        }

        /// <summary>
        /// Unsubscribes from the singleton's events, stops and drops the three timers and the trade
        /// display timer, and disposes the presenter if logout has not already done so.
        /// </summary>
        private void BasketTradeControl_Disposed(object sender, EventArgs e)
        {
            AppAccountLogouedHandler.Default.OnAccountLogouted -= Default_OnAccountLogouted;
            AppAccountLogouedHandler.Default.SKAccountLogined -= Default_SKAccountLogined;
            AppAccountLogouedHandler.Default.OnNodeChanged -= Default_OnNodeChanged;
            updGruiTimer.Stop();
            updGruiTimer = null;
            updGruiChdTimer.Stop();
            updGruiChdTimer = null;
            updGruiChdLvingOrderTimer.Stop();
            updGruiChdLvingOrderTimer = null;
            tradeDisplayCtrl.StopUpdateGuiTimer();
            if (presenter != null)
            {
                presenter.Dispose();
                presenter = null;
            }
        }

        /// <summary>
        /// Loads the saved layout and applies it to both grids by matching each saved caption
        /// against every column caption. Saved captions with no matching column are ignored, and
        /// columns with no saved entry keep their designer settings.
        /// </summary>
        private void InitBasketCellConfig() {
            CreditBasketCellShowConfig.Cfg.Load();
      
            // Each of the four maps may be null, for example when no layout has been saved yet, so
            // each one is checked separately.
            if (CreditBasketCellShowConfig.Cfg.CellSize != null) {
                foreach (string column in CreditBasketCellShowConfig.Cfg.CellSize.Keys) {

                    foreach(GridColumn gridColumn in gridViewBasket.Columns) {
                        if (gridColumn.Caption.Equals(column)) {
                            gridColumn.Width = CreditBasketCellShowConfig.Cfg.CellSize[column];
                        }
                    }
                }

            }

            if (CreditBasketCellShowConfig.Cfg.CellShow != null) {
                foreach (string column in CreditBasketCellShowConfig.Cfg.CellShow.Keys) {

                    foreach (GridColumn gridColumn in gridViewBasket.Columns) {
                        if (gridColumn.Caption.Equals(column)) {
                            gridColumn.Visible = CreditBasketCellShowConfig.Cfg.CellShow[column];
                            
                        }
                    }
                }

            }
            if (CreditBasketCellShowConfig.Cfg.CellChildSize != null) {
                foreach (string column in CreditBasketCellShowConfig.Cfg.CellChildSize.Keys) {
                  
                    foreach (GridColumn gridColumn in multiLevelGridControl.gridView1 .Columns) {
                        if (gridColumn.Caption.Equals(column)) {
                            gridColumn.Width = CreditBasketCellShowConfig.Cfg.CellChildSize[column];
                        }
                    }
                }

            }

            if (CreditBasketCellShowConfig.Cfg.CellChildShow != null) {
                foreach (string column in CreditBasketCellShowConfig.Cfg.CellChildShow.Keys) {
                    
                    foreach (GridColumn gridColumn in multiLevelGridControl.gridView1.Columns) {
                        if (gridColumn.Caption.Equals(column)) {
                            gridColumn.Visible = CreditBasketCellShowConfig.Cfg.CellChildShow[column];
                        }
                    }
                }

            }
        }

        #region 数据加载
        /// <summary>
        /// Resets the view and reloads everything for the current account. The synchronous part
        /// clears caches and restores persisted records; the basket content is posted to the UI
        /// queue, and server queries run in LoadIniData on the thread pool.
        /// </summary>
        private void RunLoad()
        {
            // Returns early when there is no presenter, as happens after logout disposes it, so a
            // node change after logout reloads nothing.
            if (presenter == null)
            {
                return;
            }

            // The saved column layout is reapplied on each reload.
            InitBasketCellConfig();
            presenter.basketTradeRecordSrc.Clear();
            tradeDisplayCtrl.ClearGui();
            basketTradeRecordSrc.Clear();
            liveOrderMapSrc.Clear();
            appCreditPositionDataBindingSource.DataSource = new List<AppCreditPositionData>(1000);
            appCreditBasketDataBingdingSource.DataSource = null;
            appLiveToraOrderDataBindingSource.DataSource = null;
            multiLevelGridControl.ClearGui();
            myOrderSysIdKey.Clear();
            // BeginInvoke queues LoadBasketContent to run after the current UI message, so it runs
            // after the records below have been loaded.
            this.BeginInvoke((EventHandler)delegate
            {
                LoadBasketContent();
            });
            try
            {
                // If LoadData returns null, the dictionary cleared above stays empty; if it
                // returns a dictionary, that dictionary replaces it and needBasketDataUpdated
                // tells the refresh timer to redraw.
                Dictionary<int, BasketCreditTradeRecordData> dat = presenter.LoadData();
                if (dat != null)
                {
                    basketTradeRecordSrc = dat;
                    needBasketDataUpdated = true;
                }
            }
            catch (Exception e)
            {
                TraceHelper.Default.Error(e.ToString());
            }
            // Server queries and queue filling run on a thread-pool thread so the UI thread is not
            // blocked.
            Task.Run(() =>
            {
                LoadIniData();
            });
        }

        /// <summary>
        /// Runs off the UI thread. It rebuilds ProxyQueue in a fixed order (combination orders,
        /// basket orders, SK orders, then trades), so a FIFO consumer sees each order before the
        /// trades that reference it. Grid bindings are posted back with BeginInvoke.
        /// </summary>
        private void LoadIniData()
        {
            // Creates a presenter if none exists at this point.
            if (presenter == null)
            {
                presenter = new BasketCreditTradePresenter(this);
            }
            mInterestedBasket = null;
            presenter.QueryCreditPositionQuota();
            presenter.QueryCreditDebt();
            // The inner loop compares against a Count that shrinks as items are dequeued, so the
            // outer while repeats until the queue is empty. Only this drain holds the lock; the
            // enqueues below do not.
            lock (ProxyQueue)
            {
                while (!ProxyQueue.IsEmpty)
                {
                    for (int i = 0; i < ProxyQueue.Count; i++)
                    {
                        BasketCreditTradeRecorDataQueue proxy;
                        ProxyQueue.TryDequeue(out proxy);
                    }
                }
            }
            // Combination orders with a null or empty szBasket are not queued.
            List<S05CombOrderData> combOrder = presenter.LoadS5CombOrders();
            if (combOrder != null)
            {
                combOrder.ForEach(x =>
                {
                    if (!string.IsNullOrEmpty(x.szBasket))
                    {
                        BasketCreditTradeRecorDataQueue proxy = new BasketCreditTradeRecorDataQueue(x);
                        ProxyQueue.Enqueue(proxy);
                    }
                });
            }
            // Basket orders are queued in ascending InsertComparTime, and their IDs are recorded
            // without duplicates for the trade filter below.
            List<AppCreditOrderData> orders = presenter.LoadOrders().FindAll(x => x.IsBaksetNormalOrder()).OrderBy(x => x.InsertComparTime).ToList();
            if (orders != null)
            {
                orders.ForEach(x =>
                {
                    if (!myOrderSysIdKey.Contains(x.OrderSysID))
                    {
                        myOrderSysIdKey.Add(x.OrderSysID);
                    }
                    BasketCreditTradeRecorDataQueue proxy = new BasketCreditTradeRecorDataQueue(x);
                    ProxyQueue.Enqueue(proxy);
                });
            }
            // LoadOrders() is called again here, and the result is filtered for SK orders. These
            // go through the queue constructor that also takes 3.
            List<AppCreditOrderData> skorders = presenter.LoadOrders().FindAll(x => x.IsSKOrder());
            if (skorders != null)
            {
                skorders.ForEach(x =>
                {
                    if (!myOrderSysIdKey.Contains(x.OrderSysID))
                    {
                        myOrderSysIdKey.Add(x.OrderSysID);
                    }
                    BasketCreditTradeRecorDataQueue proxy = new BasketCreditTradeRecorDataQueue(x, 3);
                    ProxyQueue.Enqueue(proxy);
                });
            }
            // A trade is kept only if its OrderSysID belongs to one of the basket or SK orders
            // recorded above. For example, with IDs A and B recorded, a trade on order C is
            // skipped.
            List<AppCreditTradeData> trades = presenter.LoadTrades();
            if (trades != null)
            {
                List<AppCreditTradeData> sktrades = new List<AppCreditTradeData>();
                foreach (AppCreditTradeData trade in trades)
                {
                    if (myOrderSysIdKey.Contains(trade.OrderSysID))
                    {
                        BasketCreditTradeRecorDataQueue proxy = new BasketCreditTradeRecorDataQueue(trade);
                        ProxyQueue.Enqueue(proxy);
                        sktrades.Add(trade);
                    }
                }
                if (sktrades.Count > 0)
                {
                    // The SK trade page is updated only when at least one matching trade was
                    // found.
                    tradeDisplayCtrl.UpdateDataSource(sktrades, TradeDataDisplayPageType.DataSourceSK);
                }
            }

            // Orders for the Tora page are those whose SInfo starts with "BTR", those with IInfo
            // 1001, and SK orders.
            List<AppCreditOrderData> toraorders = presenter.LoadOrders().FindAll(x => (x.SInfo.StartsWith("BTR") || x.IInfo == 1001 || x.IsSKOrder()));
            if (toraorders != null)
            {
                foreach (var item in toraorders)
                {
                    // A missing or purely numeric security name is replaced by the name looked up
                    // from the security ID and exchange, or by the security ID itself when the
                    // lookup returns nothing.
                    if (string.IsNullOrEmpty(item.SecurityName) || IsNumber(item.SecurityName))
                    {
                        string name = presenter.GetStockName(item.SecurityID, item.ExchangeIDStr);
                        if (!string.IsNullOrEmpty(name))
                        {
                            item.SecurityName = name;
                        }
                        else
                        {
                            item.SecurityName = item.SecurityID;
                        }
                    }
                }
            }
            tradeDisplayCtrl.UpdateDataSource(toraorders, TradeDataDisplayPageType.DataSourceTora);

            // Live orders are read back from tradeDisplayCtrl after its Tora data source has been
            // refreshed.
            List<AppCreditOrderData> liveOrders = tradeDisplayCtrl.GetLiveOrderData();
            UpdateBarketDataSource();

            // This method runs on a worker thread, so the binding source is changed only inside
            // BeginInvoke on the UI thread.
            this.BeginInvoke((EventHandler)delegate
            {
                appLiveToraOrderDataBindingSource.DataSource = liveOrders;
                appLiveToraOrderDataBindingSource.ResetBindings(false);
            });
            // The dequeue thread is created once. Later reloads only refill ProxyQueue for that
            // same thread.
            if (DoQueueThd == null)
            {

                DoQueueThd = new Thread(new ThreadStart(RunDeQueue));
                // As a background thread, it does not keep the process running after the UI exits.
                DoQueueThd.IsBackground = true;
                DoQueueThd.Start();
            }
        }
        #endregion
    }
}
