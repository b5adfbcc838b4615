/*
 * A DevExpress user control for a credit trading account that shows combination orders, stock
 * orders, live orders, trades, positions and an asset summary. The constructor builds the grids,
 * wires button clicks and the Load and Disposed events, and subscribes to process-wide logout,
 * node-change and config events. Load creates the presenter, sets up the multi-level
 * combination-order grid and then calls RunLoad. RunLoad starts the background update threads
 * once, empties every cache and binding list, and asks the presenter to reload the asset, orders
 * and trades. A node change for a credit account repeats that reload, and Disposed raises the stop
 * flags and removes the global subscriptions.
 */
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Google.Protobuf.Collections;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Common.Utility.OrderMark;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using Jallazo.Framework.Layout;
using Jallazo.SharedControls;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;

namespace Jallazo.S07
{
    public partial class S07MainViewFrm_v2 : XtraUserControl, IS07CreditView<S07CreditPresenter>, IViewDisposeGuiDataSource
    {
        /// <summary>
        /// Null until the Load handler runs. Handlers that can fire earlier check it for null or
        /// use a null-conditional call on it.
        /// </summary>
        public S07CreditPresenter presenter { get; set; }
        /// <summary>
        /// These source maps are keyed by string and assigned once in the constructor. RunLoad
        /// clears all four on every reload, so nothing stored here survives an account node change.
        /// </summary>
        private readonly Dictionary<string, S05CombOrderData> mCombOrderSrc;
        private readonly Dictionary<string, AppCreditOrderData> mToraOrderSrc;
        private readonly Dictionary<string, AppCreditOrderData> mToraLiveOrderSrc;
        private readonly Dictionary<string, AppCreditTradeData> mToraTradeSrc;
        private readonly List<string> basketNameList = new List<string>();
        private readonly Dictionary<string, string> mOrderMarketMap;

        private const string CombOrderFilter_All = "--";
        /// <summary>
        /// A grid filter template filled with one combination-order id. For example, formatting it
        /// with "A1" gives [SkCombOrderId] = 'A1'.
        /// </summary>
        private string CombOrderFilter_Format = "[SkCombOrderId] = '{0}'";

        #region 篮子名字相应管理
        private Dictionary<string, string> CombOrderForSZBasket = new Dictionary<string, string>();
        #endregion

        private RepositoryItemButtonEdit CreActionBtnEdit;
        private RepositoryItemButtonEdit RunActionBtnEdit;
        private RepositoryItemButtonEdit StopActionBtnEdit;
        private RepositoryItemButtonEdit EndActionBtnEdit;
        private GridColumn SelColumn;
        private RepositoryItemCheckEdit SelectedEdit;
        private GridColumn[] ary_gc_mlcomborders;
        private MarketDll_StS07Para mMarketDllS07Para;
        private int mMarketDllControlID = -1;
        private GridColumn gc_mlcomborders_editor;
        private RepositoryItemButtonEdit run_mlcomborders_editor;
        private RepositoryItemButtonEdit crt_mlcomborders_editor;
        private RepositoryItemButtonEdit stp_mlcomborders_editor;
        private RepositoryItemButtonEdit end_mlcomborders_editor;
        private ToolTipController tool_tip;
        private RepositoryItemButtonEdit mLiveOrderActionCloneEditorCancel;
        private RepositoryItemButtonEdit mLiveOrderActionCloneEditorCreditSell;
        private RepositoryItemButtonEdit mTradeEditor;
        private RepositoryItemButtonEdit mTrade2Editor;
        private S05CombOrderData mInterestedOrder;

        public cS07Order cS07Order = new cS07Order();

