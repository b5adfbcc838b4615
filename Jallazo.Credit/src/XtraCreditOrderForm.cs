/*
 * Holds the per-instance state of a DevExpress XtraForm that implements
 * ICreditOrderView<CreditOrderPresenter>. That state covers the objects the form tracks (a
 * position, a security, market data and a credit rate), change and select-all flags, five thread
 * slots, nine BindingSource fields, grid column arrays and single columns, and the window's
 * layout, grid, tab, bar, button and label controls. Only field initializers run here: three
 * BindingSource fields get objects, befPostionCnt gets zero and several bools get false. Every
 * other reference field holds its default until assigned, so code that touches a control, editor,
 * thread or column array must run after that field is set.
 */
using System.ComponentModel;
using System.Drawing.Printing;
using System.Threading;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout.Utils;
using System.Drawing.Drawing2D;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;

using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.SharedControls;
using Jallazo.Common.Mvp;

namespace Jallazo.Credit
{
    public partial class XtraCreditOrderForm : DevExpress.XtraEditors.XtraForm, ICreditOrderView<CreditOrderPresenter>
    {
        #region 信用状态的参数，为了跟新页面

        /// <summary>
        /// No initializer, so it holds its type's default until assigned. The same goes for the
        /// other three object fields in this region; if the type is a class, that default is null.
        /// </summary>
        private AppCreditPositionData mInterestedPosition;
        private AppCreditSecurityData mInterestedSecurity;
        private AppMarketData monitorMarket;
        /// <summary>
        /// The initializer sets false, which a bool already gets by default, so deleting it changes
        /// nothing. What true means for the panel is decided only by the code that reads and sets
        /// this field.
        /// </summary>
        private bool mPanelOrderDataPartHidden = false;//是否显示底部面板
        /// <summary>
        /// Holds its type's default until assigned; if AppCreditInvestorCreditInterestRateData is a
        /// class, that default is null, so a read before assignment needs a null check.
        /// </summary>
        private AppCreditInvestorCreditInterestRateData m_CreditRate;
        #endregion

        #region 修改交易单类型参数
        /// <summary>
        /// None of the four button editors in this region has an initializer. Each stays null until
        /// something creates it, so any handler that uses one must run after that.
        /// </summary>
        private RepositoryItemButtonEdit mTradeVsbEditor;
        /// <summary>
        /// mTradeVsbEditor and mTradeEditor share a type. A RepositoryItemButtonEdit is an editor
        /// template: one instance set as a GridColumn's ColumnEdit serves every cell of that
        /// column, so changing its buttons changes them for all rows at once.
        /// </summary>
        private RepositoryItemButtonEdit mTradeEditor;
        /// <summary>
        /// The two Clone editors are separate instances of the same type, so each can carry its own
        /// buttons and its own ButtonClick handler even when both sit on grids showing the same
        /// rows.
        /// </summary>
        private RepositoryItemButtonEdit mLiveOrderActionCloneEditorCancel;
        private RepositoryItemButtonEdit mLiveOrderActionCloneEditorCreditSell;
        #endregion

        /// <summary>
        /// Both change flags start false. The explicit initializer on isOrderChange gives the same
        /// value as the implicit default on isCreditPositionChanged.
        /// </summary>
        private bool isOrderChange = false;
        private bool isCreditPositionChanged;
        /// <summary>
        /// Declaring these five Thread fields creates and starts nothing. Each stays null until a
        /// Thread is assigned to it, so any stop or join on one needs a null check first.
        /// </summary>
        private System.Threading.Thread updateOrderThread;
        private System.Threading.Thread updateOrderActCountThread;
        private System.Threading.Thread updateTradeThread;
        private System.Threading.Thread uptMarketThd;
        private System.Threading.Thread updateCreditPostionThread;
        /// <summary>
        /// Declared with no initializer, unlike the bools just above it, so it is false until
        /// something sets it.
        /// </summary>
        private bool isStopAutoUpdtMarket;
        /// <summary>
        /// Null until an instance is assigned, as is constTypeSpinEdit below.
        /// </summary>
        private CreditOrderPriceTypeHelper crtOrdPrcTpHelper;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit constTypeSpinEdit;

        /// <summary>
        /// Both start false and stay false until something sets them.
        /// </summary>
        private bool FirstQueryDone = false;
        private bool IsGetLastPrice = false;

