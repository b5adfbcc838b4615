/*
 * Builds a stock trading view that combines an order-entry panel and a market book with tabbed
 * grids for orders, live orders, fills, positions, conditional orders and four stock list grids,
 * and acts as the view side of TradeFastPresenter through IStockHLXOrderView. The constructor
 * creates the designer controls, sets up fresh in-memory collections that back the grids, and
 * turns on double buffering. It then wires grid double-clicks, market-book events and process-wide
 * account and configuration events to handlers in this class. Configuration-change handlers redraw
 * the asset display and refresh the four main grid views. The list-grid double-click handlers
 * reset the selected page index and pass the clicked view and its own binding source to a shared
 * row handler.
 */
using Jallazo.Common;
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using Jallazo.Common4;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.BizAdapter;
using DevExpress.XtraEditors.Repository;
using DevExpress.LookAndFeel;
using Jallazo.Framework.Layout;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.Framework;
using DevExpress.XtraGrid.Columns;
using Jallazo.Stock.conditional;
using Jallazo.SharedControls;
#pragma warning disable CS0108

namespace Jallazo.Stock
{
    public partial class HLXOrderForm_V2 : DevExpress.XtraEditors.XtraUserControl, IStockHLXOrderView<TradeFastPresenter>
    {

        private AppCommonPositionData monitorPosition;
        private bool condOrderChanged = false;
        private bool ZTBRight = false;
        private bool DTBRight = false;
        /// <summary>
        /// Reset to 0 in the constructor. This is a different field from the public ZDTBType, which
        /// starts at 1, so the two must not be treated as the same setting.
        /// </summary>
        private int CurrentZDTBType = 0;
        /// <summary>
        /// Left null here until it is created elsewhere. A System.Windows.Forms.Timer raises Tick
        /// on the UI thread, so its handler may touch controls directly.
        /// </summary>
        private System.Windows.Forms.Timer uptCondOrderTimer = null;
        /// <summary>
        /// Public and mutable, so outside code can change it at any time. It is NotSetup both at
        /// declaration and again in the constructor.
        /// </summary>
        public FormDisplayType formDispType = FormDisplayType.NotSetup;
        /// <summary>
        /// Has no initializer and is created only in the constructor body after InitializeComponent
        /// and InitGUI. It is therefore still null while those two calls run.
        /// </summary>
        private Dictionary<string, HLXTradeForm> hlxTrade;
        private int RowIndex;
        private APPHLXData CurrentHLXData;
        private HLX_OfflineRspData_Item hlxOfflineStatus;
        private UserControl HLXUserControl;
        private bool FirstQueryDone;
        private bool IsGetLastPrice;
        protected AppMarketData monitorMarket;
        protected AppInstrumentData monitorSecurity;
        private bool isDisposedThread;
        private Thread uptMarketThd;
        /// <summary>
        /// Both list-grid double-click handlers shown set this to 0 before calling onRowClicked, so
        /// the row handler always sees 0 coming from those grids.
        /// </summary>
        private int CurSelPageIndex;
        /// <summary>
        /// Assigned in the constructor only after InitializeComponent and InitGUI have returned.
        /// </summary>
        private IAppLayoutManager LayoutManager;
        private bool LoginOut;
        private ConditionalCaseForm conditionalCaseForm;
        private bool isMtAccount;
        private RepositoryItemButtonEdit repositoryItemButtonLimitUp;
        private RepositoryItemButtonEdit repositoryItemButtonLimitDown;
        private RepositoryItemButtonEdit repositoryItemButtonNormal;
        private HelpWebForm webFrm;
        private GridColumn[] condOrderColumns;
        private GridColumn condOrderCancelCol;
        private RepositoryItemButtonEdit condOrderCancelBtnEdt;
        private RepositoryItemButtonEdit condOrderCancelBtnEndEdt;