        /// <summary>
        /// 暂停/停止界面的更新
        /// </summary>
        private bool StopUpdate;
        public FormDisplayType formDispType;
        private IAppLayoutManager LayoutManager;
        /// <summary>
        /// Created non-signalled in the constructor, so any wait on it blocks until Set is called.
        /// </summary>
        private ManualResetEvent _mreLck;
        /// <summary>
        /// Each thread field is assigned only when null, inside RunLoad. A second RunLoad call
        /// therefore reuses the running threads instead of starting duplicates.
        /// </summary>
        Thread tdcomborder;
        Thread tdorder;
        Thread tdTrade;
        Thread DoQueueThd;
        Thread tdposition;
        int Combercount;
        /// <summary>
        /// Set to true by the Disposed handler together with isDisposedThread.
        /// </summary>
        bool stopProxyQueue;
        int orderStatusIndex;
        private bool _is_first_load_gt = true;
        /// <summary>
        /// RunLoad drains this queue on each reload, so items queued for the previous account node
        /// are dropped.
        /// </summary>
        private readonly ConcurrentQueue<S05CombCreditTaskOrderData> ProxyQueue = new ConcurrentQueue<S05CombCreditTaskOrderData>();
        private readonly Dictionary<string, CurrentDateCreditOrderData> creditOrderSrc = new Dictionary<string, CurrentDateCreditOrderData>();
        /// <summary>
        /// The initial capacity of 1000 only preallocates storage. The lists still grow past it.
        /// </summary>
        private readonly List<AppLiShiCreditTradeDataItem> creditTradePoolSrc = new List<AppLiShiCreditTradeDataItem>(1000);
        private readonly List<AppLiShiCreditTradeDataItem> creditTradePoolTempSrc = new List<AppLiShiCreditTradeDataItem>(1000);
        readonly ConcurrentDictionary<string, AppLiShiCreditTradeDataItem> creditTradeSrc = new ConcurrentDictionary<string, AppLiShiCreditTradeDataItem>();
        bool isComberChanged = true;
        bool isOrderChanged = true;
        bool isTradeChanged = true;

        /// <summary>
        /// Both basket selections start at "全部" (all), so the views begin unfiltered by basket.
        /// </summary>
        string selectBasketName = "全部";
        string selectBaskNameForOrder = "全部";

        AppCreditTradingAccountData curAsset;

        bool isLoginOut = true;
        /// <summary>
        /// Disposed sets this flag to true. RunLoad sets it back to false before it checks the
        /// thread fields.
        /// </summary>
        bool isDisposedThread;
        /// <summary>
        /// RunLoad sets this to true after every reload to mark the position data for a refresh.
        /// </summary>
        bool isPositionChange = false;
        private BindingSource bsCreditTradePool;
        private RepositoryItemSpinEdit RsDT1;
        private RepositoryItemSpinEdit RsDT2;
        private bool stopChildGuiBasketCord = false;
        int livingOrderFocusRowIndex = -1;
        string liveOrder_SelectedType = "all";
        bool is_skOrder_AllSelected = true;
        bool isMtAccount = false;
        private bool initUserCl = false;