        /// <summary>
        /// Field initializers run before the constructor body. So these two BindingSource objects,
        /// and bsCrtRepayTransfer below, already exist when InitializeComponent runs and can be
        /// bound from the start.
        /// </summary>
        private BindingSource bsCrtBrokerSecurity = new BindingSource();
        private BindingSource bsCrtPostQuota = new BindingSource();
        /// <summary>
        /// Null until an array is assigned. Indexing it before then throws NullReferenceException.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn[] gcCrtRepayTransfer;//["证券代码"=>gridColumn5 ,"账户名"=>gridColumn6……]
        /// <summary>
        /// The same rule as gcCrtRepayTransfer applies: null until an array is assigned. An array's
        /// length is fixed once it is created, so adding a column later means building a new array
        /// and assigning it here.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn[] gcCrtPostQuota;
        /// <summary>
        /// Null until a column is created for it. The same holds for the two button editors
        /// declared after bsCrtRepayTransfer.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn crtRepayTransferCol;//按钮列   归还按钮列
        private BindingSource bsCrtRepayTransfer = new BindingSource();//仓位绑定源
        private RepositoryItemButtonEdit crtRepayTransferBtnEdt;//归还按钮
        private RepositoryItemButtonEdit crtRepayTransferCancelBtnEdt;


        /// <summary>
        /// A single reference, null until a form is created, so reuse has to check for null first.
        /// </summary>
        private Jallazo.Credit.Basket.BasketDirectionSettingForm directionSettingForm;

        /// <summary>
        /// Starts false and keeps that value until assigned elsewhere.
        /// </summary>
        private bool isMtAccount = false;

        /// <summary>
        /// Both select-all flags start false.
        /// </summary>
        private bool is_brkSec_AllSelected;
        private bool is_postQta_AllSelected;


        /// <summary>
        /// Starts at zero, the same value an int gets by default. In unchecked arithmetic, adding
        /// one past int.MaxValue (2,147,483,647) wraps to int.MinValue instead of throwing.
        /// </summary>
        private int befPostionCnt = 0;

        /// <summary>
        /// A single reference, null until a form is created, so reuse has to check for null first.
        /// </summary>
        private Jallazo.Credit.BatchCollateralForm batchColtTransferForm;//批量划转窗口

