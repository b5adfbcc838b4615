/*
 * Hosts a trading screen with a multi-level grid of combination orders and tab pages of order,
 * trade, live-order, trade-pool and position grids, plus asset labels and toolbar buttons. The
 * constructor builds the empty source dictionaries, wires the button clicks and subscribes to
 * app-wide logout, node-change and config events. The presenter and the combination-order grid
 * only come to life in the Load handler, so handlers that depend on the presenter check it for
 * null first. Events raised off the UI thread are marshalled onto it with BeginInvoke or
 * UpdateGuiByInvoker before any control is touched. Disposal undoes every external subscription,
 * raises the stop flags and disposes the presenter.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Common.Utility.OrderMark;
using Jallazo.Framework.CommonPart;
using Jallazo.Framework.Layout;
using Jallazo.SharedControls;
using Jallazo.Framework;
using Timer = System.Windows.Forms.Timer;
using Google.Protobuf;
using DevExpress.XtraEditors.ViewInfo;

namespace Jallazo.S05TPOV
{
    public partial class S05MainView_v2 : XtraUserControl, IS05View<S05Presenter>, IViewDisposeGuiDataSource
    {
        #region Fields & Properties

        /// <summary>
        /// Stays null from construction until S05MainView_Load creates it, so code reachable before
        /// Load (such as Default_OnNodeChanged) must guard against null.
        /// </summary>
        public S05Presenter presenter { get; set; }
        /// <summary>
        /// A ConcurrentDictionary allows reads and writes from several threads without an outside
        /// lock, unlike the plain Dictionary fields below it; it is created in the constructor
        /// rather than here.
        /// </summary>
        private readonly ConcurrentDictionary<string, S05CombOrderData> mCombOrderSrc;
        /// <summary>
        /// These readonly source maps are assigned once in the constructor; their contents can
        /// change but the references never do.
        /// </summary>
        private readonly Dictionary<string, AppToraOrderData> mToraOrderSrc;
        private readonly Dictionary<string, AppToraOrderData> mToraLiveOrderSrc;
        private readonly Dictionary<string, AppCommonFillData> mToraTradeSrc;
        private readonly Dictionary<string, string> mOrderMarketMap;
        private const string CombOrderFilter_All = "--";
        private readonly List<string> basketNameList = new List<string>();
        /// <summary>
        /// Filter template with one placeholder: string.Format with id "A1" yields "[SkCombOrderId]
        /// = 'A1'". Unlike its neighbour CombOrderFilter_All it is not const, so it can be
        /// reassigned.
        /// </summary>
        private string CombOrderFilter_Format = "[SkCombOrderId] = '{0}'";
        private Dictionary<string, string> CombOrderForSZBasket = new Dictionary<string, string>();

        private RepositoryItemButtonEdit CreActionBtnEdit;
        private RepositoryItemButtonEdit RunActionBtnEdit;
        private RepositoryItemButtonEdit StopActionBtnEdit;
        private RepositoryItemButtonEdit EndActionBtnEdit;
        private GridColumn[] ary_gc_mlcomborders;
        private GridColumn gc_mlcomborders_editor;
        private RepositoryItemButtonEdit run_mlcomborders_editor;
        private RepositoryItemButtonEdit crt_mlcomborders_editor;
        private RepositoryItemButtonEdit stp_mlcomborders_editor;
        private RepositoryItemButtonEdit end_mlcomborders_editor;
        private ToolTipController tool_tip;
        private GridColumn SelColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit SelectedEdit;
        private RepositoryItemButtonEdit mLiveOrderActionCloneEditor;
        private RepositoryItemButtonEdit mLiveOrderActionCloneEditorCancel;

        private MarketDll_StS05Para mMarketDllS05Para;
        private S05CombOrderData mInterestedOrder;
        /// <summary>
        /// -1 holds the place until a control ID is assigned.
        /// </summary>
        private int mMarketDllControlID = -1;
        public cS05Order cS05Order = new cS05Order();
        public FormDisplayType formDispType;
        private IAppLayoutManager LayoutManager;

        /// <summary>
        /// Starts true and is only read or cleared elsewhere.
        /// </summary>
        private bool _is_first_load_gt = true;
        /// <summary>
        /// Created in the constructor in the non-signalled state, so a wait on it blocks until
        /// something calls Set.
        /// </summary>
        private ManualResetEvent _mreLck;
        private bool isComberChanged = true;
        private bool isOrderChanged = true;
        private bool isTradeChanged = true;
        private int orderStatusIndex;
        private AppAssetData curAsset;
        private string selectBasketName = "全部";
        private string selectBaskNameForOrder = "全部";
        private bool isLoginOut = true;
        /// <summary>
        /// -1 in these four fields means no focused or top row has been remembered yet.
        /// </summary>
        private int livingOrderFocusRowIndex = -1;
        private int topRowHandleIndex = -1;
        private int toraOrderFocusRowIndex = -1;
        private int toraTopRowHandleIndex = -1;

        /// <summary>
        /// Raised by S05MainView_Disposed; background work can read it to learn the control is
        /// gone.
        /// </summary>
        private bool isDisposedThread = false;
        /// <summary>
        /// ConcurrentQueue lets one thread enqueue while another dequeues without extra locking.
        /// </summary>
        private readonly ConcurrentQueue<S05CombTaskOrderData> ProxyQueue =
            new ConcurrentQueue<S05CombTaskOrderData>();
        private Thread DoQueueThd;
        /// <summary>
        /// Set to true on disposal; clearProxyQueue below is a separate flag, not set anywhere in
        /// this file.
        /// </summary>
        private bool stopProxyQueue;
        private bool clearProxyQueue;
        /// <summary>
        /// 1000 is only the initial capacity, which avoids early reallocations; the list still
        /// grows past it.
        /// </summary>
        private readonly List<AppLiShiStockTradeDataItem> stockTradePoolSrc =
            new List<AppLiShiStockTradeDataItem>(1000);
        private readonly ConcurrentDictionary<string, AppLiShiStockTradeDataItem> toraTradeSrc =
            new ConcurrentDictionary<string, AppLiShiStockTradeDataItem>();
        private readonly Dictionary<string, CurrentDateStockOrderData> toraOrderSrc =
            new Dictionary<string, CurrentDateStockOrderData>();
        /// <summary>
        /// Starts false; nothing in this file changes it.
        /// </summary>
        private bool ckeUpdate = false;
        private Thread tdcomborder;
        private Thread tdorder;
        private Thread tdTrade;
        private Thread tdposition;
        private bool isPositionChange = false;
        /// <summary>
        /// Initial live-order selection is the literal "all".
        /// </summary>
        private string liveOrder_SelectedType = "all";
        private bool is_skOrder_AllSelected = true;
        private RepositoryItemSpinEdit RsDT1;
        private RepositoryItemSpinEdit RsDT2;
        private int spinEditValueDown;
        private int spinEditValueLeave;
        private bool isMtAccount;
        private bool initUserCl;

        private IContainer components;
        private SplitContainerControl splitMain;
        private SimpleButton StopSuanFaBtn;
        private SimpleButton RunSuanFaBtn;
        private DevExpress.XtraBars.Navigation.TabPane tradeTabPanel;
        private DevExpress.XtraBars.Navigation.TabNavigationPage s5StkOrderPage;
        private DevExpress.XtraGrid.GridControl gridS5Order;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewS5Order;
        private DevExpress.XtraBars.Navigation.TabNavigationPage s5StkTradePage;
        private DevExpress.XtraGrid.GridControl gridS5Trade;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewS5Trade;
        private SimpleButton DelSuanFaBtn;
        BindingSource bsStockTradePool = null;
        private BindingSource appToraOrderDataBindingSource;
        private GridColumn colHolderIdOrder;
        private GridColumn colPriceTypeOrder;
        private GridColumn colExchangeIDOrder;
        private GridColumn colStockIDOrder;
        private GridColumn colStockNamesOrder;
        private GridColumn colLimitPriceOrder;
        private GridColumn colS5OrderAccountID;
        private BindingSource appCommonFillDataBindingSource;
        private GridColumn colTradeDirectionStr;
        private GridColumn colTradeExhcnageID;
        private GridColumn colTradeFillStockName;
        private GridColumn colTradeStockName;
        private GridColumn colS05TradeAccountID;
        private SimpleButton btn_Iceberg;
        private DevExpress.XtraBars.Navigation.TabNavigationPage s5StkErroPage;
        private UserListView lv_Message;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private SimpleButton btn_ALL;
        private DevExpress.XtraBars.Navigation.TabNavigationPage s5StkOrderVisablePage;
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
        private DevExpress.XtraGrid.GridControl gridLiveOrder;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLiveOrderView;
        private GridColumn colLiveOrderAccountID;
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
        private ToolTipController s05ComberToolTip;
        private GridColumn colOrderErro;
        private GridColumn gridColumn24;
        private GridColumn gridColumn26;
        private GridColumn gridColumn25;
        private LabelControl lbl_Status;
        private SimpleButton btn_TWAP;
        private SimpleButton btn_VWAP;
        private SimpleButton btn_POV;
        private SimpleButton btn_TWAPAdd;
        private Jallazo.SharedControls.MultiLevelGridControl mlgrid_CombOrder;
        private SplitContainerControl splitContainerControl2;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private LabelControl lbl_Down;
        private SimpleButton btn_Load;
        private SimpleButton btn_Modity;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage1;
        private Jallazo.SharedControls.UserGridControl gridPosition;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPosition;
        private GridColumn colPositionInvestor;
        private GridColumn colPositionShareholder;
        private GridColumn colPositionSecurityID;
        private GridColumn colSecurityName2;
        private GridColumn gridColumn2;
        private GridColumn colPositionMarketValue;
        private GridColumn colPostionHoldingCost;
        private GridColumn colPositionFltProfit;
        private GridColumn colPorfitRatio;
        private GridColumn colPositionAvailVol;
        private GridColumn colPositionVol;
        private GridColumn colPositionCost;
        private GridColumn colPositionCurPrice;
        private GridColumn colPstServerID;
        private RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private BindingSource appCommonPositionDataBindingSource;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private LabelControl lblSize;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private CheckEdit ckeOrderUSlt;
        private CheckEdit ckeOrderSlt;
        private SimpleButton btnCancle;
        private SimpleButton btnQueue;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private GridColumn gridColumn1;
        private RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private GridColumn gridColumn3;
        private RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tradePoolPage;
        private DevExpress.XtraGrid.GridControl gridStockTradePool;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewStockTradePool;
        private SimpleButton btn_Refsh;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private GridColumn gridColumn16;
        private GridColumn gridColumn23;
        private GridColumn gridColumn27;
        private LabelControl lblContent;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private CheckEdit checkEdit1;
        private CheckEdit checkEdit2;
        private CheckEdit checkEdit3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        /// <summary>
        /// Starts false; nothing in this file sets it.
        /// </summary>
        private bool stopChildGuiBasketCord = false;

        #endregion

        #region Layout Controls

        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private LabelControl lc_mt_asset1;
        private LabelControl lc_mt_asset2;
        private LabelControl lc_mt_asset3;
        private LabelControl lc_mt_asset4;
        private LabelControl lc_mt_asset5;
        private LabelControl lc_mt_asset6;
        private LabelControl lc_mt_asset7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl lcHideAsset;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private ImageCollection imgs_topmost;

        #endregion

        #region Constructor

        /// <summary>
        /// The layout manager is stored for later use; construction only prepares controls and
        /// subscriptions, while presenter creation and data loading wait for the Load event.
        /// </summary>
        public S05MainView_v2(IAppLayoutManager manager)
        {
            // Designer controls must exist before InitGui and before the subscriptions below,
            // since every later statement dereferences them (btn_TWAP, btn_Load and so on).
            InitializeComponent();
            InitGui();

            // Current is the default display type and can be changed later through the public
            // field.
            formDispType = FormDisplayType.Current;
            // Readonly fields can only be assigned in a constructor or initializer, which is why
            // these maps are built here and not in Load.
            mCombOrderSrc = new ConcurrentDictionary<string, S05CombOrderData>();
            mToraOrderSrc = new Dictionary<string, AppToraOrderData>();
            mToraTradeSrc = new Dictionary<string, AppCommonFillData>();
            mToraLiveOrderSrc = new Dictionary<string, AppToraOrderData>();
            mOrderMarketMap = new Dictionary<string, string>();

            // Toolbar button event handlers
            btn_Iceberg.MouseClick += Btn_Iceberg_MouseClick;
            btn_TWAP.MouseClick += Btn_TWAP_MouseClick;
            btn_TWAPAdd.MouseClick += Btn_TWAPAdd_MouseClick;
            btn_VWAP.MouseClick += Btn_VWAP_MouseClick;
            btn_POV.MouseClick += Btn_POV_MouseClick;
            btn_ALL.MouseClick += Btn_ALL_MouseClick;

            // The load button gets the basket handler rather than one named after itself.
            btn_Load.MouseClick += Btn_BasketClick;

            SetTradeVisableIndex();
            // Load fires once the control is first shown, so presenter creation and data loading
            // happen there instead of in the constructor.
            Load += S05MainView_Load;
            VisibleChanged += S05MainView_v2_VisibleChanged;
            Disposed += S05MainView_Disposed;

            LayoutManager = manager;
            // Non-signalled at start, matching the field's role as a gate that something else must
            // open.
            _mreLck = new ManualResetEvent(false);

            // These four subscriptions are to a singleton and static events, which keep a
            // reference to this control; S05MainView_Disposed removes exactly these four, and
            // leaving any of them attached would keep the disposed control reachable and its
            // handlers running.
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
            AppAccountLogouedHandler.Default.OnNodeChanged += Default_OnNodeChanged;
            JsonHelper.OnCustomConfigUpdated += JsonHelper_OnCustomConfigUpdated;
            UserCustomConifgHelper.Instance.OnUserCustomConfigUpdated += Instance_OnUserCustomConfigUpdated;
        }

        #endregion

        #region Asset Display

        /// <summary>
        /// Reacts only to StMarket5 updates. The first argument is the negation of
        /// IsShowAssetDetail, so a config with IsShowAssetDetail = true passes false; the second
        /// argument is always false here.
        /// </summary>
        private void Instance_OnUserCustomConfigUpdated(object sender, UserCustomUpdatedEventArgs e)
        {
            if (e.assetType == AppAssetType.StMarket5)
            {
                ChangeAssetDisplay(!e.userConfig.IsShowAssetDetail, false);
            }
        }

        /// <summary>
        /// Rebuilds the asset area and repaints the four data grids after a custom config change,
        /// so formatting driven by that config shows without reloading data.
        /// </summary>
        private void JsonHelper_OnCustomConfigUpdated(object sender, EventArgs e)
        {
            // BeginInvoke throws InvalidOperationException when the control has no window handle
            // yet, so config changes that arrive before the control is shown are ignored rather
            // than queued.
            if (IsHandleCreated)
            {
                MethodInvoker mi = delegate
                {
                    setupAssetDisplay();
                    gridLiveOrderView.RefreshData();
                    gridViewS5Order.RefreshData();
                    gridViewS5Trade.RefreshData();
                    gridViewPosition.RefreshData();
                };
                // BeginInvoke posts the delegate to the UI thread and returns at once, so the
                // thread raising the config event never waits on the grid refreshes.
                BeginInvoke(mi);
            }
        }

        /// <summary>
        /// Repeats the last three steps of S05MainView_Load, so a node switch for this asset type
        /// reloads data and resets asset and node-column display as if the screen had just opened.
        /// </summary>
        private void Default_OnNodeChanged(object sender, AccountNodeChangedEventArgs e)
        {
            // Before Load has run there is no presenter to load through, so node changes during
            // that window are dropped; Load itself performs the same steps later.
            if (presenter == null)
                return;
            if (e.AccountType != AppAssetType.StMarket5)
                return;
            MethodInvoker mi = delegate
            {
                RunLoad();
                ChangeAssetDisplay();
                SetNodeColumnVisible();
            };
            // The delegate is run through UpdateGuiByInvoker because the node-change event may be
            // raised off the UI thread.
            this.UpdateGuiByInvoker(mi);
        }

        /// <summary>
        /// Sets isMtAccount from whether the login holds more than one shareholder for StMarket5,
        /// then chooses between two layouts.
        /// </summary>
        private void setupAssetDisplay()
        {
            isMtAccount = LoginAccountManager.Default.ContinsMoreShareHolder(AppAssetType.StMarket5);
            // With MergeAssetAndPosition on, the asset group is shown without borders inside the
            // position page and the tab takes the asset caption; with it off the group is hidden
            // and the tab takes the position caption.
            if (PrivateSettingConfigManager.PrivateSetting.Stock.MergeAssetAndPosition)
            {
                layoutControlGroup6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlGroup6.GroupBordersVisible = false;
                tabNavigationPage1.Text = "资产";
            }
            else
            {
                layoutControlGroup6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                tabNavigationPage1.Text = "持仓";
            }
        }

        /// <summary>
        /// The body is empty, so calls to this method leave the layout unchanged.
        /// </summary>
        public void ResizeControl(int width, int height)
        {
        }

        #endregion

        #region Disposal

        /// <summary>
        /// Runs once when the control is disposed and tears down in the reverse direction of
        /// construction and Load.
        /// </summary>
        private void S05MainView_Disposed(object sender, EventArgs e)
        {
            isDisposedThread = true;
            AppAccountLogouedHandler.Default.OnAccountLogouted -= Default_OnAccountLogouted;
            AppAccountLogouedHandler.Default.OnNodeChanged -= Default_OnNodeChanged;
            JsonHelper.OnCustomConfigUpdated -= JsonHelper_OnCustomConfigUpdated;
            UserCustomConifgHelper.Instance.OnUserCustomConfigUpdated -= Instance_OnUserCustomConfigUpdated;
            // Setting the thread fields to null only drops these references; it does not abort or
            // join any thread, so stopping relies on the flags isDisposedThread and
            // stopProxyQueue.
            tdorder = null;
            tdTrade = null;
            tdposition = null;
            tdcomborder = null;
            stopProxyQueue = true;
            // The null-conditional call covers a control disposed before Load ever ran, when
            // presenter is still null.
            presenter?.Dispose();
        }

        #endregion

        #region Load

        /// <summary>
        /// Order matters: the presenter is created before anything else in Load uses it, and the
        /// grid handler is attached before InitGui so an OnInitGuiCalled raised during InitGui
        /// reaches init_mlgrid_comborders.
        /// </summary>
        private void S05MainView_Load(object sender, EventArgs e)
        {
            presenter = new S05Presenter(this);
            InitDeftUserMarketControl(null);
            mlgrid_CombOrder.OnInitGuiCalled += Mlgrid_CombOrder_OnInitGuiCalled;
            mlgrid_CombOrder.InitGui(typeof(S05CombOrderData));
            // The grid timer starts only after InitGui has set the grid up for S05CombOrderData.
            mlgrid_CombOrder.StartTimer();

            // Splitter positions are set before data loads; they depend on control sizes at Load
            // time, not on the data.
            ResertSplitContinterPostion();
            // The last three calls are the same sequence Default_OnNodeChanged repeats on a node
            // switch.
            RunLoad();
            ChangeAssetDisplay();
            SetNodeColumnVisible();
        }

        /// <summary>
        /// Puts the main splitter 30 pixels above the vertical middle and the inner splitter at 70%
        /// of its width. For a 600-pixel-high splitMain the position is 300 - 30 = 270; for a
        /// 999-pixel-wide splitContainerControl2, 999 * 0.7 = 699.3, which the int cast truncates
        /// to 699.
        /// </summary>
        private void ResertSplitContinterPostion()
        {
            int buttonHeight = splitMain.Height / 2;
            splitMain.SplitterPosition = buttonHeight - 30;
            int width = (int)(splitContainerControl2.Width * 0.7);
            splitContainerControl2.SplitterPosition = width;
        }

        /// <summary>
        /// Forwards the grid's init event arguments unchanged to init_mlgrid_comborders, which
        /// builds the combination-order columns.
        /// </summary>
        private void Mlgrid_CombOrder_OnInitGuiCalled(object sender, MultiLevelGrid_InitGuiEventArgs e)
        {
            init_mlgrid_comborders(e);
        }

        #endregion
    }
}