        private IContainer components;
        private SimpleButton StopSuanFaBtn;
        private SimpleButton RunSuanFaBtn;
        private TabPane tradeTabPanel;
        private TabNavigationPage s5StkOrderPage;
        private GridControl gridS5Order;
        private GridView gridViewS5Order;
        private TabNavigationPage s5StkTradePage;
        private GridControl gridS5Trade;
        private GridView gridViewS5Trade;
        private SimpleButton DelSuanFaBtn;
        private BindingSource appToraOrderDataBindingSource;
        private GridColumn colHolderIdOrder;
        private GridColumn colPriceTypeOrder;
        private GridColumn colExchangeIDOrder;
        private GridColumn colStockIDOrder;
        private GridColumn colStockNamesOrder;
        private GridColumn colLimitPriceOrder;
        private GridColumn colSecurityNameOrder;
        private BindingSource appCommonFillDataBindingSource;
        private GridColumn colTradeDirectionStr;
        private GridColumn colTradeExhcnageID;
        private GridColumn colTradeFillStockName;
        private GridColumn colTradeStockName;
        private GridColumn colTradeSecurityName;
        private SimpleButton btn_Iceberg;
        private TabNavigationPage s5StkErroPage;
        private UserListView lv_Message;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private SimpleButton btn_ALL;
        private TabNavigationPage s5StkOrderVisablePage;
        private BindingSource appToraLiveeOrderDataBindingSource;
        private GridColumn colVolumeOrder;
        private GridColumn colVolumeTradeOrder;
        private GridColumn colAoumtOrder;
        private GridColumn colStatusOrder;
        private GridColumn colTimeOrder;
        private GridColumn colTradePriceTrade;
        private GridColumn colTradeVolume;
        private GridColumn colTradeMoney;
        private GridColumn colTradeTime;
        private CheckEdit ck_ALL;
        private CheckEdit ck_NALL;
        private GridControl gridControl1;
        private GridView gridLiveOrderView;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        private GridColumn col_action_livOrder;
        private RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private GridColumn gridColumn17;
        private GridColumn gridColumn18;
        private GridColumn gridColumn19;
        private GridColumn gridColumn20;
        private GridColumn gridColumn21;
        private GridColumn gridColumn22;
        private ToolTipController s07ComberToolTip;
        private GridColumn gridColumn24;
        private GridColumn gridColumn26;
        private GridColumn gridColumn28;
        private GridColumn gridColumn27;
        private LabelControl lbl_Status;
        private SimpleButton btn_POV;
        private SimpleButton btn_VWAP;
        private SimpleButton btn_TWAP;
        private SimpleButton btn_TwapAdd;
        private MultiLevelGridControl mlgrid_CombOrder;
        private SimpleButton btn_add_basket;
        private SplitContainerControl splitContainerControl1;
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem15;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem1;
        private SplitContainerControl splitContainerControl2;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem2;
        private EmptySpaceItem emptySpaceItem3;
        private LabelControl labelControl1;
        private LayoutControlItem layoutControlItem13;
        private EmptySpaceItem emptySpaceItem4;
        private SimpleButton btnLoad;
        private LayoutControlItem layoutControlItem16;
        private OpenFileDialog openFileDialog1;
        private TabNavigationPage tabNavigationPage1;
        private GridControl gridPosition;
        private GridView gridViewPosition;
        private GridColumn colTradeInverstroId;
        private GridColumn colTradeShareHolderId;
        private GridColumn colSecurityID3;
        private GridColumn colSecurityName2;
        private GridColumn colSecurityExchange;
        private GridColumn colPositionMarketValue;
        private GridColumn gridColumn2;
        private GridColumn colPositionFltProfit;
        private GridColumn colProfitRadio;
        private GridColumn colPositionAvailVol;
        private GridColumn colPositionVol;
        private GridColumn colPositionCost;
        private GridColumn colPositionCurPrice;
        private GridColumn gridColumn1;
        private RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private BindingSource appCreditPositionDataBindingSource;
        private LabelControl lblSize;
        private LayoutControlItem layoutControlItem17;
        private LayoutControl layoutControl1;
        private SimpleButton btn_Cancle;
        private SimpleButton btn_Queue;
        private CheckEdit ckeOrderUSlt;
        private CheckEdit ckeOrderSlt;
        private LayoutControlGroup Root;
        private LayoutControlItem layoutControlItem18;
        private LayoutControlItem layoutControlItem19;
        private EmptySpaceItem emptySpaceItem5;
        private LayoutControlItem layoutControlItem20;
        private LayoutControlItem layoutControlItem21;
        private LayoutControlItem layoutControlItem22;
        private EmptySpaceItem emptySpaceItem6;
        private GridColumn gridColumn3;
        private RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private GridColumn gridColumn16;
        private RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private TabNavigationPage tradePoolPage;
        private LayoutControl layoutControl3;
        private GridControl gridCreditTradePool;
        private GridView gridViewCreditTradePool;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem23;
        private SimpleButton btn_Refsh;
        private CheckEdit ckeMergeSell;
        private CheckEdit ckeMergeBuy;
        private LayoutControlItem layoutControlItem24;
        private EmptySpaceItem emptySpaceItem7;
        private LayoutControlItem layoutControlItem25;
        private LayoutControlItem layoutControlItem26;
        private GridColumn gridColumn23;
        private GridColumn gridColumn25;
        private GridColumn gridColumn29;
        private EmptySpaceItem emptySpaceItem8;
        private LabelControl lcContent;
        private LayoutControlItem layoutControlItem27;
        private CheckEdit checkEdit1;
        private CheckEdit checkEdit2;
        private CheckEdit checkEdit3;
        private LayoutControlItem layoutControlItem28;
        private LayoutControl layoutControl4;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem29;
        private LabelControl lc_mt_asset1;
        private LabelControl lc_mt_asset2;
        private LabelControl lc_mt_asset3;
        private LabelControl lc_mt_asset4;
        private LabelControl lc_mt_asset5;
        private LabelControl lc_mt_asset6;
        private LabelControl lc_mt_asset7;
        private LabelControl lc_mt_asset8;
        private LabelControl lc_mt_asset9;
        private LabelControl lc_mt_asset10;
        private LayoutControlGroup layoutControlGroup9;
        private LayoutControlItem layoutControlItem30;
        private LayoutControlItem layoutControlItem31;
        private LayoutControlItem layoutControlItem44;
        private LayoutControlItem layoutControlItem50;
        private LayoutControlItem layoutControlItem51;
        private LayoutControlItem layoutControlItem52;
        private LayoutControlItem layoutControlItem53;
        private LayoutControlItem layoutControlItem54;
        private LayoutControlItem layoutControlItem55;
        private LayoutControlItem layoutControlItem56;
        private LabelControl labelControl2;
        private LayoutControlItem layoutControlItem32;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private LabelControl lcHideAsset;
        private ImageCollection imgs_topmost;
        private LayoutControlItem layoutControlItem33;

