/*
 * Backs a DevExpress user control that holds an input view, a market book, several grids with
 * their binding sources and numbered sets of labels, and keeps them in step with data pushed from
 * elsewhere. Position updates arrive on whatever thread raises them through
 * Positions_Listener_APPRemoteUpdated. That listener stores each update in monitorPosition and
 * then hands off with Invoke, so HandleAccountValueUpdated resets the position binding source on
 * the UI thread. The node ID and the cross-day date are not stored here: serverID and
 * CrossDayOrderGtdDate read them from creditOrderInputVw on every access. Every constructor runs
 * InitializeComponent, and two of them also reset the shared cache's Defaultchangeformstyle, so
 * members that touch controls work only after construction. The presenter and the
 * conditional-order window are set from outside after construction rather than created here.
 */
using System;
using System.Threading;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Text;
using System.Security.Cryptography;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors.Controls;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;

using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.BizAdapter;
using Jallazo.Framework.Layout;

using Jallazo.Credit.conditional;
using System.Security.Policy;
namespace Jallazo.Credit
{
    /// <summary>
    /// 两融下单界面
    /// </summary>
    public partial class HLXOrderForm_V2 : DevExpress.XtraEditors.XtraUserControl, ICreditHLXOrderView<CreditTradeFastPresenter>, Jallazo.Common.Mvp.IViewDisposeGuiDataSource
    {
        /// <summary>
        /// The listener calls SetValue on this object rather than assigning a new one, so the
        /// reference itself does not change during an update. What changes is whatever SetValue
        /// writes into it, and that write happens on the thread that raised the update, which need
        /// not be the UI thread.
        /// </summary>
        private AppCreditPositionData monitorPosition;

        /// <summary>
        /// Starts false and is read and written as a plain field. Handlers raised by the WinForms
        /// timer and by UI events all run on the UI thread one at a time, so among those handlers
        /// no locking is needed.
        /// </summary>
        private bool condOrderChanged = false;
        /// <summary>
        /// Both stay false unless the two-flag constructor supplies them; the other constructors
        /// never set them.
        /// </summary>
        private bool ZTBRight = false;
        private bool DTBRight = false;

        /// <summary>
        /// Starts at -1 rather than the default 0, so a first assignment of 0 can be told apart
        /// from the field never having been set.
        /// </summary>
        private int CurrentZDTBType = -1;

        /// <summary>
        /// A WinForms timer, so ticks are raised on the UI thread through the message loop; its
        /// handler may touch controls without Invoke, and a busy UI thread delays the ticks. Starts
        /// null.
        /// </summary>
        private System.Windows.Forms.Timer uptCondOrderTimer = null;

        /// <summary>
        /// Public and defaults to owner; callers change it directly without any notification.
        /// </summary>
        public FormDisplayType formDispType = Jallazo.Common.FormDisplayType.owner;
        private int RowIndex = 204;
        /// <summary>
        /// Starts as an empty instance, so it is non-null from construction, before any data
        /// arrives.
        /// </summary>
        private APPHLXData CurrentHLXData = new APPHLXData();

        /// <summary>
        /// Has no initializer, so it is null until something assigns it, and any read must allow
        /// for null.
        /// </summary>
        private HLX_OfflineRspData_Item hlxOfflineStatus;

        /// <summary>
        /// Typed as the base UserControl, so only base members are reachable without a cast. It is
        /// null until assigned.
        /// </summary>
        private UserControl HLXUserControl;

        /// <summary>
        /// This flag and IsGetLastPrice both start false, so a check on either before the matching
        /// step has run takes the not-done path.
        /// </summary>
        private bool FirstQueryDone = false;
        private bool IsGetLastPrice = false;

        /// <summary>
        /// Protected, unlike the surrounding private fields, so a derived control can read or
        /// replace this field and monitorSecurity. Neither has an initializer, so both are null
        /// until assigned.
        /// </summary>
        protected AppMarketData monitorMarket;
        protected AppCreditSecurityData monitorSecurity;