        /// <summary>
        /// The fields from here to lciLimitDownBuy are the designer-created grids, columns, binding
        /// sources, tab pages, buttons, labels and layout items of this control.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit gridTradeActionButtonEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSTKDT1;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityID;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityName3;
        private DevExpress.XtraGrid.Columns.GridColumn colLimitPrice1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn colVolumeTotalOriginal1;
        private DevExpress.XtraGrid.Columns.GridColumn colZHSRate;
        /// <summary>
        /// First of four list grids. Each grid is paired with its own view (gridViewSTKDT1 to 4)
        /// and binding source. This one also has two MouseDoubleClick handlers attached in the
        /// constructor.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridSTK1;
        private System.Windows.Forms.BindingSource appToraLkInstrumentDataBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit gridLiveOrderActionButtonEdit;
        private System.Windows.Forms.BindingSource appStockBingdingSource;
        private System.Windows.Forms.BindingSource appHLXRightBindingSource;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraGrid.GridControl gridLiveOrder;
        private System.Windows.Forms.BindingSource appToraOrderHLXBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colLiveOrderSecurityID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn colDirectionStr;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn colOrder;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private System.Windows.Forms.BindingSource appToraOrderDataBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraGrid.GridControl gridTrade;
        private System.Windows.Forms.BindingSource appCommonFillDataBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTrade;
        private DevExpress.XtraGrid.Columns.GridColumn colTradeSecurityID;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityName;
        private DevExpress.XtraGrid.Columns.GridColumn colDirectionStr2;
        private DevExpress.XtraGrid.Columns.GridColumn colFillAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colFillPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colTradeTime;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraGrid.GridControl gridPosition;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPosition;
        private DevExpress.XtraGrid.Columns.GridColumn colPositionInvestor;
        private DevExpress.XtraGrid.Columns.GridColumn colPositionShareholder;
        private DevExpress.XtraGrid.Columns.GridColumn colPositionSecurityID;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityName2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn colPositionMarketValue;
        private DevExpress.XtraGrid.Columns.GridColumn colPostionHoldingCost;
        private DevExpress.XtraGrid.Columns.GridColumn colPositionFltProfit;
        private DevExpress.XtraGrid.Columns.GridColumn colPositionAvailVol;
        private DevExpress.XtraGrid.Columns.GridColumn colPositionVol;
        private DevExpress.XtraGrid.Columns.GridColumn colPositionCost;
        private DevExpress.XtraGrid.Columns.GridColumn colPositionCurPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colBoDuan;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit positionActionEditor;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private System.Windows.Forms.BindingSource appCommonPositionDataBindingSource;
        private Jallazo.SharedControls.MultiLevelGridControl condOrderMlgCtrl;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private Jallazo.SharedControls.MarketBookControl marketBook;
        private DevExpress.XtraEditors.SimpleButton spbtnBuyDir;
        private DevExpress.XtraEditors.SimpleButton spbtnSellDir;
        private DevExpress.XtraLayout.LayoutControlItem lciMarketBook;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private Jallazo.SharedControls.StockOrderInputVw stockOrderInputVw;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.LabelControl lblStatus;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage8;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage9;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn42;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn43;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn44;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn45;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn46;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn47;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn48;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn49;
        /// <summary>
        /// Second list grid, shown through gridViewSTKDT2. Its double-click goes to
        /// GridSTK2_MouseDoubleClick.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridSTK2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSTKDT2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn50;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn51;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn52;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn53;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn54;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn55;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn56;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn57;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit5;
        /// <summary>
        /// Third list grid. The constructor's double-click handler pairs gridViewSTKDT3 with
        /// appToraLkInstrumentDataBindingSource3.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridSTK3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSTKDT3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn58;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn59;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn60;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn61;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn62;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn63;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn64;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn65;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit6;
        /// <summary>
        /// Fourth list grid. Its double-click handler pairs gridViewSTKDT4 with
        /// appToraLkInstrumentDataBindingSource4.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridSTK4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSTKDT4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn66;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn67;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn68;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn69;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn70;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn71;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn72;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn73;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit7;
        /// <summary>
        /// The numbered binding sources match the numbered list views. Swapping them in a handler
        /// would make onRowClicked read rows from the wrong list.
        /// </summary>
        private System.Windows.Forms.BindingSource appToraLkInstrumentDataBindingSource2;
        private System.Windows.Forms.BindingSource appToraLkInstrumentDataBindingSource3;
        private System.Windows.Forms.BindingSource appToraLkInstrumentDataBindingSource4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn74;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn75;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn76;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn77;
        private DevExpress.XtraEditors.SimpleButton btn_Cancle_Part;
        private DevExpress.XtraEditors.CheckEdit ckeUSltAll;
        private DevExpress.XtraEditors.CheckEdit ckeSltAll;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.SimpleButton btnStockQue;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn79;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn78;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn81;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn80;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn83;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn82;
        private DevExpress.XtraEditors.LabelControl lblFee;
        private DevExpress.XtraLayout.LayoutControlItem lciFree;
        private DevExpress.XtraEditors.RadioGroup rgFee;
        private DevExpress.XtraLayout.LayoutControlItem lcRgFee;
        private DevExpress.XtraEditors.LabelControl lblStatus2;
        private DevExpress.XtraLayout.LayoutControlItem LCStatus;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn84;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn85;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.LabelControl lc_mt_asset1;
        private DevExpress.XtraEditors.LabelControl lc_mt_asset2;
        private DevExpress.XtraEditors.LabelControl lc_mt_asset3;
        private DevExpress.XtraEditors.LabelControl lc_mt_asset4;
        private DevExpress.XtraEditors.LabelControl lc_mt_asset5;
        private DevExpress.XtraEditors.LabelControl lc_mt_asset6;
        private DevExpress.XtraEditors.LabelControl lc_mt_asset7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.SimpleButton btnLimitUpSell;
        private DevExpress.XtraLayout.LayoutControlItem lciLimitUpSell;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSelected;
        private DevExpress.XtraEditors.CheckEdit ckePositionUSltAll;
        private DevExpress.XtraEditors.CheckEdit ckePositionSltAll;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.LabelControl lcOrderTip;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lcHideAsset;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.Utils.ImageCollection imgs_topmost;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn201;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn202;
        private DevExpress.XtraEditors.SimpleButton btnLimitDownBuy;
        private DevExpress.XtraLayout.LayoutControlItem lciLimitDownBuy;