        /// <summary>
        /// InitializeComponent must run first, because InitGui and the event hookups below use the
        /// controls it creates. The readonly dictionaries are assigned only after InitGui, so they
        /// are still null while InitGui runs.
        /// </summary>
        public S07MainViewFrm_v2(IAppLayoutManager manager)
        {
            InitializeComponent();
            InitGui();
            this.formDispType = FormDisplayType.None;
            mCombOrderSrc = new Dictionary<string, S05CombOrderData>();
            mToraOrderSrc = new Dictionary<string, AppCreditOrderData>();
            mToraTradeSrc = new Dictionary<string, AppCreditTradeData>();
            mToraLiveOrderSrc = new Dictionary<string, AppCreditOrderData>();
            mOrderMarketMap = new Dictionary<string, string>();
            btn_Iceberg.MouseClick += Btn_Iceberg_MouseClick;
            btn_TWAP.MouseClick += Btn_TWAP_MouseClick;
            btn_TwapAdd.MouseClick += Btn_TwapAdd_MouseClick;
            btn_VWAP.MouseClick += Btn_VWAP_MouseClick;
            btn_POV.MouseClick += Btn_POV_MouseClick;
            btn_ALL.MouseClick += Btn_ALL_MouseClick;
            btn_add_basket.MouseClick += Btn_Basket_MouseClick;
            this.Load += S05MainView_Load;
            this.Disposed += S05MainView_Disposed;
            this.LayoutManager = manager;
            this._mreLck = new ManualResetEvent(false);
            // These four subscriptions are on global objects that keep this control reachable.
            // S05MainView_Disposed removes each one, so any subscription added here needs a
            // matching removal there.
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
            AppAccountLogouedHandler.Default.OnNodeChanged += Default_OnNodeChanged;
            JsonHelper.OnCustomConfigUpdated += JsonHelper_OnCustomConfigUpdated;
            UserCustomConifgHelper.Instance.OnUserCustomConfigUpdated += Instance_OnUserCustomConfigUpdated;

        }



        /// <summary>
        /// Only updates for the credit asset type are handled. The first argument of
        /// ChangeAssetDisplay is true when the user config says asset details should not be shown.
        /// </summary>
        private void Instance_OnUserCustomConfigUpdated(object sender, UserCustomUpdatedEventArgs e)
        {
            if (e.assetType == AppAssetType.Credit)
            {
                ChangeAssetDisplay(!e.userConfig.IsShowAssetDetail, false);
            }
        }