        private bool isDisposedThread = false;
        /// <summary>
        /// A System.Threading.Thread rather than a timer, so whatever it runs is off the UI thread.
        /// Any control access from that code must go through Invoke or BeginInvoke, as the position
        /// listener does, and Invoke throws once the control is disposed. The field is null until a
        /// thread is created and assigned.
        /// </summary>
        private Thread uptMarketThd;

        /// <summary>
        /// Starts at -1, which no zero-based index can equal, so the first comparison against a
        /// real index finds a difference. For example, an incoming index 0 differs from -1 and
        /// counts as a change.
        /// </summary>
        private int CurSelPageIndex = -1;

        /// <summary>
        /// Null until the first value is stored, so code reading it before then must handle null.
        /// </summary>
        private APPCreditMaxOrderFiledData lastMaxOrderFiledData;

        /// <summary>
        /// Held through the IAppLayoutManager interface, so any implementation can be supplied. It
        /// is null until assigned.
        /// </summary>
        private IAppLayoutManager LayoutManager;

        private bool LoginOut;

        /// <summary>
        /// Holds whichever window was last passed to setConditionalCaseForm, so a second call
        /// replaces the first. Before any call it is null.
        /// </summary>
        private ConditionalCaseForm conditionalCaseForm;

        private bool isMtAccount = false;//是否是7开头账户

        /// <summary>
        /// Separate instances per field, so changing one editor's settings leaves the other two
        /// untouched.
        /// </summary>
        private RepositoryItemButtonEdit repositoryItemButtonLimitUp = new RepositoryItemButtonEdit();
        /// <summary>
        /// C# runs field initializers before any constructor body, so all three editors already
        /// exist when InitializeComponent runs in every constructor, including the one reached
        /// through chaining.
        /// </summary>
        private RepositoryItemButtonEdit repositoryItemButtonLimitDown = new RepositoryItemButtonEdit();
        private RepositoryItemButtonEdit repositoryItemButtonNormal = new RepositoryItemButtonEdit();

        /// <summary>
        /// Has no access modifier, so C# makes it private. It has no initializer and is null until
        /// assigned.
        /// </summary>
        Jallazo.Common.MetaData.SXEDGetItem mCrtSXEDItem;

