/*
 * A DevExpress user control that displays stock combo orders, live orders, order and trade
 * records, positions and asset labels in tabbed grids, with an S05Presenter behind it. The
 * constructor builds the designer controls, creates the empty order and trade dictionaries, wires
 * the strategy button clicks and subscribes to application-wide logout, node-change and
 * configuration events. The Load handler then creates the presenter, sets up the multi-level
 * combo-order grid and starts its timer, sizes the splitters, and calls RunLoad and
 * ChangeAssetDisplay. Handlers for outside events post their control updates through BeginInvoke
 * or XtraGridHelper.UpdateGuiByInvoker. On disposal the view raises its stop flags, drops its
 * worker thread references and disposes the presenter.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Google.Protobuf;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Pb.Trade;
using Jallazo.Common.Utility;
using Jallazo.Common.Utility.OrderMark;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using Jallazo.Framework.Ctrl;
using Jallazo.Framework.Layout;
using Jallazo.S05TPOV.Helper;
using Jallazo.SharedControls;
using Jallazo.SharedControls.Docks;
using Jallazo.SharedControls.Forms;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Timers;
using System.Windows.Forms;

namespace Jallazo.S05TPOV
{
    /// <summary>
    /// 股票多采集器页面，包括持仓，成交，委托
    /// </summary>
    public partial class S05MainView_v2 : DevExpress.XtraEditors.XtraUserControl, IS05View<S05Presenter>, IViewDisposeGuiDataSource
    {
        #region ---- 字段与属性

        /// <summary>
        /// Combo-order rows keyed by string. Like the other readonly dictionaries below, the
        /// constructor assigns it once, so callers can change its contents but never swap the
        /// instance.
        /// </summary>
        private readonly Dictionary<string, S05CombOrderData> mCombOrderSrc;
        private readonly Dictionary<string, AppToraOrderData> mToraOrderSrc;
        /// <summary>
        /// Same key and value types as mToraOrderSrc, but a separate dictionary, so live orders and
        /// other order records never share entries.
        /// </summary>
        private readonly Dictionary<string, AppToraOrderData> mToraLiveOrderSrc; // 2019-08-13 实盘委托
        private readonly Dictionary<string, AppCommonFillData> mToraTradeSrc;
        private readonly Dictionary<string, string> mOrderMarketMap;      // <oderKey,MarketName>
        private　readonly List<string> basketNameList = new List<string>();     //存放筐名称列表     JIRA-89   2019-6-13
        /// <summary>
        /// Composite format string with one placeholder, {0}, that is compared as a quoted string
        /// against the SkCombOrderId column. The field is not readonly, so it can be reassigned.
        /// </summary>
        private  string CombOrderFilter_Format = "[SkCombOrderId] = '{0}'";
        /// <summary>
        /// Plain string-to-string map, created empty at declaration rather than in the constructor.
        /// </summary>
        private Dictionary<string, string> CombOrderForSZBasket = new Dictionary<string, string>();
        /// <summary>
        /// Starts at -1 and is not readonly, so other members can assign it later.
        /// </summary>
        private int mMarketDllControlID = -1;
        /// <summary>
        /// Public and mutable, and created at declaration, so it exists even before the constructor
        /// body runs.
        /// </summary>
        public cS05Order cS05Order = new cS05Order();
        /// <summary>
        /// Along with the three change flags below, it starts true, so code that checks them sees
        /// the first pass as already flagged.
        /// </summary>
        private bool _is_first_load_gt = true;
        private bool isComberChanged = true;
        private bool isOrderChanged = true;
        private bool isTradeChanged = true;
        /// <summary>
        /// Both basket selections start on the "全部" label, so no single basket is picked at
        /// startup.
        /// </summary>
        private string selectBasketName = "全部";
        private string selectBaskNameForOrder = "全部";
        private bool isLoginOut = true;
        /// <summary>
        /// The row indexes in this group and the next three lines are all initialised to -1. They
        /// are kept in pairs: a focused row and a top row for each of two grids.
        /// </summary>
        private int livingOrderFocusRowIndex = -1;
        private int topRowHandleIndex = -1;
        private int toraOrderFocusRowIndex = -1;
        private int toraTopRowHandleIndex = -1;



        /// <summary>
        /// Two-dash constant, kept separate from the SkCombOrderId filter format above.
        /// </summary>
        private const string CombOrderFilter_All = "--";

        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit CreActionBtnEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit RunActionBtnEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit StopActionBtnEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit EndActionBtnEdit;

        private DevExpress.XtraGrid.Columns.GridColumn[] ary_gc_mlcomborders;
        private DevExpress.XtraGrid.Columns.GridColumn gc_mlcomborders_editor;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit run_mlcomborders_editor;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit crt_mlcomborders_editor;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit stp_mlcomborders_editor;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit end_mlcomborders_editor;
        private DevExpress.Utils.ToolTipController tool_tip;
        private DevExpress.XtraGrid.Columns.GridColumn SelColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit SelectedEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit mLiveOrderActionCloneEditor;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit mLiveOrderActionCloneEditorCancel;

        private MarketDll_StS05Para mMarketDllS05Para;
        private S05CombOrderData mInterestedOrder;
        /// <summary>
        /// Public and mutable. The constructor sets it to Normal again, after InitGui has run.
        /// </summary>
        public FormDisplayType formDispType = FormDisplayType.Normal;
        private IAppLayoutManager LayoutManager;
        private ManualResetEvent _mreLck;
        /// <summary>
        /// Starts at zero.
        /// </summary>
        private int orderStatusIndex = 0;
        private AppAssetData curAsset;

        // 2019-08-13 
        private bool isDisposedThread = false;
        /// <summary>
        /// Thread references held by the view. S05MainView_Disposed sets the four fields below (not
        /// this one) to null, which only drops the references and does not stop the threads.
        /// </summary>
        private Thread DoQueueThd;
        private bool stopProxyQueue = false;
        private bool clearProxyQueue = false;
        private bool ckeUpdate = false;
        private Thread tdcomborder;
        private Thread tdorder;
        private Thread tdTrade;
        private Thread tdposition;
        private bool isPositionChange = false;
        private BindingSource bsStockTradePool;
        /// <summary>
        /// ConcurrentQueue allows enqueue and dequeue from different threads without an outer lock.
        /// It is readonly, so the same queue lasts for the life of the view.
        /// </summary>
        private readonly ConcurrentQueue<S05CombTaskOrderData> ProxyQueue = new ConcurrentQueue<S05CombTaskOrderData>();
        /// <summary>
        /// The 1000 passed here is only the starting capacity. The list still grows past 1000 items
        /// and has no upper limit.
        /// </summary>
        private readonly List<AppLiShiStockTradeDataItem> stockTradePoolSrc = new List<AppLiShiStockTradeDataItem>(1000);
        /// <summary>
        /// A ConcurrentDictionary, unlike toraOrderSrc on the next line, which is a plain
        /// Dictionary and needs outside locking if several threads touch it.
        /// </summary>
        private readonly ConcurrentDictionary<string, AppLiShiStockTradeDataItem> toraTradeSrc = new ConcurrentDictionary<string, AppLiShiStockTradeDataItem>();
        private readonly Dictionary<string, CurrentDateStockOrderData> toraOrderSrc = new Dictionary<string, CurrentDateStockOrderData>();

        /// <summary>
        /// Two spin editors, one read-only and one editable, which can be swapped on a quantity
        /// column.
        /// </summary>
        RepositoryItemSpinEdit QuantityReadOnlyEditor;
        RepositoryItemSpinEdit QuantityEditor;
        /// <summary>
        /// Holds a spin value as an int. It starts at 0, while spinEditValueLeave below starts at
        /// the default int value, which is also 0.
        /// </summary>
        int spinEditValueDown = 0;
        int spinEditValueLeave;
        private bool stopChildGuiBasketCord = false;
        /// <summary>
        /// Live-order type filter, stored as a string that starts at "all".
        /// </summary>
        private string liveOrder_SelectedType = "all";
        /// <summary>
        /// Starts true, so the first state is "all selected".
        /// </summary>
        private bool is_skOrder_AllSelected = true;
        private bool isMtAccount = false;
        private bool initUserCl = false;
        #endregion

        #region 界面控件

        /// <summary>
        /// Designer container. In the standard WinForms pattern, components placed here are
        /// disposed when the control is disposed.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SplitContainerControl splitMain;
        private DevExpress.XtraEditors.SimpleButton StopSuanFaBtn;
        private DevExpress.XtraEditors.SimpleButton RunSuanFaBtn;
        private DevExpress.XtraBars.Navigation.TabPane tradeTabPanel;
        private DevExpress.XtraBars.Navigation.TabNavigationPage s5StkOrderPage;
        private DevExpress.XtraGrid.GridControl gridS5Order;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewS5Order;
        private DevExpress.XtraBars.Navigation.TabNavigationPage s5StkTradePage;
        private DevExpress.XtraGrid.GridControl gridS5Trade;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewS5Trade;
        private DevExpress.XtraEditors.SimpleButton DelSuanFaBtn;
        private System.Windows.Forms.BindingSource appToraOrderDataBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colHolderIdOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceTypeOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colExchangeIDOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colStockIDOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colStockNamesOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colLimitPriceOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityNameOrder;
        private System.Windows.Forms.BindingSource appCommonFillDataBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colTradeDirectionStr;
        private DevExpress.XtraGrid.Columns.GridColumn colTradeExhcnageID;
        private DevExpress.XtraGrid.Columns.GridColumn colTradeFillStockName;
        private DevExpress.XtraGrid.Columns.GridColumn colTradeStockName;
        private DevExpress.XtraGrid.Columns.GridColumn colTradeSecurityName;
        private DevExpress.XtraEditors.SimpleButton btn_Iceberg;
        private DevExpress.XtraBars.Navigation.TabNavigationPage s5StkErroPage;
        private Jallazo.Framework.CommonPart.UserListView lv_Message;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private DevExpress.XtraEditors.SimpleButton btn_ALL;
        private DevExpress.XtraBars.Navigation.TabNavigationPage s5StkOrderVisablePage;
        private System.Windows.Forms.BindingSource appToraLiveeOrderDataBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colVolumeOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colVolumeTradeOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colAoumtOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colTimeOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colTradePriceTrade;
        private DevExpress.XtraGrid.Columns.GridColumn colTradeVolume;
        private DevExpress.XtraGrid.Columns.GridColumn colTradeMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colTradeTime;
        private DevExpress.XtraEditors.CheckEdit ck_ALL;
        private DevExpress.XtraEditors.CheckEdit ck_NALL;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLiveOrderView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn col_action_livOrder;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.Utils.ToolTipController s05ComberToolTip;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderErro;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraEditors.LabelControl lbl_Status;
        private DevExpress.XtraEditors.SimpleButton btn_TWAP;
        private DevExpress.XtraEditors.SimpleButton btn_VWAP;
        private DevExpress.XtraEditors.SimpleButton btn_POV;
        private DevExpress.XtraEditors.SimpleButton btn_TWAPAdd;
        private Jallazo.SharedControls.MultiLevelGridControl mlgrid_CombOrder;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.LabelControl lbl_Down;
        private DevExpress.XtraEditors.SimpleButton btn_Load;
        private DevExpress.XtraEditors.SimpleButton btn_Modity;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage1;
        private Jallazo.SharedControls.UserGridControl gridPosition;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPosition;
        private DevExpress.XtraGrid.Columns.GridColumn colPositionInvestor;
        private DevExpress.XtraGrid.Columns.GridColumn colPositionShareholder;
        private DevExpress.XtraGrid.Columns.GridColumn colPositionSecurityID;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityName2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn colPositionMarketValue;
        private DevExpress.XtraGrid.Columns.GridColumn colPostionHoldingCost;
        private DevExpress.XtraGrid.Columns.GridColumn colPositionFltProfit;
        private DevExpress.XtraGrid.Columns.GridColumn colPorfitRatio;
        private DevExpress.XtraGrid.Columns.GridColumn colPositionAvailVol;
        private DevExpress.XtraGrid.Columns.GridColumn colPositionVol;
        private DevExpress.XtraGrid.Columns.GridColumn colPositionCost;
        private DevExpress.XtraGrid.Columns.GridColumn colPositionCurPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colPstServerID;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private System.Windows.Forms.BindingSource appCommonPositionDataBindingSource;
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
        private DevExpress.XtraEditors.LabelControl lblSize;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraEditors.CheckEdit ckeOrderUSlt;
        private DevExpress.XtraEditors.CheckEdit ckeOrderSlt;
        private DevExpress.XtraEditors.SimpleButton btnCancle;
        private DevExpress.XtraEditors.SimpleButton btnQueue;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tradePoolPage;
        private DevExpress.XtraGrid.GridControl gridStockTradePool;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewStockTradePool;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraEditors.SimpleButton btn_Refsh;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraEditors.LabelControl lblContent;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.CheckEdit checkEdit3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraEditors.LabelControl lc_mt_asset1;
        private DevExpress.XtraEditors.LabelControl lc_mt_asset2;
        private DevExpress.XtraEditors.LabelControl lc_mt_asset3;
        private DevExpress.XtraEditors.LabelControl lc_mt_asset4;
        private DevExpress.XtraEditors.LabelControl lc_mt_asset5;
        private DevExpress.XtraEditors.LabelControl lc_mt_asset6;
        private DevExpress.XtraEditors.LabelControl lc_mt_asset7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lcHideAsset;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.Utils.ImageCollection imgs_topmost;

        #endregion

        #region Gui字段与属性

        /// <summary>
        /// Null until S05MainView_Load creates it, so any code that runs before Load must allow for
        /// null, as Default_OnNodeChanged does.
        /// </summary>
        public S05Presenter presenter { get; set; }

        #endregion

        /// <summary>
        /// Only builds the controls and wires events here. The presenter and the first data load
        /// wait for the Load event, when the control is about to be shown.
        /// </summary>
        public S05MainView_v2(IAppLayoutManager manager)
        {
            // InitializeComponent creates every designer control, so it has to run before InitGui
            // or any event wiring touches those controls.
            InitializeComponent();
            this.InitGui();
            formDispType = FormDisplayType.Normal;


            // Readonly fields can only be assigned in a constructor or an initializer, which is
            // why the five dictionaries are created here.
            mCombOrderSrc = new Dictionary<string, S05CombOrderData>();
            mToraOrderSrc = new Dictionary<string, AppToraOrderData>();
            mToraTradeSrc = new Dictionary<string, AppCommonFillData>();
            mToraLiveOrderSrc = new Dictionary<string, AppToraOrderData>();
            mOrderMarketMap = new Dictionary<string, string>();
         
            // These handlers are wired to MouseClick, not Click. On a WinForms button, MouseClick
            // fires only for a mouse press, so Enter or Space on a focused button does not reach
            // them.
            btn_Iceberg.MouseClick += Btn_Iceberg_MouseClick;
            btn_TWAP.MouseClick += Btn_TWAP_MouseClick;
            btn_TWAPAdd.MouseClick += Btn_TWAPAdd_MouseClick;
            btn_VWAP.MouseClick += Btn_VWAP_MouseClick;
            btn_POV.MouseClick += Btn_POV_MouseClick;
            btn_ALL.MouseClick += Btn_ALL_MouseClick;
            btn_Load.MouseClick += Btn_BasketClick;

            // 2019-06-03 可见筐的状态
            SetTradeVisableIndex();
            //重新加载时
            this.Load += S05MainView_Load;
            this.Disposed += S05MainView_Disposed;
            LayoutManager = manager;

            // A ManualResetEvent starts non-signalled when created with false. Any WaitOne on it
            // blocks until some code calls Set.
            _mreLck = new ManualResetEvent(false);

            // These four subscriptions attach to shared static or singleton sources. Each of them
            // keeps a reference to this view for as long as the handler stays attached.
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
            AppAccountLogouedHandler.Default.OnNodeChanged += Default_OnNodeChanged;
            JsonHelper.OnCustomConfigUpdated += JsonHelper_OnCustomConfigUpdated;
            UserCustomConifgHelper.Instance.OnUserCustomConfigUpdated += Instance_OnUserCustomConfigUpdated;
        }

        /// <summary>
        /// Acts only on stock asset updates. It passes the negation of IsShowAssetDetail as the
        /// first argument and false as the second. For example, IsShowAssetDetail = true gives
        /// ChangeAssetDisplay(false, false). It does no thread marshalling itself.
        /// </summary>
        private void Instance_OnUserCustomConfigUpdated(object sender, UserCustomUpdatedEventArgs e)
        {
            if (e.assetType == AppAssetType.Stock)
            {
                ChangeAssetDisplay(!e.userConfig.IsShowAssetDetail, false);
            }
        }

        /// <summary>
        /// Checks IsHandleCreated because BeginInvoke needs a window handle. Before the handle
        /// exists, the update is simply skipped.
        /// </summary>
        private void JsonHelper_OnCustomConfigUpdated(object sender, EventArgs e)
        {
            if (this.IsHandleCreated)
            {
                // Rebuilds the asset layout first and then refreshes all four grids, so they
                // redraw with the updated configuration.
                MethodInvoker updateUI = () =>
                {
                    setupAssetDisplay();
                    gridLiveOrderView.RefreshData();
                    gridViewS5Order.RefreshData();
                    gridViewS5Trade.RefreshData();
                    gridViewPosition.RefreshData();
                };

                // BeginInvoke posts the delegate to the UI thread and returns at once, so the
                // thread that raised the event never waits on the redraw.
                BeginInvoke(updateUI);
            }
        }

        /// <summary>
        /// Returns if the presenter is still null, which is before Load, or if the change concerns
        /// a non-stock account. Otherwise it reloads the data and the asset display on the UI
        /// thread.
        /// </summary>
        private void Default_OnNodeChanged(object sender, AccountNodeChangedEventArgs e)
        {
            if (presenter == null) return;

            if (e.AccountType != AppAssetType.Stock)
            {
                return;
            }
            
            // RunLoad runs before ChangeAssetDisplay, the same order used in S05MainView_Load.
            MethodInvoker theMethod = () =>
            {
                this.RunLoad();
                this.ChangeAssetDisplay();
            };

            XtraGridHelper.UpdateGuiByInvoker(this, theMethod);
        }

        /// <summary>
        /// Shows the merged asset group only when the MergeAssetAndPosition setting is on and the
        /// stock login has no more than one shareholder. For example: setting on with a single
        /// shareholder shows the group and sets the tab text to "资产"; setting off, or several
        /// shareholders, hides the group and sets the tab text to "持仓".
        /// </summary>
        private void setupAssetDisplay()
        {
            // The result is stored in isMtAccount, so other members can read the last value found
            // here.
            isMtAccount = LoginAccountManager.Default.ContinsMoreShareHolder(AppAssetType.Stock);
            if (PrivateSettingConfigManager.PrivateSetting.Stock.MergeAssetAndPosition && !isMtAccount)
            {
                layoutControlGroup6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                // Borders are turned off only on the visible branch. The hidden branch leaves that
                // property as it was.
                layoutControlGroup6.GroupBordersVisible = false;
                tabNavigationPage1.Text = "资产";
            }
            else
            {
                layoutControlGroup6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                tabNavigationPage1.Text = "持仓";
            }
        }


        public void ResizeControl(int width, int height)
        {
            
        }

        /// <summary>
        /// Sets the stop flags and clears the thread references. presenter?.Dispose() skips the
        /// call when Load never ran and the presenter is still null.
        /// </summary>
        private void S05MainView_Disposed(object sender, EventArgs e)
        {
            isDisposedThread = true;
            tdorder = null;
            tdTrade = null;
            tdposition = null;
            tdcomborder = null;
            stopProxyQueue = true;
            presenter?.Dispose();
        }

        /// <summary>
        /// Runs on each Load and creates a new S05Presenter each time, handing this view to it.
        /// </summary>
        private void S05MainView_Load(object sender, EventArgs e)
        {
            presenter = new S05Presenter(this);
            InitDeftUserMarketControl(null);
            // The handler is attached before InitGui. If InitGui raises OnInitGuiCalled,
            // init_mlgrid_comborders then runs during that call. It is attached with +=, so a
            // second Load would attach it a second time.
            mlgrid_CombOrder.OnInitGuiCalled += new EventHandler<MultiLevelGrid_InitGuiEventArgs>(mlgrid_CombOrder_OnInitGuiCalled);
            // The grid is set up from the S05CombOrderData type, the same value type as
            // mCombOrderSrc. The timer starts only after that setup.
            mlgrid_CombOrder.InitGui(typeof(S05CombOrderData));
            mlgrid_CombOrder.StartTimer();

            // Splitter sizes are computed from the current control sizes, so this runs during
            // Load, after the designer layout, rather than in the constructor.
            ResertSplitContinterPostion();

            RunLoad();

            ChangeAssetDisplay();
        }

        /// <summary>
        /// The main splitter is set to half the height minus 30. For example, a height of 600 gives
        /// 300 - 30 = 270; an odd height such as 601 first rounds down to 300 through integer
        /// division. The right-hand splitter is set to 70% of the width, truncated by the int cast:
        /// 1001 * 0.7 = 700.7 becomes 700.
        /// </summary>
        private void ResertSplitContinterPostion()
        {
            // 股票采集器下行位置调整为1半
            int aHeight = splitMain.Height / 2;
            splitMain.SplitterPosition = aHeight - 30;

            // 股票采集器右侧拆分-左右位置调整为7比3
            int xWidth = (int)(splitContainerControl2.Width * 0.7);
            splitContainerControl2.SplitterPosition = xWidth;
        }

        #region mlgrid_CombOrder

        /// <summary>
        /// Forwards the grid's init callback, with its arguments, to init_mlgrid_comborders, which
        /// sets up the combo-order columns and editors.
        /// </summary>
        private void mlgrid_CombOrder_OnInitGuiCalled(object sender, MultiLevelGrid_InitGuiEventArgs e)
        {
            init_mlgrid_comborders(e);
        }


        #endregion
    }
}