        /// <summary>
        /// The config event is not tied to the UI thread. The work is queued with BeginInvoke,
        /// which returns at once, and it is skipped when no window handle exists yet, because
        /// BeginInvoke needs one. The asset layout is rebuilt first and then the four grids re-read
        /// their data.
        /// </summary>
        private void JsonHelper_OnCustomConfigUpdated(object sender, EventArgs e)
        {

            if (this.IsHandleCreated)
            {
                MethodInvoker Action = new MethodInvoker(delegate ()
                {
                    setupAssetDisplay();
                    gridLiveOrderView.RefreshData();
                    gridViewS5Order.RefreshData();
                    gridViewS5Trade.RefreshData();
                    gridViewPosition.RefreshData();

                }
                );
                this.BeginInvoke(Action);
            }

        }

        /// <summary>
        /// Node changes that arrive before Load has created the presenter are ignored, as are those
        /// for other asset types. Inside the action RunLoad runs before ChangeAssetDisplay, so the
        /// display is set after the caches have been reloaded.
        /// </summary>
        private void Default_OnNodeChanged(object sender, AccountNodeChangedEventArgs e)
        {
            if (this.presenter == null)
                return;
            if (e.AccountType != AppAssetType.Credit)
                return;
            MethodInvoker Action = new MethodInvoker(() =>
            {
                this.RunLoad();
                ChangeAssetDisplay();
            });
            this.UpdateGuiByInvoker(Action);
        }

        /// <summary>
        /// For example, with MergeAssetAndPosition on and a single shareholder, the asset group is
        /// shown without borders and the tab reads "资产". With two shareholders isMtAccount is true,
        /// so the group is hidden and the tab reads "持仓" whatever the setting is.
        /// </summary>
        private void setupAssetDisplay()
        {
            //表示是否多名用户
            isMtAccount = LoginAccountManager.Default.ContinsMoreShareHolder(AppAssetType.Credit);

            //单表合并显示时，多账户不合适(所以多账户的时候，需要隐藏资产，放开持仓显示）
            if (PrivateSettingConfigManager.PrivateSetting.Credit.MergeAssetAndPosition && !isMtAccount)
            {
                layoutControlGroup9.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlGroup9.GroupBordersVisible = false;
                tabNavigationPage1.Caption = "资产";

            }
            else
            {
                layoutControlGroup9.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                tabNavigationPage1.Caption = "持仓";
            }
        }

        public void ResizeControl(int width, int height)
        {
        }

        /// <summary>
        /// The stop flags are set before anything else is released. The presenter call is
        /// null-conditional because the control can be disposed without Load having run.
        /// </summary>
        void S05MainView_Disposed(object sender, EventArgs e)
        {
            isDisposedThread = true;
            stopProxyQueue = true;
            AppAccountLogouedHandler.Default.OnAccountLogouted -= Default_OnAccountLogouted;
            AppAccountLogouedHandler.Default.OnNodeChanged -= Default_OnNodeChanged;
            JsonHelper.OnCustomConfigUpdated -= JsonHelper_OnCustomConfigUpdated;
            UserCustomConifgHelper.Instance.OnUserCustomConfigUpdated -= Instance_OnUserCustomConfigUpdated;
            presenter?.Dispose();
        }

        /// <summary>
        /// The presenter must exist before RunLoad, which calls LoadAsset and the three Load
        /// methods on it. The OnInitGuiCalled handler is attached before InitGui is called, so it
        /// is in place if InitGui raises that event.
        /// </summary>
        void S05MainView_Load(object sender, EventArgs eve)
        {
            presenter = new S07CreditPresenter(this);
            this.InitUserMarketControl();
            mlgrid_CombOrder.OnInitGuiCalled += new EventHandler<MultiLevelGrid_InitGuiEventArgs>(this.Mlgrid_CombOrder_OnInitGuiCalled);
            mlgrid_CombOrder.InitGui(typeof(S05CombOrderData));
            mlgrid_CombOrder.StartTimer();
            ResertSplitContinterPostion();
            this.RunLoad();
            ChangeAssetDisplay();

        }