        /// <summary>
        /// Null until assigned, because none of the constructors creates the help window.
        /// </summary>
        private Jallazo.SharedControls.HelpWebForm webFrm;
        /// <summary>
        /// Both column arrays start null, so indexing or looping over either before it is filled
        /// throws NullReferenceException.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn[] condOrderColumns;
        private DevExpress.XtraGrid.Columns.GridColumn[] condOrderColumns2;
        private DevExpress.XtraGrid.Columns.GridColumn condOrderCancelCol;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit condOrderCancelBtnEdt;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit condOrderCancelBtnEndEdt;
        /// <summary>
        /// The standard WinForms designer container; components added to it are disposed together
        /// when the container is disposed.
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
        /// gridSTK1 to gridSTK4 each have their own GridView field, so sorting, filtering and the
        /// focused row are kept separately for each grid.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridSTK1;
        /// <summary>
        /// A BindingSource sits between a grid and its list. A change inside a list item shows up
        /// only if the item raises a change notification or the source is reset, as
        /// HandleAccountValueUpdated does for the position source.
        /// </summary>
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
        /// <summary>
        /// The one binding source the position listener refreshes; the reset in
        /// HandleAccountValueUpdated leaves every other binding source untouched.
        /// </summary>
        private System.Windows.Forms.BindingSource appCommonPositionDataBindingSource;
        /// <summary>
        /// RefreshFilter is the member here that rebuilds this control's filter view, by calling
        /// ReloadFilterView on it.
        /// </summary>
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
        /// <summary>
        /// serverID and CrossDayOrderGtdDate read from this view on each access, and
        /// InitControlDataBinding clears bindings on two of its combos. It must therefore exist
        /// before any of those members is used.
        /// </summary>
        private Jallazo.SharedControls.StockOrderInputVw creditOrderInputVw;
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
        /// Separate BindingSource objects keep separate current positions, so moving the current
        /// item in one leaves the others where they are.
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
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        /// <summary>
        /// Declared as a numbered set: twelve labels, 101 to 112, plus lcHideAsset113, with layout
        /// items 101 to 113 and layoutControlGroup100. The 200, 300, 400 and 500 series below
        /// repeat this shape with thirteen labels and thirteen layout items each.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl101;
        private DevExpress.XtraEditors.LabelControl labelControl102;
        private DevExpress.XtraEditors.LabelControl labelControl103;
        private DevExpress.XtraEditors.LabelControl labelControl104;
        private DevExpress.XtraEditors.LabelControl labelControl105;
        private DevExpress.XtraEditors.LabelControl labelControl106;
        private DevExpress.XtraEditors.LabelControl labelControl107;
        private DevExpress.XtraEditors.LabelControl labelControl108;
        private DevExpress.XtraEditors.LabelControl labelControl109;
        private DevExpress.XtraEditors.LabelControl labelControl110;
        private DevExpress.XtraEditors.LabelControl labelControl111;
        private DevExpress.XtraEditors.LabelControl labelControl112;
        private DevExpress.XtraEditors.LabelControl lcHideAsset113;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup100;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem101;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem102;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem103;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem104;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem105;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem106;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem107;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem108;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem109;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem110;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem111;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem112;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem113;
        private DevExpress.XtraEditors.SimpleButton btnLimitUpSell;
        private DevExpress.XtraLayout.LayoutControlItem lciLimitUpSell;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSelected;
        private DevExpress.XtraEditors.CheckEdit ckePositionSltAll;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.CheckEdit ckePositionUSltAll;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        /// <summary>
        /// An ImageCollection hands out images by position, so inserting or removing an image
        /// shifts the index of every image after it for any code that picks by index.
        /// </summary>
        private DevExpress.Utils.ImageCollection imgs_topmost;
        private DevExpress.XtraEditors.SimpleButton spbtnCreditBuyDir;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn201;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn202;
        private DevExpress.XtraEditors.SimpleButton btnLimitDownBuy;
        private DevExpress.XtraLayout.LayoutControlItem lciLimitDownBuy;
        private DevExpress.XtraEditors.LabelControl labelControl201;
        private DevExpress.XtraEditors.LabelControl labelControl202;
        private DevExpress.XtraEditors.LabelControl labelControl203;
        private DevExpress.XtraEditors.LabelControl labelControl204;
        private DevExpress.XtraEditors.LabelControl labelControl205;
        private DevExpress.XtraEditors.LabelControl labelControl206;
        private DevExpress.XtraEditors.LabelControl labelControl207;
        private DevExpress.XtraEditors.LabelControl labelControl208;
        private DevExpress.XtraEditors.LabelControl labelControl209;
        private DevExpress.XtraEditors.LabelControl labelControl210;
        private DevExpress.XtraEditors.LabelControl labelControl211;
        private DevExpress.XtraEditors.LabelControl labelControl212;
        private DevExpress.XtraEditors.LabelControl lcHideAsset213;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem201;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem202;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem203;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem204;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem205;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem206;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem207;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem208;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem209;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem210;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem211;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem212;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem213;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup200;
        private DevExpress.XtraEditors.LabelControl labelControl301;
        private DevExpress.XtraEditors.LabelControl labelControl302;
        private DevExpress.XtraEditors.LabelControl labelControl303;
        private DevExpress.XtraEditors.LabelControl labelControl304;
        private DevExpress.XtraEditors.LabelControl labelControl305;
        private DevExpress.XtraEditors.LabelControl labelControl306;
        private DevExpress.XtraEditors.LabelControl labelControl307;
        private DevExpress.XtraEditors.LabelControl labelControl308;
        private DevExpress.XtraEditors.LabelControl labelControl309;
        private DevExpress.XtraEditors.LabelControl labelControl310;
        private DevExpress.XtraEditors.LabelControl labelControl311;
        private DevExpress.XtraEditors.LabelControl labelControl312;
        private DevExpress.XtraEditors.LabelControl lcHideAsset313;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem301;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem302;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem303;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem304;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem305;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem306;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem307;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem308;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem309;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem310;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem311;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem312;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem313;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup300;
        private DevExpress.XtraEditors.LabelControl labelControl401;
        private DevExpress.XtraEditors.LabelControl labelControl402;
        private DevExpress.XtraEditors.LabelControl labelControl403;
        private DevExpress.XtraEditors.LabelControl labelControl404;
        private DevExpress.XtraEditors.LabelControl labelControl405;
        private DevExpress.XtraEditors.LabelControl labelControl406;
        private DevExpress.XtraEditors.LabelControl labelControl407;
        private DevExpress.XtraEditors.LabelControl labelControl408;
        private DevExpress.XtraEditors.LabelControl labelControl409;
        private DevExpress.XtraEditors.LabelControl labelControl410;
        private DevExpress.XtraEditors.LabelControl labelControl411;
        private DevExpress.XtraEditors.LabelControl labelControl412;
        private DevExpress.XtraEditors.LabelControl lcHideAsset413;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem401;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem402;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem403;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem404;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem405;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem406;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem407;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem408;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem409;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem410;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem411;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem412;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem413;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup400;
        private DevExpress.XtraEditors.LabelControl labelControl501;
        private DevExpress.XtraEditors.LabelControl labelControl502;
        private DevExpress.XtraEditors.LabelControl labelControl503;
        private DevExpress.XtraEditors.LabelControl labelControl504;
        private DevExpress.XtraEditors.LabelControl labelControl505;
        private DevExpress.XtraEditors.LabelControl labelControl506;
        private DevExpress.XtraEditors.LabelControl labelControl507;
        private DevExpress.XtraEditors.LabelControl labelControl508;
        private DevExpress.XtraEditors.LabelControl labelControl509;
        private DevExpress.XtraEditors.LabelControl labelControl510;
        private DevExpress.XtraEditors.LabelControl labelControl511;
        private DevExpress.XtraEditors.LabelControl labelControl512;
        private DevExpress.XtraEditors.LabelControl lcHideAsset513;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem501;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem502;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem503;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem504;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem505;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem506;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem507;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem508;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem509;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem510;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem511;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem512;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem513;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup500;