        /// <summary>
        /// Part of the IStockHLXOrderView contract. The constructor never sets it, so it stays null
        /// until the creator assigns a presenter.
        /// </summary>
        public TradeFastPresenter presenter { get; set; }

        /// <summary>
        /// Read through to stockOrderInputVw.CrsDate on every access rather than cached, so it
        /// always reflects what the input view currently holds.
        /// </summary>
        private string CrossDayOrderGtdDate
        {
            get { return stockOrderInputVw.CrsDate; }
        }

        /// <summary>
        /// These string-keyed maps are readonly, but the constructor body still replaces them with
        /// new empty instances, which a readonly field allows inside a constructor. With
        /// Dictionary, Add throws on a duplicate key while the indexer overwrites the old entry.
        /// </summary>
        private readonly Dictionary<string, AppToraOrderData> orderMapSrc = new Dictionary<string, AppToraOrderData>();
        private readonly Dictionary<string, AppToraOrderData> liveorderMapSrc = new Dictionary<string, AppToraOrderData>();
        private readonly Dictionary<string, AppCommonFillData> tradeMapSrc = new Dictionary<string, AppCommonFillData>();
        private readonly Dictionary<string, APPHLXData> hlxMapStrc = new Dictionary<string, APPHLXData>();
        /// <summary>
        /// Also replaced by a fresh list in the constructor, so anything put here by the field
        /// initializer would be discarded.
        /// </summary>
        private readonly List<AppCommonPositionData> stockPositionSrc = new List<AppCommonPositionData>();
        private List<OrdersItemData> orderList = new List<OrdersItemData>();
        /// <summary>
        /// Four lists of ZDTBCommonItem, each starting empty. The V2 block below holds the same
        /// four groupings as APPZDTBCommonItem.
        /// </summary>
        private List<ZDTBCommonItem> TodayZTBStockListSrc = new List<ZDTBCommonItem>();
        private List<ZDTBCommonItem> LXZTBStockListSrc = new List<ZDTBCommonItem>();
        private List<ZDTBCommonItem> TodayDTBStockListSrc = new List<ZDTBCommonItem>();
        private List<ZDTBCommonItem> LXDTBStockListSrc = new List<ZDTBCommonItem>();
        /// <summary>
        /// A parallel set of four lists using APPZDTBCommonItem, kept separately from the
        /// ZDTBCommonItem lists above.
        /// </summary>
        private List<APPZDTBCommonItem> TodayZTBStockListSrcV2 = new List<APPZDTBCommonItem>();
        private List<APPZDTBCommonItem> LXZTBStockListSrcV2 = new List<APPZDTBCommonItem>();
        private List<APPZDTBCommonItem> TodayDTBStockListSrcV2 = new List<APPZDTBCommonItem>();
        private List<APPZDTBCommonItem> LXDTBStockListSrcV2 = new List<APPZDTBCommonItem>();
        private List<ZDTBCommonItem> AllStockListSrc = new List<ZDTBCommonItem>();
        /// <summary>
        /// SortedList keeps its string keys in sorted order and looks them up by binary search.
        /// Adding a key that already exists throws ArgumentException, while assigning through the
        /// indexer replaces the entry.
        /// </summary>
        private SortedList<string, ZDTBCommonItem> AllStockListSrc_Key = new SortedList<string, ZDTBCommonItem>();
        /// <summary>
        /// Public field that starts at 1. It is separate from the private CurrentZDTBType, which
        /// the constructor sets to 0.
        /// </summary>
        public int ZDTBType = 1;
        /// <summary>
        /// Starts at -1 before any order row has been recorded.
        /// </summary>
        private int OrderFocusRowIndex = -1;
        private Dictionary<string, ToolStripItem> hlxToolStrip = new Dictionary<string, ToolStripItem>();
        private Dictionary<string, DevExpress.XtraBars.Navigation.TabNavigationPage> userPageDic = new Dictionary<string, DevExpress.XtraBars.Navigation.TabNavigationPage>();
        /// <summary>
        /// Unlike the other readonly maps, this one is not reassigned in the constructor, so the
        /// initializer's instance is the one used for the life of the control.
        /// </summary>
        private readonly Dictionary<string, AppConditionalOrderData> condOrderSrc = new Dictionary<string, AppConditionalOrderData>();
        /// <summary>
        /// Order-entry direction starts as Buy.
        /// </summary>
        private TTORATstpDirectionType curOrderInputDirection = TTORATstpDirectionType.Buy;
        private bool IsLimitPriceType = true;
        /// <summary>
        /// Both price-type flags start true.
        /// </summary>
        private bool isLimitPriceTypeChanaged = true;
        /// <summary>
        /// Field initializers run before the constructor body, so this helper already exists when
        /// the constructor calls GenOPTWithPriceCombinations on it.
        /// </summary>
        protected StockOrderPriceTypeHelper stockOPTHelper = new StockOrderPriceTypeHelper();
        protected ToradOrderCheckPresenter orderCheckPresenter = new ToradOrderCheckPresenter();
        /// <summary>
        /// Starts as the string "all".
        /// </summary>
        private string liveOrder_SelectedType = "all";
        private bool is_position_AllSelected = true;
        /// <summary>
        /// Only the identity of this object matters when it is used with lock; its contents are
        /// irrelevant.
        /// </summary>
        private object LockObj = new object();
        private bool QryNow = true;

