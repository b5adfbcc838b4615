/*
 * Holds the state and control references of a credit basket trading user control, and turns the
 * current editor selections into typed order parameters through read-only properties. Each
 * property reads its editor on every access, so its value matches what is on screen at that moment
 * and nothing is cached. Direction, price type, order policy and order type use a combo's
 * SelectedIndex as a position in a lookup table. Two of these choices depend on other inputs: the
 * price table follows the resolved direction, and the policy table follows the basket name.
 * Boolean flags, a thread reference and three timers hold the control's refresh state.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Framework.Layout;
using Timer = System.Windows.Forms.Timer;

namespace Jallazo.Credit
{
    /// <summary>
    /// 信用一篮子交易界面
    /// </summary>
    public partial class BasketTradeControl : UserControl, IBasketCreditTradeView<BasketCreditTradePresenter>
    {
        /// <summary>
        /// Stop request flag for queue work. It starts false, so nothing asks the queue to stop
        /// until some code sets it.
        /// </summary>
        private bool stopProxyQueue = false;
        /// <summary>
        /// Starts false, so no basket refresh is pending before any order status has been received.
        /// </summary>
        private bool needBasketDataUpdated = false;   //当前篮子订单状态是否有更新
        /// <summary>
        /// Null until a thread object is assigned, so any code that starts, joins or checks it has
        /// to allow for null.
        /// </summary>
        private Thread DoQueueThd;
        /// <summary>
        /// Starts false and stays false until code marks the control as loaded.
        /// </summary>
        private bool ControlLoaded = false;
        /// <summary>
        /// Declared without an instance, unlike the live-order timer below, so this timer and the
        /// next stay null until instances are assigned.
        /// </summary>
        private Timer updGruiTimer;
        private Timer updGruiChdTimer;
        /// <summary>
        /// Created at field initialisation, before the constructor body runs, so it is never null.
        /// As a Windows Forms timer it raises Tick on the UI thread and does nothing until it is
        /// started.
        /// </summary>
        private Timer updGruiChdLvingOrderTimer = new Timer();

        /// <summary>
        /// All five flags from here to stopCHDUpdGruiBaketCord start false.
        /// </summary>
        private bool isOrderStatusUpdated = false;
        private bool continsMoreInverst = false;
        private bool continsMoreShareHolder = false;
        private bool stopUpdGruiBaketCord = false;
        private bool stopCHDUpdGruiBaketCord = false;

        /// <summary>
        /// Starts false, like the next flag.
        /// </summary>
        private bool isLivingOrderStatusUpdated = false;
        private bool stopChildGuiBasketCord = false;
        /// <summary>
        /// Starts null, so code reading it must handle the case where no setting has been assigned.
        /// </summary>
        private BTRStrategySetting editingBTRStrategySetting = null;
        /// <summary>
        /// Public so the owner can supply the presenter. The view interface this control implements
        /// is generic over BasketCreditTradePresenter, and the auto-property holds null until it is
        /// assigned.
        /// </summary>
        public BasketCreditTradePresenter presenter { get; set; }
        /// <summary>
        /// Starts null, so layout calls can only work after the interface has been assigned.
        /// </summary>
        private IAppLayoutManager LayoutManager = null;  //布局管理接口，从外面传进来的

        /// <summary>
        /// Starts null, meaning no basket is being watched yet.
        /// </summary>
        private BasketCreditTradeRecordData mInterestedBasket = null;  //当前被关注的basket

        /// <summary>
        /// Both values start at -1 rather than 0, so a recorded value of 0 can be told apart from
        /// the starting state.
        /// </summary>
        private int spinEditValueDown = -1;
        private int spinEditValueLeave = -1;
        /// <summary>
        /// Starts at the NONE member, so no position execution kind applies until one is chosen.
        /// </summary>
        private BasketPostionExcuteType PostionExcuteType = BasketPostionExcuteType.BASKET_POSTION_NONE;

        /// <summary>
        /// These three change flags have no initialiser, so they start at the default false.
        /// </summary>
        private bool isCreditPositionChanged;
        private bool BasketOrderListChanged;
        private bool BasketTradeListChanged;

        /// <summary>
        /// No initialiser, so it holds the enum's zero value until it is assigned.
        /// </summary>
        private BasketSmartType TrgSmartType;
        /// <summary>
        /// Null until a form instance is created and assigned.
        /// </summary>
        private Jallazo.Credit.Basket.BasketDirectionSettingForm BasketDirSetFrm;

        /// <summary>
        /// The grid columns and repository editors declared here are not created by their
        /// declarations, so each one is null until it is constructed.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn[] basketTradeColumns;
        private DevExpress.XtraGrid.Columns.GridColumn basketTradeActionColumn;
        private DevExpress.XtraGrid.Columns.GridColumn basketTradeZTColumn;
        private DevExpress.XtraGrid.Columns.GridColumn basketTradeDTColumn;
        private DevExpress.XtraGrid.Columns.GridColumn basketTradeSTColumn;
        private DevExpress.XtraGrid.Columns.GridColumn basketTradeTPColumn;
        private DevExpress.XtraGrid.Columns.GridColumn basketChdSelColumn;
        private DevExpress.XtraGrid.Columns.GridColumn basketChdPriceColumn;
        private DevExpress.XtraGrid.Columns.GridColumn basketChdVolumeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn basketextendDayColumn;
        private DevExpress.XtraGrid.Columns.GridColumn basketParentSelColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit basketTradeZTEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit basketTradeDTEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit basketTradeSTEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit basketTradeTPEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit basketTradeExtendDayEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit basketParentSelectedEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit basketChdSelectedEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit basketTradeActionBtnEdit;
        private DevExpress.XtraGrid.Columns.GridColumn basketTradeProgressColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar basketTradeProgressBar;
        private DevExpress.XtraGrid.Columns.GridColumn[] basketChildColumns;
        private DevExpress.XtraGrid.Columns.GridColumn basketChildTradeActionColumn;
        private DevExpress.XtraGrid.Columns.GridColumn basketChildTradeAgianActionColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit basketChildTradeActionBtnEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit basketChildTradeAgainActionBtnEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit basketChildTradeAgainActionBtnAbleEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit basketChildTradeAgainActionBtnEnAbleEdit;
        private DevExpress.XtraGrid.Columns.GridColumn basketChildTradeProgressColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar basketChildTradeProgressBar;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox basketPriceSetCombox;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit childRecordPriceTextEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit childRecordPriceTextCanEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit childRecordVolumeTextEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit RsDT1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit RsDT2;
        /// <summary>
        /// Each start, end, run, stop, cancel and order button variant in this run is its own
        /// repository item. Its buttons, captions and enabled state can therefore be configured
        /// apart from the others.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit mStartEditor;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit mStartWithBDEditor;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit mStartEnableEditor;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit mStartEnableEditorBD;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit mEndEditor;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit mEndWithBDEditor;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit mStartEditorPaceNoStart;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit mStartEditorSetPaceNoStart;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit mStartEditorPaceNoStartCanBD;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit mStartEditorSetPaceNoStartWithBD;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit mStartOrderEditor;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit mStartSetOrderEditor;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit mStartSetNormalOrderEditor;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit mRunOrderEditor;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit mStopOrderEditor;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit mCancleOrderEditor;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit mCancleSetOrderEditor;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit mEndOrderEditor;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit mcfOrderEditor;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit mStartNomalOrderEditor;
        /// <summary>
        /// The tool tip controller and the data format form both start null until they are
        /// assigned.
        /// </summary>
        private DevExpress.Utils.ToolTipController tool_tip;
        private Jallazo.Framework.CommonPart.DataFormatForm formatFrm;

        /// <summary>
        /// Container for designer-created components. Disposing it disposes each component that was
        /// added to it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraBars.Navigation.TabPane tabPane1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage2;
        private Jallazo.SharedControls.CreditTradeDataDisplayControl tradeDisplayCtrl;
        /// <summary>
        /// TgtBasketName returns its Text, not its selected item, and TgtOrderPolicyType compares
        /// that same Text to pick a policy table.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbeBaskets;
        private DevExpress.XtraEditors.SimpleButton btMgntBasket;
        /// <summary>
        /// Its SelectedIndex is looked up in one of two price tables, chosen by the direction
        /// resolved from cbeDirection.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbePriceType;
        private DevExpress.XtraEditors.ComboBoxEdit cbeBasketOrderPolicy;
        /// <summary>
        /// Its SelectedIndex maps into methods, and TgtOrderType treats -1 as volume trading.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbeBasketOrderType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        /// <summary>
        /// The Text of this combo and the shareholder combo is returned unchanged as the target
        /// investor and shareholder.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbeInvestors;
        private DevExpress.XtraEditors.ComboBoxEdit cbeShareholders;
        private DevExpress.XtraLayout.LayoutControlItem lciInvestors;
        private DevExpress.XtraLayout.LayoutControlItem lciShareholders;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        /// <summary>
        /// TgtBasketVolume reads this as an int, which truncates any fraction.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit seBasketVolume;
        private DevExpress.XtraLayout.LayoutControlItem lciBasketVol;
        /// <summary>
        /// Holds a percentage, which TgtRatio divides by 100.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit seRatio;
        private DevExpress.XtraLayout.LayoutControlItem lciRatio;
        /// <summary>
        /// Free text that TgtFixMoney parses as a double, giving 0 when parsing fails.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit teMoney;
        private DevExpress.XtraLayout.SimpleLabelItem sliPercent;
        private DevExpress.XtraLayout.LayoutControlItem lciVolumeOrMoney;
        private DevExpress.XtraEditors.SimpleButton btPolicySettings;
        private DevExpress.XtraLayout.LayoutControlItem lciPolicySettings;
        private System.Windows.Forms.BindingSource appLiveToraOrderDataBindingSource;
        /// <summary>
        /// TgtDirectionType uses both its selected item text and its index.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbeDirection;
        private DevExpress.XtraLayout.LayoutControlItem lcDirection;
        private DevExpress.XtraEditors.SimpleButton tradeBtn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.RadioGroup rg_CreditSell;
        private DevExpress.XtraLayout.LayoutControlItem lci_CreditSell;
        private DevExpress.XtraEditors.SimpleButton btn_DelBasket;
        private DevExpress.XtraEditors.SimpleButton btn_LoadBasket;
        private System.Windows.Forms.OpenFileDialog BasketFileReader;
        private DevExpress.XtraEditors.LabelControl lbl_Down;
        private DevExpress.XtraGrid.GridControl gridcreditBasket;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewBasket;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit5;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.GridControl gridControl4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLiveOrder;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn42;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn43;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn44;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn45;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn46;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn47;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn48;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn49;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn50;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn51;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit8;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit9;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        private System.Windows.Forms.BindingSource appCreditBasketDataBingdingSource;
        private DevExpress.Utils.ToolTipController BasketTS;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.SplitterItem splitterItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.LabelControl lblTradeConfi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.CheckEdit CeSltAll;
        private DevExpress.XtraEditors.CheckEdit CeUntiSlt;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.LabelControl lcSmartMovePosition;
        private Jallazo.SharedControls.MultiLevelGridControl multiLevelGridControl;
        private DevExpress.XtraEditors.CheckEdit ckeBuy;
        private DevExpress.XtraEditors.CheckEdit ckeSell;
        private DevExpress.XtraEditors.CheckEdit ckeSH;
        private DevExpress.XtraEditors.CheckEdit ckeSZ;
        private DevExpress.XtraEditors.CheckEdit ckeBJ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraEditors.CheckEdit ckeCreditSell;
        private DevExpress.XtraEditors.CheckEdit ckeCreditBuy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraEditors.LabelControl lblBasket;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraEditors.LabelControl lblSetting;
        private DevExpress.XtraLayout.LayoutControlItem lciSetting;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// NormalBasket_PriceTick reads this only when the order type is volume.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spe_Price;
        private DevExpress.XtraLayout.LayoutControlItem lci_Price;
        private DevExpress.XtraLayout.LayoutControlItem lci_PriceTip;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraEditors.SimpleButton btn_StopBasket;
        private DevExpress.XtraEditors.SimpleButton btn_RunBasket;
        private DevExpress.XtraEditors.CheckEdit ce_BasketUSlt;
        private DevExpress.XtraEditors.CheckEdit ce_BasketSlt;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraEditors.CheckEdit cke_KRNoTrade;
        private DevExpress.XtraEditors.CheckEdit cke_TPNoTrade;
        private DevExpress.XtraEditors.CheckEdit cke_STNoTrade;
        private DevExpress.XtraEditors.CheckEdit cke_DTNoTrade;
        private DevExpress.XtraEditors.CheckEdit cke_ZTNoTrade;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraEditors.LabelControl lciCalcVolume;
        private DevExpress.XtraLayout.LayoutControlItem lciCalcVolumeTip;
        private DevExpress.XtraEditors.GroupControl gcUser;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage3;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.GridControl gridPosition;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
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
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl lblNetAsset2;
        private DevExpress.XtraEditors.LabelControl lcHideAsset;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        private DevExpress.XtraEditors.SimpleButton btn_SmartMovePosition;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private System.Windows.Forms.BindingSource appCreditPositionDataBindingSource;
        private DevExpress.Utils.ImageCollection imgs_topmost;
        private DevExpress.XtraEditors.SimpleButton btn_RefshStatus;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;

        /// <summary>
        /// Returns the combo's current Text, so text typed into an editable combo comes back as
        /// entered. Nothing here checks that it names a listed investor.
        /// </summary>
        private string TgtInvestor
        {
            get { return cbeInvestors.Text; }
        }

        /// <summary>
        /// Follows the same rule as TgtInvestor: the shareholder combo's Text is returned without
        /// being checked against its list.
        /// </summary>
        private string TgtShareholder
        {
            get { return cbeShareholders.Text; }
        }

        /// <summary>
        /// Returns the basket combo's Text, the same text TgtOrderPolicyType compares to decide
        /// which policy table applies.
        /// </summary>
        private string TgtBasketName
        {
            get { return cbeBaskets.Text; }
        }

        /// <summary>
        /// Maps the direction combo's selection to a direction value through one of two tables
        /// indexed by SelectedIndex. It needs a selected item, because the item's string is read
        /// before any index is used. The combo is read again on every access.
        /// </summary>
        private ApiCreditDirectionType TgtDirectionType
        {
            get
            {
                // A substring test on the item's text, not its index, picks the table. For
                // example, an item at index 2 whose text contains the literal resolves to
                // directionsV2[2], and any other item at index 2 resolves to directions[2]. Each
                // table must therefore follow the combo's item order.
                if (cbeDirection.SelectedItem.ToString().Contains("智能买入"))
                {
                    return (ApiCreditDirectionType)directionsV2[cbeDirection.SelectedIndex];
                }
                return (ApiCreditDirectionType)directions[cbeDirection.SelectedIndex];
            }
        }

        /// <summary>
        /// Chooses the price table by direction. It evaluates TgtDirectionType first, so the
        /// direction combo must already have a selection, then casts the element at the price
        /// combo's SelectedIndex.
        /// </summary>
        private MonitorPriceType TgtOrderPriceType
        {
            get
            {
                // Only the plain sell direction uses priceTypes; every other direction uses
                // priceForCreditType. For example, sell with price index 1 gives priceTypes[1],
                // and any other direction with index 1 gives priceForCreditType[1]. Unlike
                // TgtOrderType, an index of -1 is not handled here.
                if (TgtDirectionType == ApiCreditDirectionType.CREDIT_DIRECTION_SELL)
                {
                    return (MonitorPriceType)priceTypes[cbePriceType.SelectedIndex];
                }
                return (MonitorPriceType)priceForCreditType[cbePriceType.SelectedIndex];
            }
        }

        /// <summary>
        /// Picks the order policy from one of two tables keyed on the basket name, using the policy
        /// combo's SelectedIndex as the position in whichever table applies.
        /// </summary>
        private BasketTradePolicyType TgtOrderPolicyType
        {
            get
            {
                // String == is ordinal and case-sensitive, so only an exact match of the literal
                // selects basketHoldingPolicys, and a name with an extra space falls through to
                // basketUserPolicys. The same index is read from whichever table is chosen, so the
                // policy combo's items must follow that table's order.
                if (cbeBaskets.Text == "我的持仓")
                {
                    return (BasketTradePolicyType)basketHoldingPolicys[cbeBasketOrderPolicy.SelectedIndex];
                }
                return (BasketTradePolicyType)basketUserPolicys[cbeBasketOrderPolicy.SelectedIndex];
            }
        }

        /// <summary>
        /// Maps the order type combo through methods, with a default when nothing is selected.
        /// </summary>
        private TradeMethodType TgtOrderType
        {
            get
            {
                // SelectedIndex is -1 when no item is selected. That case returns
                // TRADE_METHOD_VOLUME instead of indexing methods with -1, which would throw. Only
                // negative indexes are handled.
                if (cbeBasketOrderType.SelectedIndex < 0)
                {
                    return TradeMethodType.TRADE_METHOD_VOLUME;
                }
                return (TradeMethodType)methods[cbeBasketOrderType.SelectedIndex];
            }
        }

        /// <summary>
        /// The explicit decimal-to-int cast truncates toward zero, so 12.9 becomes 12, and a value
        /// outside the int range throws OverflowException.
        /// </summary>
        private int TgtBasketVolume
        {
            get { return (int)seBasketVolume.Value; }
        }

        /// <summary>
        /// Converts a percentage to a fraction. The division is done in decimal before the
        /// conversion to double, so 25 becomes 0.25 and 150 becomes 1.5. No range check is made
        /// here.
        /// </summary>
        private double TgtRatio
        {
            get { return (double)(seRatio.Value / 100m); }
        }

        /// <summary>
        /// Parses the free-text money field using the current culture's number format.
        /// </summary>
        private double TgtFixMoney
        {
            get
            {
                double money = 0d;
                // The result of TryParse is ignored. On failure TryParse sets money to 0, so empty
                // or non-numeric text such as "abc" yields 0, the same as a typed 0. Under a
                // culture with a dot decimal separator, "1000.5" yields 1000.5.
                double.TryParse(teMoney.Text, out money);
                return money;
            }
        }

        /// <summary>
        /// Gives a price tick value only for volume-based orders. It reads TgtOrderType, so an
        /// order type combo with no selection counts as volume.
        /// </summary>
        private int NormalBasket_PriceTick
        {
            get
            {
                // For example, a volume order with spe_Price at 3 returns 3, and a value of 2.7
                // truncates to 2. Any other order type returns 0, whatever the spin editor shows.
                if (TgtOrderType == TradeMethodType.TRADE_METHOD_VOLUME)
                {
                    return (int)spe_Price.Value;
                }
                return 0;
            }
        }
    }
}