        /// <summary>
        /// Neither constructor sets this, so it is null until the owner assigns it after
        /// construction.
        /// </summary>
        public Jallazo.BizAdapter.CreditTradeFastPresenter presenter { get; set; }

        /// <summary>
        /// Has no setter, so the date can change only through the input view. Reading it throws
        /// NullReferenceException if creditOrderInputVw has not been created yet.
        /// </summary>
        private string CrossDayOrderGtdDate
        {
            // Read from the input view on every access rather than cached, so it always reflects
            // the date currently entered there.
            get { return creditOrderInputVw.CrsDate; }
        }
        /// <summary>
        /// 当前选中的节点（柜台、证券公司）
        /// </summary>
        private string serverID
        {
            // Returns the input view's current node ID. Like CrossDayOrderGtdDate, it throws
            // NullReferenceException while creditOrderInputVw is still null.
            get
            {
                // Read on every access, so a node change in the input view takes effect on the
                // next call with no sync step here.
                return creditOrderInputVw.CurrentNodeID;
            }
        }

        /// <summary>
        /// The Windows Forms designer creates a control through a public parameterless constructor,
        /// and the APPHLXData overload also chains to this one.
        /// </summary>
        public HLXOrderForm_V2()
        {
            // Creates the designer controls, so any member that reaches a control, such as
            // serverID or RefreshFilter, works only after this call.
            InitializeComponent();
            // This writes a process-wide cache value on every construction through this or the
            // APPHLXData constructor, so opening another instance resets Defaultchangeformstyle to
            // -1 for every reader of the cache. It runs after InitializeComponent, so anything
            // raised during control setup still sees the earlier value.
            APPBusinessCache.getInstance().Defaultchangeformstyle = -1;
        }