        /// <summary>
        /// Typed as IContainer, which extends IDisposable. Whatever container is assigned here can
        /// be disposed as one unit together with the components added to it, and it stays null
        /// until assigned.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// panelBody and panelOrderPart are plain WinForms panels. A Panel does no layout of its
        /// own, so each child's Dock, Anchor or Location decides where it sits.
        /// </summary>
        private System.Windows.Forms.Panel panelBody;
        private System.Windows.Forms.Panel panelOrderPart;
        /// <summary>
        /// In declaration order, layoutControl2 sits beside layoutControlGroup1, and layoutControl1
        /// sits beside Root further down. Later pairs stay one number apart, for example
        /// layoutControl3 beside layoutControlGroup2. Declaration order sets no link, so read each
        /// LayoutControl's Root property before treating two of them as a pair.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        /// <summary>
        /// These six BindingSource fields have no initializer, unlike bsCrtBrokerSecurity,
        /// bsCrtPostQuota and bsCrtRepayTransfer. They stay null until assigned, so a grid can't be
        /// bound to one of them before then.
        /// </summary>
        private System.Windows.Forms.BindingSource appLiveCreditOrderDataBindingSource;
        private System.Windows.Forms.BindingSource appCreditPositionDataBindingSource;
        private System.Windows.Forms.BindingSource appCreditOrderDataBindingSource;
        private System.Windows.Forms.BindingSource appCreditTradeDataBindingSource;
        private System.Windows.Forms.BindingSource appCreditAssestDataBingSource;
        private System.Windows.Forms.BindingSource appCreditSecurityDataBindingSource;
        private System.Windows.Forms.Panel pnlZoom;
        private DevExpress.XtraEditors.LabelControl lblZoom;
        /// <summary>
        /// The bool mPanelOrderDataPartHidden shares this panel's name, but only code that reads
        /// the bool and sets this panel's Visible connects the two.
        /// </summary>
        private System.Windows.Forms.Panel panelOrderDataPart;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        /// <summary>
        /// A GridControl shows its data through views such as the GridView declared next. Columns,
        /// focused row and cell editors belong to the view, not to the control.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridLiveOrder;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLiveOrder;
        /// <summary>
        /// A GridColumn shows nothing until it is in a GridView's Columns collection. Its FieldName
        /// picks which property of each bound row it displays, so a FieldName that matches no
        /// property leaves the cells empty.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colLiveInverstorId;
        private DevExpress.XtraGrid.Columns.GridColumn colLiveShareHolderId;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityID1;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityName3;
        private DevExpress.XtraGrid.Columns.GridColumn colDirectionStr;
        private DevExpress.XtraGrid.Columns.GridColumn colLimitPrice1;
        private DevExpress.XtraGrid.Columns.GridColumn colVolumeTotalOriginal1;
        private DevExpress.XtraGrid.Columns.GridColumn colVolumeTraded1;
        private DevExpress.XtraGrid.Columns.GridColumn colVolumeTotal1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn colCancelAction;
        /// <summary>
        /// ButtonClick on a RepositoryItemButtonEdit passes the clicked EditorButton in its
        /// arguments. One item with several buttons can tell them apart by that button's index or
        /// Tag, and the view's focused row identifies the record.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemCancleOrder;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemReplaceOrder;
        /// <summary>
        /// A LayoutControlItem hosts one control through its Control property, and the layout sizes
        /// and places that control. A control with no layout item isn't arranged by the
        /// LayoutControl.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        /// <summary>
        /// Dragging a SplitterItem resizes the layout items on its two sides, so their minimum and
        /// maximum sizes limit how far it can move.
        /// </summary>
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        /// <summary>
        /// CheckEdit.Checked is a plain bool unless AllowGrayed is set; with AllowGrayed set,
        /// CheckState can also be Indeterminate. Code reading these boxes should know which mode
        /// each one uses.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ck_Sel_All;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraEditors.CheckEdit ck_Sel_FX;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.SimpleButton btn_OneClickPartTrade;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraEditors.SimpleButton btn_Cancle_Part;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        /// <summary>
        /// A TabPane shows one TabNavigationPage at a time through SelectedPage. Controls on the
        /// pages that aren't shown still exist and can be updated while hidden.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabPane tabPane1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage3;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage4;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// This is the second of eight GridControl fields. Each keeps its own view and columns, so
        /// a data field shown in several grids needs a separate GridColumn in each.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridOrder;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colInverstroId;
        private DevExpress.XtraGrid.Columns.GridColumn colShareHolderId;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityID;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityName1;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityExchange1;
        private DevExpress.XtraGrid.Columns.GridColumn colDirectionStr1;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderStatusStr;
        private DevExpress.XtraGrid.Columns.GridColumn colLimitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colVolumeTotalOriginal;
        private DevExpress.XtraGrid.Columns.GridColumn colVolumeTraded;
        private DevExpress.XtraGrid.Columns.GridColumn colInsertTime;
        private DevExpress.XtraGrid.Columns.GridColumn colCancleTime;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusMsg;
        private DevExpress.XtraGrid.GridControl gridTrade;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTrade;
        private DevExpress.XtraGrid.Columns.GridColumn colTradeInverstorId;
        private DevExpress.XtraGrid.Columns.GridColumn colTradeShareHolderI;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityID2;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityName;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityExhange2;
        private DevExpress.XtraGrid.Columns.GridColumn colDirectionStr2;
        private DevExpress.XtraGrid.Columns.GridColumn colFillAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colFillPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colTradeTime;
        private DevExpress.XtraGrid.Columns.GridColumn colTradeAction;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit4;
        private DevExpress.XtraGrid.GridControl gridPosition;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPosition;
        private DevExpress.XtraGrid.Columns.GridColumn colTradeSelected;
        private DevExpress.XtraGrid.Columns.GridColumn colPositionInverstorId;
        private DevExpress.XtraGrid.Columns.GridColumn colTradeShareHolderId;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityID3;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityName2;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityExchange;
        private DevExpress.XtraGrid.Columns.GridColumn colPositionMarketValue;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn colPositionFltProfit;
        private DevExpress.XtraGrid.Columns.GridColumn colPositionDailyProfit;
        private DevExpress.XtraGrid.Columns.GridColumn colPositionAvailVol;
        private DevExpress.XtraGrid.Columns.GridColumn colPositionVol;
        private DevExpress.XtraGrid.Columns.GridColumn colPositionCost;
        private DevExpress.XtraGrid.Columns.GridColumn colPositionCurPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colBoDuan;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.CheckEdit ck_ClosePart;
        private DevExpress.XtraEditors.CheckEdit ck_CloseAll;
        private DevExpress.XtraEditors.SimpleButton btnPosManagement;
        private DevExpress.XtraEditors.SimpleButton btn_Close_Port;
        private DevExpress.XtraEditors.SimpleButton btn_Sell_Port;
        private DevExpress.XtraEditors.SimpleButton btn_exportPosition;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        /// <summary>
        /// LabelControl.Text is a string, so a numeric value must be formatted before it is
        /// assigned. The label keeps whatever text it was last given until it is set again.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblTotalAsset;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.LabelControl lblTotalValue;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.LabelControl lblProfit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.LabelControl lblWithdrawable;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        /// <summary>
        /// Declared as a GridControl despite the prefix. View-level members such as Columns or
        /// FocusedRowHandle are reached through a GridView, not through this field.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gv_Assest;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAssest;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        /// <summary>
        /// With this field there are nine GridView fields but only eight GridControl fields. A
        /// GridControl can hold more than one view in its ViewCollection, so read a view's grid
        /// from its GridControl property rather than from its name.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.LabelControl lblAstAvailable;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.SimpleButton smbtnSellDir;
        private DevExpress.XtraEditors.SimpleButton smbtnBuyDir;
        /// <summary>
        /// The name points at the buy button, but the field is typed LayoutControlItem. The control
        /// it hosts is whatever its Control property holds, not whatever the name suggests.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem lciBuyDir;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        /// <summary>
        /// A BarManager owns its bars and works with the four BarDockControl fields below, which
        /// are the docking areas along the form's top, bottom, left and right edges.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar bar3;
        /// <summary>
        /// A bar docked to an edge is drawn inside that edge's BarDockControl. If the dock control
        /// for an edge is removed, bars can't dock there.
        /// </summary>
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// A BarStaticItem shows text through its Caption. Updating what it shows means setting
        /// Caption again, because the item keeps no link to the value it displays.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem bsiTotAsset;
        private DevExpress.XtraBars.BarStaticItem bsiTotValue;
        private DevExpress.XtraBars.BarStaticItem bsiUsefulMoney;
        private Jallazo.SharedControls.MarketBookControl marketBook;
        private Jallazo.SharedControls.StockOrderInputVw creditOrderInputVw;
        private DevExpress.XtraLayout.LayoutControlItem lciCreditOrderInputVw;
        private DevExpress.XtraLayout.LayoutControlItem lciMarketBook;
        /// <summary>
        /// There are five ServerId-style columns, counting gridColumn13 next to
        /// colLivingOrderServerId. Each grid needs its own GridColumn, because a GridColumn sits in
        /// the Columns collection of a single view.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colOrderServerId;
        private DevExpress.XtraGrid.Columns.GridColumn colTradeServerId;
        private DevExpress.XtraGrid.Columns.GridColumn colPositionServerId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn colLivingOrderServerId;
        private DevExpress.XtraEditors.SimpleButton btn_addPortfolio;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraEditors.SimpleButton btn_SmartMovePosition;
        private DevExpress.XtraEditors.SimpleButton smbtnCreditSellDir;
        private DevExpress.XtraEditors.SimpleButton smbtnCreditBuyDir;
        private DevExpress.XtraLayout.LayoutControlItem lciCreditBuyDir;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage5;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraGrid.GridControl gridCrtBrokerSecurity;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCrtBrokerSecurity;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SimpleButton btn_BasketCrtBuy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        /// <summary>
        /// Together with tabNavigationPage1 to 5 and tnpTransferSecurity, this makes seven
        /// TabNavigationPage fields, and TabPane.SelectedPage can be compared against any of them
        /// by reference.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnpCreditPositionQuota;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraGrid.GridControl gridCrtPostQuota;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCrtPostQuota;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.SimpleButton btnBasketCreditSell;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem lci_Sell_Port;
        /// <summary>
        /// A separate field from ct_btn_batchDBPTransferIn further down. Once both are assigned
        /// they are distinct objects, so changing the text, state or handlers of one leaves the
        /// other as it was.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btn_batchDBPTransferIn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraEditors.SimpleButton btn_batchDBPTransferOut;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraEditors.LabelControl lblAstFrozenCash;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnpTransferSecurity;
        private DevExpress.XtraGrid.GridControl gridCrtRepayTransfer;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCrtRepayTransfer;
        private DevExpress.XtraEditors.LabelControl ct_lbl_orderCount;
        private DevExpress.XtraEditors.LabelControl ct_lbl_orderActionCount;
        private DevExpress.XtraGrid.Columns.GridColumn colProfitRadio;
        private DevExpress.XtraBars.BarStaticItem bsiFrozenMny;
        /// <summary>
        /// A RepositoryItemCheckEdit turns a column's cells into check boxes. By default it maps
        /// true to checked and false to unchecked, so the column's field needs a value the item can
        /// map for the box to toggle the row.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.CheckEdit ceBSCheckReverse;
        private DevExpress.XtraEditors.CheckEdit ceBSCheckAll;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraEditors.CheckEdit cePQCheckReverse;
        private DevExpress.XtraEditors.CheckEdit cePQCheckAll;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControl layoutControl7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraEditors.SimpleButton btnQueueOrder;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton btnQryCancle;
        /// <summary>
        /// These three raise the BarStaticItem fields to seven, after bsiTotAsset, bsiTotValue,
        /// bsiUsefulMoney and bsiFrozenMny, and bsiPositionRate below makes eight. Like those, each
        /// shows only the Caption last set on it.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem bsiUsefulCrtMoney;
        private DevExpress.XtraBars.BarStaticItem bsiCrtBuyDebt;
        private DevExpress.XtraBars.BarStaticItem bsiCrtSellDebt;
        /// <summary>
        /// The lc prefix covers two types on this form. These three fields, lcPositionRate,
        /// lcSmartBuySet and lcCreditQuota are LabelControl, while lc_orderCount,
        /// lc_orderActionCount and lcQryCancle are LayoutControlItem, so check a field's declared
        /// type before calling members on it.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lc_usf_margin;
        private DevExpress.XtraEditors.LabelControl lc_debt_buy;
        private DevExpress.XtraEditors.LabelControl lc_debt_sell;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.LayoutControl layoutControl8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        /// <summary>
        /// A LayoutControlItem, not a label, despite the lc prefix it shares with lc_usf_margin.
        /// Text shown on the form comes from the control it hosts or from its own Text caption.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem lc_orderCount;
        private DevExpress.XtraLayout.LayoutControlItem lc_orderActionCount;
        private DevExpress.XtraLayout.LayoutControlItem lcQryCancle;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.LayoutControl layoutControl9;
        private DevExpress.XtraEditors.SimpleButton ct_btn_cancelTransferAtOnce;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraEditors.CheckEdit ct_ce_collatr_selectFx;
        private DevExpress.XtraEditors.CheckEdit ct_ce_collatr_selectAll;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn colCrtPositionSingleRate;
        private DevExpress.XtraEditors.LabelControl lcPositionRate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraBars.BarStaticItem bsiPositionRate;
        private DevExpress.XtraEditors.SimpleButton btSmartBuy;
        private DevExpress.XtraEditors.LabelControl lcSmartBuySet;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControlItem lciSmartBuy;
        /// <summary>
        /// A BarButtonItem raises ItemClick rather than Click. It appears only where a bar or menu
        /// holds a link to it through the BarManager.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        /// <summary>
        /// ImageCollection images are looked up by index. Code that picks an image by number
        /// depends on the order the images were added, so inserting one shifts every index after
        /// it.
        /// </summary>
        private DevExpress.Utils.ImageCollection imgs_topmost;
        private DevExpress.XtraEditors.LabelControl lblNetAsset;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraEditors.SimpleButton btn_reLoadPostion;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderSource;
        private DevExpress.XtraEditors.LabelControl lcCreditQuota;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        private DevExpress.XtraEditors.SimpleButton ct_btn_batchDBPTransferIn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem91;
        private DevExpress.XtraEditors.SimpleButton ct_btn_batchDBPTransferOut;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem92;
        /// <summary>
        /// Label blocks are numbered by the hundred. Block n (1 to 5) holds labelControl n01 to
        /// n12, lcHideAsset n13, layoutControlItem n01 to n13 and layoutControlGroup n00. For block
        /// 3 that is labelControl301–312, lcHideAsset313, layoutControlItem301–313 and
        /// layoutControlGroup300. Each block has thirteen controls and thirteen layout items, so a
        /// control added to one block should get its matching item and number in every block.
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
        /// <summary>
        /// The thirteenth control of block 1. It is typed LabelControl like labelControl101 to 112,
        /// even though its name breaks their pattern.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lcHideAsset113;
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
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup100;
        /// <summary>
        /// Block 2 of the same numbering: twelve labels, lcHideAsset213, layout items 201–213,
        /// group 200.
        /// </summary>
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
        /// <summary>
        /// Block 3 of the same numbering: twelve labels, lcHideAsset313, layout items 301–313,
        /// group 300.
        /// </summary>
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
        /// <summary>
        /// Block 4 of the same numbering: twelve labels, lcHideAsset413, layout items 401–413,
        /// group 400.
        /// </summary>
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
        /// <summary>
        /// Block 5 of the same numbering: twelve labels, lcHideAsset513, layout items 501–513,
        /// group 500.
        /// </summary>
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
        /// <summary>
        /// The last field closes block 5. Across the five blocks that makes 65 LabelControl fields
        /// (60 labelControl plus 5 lcHideAsset), 65 LayoutControlItem fields and 5
        /// LayoutControlGroup fields, and a new block keeps those counts in step by adding 13, 13
        /// and 1.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup500;

        #region 初始化方法
        #endregion
    }
}
