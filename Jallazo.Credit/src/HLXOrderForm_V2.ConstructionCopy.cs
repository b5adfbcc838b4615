/*
 * Holds the state and wiring of a credit-account trading view: string-keyed stores for orders,
 * live orders, trades, conditional orders and HLX records, a position list, two sets of four stock
 * lists, and the designer controls that display them. The constructor first builds the controls,
 * then stores the layout manager, turns on double-buffered painting, replaces the data stores with
 * empty ones and attaches handlers to the grids, the market book, account events and two
 * configuration-change events. Configuration updates re-render the asset display, one of them by
 * queuing work onto the UI thread. A double-click on the fourth stock grid resets the page index
 * and hands that grid's view and binding source to the shared onRowClicked routine.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Data;
using DevExpress.XtraTab;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraBars.Navigation;
using DevExpress.Utils;
using System.Collections.Generic;

using Jallazo.Common;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;

using Jallazo.Framework.Layout;
using Jallazo.Common4;
using Jallazo.SharedControls;
using Jallazo.Credit.conditional;
using System.Threading;

namespace Jallazo.Credit
{
    public partial class HLXOrderForm_V2 : XtraUserControl, ICreditHLXOrderView<CreditTradeFastPresenter>, IView<CreditTradeFastPresenter>, IViewDisposeGuiDataSource
    {
        /// <summary>
        /// Public and settable so the presenter can be attached after construction; nothing in the
        /// constructor sets it, so it is null until something assigns it.
        /// </summary>
        public CreditTradeFastPresenter presenter { get; set; }

        // 数据源，区合约统一放在一个数据源中
        private readonly Dictionary<string, AppCreditOrderData> orderMapSrc = new Dictionary<string, AppCreditOrderData>();
        /// <summary>
        /// Kept apart from orderMapSrc; as with every string-keyed store here, Dictionary.Add with
        /// a key already present throws, while assigning through the indexer replaces the existing
        /// entry.
        /// </summary>
        private readonly Dictionary<string, AppCreditOrderData> liveorderMapSrc = new Dictionary<string, AppCreditOrderData>();
        /// <summary>
        /// Trade records keyed by string; the constructor replaces this instance with a new empty
        /// dictionary.
        /// </summary>
        private readonly Dictionary<string, AppCreditTradeData> tradeMapSrc = new Dictionary<string, AppCreditTradeData>();
        /// <summary>
        /// HLX records keyed by string; like the other stores it starts empty and is swapped for a
        /// fresh instance in the constructor.
        /// </summary>
        private readonly Dictionary<string, APPHLXData> hlxMapStrc = new Dictionary<string, APPHLXData>();
        /// <summary>
        /// Position rows held as a list, so duplicates are not rejected; keeping one row per
        /// position is up to the code that fills it.
        /// </summary>
        private readonly List<AppCreditPositionData> stockPositionSrc = new List<AppCreditPositionData>();
        private List<OrdersItemData> orderList = new List<OrdersItemData>();

        /// <summary>
        /// Two sets of four lists follow, one of ZDTBCommonItem and one of APPZDTBCommonItem, named
        /// alike apart from the V2 suffix; none is readonly, so a list can be replaced outright
        /// instead of cleared.
        /// </summary>
        private List<ZDTBCommonItem> TodayZTBStockListSrc = new List<ZDTBCommonItem>();
        private List<ZDTBCommonItem> LXZTBStockListSrc = new List<ZDTBCommonItem>();
        private List<ZDTBCommonItem> TodayDTBStockListSrc = new List<ZDTBCommonItem>();
        private List<ZDTBCommonItem> LXDTBStockListSrc = new List<ZDTBCommonItem>();

        private List<APPZDTBCommonItem> TodayZTBStockListSrcV2 = new List<APPZDTBCommonItem>();
        private List<APPZDTBCommonItem> LXZTBStockListSrcV2 = new List<APPZDTBCommonItem>();
        private List<APPZDTBCommonItem> TodayDTBStockListSrcV2 = new List<APPZDTBCommonItem>();
        private List<APPZDTBCommonItem> LXDTBStockListSrcV2 = new List<APPZDTBCommonItem>();

        private List<ZDTBCommonItem> AllStockListSrc = new List<ZDTBCommonItem>();
        /// <summary>
        /// SortedList keeps entries ordered by key and finds them by binary search; adding a key
        /// that is already present throws, so code filling it must check first or assign through
        /// the indexer.
        /// </summary>
        private SortedList<string, ZDTBCommonItem> AllStockListSrc_Key = new SortedList<string, ZDTBCommonItem>();

        /// <summary>
        /// Starts null, so any code reading it has to handle the case where no position has been
        /// set.
        /// </summary>
        AppCreditPositionData monitorPosition = null;

        /// <summary>
        /// Public and left at 1 by the constructor, while CurrentZDTBType is set to 0, so the two
        /// start out with different values.
        /// </summary>
        public int ZDTBType = 1;// 涨跌停板类型 1 涨停板 2 跌停板
        /// <summary>
        /// Starts false, so no refresh is pending when the control is created.
        /// </summary>
        private bool condOrderChanged = false;//判断是否需要刷新条件单
        /// <summary>
        /// A WinForms timer raises Tick on the UI thread, so a handler on it can touch controls
        /// directly; the field is null at construction.
        /// </summary>
        private System.Windows.Forms.Timer uptCondOrderTimer = null;

        private bool ZTBRight = false;
        private bool DTBRight = false;

        /// <summary>
        /// -1 marks that no focused row has been recorded; code that uses it as a row index has to
        /// check for -1 first.
        /// </summary>
        private int OrderFocusRowIndex = -1;
        /// <summary>
        /// The constructor sets this to 0, a value outside the 1 and 2 listed for ZDTBType.
        /// </summary>
        private int CurrentZDTBType;

        /// <summary>
        /// Tool-strip items keyed by string, with userPageDic beside it holding navigation pages
        /// keyed by string; both start empty and, unlike the data stores, are not reset in the
        /// constructor.
        /// </summary>
        private Dictionary<String, ToolStripItem> hlxToolStrip = new Dictionary<String, ToolStripItem>();
        private Dictionary<string, TabNavigationPage> userPageDic = new Dictionary<string, TabNavigationPage>();

        /// <summary>
        /// Conditional orders keyed by string; readonly, so the reference itself can only be set
        /// here or in the constructor.
        /// </summary>
        private readonly Dictionary<string, AppConditionalOrderData> condOrderSrc = new Dictionary<string, AppConditionalOrderData>();

        /// <summary>
        /// Public; the constructor sets it to FormDisplayType.UNKNOW, and it keeps that value until
        /// something assigns a real display type.
        /// </summary>
        public FormDisplayType formDispType;
        private int RowIndex;

        /// <summary>
        /// The order input direction starts as Buy.
        /// </summary>
        private TTORATstpDirectionType curOrderInputDirection = TTORATstpDirectionType.Buy;


        /// <summary>
        /// Starts true, and the change flag below also starts true, so a change is already marked
        /// as pending before any price type has been chosen.
        /// </summary>
        private bool IsLimitPriceType = true;
        private bool isLimitPriceTypeChanaged = true;
        protected CreditOrderPriceTypeHelper stockOPTHelper = new CreditOrderPriceTypeHelper();
        protected ToradOrderCheckPresenter orderCheckPresenter = new ToradOrderCheckPresenter();

        private APPHLXData CurrentHLXData = null;

        /// <summary>
        /// Reads CrsDate from the order input control on every access without caching it, so the
        /// value always matches the control; it depends on stockOrderInputVw having been created by
        /// InitializeComponent.
        /// </summary>
        private string CrossDayOrderGtdDate
        {
            get
            {
                return stockOrderInputVw.CrsDate;
            }
        }

        /// <summary>
        /// Starts as "all", with is_post_AllSelected also true, so the two start out consistent
        /// with everything selected.
        /// </summary>
        string liveOrder_SelectedType = "all";
        private bool is_post_AllSelected = true;

        /// <summary>
        /// Null until an offline status item is assigned.
        /// </summary>
        private HLX_OfflineRspData_Item hlxOfflineStatus = null;

        private UserControl HLXUserControl = null;

        /// <summary>
        /// Starts false and IsGetLastPrice starts false, so both are unset when the control is
        /// created.
        /// </summary>
        private bool FirstQueryDone = false;
        bool IsGetLastPrice = false;
        /// <summary>
        /// monitorMarket and monitorSecurity are protected and start null.
        /// </summary>
        protected AppMarketData monitorMarket = null;
        protected AppCreditSecurityData monitorSecurity = null;

        /// <summary>
        /// A dedicated object used as a lock target; locking a private instance rather than this
        /// keeps code outside the class from taking the same lock.
        /// </summary>
        private object LockObj = new object();

        /// <summary>
        /// Starts false; the uptMarketThd field next to it is not started anywhere in the
        /// constructor.
        /// </summary>
        private bool isDisposedThread = false;
        Thread uptMarketThd;
        /// <summary>
        /// GridSTK4_MouseDoubleClick sets this back to 0 before calling onRowClicked.
        /// </summary>
        int CurSelPageIndex = 0;//0-当前页 1-历史页

        /// <summary>
        /// Null until a max-order result is stored.
        /// </summary>
        APPCreditMaxOrderFiledData lastMaxOrderFiledData = null;

        /// <summary>
        /// Null until the constructor assigns it, which happens after InitializeComponent and
        /// InitGUI, so both of those run while it is still null.
        /// </summary>
        private IAppLayoutManager LayoutManager = null;

        /// <summary>
        /// QryNow starts true and LoginOut starts false.
        /// </summary>
        bool QryNow = true;

        bool LoginOut = false;

        ConditionalCaseForm conditionalCaseForm;
        bool isMtAccount = false;

        private RepositoryItemButtonEdit repositoryItemButtonLimitUp;
        private RepositoryItemButtonEdit repositoryItemButtonLimitDown;
        private RepositoryItemButtonEdit repositoryItemButtonNormal;

        /// <summary>
        /// Help window reference, null at construction.
        /// </summary>
        HelpWebForm webFrm = null;//帮助信息

        private GridColumn[] condOrderColumns;
        private GridColumn condOrderCancelCol;
        private RepositoryItemButtonEdit condOrderCancelBtnEdt;
        private RepositoryItemButtonEdit condOrderCancelBtnEndEdt;
        private IContainer components;
        private RepositoryItemButtonEdit gridTradeActionButtonEdit;
        private GridView gridViewSTKDT1;
        private GridColumn colSecurityID;
        private GridColumn colSecurityName3;
        private GridColumn colLimitPrice1;
        private GridColumn gridColumn2;
        private GridColumn colVolumeTotalOriginal1;
        private GridColumn colZHSRate;
        private GridControl gridSTK1;
        private BindingSource appToraLkInstrumentDataBindingSource;
        private RepositoryItemButtonEdit gridLiveOrderActionButtonEdit;
        private BindingSource appStockBingdingSource;
        private BindingSource appHLXRightBindingSource;
        private XtraTabControl xtraTabControl1;
        private GridControl gridLiveOrder;
        private BindingSource appToraOrderHLXBindingSource;
        private GridView gridViewOrder;
        private GridColumn colLiveOrderSecurityID;
        private GridColumn gridColumn4;
        private GridColumn colDirectionStr;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn colOrder;
        private RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private XtraTabPage xtraTabPage3;
        private GridControl gridControl1;
        private BindingSource appToraOrderDataBindingSource;
        private GridView gridView1;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        private GridColumn gridColumn17;
        private XtraTabPage xtraTabPage2;
        private GridControl gridTrade;
        private BindingSource appCommonFillDataBindingSource;
        private GridView gridViewTrade;
        private GridColumn colTradeSecurityID;
        private GridColumn colSecurityName;
        private GridColumn colDirectionStr2;
        private GridColumn colFillAmount;
        private GridColumn colFillPrice;
        private GridColumn colTradeTime;
        private BindingSource bindingSource1;
        private GridColumn gridColumn1;
        private GridColumn gridColumn18;
        private XtraTabPage xtraTabPage5;
        private XtraTabPage xtraTabPage6;
        private GridControl gridPosition;
        private GridView gridViewPosition;
        private GridColumn colPositionInvestor;
        private GridColumn colPositionShareholder;
        private GridColumn colPositionSecurityID;
        private GridColumn colSecurityName2;
        private GridColumn gridColumn20;
        private GridColumn colPositionMarketValue;
        private GridColumn colPostionHoldingCost;
        private GridColumn colPositionFltProfit;
        private GridColumn colPositionAvailVol;
        private GridColumn colPositionVol;
        private GridColumn colPositionCost;
        private GridColumn colPositionCurPrice;
        private GridColumn colBoDuan;
        private RepositoryItemButtonEdit positionActionEditor;
        private GridView gridView3;
        private BindingSource appCommonPositionDataBindingSource;
        private MultiLevelGridControl condOrderMlgCtrl;
        private GridColumn gridColumn21;
        private GridColumn gridColumn19;
        private GridColumn gridColumn22;
        private GridColumn gridColumn23;
        private XtraTabPage xtraTabPage7;
        private LayoutControl layoutControl1;
        private LayoutControlGroup Root;
        private MarketBookControl marketBook;
        private SimpleButton spbtnBuyDir;
        private SimpleButton spbtnSellDir;
        private LayoutControlItem lciMarketBook;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem5;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem layoutControlItem2;
        private SplitterItem splitterItem1;
        private StockOrderInputVw stockOrderInputVw;
        private LayoutControlItem layoutControlItem3;
        private EmptySpaceItem emptySpaceItem2;
        private LabelControl lblStatus;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem6;
        private XtraTabPage xtraTabPage1;
        private XtraTabPage xtraTabPage8;
        private XtraTabPage xtraTabPage9;
        private SplitterItem splitterItem2;
        private GridColumn gridColumn42;
        private GridColumn gridColumn43;
        private GridColumn gridColumn44;
        private GridColumn gridColumn45;
        private GridColumn gridColumn46;
        private GridColumn gridColumn47;
        private GridColumn gridColumn48;
        private GridColumn gridColumn49;
        private GridControl gridSTK2;
        private GridView gridViewSTKDT2;
        private GridColumn gridColumn24;
        private GridColumn gridColumn25;
        private GridColumn gridColumn26;
        private GridColumn gridColumn27;
        private GridColumn gridColumn28;
        private GridColumn gridColumn29;
        private GridColumn gridColumn50;
        private GridColumn gridColumn51;
        private GridColumn gridColumn52;
        private GridColumn gridColumn53;
        private GridColumn gridColumn54;
        private GridColumn gridColumn55;
        private GridColumn gridColumn56;
        private GridColumn gridColumn57;
        private RepositoryItemButtonEdit repositoryItemButtonEdit5;
        private GridControl gridSTK3;
        private GridView gridViewSTKDT3;
        private GridColumn gridColumn30;
        private GridColumn gridColumn31;
        private GridColumn gridColumn32;
        private GridColumn gridColumn33;
        private GridColumn gridColumn34;
        private GridColumn gridColumn35;
        private GridColumn gridColumn58;
        private GridColumn gridColumn59;
        private GridColumn gridColumn60;
        private GridColumn gridColumn61;
        private GridColumn gridColumn62;
        private GridColumn gridColumn63;
        private GridColumn gridColumn64;
        private GridColumn gridColumn65;
        private RepositoryItemButtonEdit repositoryItemButtonEdit6;
        private GridControl gridSTK4;
        private GridView gridViewSTKDT4;
        private GridColumn gridColumn36;
        private GridColumn gridColumn37;
        private GridColumn gridColumn38;
        private GridColumn gridColumn39;
        private GridColumn gridColumn40;
        private GridColumn gridColumn41;
        private GridColumn gridColumn66;
        private GridColumn gridColumn67;
        private GridColumn gridColumn68;
        private GridColumn gridColumn69;
        private GridColumn gridColumn70;
        private GridColumn gridColumn71;
        private GridColumn gridColumn72;
        private GridColumn gridColumn73;
        private RepositoryItemButtonEdit repositoryItemButtonEdit7;
        private BindingSource appToraLkInstrumentDataBindingSource2;
        private BindingSource appToraLkInstrumentDataBindingSource3;
        private BindingSource appToraLkInstrumentDataBindingSource4;
        private GridColumn gridColumn74;
        private GridColumn gridColumn75;
        private GridColumn gridColumn76;
        private GridColumn gridColumn77;
        private SimpleButton btn_Cancle_Part;
        private CheckEdit ckeUSltAll;
        private CheckEdit ckeSltAll;
        private EmptySpaceItem emptySpaceItem3;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem7;
        private GridColumn gridColumn3;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private SimpleButton btnStockQue;
        private EmptySpaceItem emptySpaceItem4;
        private LayoutControlItem layoutControlItem10;
        private GridColumn gridColumn79;
        private GridColumn gridColumn78;
        private GridColumn gridColumn16;
        private GridColumn gridColumn9;
        private GridColumn gridColumn81;
        private GridColumn gridColumn80;
        private GridColumn gridColumn83;
        private GridColumn gridColumn82;
        private LabelControl lblFee;
        private LayoutControlItem lciFree;
        private RadioGroup rgFee;
        private LayoutControlItem lcRgFee;
        private LabelControl lblStatus2;
        private LayoutControlItem LCStatus;
        private GridColumn gridColumn84;
        private GridColumn gridColumn85;
        private CheckEdit checkEdit1;
        private CheckEdit checkEdit2;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem11;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private LabelControl labelControl7;
        private LabelControl labelControl8;
        private LabelControl labelControl9;
        private LabelControl labelControl10;
        private LayoutControlGroup layoutControlGroup9;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem17;
        private LayoutControlItem layoutControlItem44;
        private LayoutControlItem layoutControlItem50;
        private LayoutControlItem layoutControlItem51;
        private LayoutControlItem layoutControlItem52;
        private LayoutControlItem layoutControlItem53;
        private LayoutControlItem layoutControlItem54;
        private LayoutControlItem layoutControlItem55;
        private LayoutControlItem layoutControlItem56;
        private SimpleButton btnLimitUpSell;
        private LayoutControlItem lciLimitUpSell;
        private EmptySpaceItem emptySpaceItem5;
        private GridColumn colIsSelected;
        private CheckEdit ckePositionSltAll;
        private LayoutControlItem layoutControlItem14;
        private CheckEdit ckePositionUSltAll;
        private LayoutControlItem layoutControlItem15;
        private RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private LabelControl labelControl11;
        private LabelControl labelControl12;
        private LabelControl lcHideAsset;
        private LayoutControlItem layoutControlItem16;
        private ImageCollection imgs_topmost;
        private SimpleButton spbtnCreditBuyDir;
        private LayoutControlItem layoutControlItem18;
        private GridColumn gridColumn201;
        private GridColumn gridColumn202;
        private SimpleButton btnLimitDownBuy;
        private LayoutControlItem lciLimitDownBuy;

        /// <summary>
        /// Runs in a fixed order: controls first, then GUI setup, then the layout manager, painting
        /// styles, fresh data stores and finally every event subscription, so each handler is
        /// attached to a control that already exists.
        /// </summary>
        public HLXOrderForm_V2(IAppLayoutManager layoutManager)
        {
            // Must run first: every designer field used below, such as the grids, marketBook and
            // stockOrderInputVw, is created here, and subscribing before it would dereference
            // null.
            InitializeComponent();

            // Runs once the controls exist but before LayoutManager is assigned, so the field is
            // still null at this point.
            InitGUI();

            LayoutManager = layoutManager;

            // DoubleBuffered together with the three styles makes the control paint through an
            // off-screen buffer inside WM_PAINT, which cuts flicker when the grids redraw often.
            this.DoubleBuffered = true;
            base.SetStyle(ControlStyles.UserPaint, true);
            base.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            base.SetStyle(ControlStyles.DoubleBuffer, true);

            // Replaces the dictionaries created by the field initializers with new empty ones;
            // readonly fields may still be assigned inside a constructor.
            orderMapSrc = new Dictionary<string, AppCreditOrderData>();
            tradeMapSrc = new Dictionary<string, AppCreditTradeData>();

            liveorderMapSrc = new Dictionary<string, AppCreditOrderData>();

            stockPositionSrc = new List<AppCreditPositionData>();

            hlxMapStrc = new Dictionary<string, APPHLXData>();

            // 0 here differs from the 1 that ZDTBType starts with.
            CurrentZDTBType = 0;
            formDispType = FormDisplayType.UNKNOW;

            // 填充持仓双击事件
            gridSTK1.MouseDoubleClick += new MouseEventHandler(this.StockPosition_MouseDoubleClick);
            // 填充委托列表双击事件
            gridControl1.MouseDoubleClick += new MouseEventHandler(this.StockOrder_MouseDoubleClick);
            // The trade grid gets its own double-click handler, separate from the order grid.
            gridTrade.MouseDoubleClick += new MouseEventHandler(this.GridTrade_MouseDoubleClick);

            // The shared Default instance keeps a reference to this control for as long as these
            // handlers stay attached.
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
            AppAccountLogouedHandler.Default.OnNodeChanged += Default_OnNodeChanged;

            // A single style handler serves all four stock grid views, so any cell-style rule in
            // it applies to each grid alike.
            gridViewSTKDT1.RowCellStyle += GridViewSTKDT1_RowCellStyle;
            gridViewSTKDT2.RowCellStyle += GridViewSTKDT1_RowCellStyle;
            gridViewSTKDT3.RowCellStyle += GridViewSTKDT1_RowCellStyle;
            gridViewSTKDT4.RowCellStyle += GridViewSTKDT1_RowCellStyle;
            // gridSTK1 now has two double-click handlers, StockPosition_MouseDoubleClick attached
            // earlier and GridSTK1_MouseDoubleClick here; both run on each double-click, in the
            // order they were attached.
            gridSTK1.MouseDoubleClick += GridSTK1_MouseDoubleClick;
            gridSTK2.MouseDoubleClick += GridSTK2_MouseDoubleClick;
            gridSTK3.MouseDoubleClick += GridSTK3_MouseDoubleClick;
            gridSTK4.MouseDoubleClick += GridSTK4_MouseDoubleClick;
            marketBook.OnPriceClicked += MarketBook_OnPriceClicked;
            // The lambda only forwards the request to PresenterHelper.SwitchMarketFront and reads
            // no state of this control.
            marketBook.OnSwitchMarketFrontRequested += (object sender, EventArgs e) =>
            {
                PresenterHelper.SwitchMarketFront();
            };

            // Load fires later, when the control is first shown, so HLXTradeLoad runs only after
            // the whole constructor has finished and every handler is in place.
            this.Load += new EventHandler(HLXTradeLoad);

            this.Disposed += HLXOrderForm_V2_Disposed;

            // Both configuration events come from shared helpers; JsonHelper's handler moves its
            // work onto the UI thread with BeginInvoke, while the user-config handler calls
            // ChangeAssetDisplay directly on the raising thread.
            JsonHelper.OnCustomConfigUpdated += JsonHelper_OnCustomConfigUpdated;
            UserCustomConifgHelper.Instance.OnUserCustomConfigUpdated += Instance_OnUserCustomConfigUpdated;
        }

        /// <summary>
        /// Acts only for the CREDIT asset type and ignores the rest. The flag is negated:
        /// IsShowAssetDetail true passes false as the first argument and false passes true, while
        /// the second argument is always false.
        /// </summary>
        private void Instance_OnUserCustomConfigUpdated(object sender, UserCustomUpdatedEventArgs e)
        {
            if (e.assetType == AppAssetType.CREDIT)
            {
                this.ChangeAssetDisplay(!e.userConfig.IsShowAssetDetail, false);
            }
        }

        private void JsonHelper_OnCustomConfigUpdated(object sender, EventArgs e)
        {
            // BeginInvoke needs a window handle, so without one the handler returns and this
            // update is not applied here.
            if (this.IsHandleCreated)
            {
                //让自己运行在UI线程上
                var action = new MethodInvoker(() =>
                {
                    // The asset display is set up before the refresh, so all four grid views
                    // redraw with the new settings: gridView1, gridViewOrder, gridViewTrade and
                    // gridViewPosition.
                    this.setupAssetDisplay();

                    gridView1.RefreshData();
                    gridViewOrder.RefreshData();
                    gridViewTrade.RefreshData();
                    gridViewPosition.RefreshData();
                });
                // BeginInvoke queues the action on the UI thread and returns at once, so the
                // raising thread does not wait; the grids update when the message loop reaches the
                // action.
                this.BeginInvoke(action);
            }
        }

        /// <summary>
        /// Sets CurSelPageIndex to 0, the current page, before calling onRowClicked, then passes
        /// the fourth grid's view, its binding source appToraLkInstrumentDataBindingSource4 and the
        /// value 1.
        /// </summary>
        private void GridSTK4_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            CurSelPageIndex = 0;
            onRowClicked(gridViewSTKDT4, appToraLkInstrumentDataBindingSource4, 1);
        }
    }
}