        /// <summary>
        /// The order of calls here matters: designer controls are created first, then InitGUI runs,
        /// then the layout manager is stored, the collections are replaced, and finally event
        /// handlers are attached to controls and shared publishers.
        /// </summary>
        public HLXOrderForm_V2(IAppLayoutManager layoutManager)
        {
            // The event wiring below dereferences designer fields such as gridSTK1 and marketBook.
            // Because InitializeComponent creates those controls in a WinForms designer partial
            // class, it has to come first.
            InitializeComponent();
            InitGUI();
            this.LayoutManager = layoutManager;
            //进行双缓冲设置处理***
            this.DoubleBuffered = true;
            // UserPaint makes the control paint itself, and AllPaintingInWmPaint skips background
            // erasing and does all drawing in WM_PAINT. DoubleBuffer draws to an off-screen buffer
            // first, which together cut flicker when the grids update often.
            base.SetStyle(ControlStyles.UserPaint, true);
            base.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            base.SetStyle(ControlStyles.DoubleBuffer, true);
            // Each of these replaces a collection created by a field initializer with a new empty
            // one. The exception is hlxTrade, which has no initializer and gets its first instance
            // here.
            this.orderMapSrc = new Dictionary<string, AppToraOrderData>();
            this.tradeMapSrc = new Dictionary<string, AppCommonFillData>();
            this.liveorderMapSrc = new Dictionary<string, AppToraOrderData>();
            this.hlxTrade = new Dictionary<string, HLXTradeForm>();
            this.stockPositionSrc = new List<AppCommonPositionData>();
            this.hlxMapStrc = new Dictionary<string, APPHLXData>();
            CurrentZDTBType = 0;

            this.formDispType = FormDisplayType.NotSetup;
            // Builds the helper's order-price-type data once per control, before any input can use
            // it.
            stockOPTHelper.GenOPTWithPriceCombinations();
            // gridSTK1 also gets GridSTK1_MouseDoubleClick further down. Both handlers run on
            // every double-click, in the order they were added.
            this.gridSTK1.MouseDoubleClick += StockPosition_MouseDoubleClick;
            this.gridControl1.MouseDoubleClick += StockOrder_MouseDoubleClick;
            this.gridTrade.MouseDoubleClick += GridTrade_MouseDoubleClick;
            // Default is a single shared publisher, so every HLXOrderForm_V2 created attaches its
            // own handlers to it. Each stays attached, keeping this control referenced, until it
            // is removed with -=.
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
            AppAccountLogouedHandler.Default.OnNodeChanged += Default_OnNodeChanged;

            //初始化涨跌幅排行和表头
            this.gridViewSTKDT1.RowCellStyle += GridViewSTKDT1_RowCellStyle;
            // All four list views share one RowCellStyle handler, so any styling rule in it
            // applies the same way to each list. Telling the lists apart has to rely on the
            // sender.
            this.gridViewSTKDT2.RowCellStyle += GridViewSTKDT1_RowCellStyle;
            this.gridViewSTKDT3.RowCellStyle += GridViewSTKDT1_RowCellStyle;
            this.gridViewSTKDT4.RowCellStyle += GridViewSTKDT1_RowCellStyle;

            // The four list grids each get their own double-click handler, so each can pass its
            // matching view and binding source.
            this.gridSTK1.MouseDoubleClick += GridSTK1_MouseDoubleClick;
            this.gridSTK2.MouseDoubleClick += GridSTK2_MouseDoubleClick;
            this.gridSTK3.MouseDoubleClick += GridSTK3_MouseDoubleClick;
            this.gridSTK4.MouseDoubleClick += GridSTK4_MouseDoubleClick;

            // Price clicks in the market book are handled by this control through
            // MarketBook_OnPriceClicked.
            marketBook.OnPriceClicked += MarketBook_OnPriceClicked;
            // This anonymous method keeps no stored reference, so it cannot later be removed with
            // -=. It forwards the request straight to PresenterHelper.SwitchMarketFront.
            marketBook.OnSwitchMarketFrontRequested += delegate (object sender, EventArgs e) 
            {
                PresenterHelper.SwitchMarketFront();
            };
            // Work in HLXTradeLoad runs when the control first loads, which is after this
            // constructor has finished and the control is being shown.
            this.Load += HLXTradeLoad;
            // Cleanup belonging to this control is hung on the Disposed event rather than written
            // inline here.
            this.Disposed += HLXOrderForm_V2_Disposed;

            // OnCustomConfigUpdated is raised through the JsonHelper type itself, so the publisher
            // holds a reference to this handler for as long as it stays subscribed.
            JsonHelper.OnCustomConfigUpdated += JsonHelper_OnCustomConfigUpdated;
            UserCustomConifgHelper.Instance.OnUserCustomConfigUpdated += Instance_OnUserCustomConfigUpdated;
        }
        /// <summary>
        /// Reacts only to stock asset updates; other asset types are ignored. It calls
        /// ChangeAssetDisplay on whichever thread raised the event.
        /// </summary>
        private void Instance_OnUserCustomConfigUpdated(object sender, UserCustomUpdatedEventArgs e)
        {
            if (e.assetType == AppAssetType.Stock)
            {
                // The flag is inverted before it is passed. For example, IsShowAssetDetail = true
                // leads to ChangeAssetDisplay(false, false), and false leads to
                // ChangeAssetDisplay(true, false).
                ChangeAssetDisplay(!e.userConfig.IsShowAssetDetail, false);
            }
        }