        /// <summary>
        /// Chains to the parameterless constructor, so InitializeComponent and the
        /// Defaultchangeformstyle reset run here too.
        /// </summary>
        public HLXOrderForm_V2(APPHLXData iHLXData)
            : this()
        {
        }

        /// <summary>
        /// This constructor does not chain to the parameterless one, so Defaultchangeformstyle is
        /// left as it is. The two flags are assigned before InitializeComponent, so anything raised
        /// during control setup already sees them.
        /// </summary>
        public HLXOrderForm_V2(bool ZTB, bool DTB)
        {
            this.ZTBRight = ZTB;
            this.DTBRight = DTB;

            InitializeComponent();
        }

        #region 引用两融下单组件级相关操作
        /// <summary>
        /// 设置外部已经打开的条件单管理窗口
        /// </summary>
        /// <param name="TheConditionalCaseForm"></param>
        public void setConditionalCaseForm(ConditionalCaseForm TheConditionalCaseForm)
        {
            // Keeps only a reference to a window the caller already opened; this control does not
            // create it. Passing null clears the reference.
            conditionalCaseForm = TheConditionalCaseForm;
        }

        #endregion

        #region Listener 用于监听数据变化
        /// <summary>
        /// Pushes each remote position update into monitorPosition, then refreshes the account
        /// values on the UI thread.
        /// </summary>
        private void Positions_Listener_APPRemoteUpdated(object sender, APPRemoteDataUpdated<AppCreditPositionData> e)
        {
            // Only e.PrimaryData is read from the event, and whatever it holds, including null, is
            // passed straight to SetValue.
            AppCreditPositionData data = e.PrimaryData;
            // SetValue runs on the raising thread before the hand-off below, so monitorPosition
            // changes off the UI thread and the handler then reads the new values. The field has
            // no initial value; it must be assigned before this listener is attached or this line
            // throws NullReferenceException.
            monitorPosition.SetValue(data);
            // Invoke runs HandleAccountValueUpdated on the UI thread and blocks this thread until
            // it returns, so the UI thread must never wait on whatever raises this event, or both
            // stall. Since an EventHandler is passed with no arguments, WinForms calls it with
            // this control as sender and EventArgs.Empty. Invoke throws if the handle is not yet
            // created or the control is disposed, so updates must arrive only while the control is
            // live.
            this.Invoke(new EventHandler(HandleAccountValueUpdated));
        }

        /// <summary>
        /// Has the EventHandler shape so the listener can wrap it for Invoke. It ignores both
        /// sender and e, so what it refreshes does not depend on how it was called.
        /// </summary>
        private void HandleAccountValueUpdated(object sender, EventArgs e)
        {
            // ResetBindings(false) makes every control bound to this source re-read all item
            // values. False says the item type's property list is unchanged, so grid columns are
            // kept rather than rebuilt; passing true would also make bound controls re-read that
            // list.
            appCommonPositionDataBindingSource.ResetBindings(false);
        }
        #endregion

        #region 公共方法
        /// <summary>
        /// Protected, so a derived control can call it. It only removes bindings and adds none, so
        /// the caller must bind the two combos again afterward.
        /// </summary>
        protected void InitControlDataBinding()
        {

            // WinForms throws ArgumentException when a second binding is added to a property that
            // is already bound, so these clears must come before the two combos are bound again.
            // Only cmbHgtID and cmbGzyID are cleared; other bindings inside the input view stay in
            // place.
            this.creditOrderInputVw.cmbHgtID.DataBindings.Clear();
            // Clearing an empty collection does nothing, so calling this method twice in a row has
            // no further effect.
            this.creditOrderInputVw.cmbGzyID.DataBindings.Clear();
        }

        /// <summary>
        /// 重新导入订单过滤模块名并重建过滤列表
        /// </summary>
        public void RefreshFilter()
        {
            // Touches a control, so this must be called on the UI thread.
            this.condOrderMlgCtrl.ReloadFilterView();
        }
        #endregion
    }
}