        /// <summary>
        /// Both positions use integer arithmetic. For example, a height of 600 gives 600 / 2 - 30 =
        /// 270 for the lower splitter, and a width of 999 gives 999 * 0.7 = 699.3, truncated to 699
        /// by the cast.
        /// </summary>
        private void ResertSplitContinterPostion()
        {
            int SplitterPosition = this.splitContainerControl2.Height / 2;
            this.splitContainerControl2.SplitterPosition = SplitterPosition - 30;

            int W = (int)(this.splitContainerControl1.Width * 0.7);
            this.splitContainerControl1.SplitterPosition = W;

        }


        private void Mlgrid_CombOrder_OnInitGuiCalled(object sender, MultiLevelGrid_InitGuiEventArgs e)
        {

            init_mlgrid_comborders(e);

        }



        /// <summary>
        /// Runs from Load and on each credit node change. It rebuilds the asset layout, starts any
        /// missing update thread and resets all cached data. It then reloads the asset, drains the
        /// proxy queue and asks the presenter for combination orders, stock orders and trades, in
        /// that order.
        /// </summary>
        private void RunLoad()
        {
            setupAssetDisplay();
            isDisposedThread = false;
            if (tdcomborder == null)
            {
                tdcomborder = new Thread(new ThreadStart(this.UpdateUpdateCombOrder));
                tdcomborder.IsBackground = true;
                tdcomborder.Start();
            }

            if (tdorder == null)
            {
                tdorder = new Thread(new ThreadStart(this.UpdateStkOrder));
                tdorder.IsBackground = true;
                tdorder.Start();
            }

            if (tdposition == null)
            {

                tdposition = new Thread(new ThreadStart(updatePosition));
                tdposition.IsBackground = true;
                tdposition.Start();
            }
            // curAsset is set to null before the reload and replaced by the result of LoadAsset
            // further down.
            curAsset = null;
            mCombOrderSrc.Clear();
            mToraOrderSrc.Clear();
            mToraLiveOrderSrc.Clear();
            mToraTradeSrc.Clear();
            mlgrid_CombOrder.ClearGui();
            // Each binding source gets a new empty list instead of having its old list cleared.
            // Rows from the previous node disappear from the grids even if another reference to
            // the old list is still held.
            appToraOrderDataBindingSource.DataSource = new List<AppCreditOrderData>(1000);
            appToraLiveeOrderDataBindingSource.DataSource = new List<AppCreditOrderData>(1000);
            appCommonFillDataBindingSource.DataSource = new List<AppCreditTradeData>(1000);
            // The grid timer is started again after ClearGui, as it already was in the Load
            // handler.
            mlgrid_CombOrder.StartTimer();
            var schemeData = presenter.LoadAsset();
            curAsset = schemeData;
            // The for loop re-reads Count on every pass, and the outer while repeats until the
            // queue is empty, which also catches items enqueued while draining. The lock only
            // excludes other code that locks on this same queue object.
            lock (ProxyQueue)
            {
                while (!ProxyQueue.IsEmpty)
                    for (int i = 0; i < ProxyQueue.Count; i++)
                        ProxyQueue.TryDequeue(out var data);
            }
            presenter.LoadS5CombOrders();//多层表
            presenter.LoadS5StkOrders();
            presenter.LoadS5StkTrades();
            isPositionChange = true;

            // Worked out again on every reload, so the shareholder and security-name columns
            // appear only while the credit login holds more than one shareholder.
            var binterestHolderid = LoginAccountManager.Default.ContinsMoreShareHolder(AppAssetType.Credit);
            gridColumn4.Visible = binterestHolderid;
            colSecurityNameOrder.Visible= binterestHolderid;
            colTradeSecurityName.Visible= binterestHolderid;
            colTradeInverstroId.Visible= binterestHolderid;
        }
    }
}