        /// <summary>
        /// Applies a configuration change on the UI thread and redraws the values shown in the
        /// grids.
        /// </summary>
        private void JsonHelper_OnCustomConfigUpdated(object sender, EventArgs e)
        {
            // BeginInvoke needs a window handle and throws InvalidOperationException without one.
            // If the handle does not exist yet, this update is skipped entirely instead of being
            // queued.
            if (this.IsHandleCreated)
            {
                System.Windows.Forms.MethodInvoker m = () =>
                {
                    // The asset display is rebuilt first, then the four main grid views re-read
                    // their rows. This way cells whose appearance depends on configuration are
                    // formatted again.
                    setupAssetDisplay();
                    this.gridView1.RefreshData();
                    this.gridViewOrder.RefreshData();
                    this.gridViewTrade.RefreshData();
                    this.gridViewPosition.RefreshData();
                };
                // BeginInvoke queues the work on the UI thread and returns at once, so the thread
                // that raised the event does not wait for the redraw.
                this.BeginInvoke(m);
            }
        }

        /// <summary>
        /// Double-click on the fourth list grid. The mouse position is not used here; the handler
        /// only passes the view and its source on.
        /// </summary>
        private void GridSTK4_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Reset before the shared row handler runs, so onRowClicked sees page index 0.
            CurSelPageIndex = 0;
            // gridViewSTKDT4 must be paired with appToraLkInstrumentDataBindingSource4. The third
            // argument is 1 in both handlers shown.
            onRowClicked(this.gridViewSTKDT4, this.appToraLkInstrumentDataBindingSource4, 1);
        }

        /// <summary>
        /// Double-click on the third list grid, following the same steps as the fourth-grid
        /// handler.
        /// </summary>
        private void GridSTK3_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            CurSelPageIndex = 0;
            // gridViewSTKDT3 is paired with appToraLkInstrumentDataBindingSource3, again with 1 as
            // the third argument.
            onRowClicked(this.gridViewSTKDT3, this.appToraLkInstrumentDataBindingSource3, 1);
        }
    }
}
