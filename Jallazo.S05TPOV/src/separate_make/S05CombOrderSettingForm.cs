/*
 * Declares the state and controls of a partial DevExpress user control that serves as a view in a
 * presenter-driven setup: it implements IS05EditView for S05Presenter, IStockMaxOrderQueryView for
 * StockMaxOrderQueryPresenter, and IViewDisposeGuiDataSource. The first region holds per-instance
 * state: the order being edited, a target instrument, a list of UserGMarketData, a key string, a
 * config object, several bool flags and a public CloseEvent delegate field. The second region
 * holds the editors, buttons, labels, layout items, tab pages and binding sources. A private
 * import of the Win32 GetWindowLong function closes the class. The #nullable enable directive
 * turns on nullable reference annotations and warnings for every declaration below it in this
 * file.
 */
#nullable enable

using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Jallazo.S05TPOV.separate_make
{
    /// <summary>S05组合下单配置窗口</summary>
    public partial class S05CombOrderSettingForm : XtraUserControl, IS05EditView<S05Presenter>, IViewDisposeGuiDataSource, IStockMaxOrderQueryView<StockMaxOrderQueryPresenter> {
		#region 1. 字段声明 / 成员 (Fields)
		// 核心状态
		private S05CombOrderData mEditingOrder = null;
        /// <summary>
        /// Starts as null, so any code that reads it has to handle the case where no
        /// AppInstrumentData has been assigned yet, or dereferencing it throws
        /// NullReferenceException.
        /// </summary>
        private AppInstrumentData mTargetSecurity = null;
		/// <summary>
		/// Has no initializer, so it stays null until a list is assigned. Reading Count or
		/// enumerating it before then throws NullReferenceException, and once a list is assigned it
		/// may still be empty.
		/// </summary>
		private List<UserGMarketData> ManageList;
		/// <summary>
		/// Starts as an empty string rather than null, so string comparisons and Equals calls on it
		/// are valid before any key has been stored.
		/// </summary>
		private string CurrentpostionKey = "";
		/// <summary>
		/// Explicitly false at construction. The initializer matches the default for bool, so each
		/// new instance starts with this flag cleared whether or not the initializer is kept.
		/// </summary>
		private bool continsMoreShareHolder = false;
		/// <summary>
		/// Has no initializer, so it holds the default value of S05ComborderCfg until something
		/// assigns it. If that type is a class, the default is null and members cannot be read
		/// before assignment.
		/// </summary>
		private S05ComborderCfg Cfg;
		/// <summary>
		/// Starts false. As an instance field, each instance of this control keeps its own copy, so
		/// two open instances never share this flag.
		/// </summary>
		private bool isGetLastPrice = false;
		/// <summary>
		/// Starts false, and because it is private it can only be changed by code inside this
		/// class.
		/// </summary>
		private bool BasketOrder = false;

		// 事件定义
		public DoColoseEventHandler CloseEvent;
		#endregion

        #region 界面控件 (Controls)
        /// <summary>
        /// IContainer is the WinForms type that holds non-visual components, such as the
        /// BindingSource fields below, so that they can be disposed together with their container.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// A BindingSource sits between a data source and bound controls and tracks a current item
        /// and change notifications. The BindingSource fields declared here are separate objects,
        /// so rebinding or repositioning one does not move the others.
        /// </summary>
        private BindingSource appInstrumentDataBindingSource;
        private BindingSource gBasketItemDataBindingSource;
        private BindingSource BasketItemDataUserBingdingSource;
        /// <summary>
        /// OpenFileDialog.ShowDialog blocks until the user picks a file or cancels. The chosen path
        /// is read from FileName only when the result is DialogResult.OK.
        /// </summary>
        private OpenFileDialog openFileDialog1;
        private BindingSource appUserGMarketBindingSource;
        /// <summary>
        /// ComboBoxEdit reports SelectedIndex as -1 when no item is chosen. Any code that indexes
        /// into a list with that value must check for -1 first.
        /// </summary>
        private ComboBoxEdit comboBoxEdit2;
        private LayoutControlItem layoutControlItem42;
        private EmptySpaceItem emptySpaceItem16;
        private EmptySpaceItem emptySpaceItem17;
        /// <summary>
        /// A TabNavigationPage is one page of a DevExpress TabPane. Its child controls are visible
        /// only while that page is the selected page, though they still exist and keep their values
        /// when hidden.
        /// </summary>
        private TabNavigationPage ICEPage;
        /// <summary>
        /// A DevExpress LayoutControl places each hosted control through a LayoutControlItem
        /// wrapper under a LayoutControlGroup root, and EmptySpaceItem entries fill gaps. The
        /// LayoutControl fields further down follow the same scheme, so hiding a LayoutControlItem
        /// hides the control it wraps and lets the layout close the gap.
        /// </summary>
        private LayoutControl layoutControl5;
        private LabelControl labelControl7;
        /// <summary>
        /// A DevExpress SpinEdit exposes its number through Value as a decimal. Any code that needs
        /// an int volume or frequency must convert it, and a fractional entry is truncated or
        /// rounded depending on the conversion used.
        /// </summary>
        private SpinEdit spinICEMinVolume;
        /// <summary>
        /// A TimeEdit holds a DateTime in its Time property, and only the time-of-day part is
        /// meaningful. Comparing a start against an end therefore needs the date parts to match, or
        /// the comparison is skewed by whole days.
        /// </summary>
        private TimeEdit timeICEStart;
        private TimeEdit timeICEEnd;
        private SpinEdit spinICEFreq;
        /// <summary>
        /// A SimpleButton raises Click when pressed. While Enabled is false, neither a mouse click
        /// nor the keyboard raises it.
        /// </summary>
        private SimpleButton paceICECancleOrder;
        private SimpleButton paceICEOrderBtn;
        private ComboBoxEdit cbICEPriceType;
        private ComboBoxEdit cbICEVolumeType;
        private LayoutControlGroup layoutControlGroup9;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem layoutControlItem31;
        private EmptySpaceItem emptySpaceItem4;
        private TabNavigationPage vwapplusPage;
        private LayoutControl layoutControl4;
        private TimeEdit timeVWAPPLUSStart;
        private TimeEdit timeVWAPPLUSEnd;
        private SpinEdit spinVWAPPLUSFreq;
        /// <summary>
        /// A DateEdit carries a full DateTime. When start and end dates are paired with separate
        /// TimeEdit values, the date and time parts have to be combined before the two bounds are
        /// compared.
        /// </summary>
        private DateEdit dateVWAPPLUSStart;
        private DateEdit dateVWAPPLUSEnd;
        private SimpleButton VWAPPLUSCancleBtn;
        private SimpleButton PlaceVWAPPLUSOrderBtn;
        private LayoutControlGroup layoutControlGroup8;
        private LayoutControlItem layoutControlItem52;
        private LayoutControlItem layoutControlItem53;
        private LayoutControlItem layoutControlItem54;
        private EmptySpaceItem emptySpaceItem24;
        private LayoutControlItem layoutControlItem55;
        private LayoutControlItem layoutControlItem56;
        private LayoutControlItem layoutControlItem57;
        private LayoutControlItem layoutControlItem58;
        private EmptySpaceItem emptySpaceItem15;
        private TabNavigationPage TWAPPLUSPage;
        private LayoutControl layoutControl3;
        private TimeEdit timeTWAPPLUSStart;
        private TimeEdit timeTWAPPLUSEnd;
        private SpinEdit spinTWAPPLUSFreq;
        private SimpleButton PlaceTWAPPLUSCancleBtn;
        private SimpleButton PlaceTWAPPLUSOrderBtn;
        private LayoutControlGroup layoutControlGroup7;
        private LayoutControlItem layoutControlItem43;
        private LayoutControlItem layoutControlItem45;
        private LayoutControlItem layoutControlItem46;
        private LayoutControlItem layoutControlItem47;
        private LayoutControlItem layoutControlItem48;
        private EmptySpaceItem emptySpaceItem10;
        private EmptySpaceItem emptySpaceItem11;
        private TabNavigationPage tabNavigationPage2;
        private LayoutControl layoutControl2;
        private ComboBoxEdit cmbTWAPOVDepth;
        private SpinEdit spinTWAPOVRatio;
        private SpinEdit spinTWAPOVFreq;
        private SimpleButton PlaceTWAPCancleBtn;
        private SimpleButton PlaceTWAPOVOrderBtn;
        private TimeEdit timeTWAPOVStart;
        private TimeEdit timeTWAPOVEnd;
        private LayoutControlGroup layoutControlGroup6;
        private LayoutControlItem layoutControlItem34;
        private LayoutControlItem layoutControlItem35;
        private LayoutControlItem layoutControlItem36;
        private LayoutControlItem layoutControlItem37;
        private LayoutControlItem layoutControlItem38;
        private EmptySpaceItem emptySpaceItem7;
        private LayoutControlItem layoutControlItem39;
        private LayoutControlItem layoutControlItem40;
        private EmptySpaceItem emptySpaceItem9;
        private TabNavigationPage vwapPage;
        private LayoutControl lytVWAP;
        private LabelControl labelControl2;
        private SimpleButton btn_Cancle3;
        private DateEdit dateVWAPEnd;
        private DateEdit dateVWAPStart;
        private TimeEdit timeVWAPEnd;
        private TimeEdit timeVWAPStart;
        private SpinEdit spinVWAPFreq;
        private SimpleButton PlaceVWAPOrderBtn;
        private ComboBoxEdit cbVWAPPriceType;
        private ComboBoxEdit cbVWAPVolumeType;
        private LayoutControlGroup layoutControlGroup2;
        private EmptySpaceItem emptySpaceItem3;
        private LayoutControlItem layoutControlItem32;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem13;
        private TabNavigationPage twapPage;
        private LayoutControl lytTWAP;
        private LabelControl labelControl3;
        private TimeEdit timeTWAPStart;
        private TimeEdit timeTWAPEnd;
        private SpinEdit spinTWAPFreq;
        private SimpleButton simpleButton2;
        private SimpleButton PlaceTWAPOrderBtn;
        private ComboBoxEdit cbTwapPriceType;
        private ComboBoxEdit cbVolumeType;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem66;
        private LayoutControlItem layoutControlItem67;
        private LayoutControlItem lcTwapInterTime;
        private LayoutControlItem layoutControlItem69;
        private LayoutControlItem layoutControlItem70;
        private EmptySpaceItem emptySpaceItem32;
        private TabNavigationPage tpovPage;
        private LayoutControl lytTPOV;
        private SimpleButton btn_TPOVCancle;
        private SpinEdit spinTPOVFreq;
        private SimpleButton PlaceTPOVOrderBtn;
        private SpinEdit spinTPOVRatio;
        private ComboBoxEdit cmbTPOVDepth;
        /// <summary>
        /// Root is a LayoutControlGroup, like the numbered layoutControlGroup fields, not a layout
        /// control itself. A group only arranges items and belongs to exactly one LayoutControl.
        /// </summary>
        private LayoutControlGroup Root;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem19;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlItem layoutControlItem30;
        private LayoutControlItem layoutControlItem7;
        /// <summary>
        /// Declared as a TabPane, the container type for TabNavigationPage pages. It is the only
        /// TabPane field in the class, while eight TabNavigationPage fields are declared.
        /// </summary>
        private TabPane PPLUSStart;
        private ComboBoxEdit cmbShareHolder;
        private ComboBoxEdit cmbInvestors;
        /// <summary>
        /// A LabelControl only displays text and accepts no input. Any value it shows has to be
        /// written into its Text from code, and it is not updated on its own when the underlying
        /// data changes.
        /// </summary>
        private LabelControl lbl_MaxOrder;
        private LabelControl lblKePing;
        private SpinEdit spinVolume;
        /// <summary>
        /// A RadioGroup exposes the chosen option through SelectedIndex and EditValue.
        /// SelectedIndex is -1 while no option is selected, so code that reads it should not assume
        /// a choice exists.
        /// </summary>
        private RadioGroup rdDirection;
        private RadioGroup rg_InterTimeType;
        private RadioGroup rg_VolumeType;
        private SpinEdit spinICEMaxVolume;
        private SpinEdit spinICEPriceTick;
        private LabelControl labelControl4;
        private ComboBoxEdit cmbLimitPriceTypeTWAP;
        /// <summary>
        /// A TextEdit returns its content as a string. Numeric limits typed into it must be parsed,
        /// and empty or non-numeric text makes int.Parse or decimal.Parse throw, whereas TryParse
        /// returns false instead.
        /// </summary>
        private TextEdit txtTWAPDOWNPrice;
        private TextEdit txtTWAPUPPrice;
        private SpinEdit spTWAPRatio;
        private ComboBoxEdit cmbLimitPriceTypeTPOV;
        private TextEdit txtTPOVUPPrice;
        private TextEdit txtTPOVDOWNPrice;
        private SpinEdit spTPOVRatio;
        /// <summary>
        /// LayoutControlItem fields with Up, Down, Tip or numeric suffixes each wrap one control or
        /// label. Toggling an item's Visibility shows or hides the wrapped control together with
        /// its caption.
        /// </summary>
        private LayoutControlItem layoutControlItem79;
        private LayoutControlItem lciTPOV_UP;
        private LayoutControlItem LciTPOV_Down;
        private LayoutControlItem layoutControlItem82;
        private ComboBoxEdit cmbLimitPriceTypeVWAP;
        private TextEdit txtVWAPUPPrice;
        private TextEdit txtVWAPDOWNPrice;
        private SpinEdit spVWAPRatio;
        private LabelControl labelControl11;
        private LabelControl labelControl10;
        private LayoutControlItem layoutControlItem90;
        private LabelControl labelControl12;
        private LabelControl labelControl14;
        private LabelControl labelControl13;
        private LayoutControlItem LciTPOVTIP_Down;
        private LayoutControlItem LciTPOVTIP_UP;
        private LabelControl labelControl16;
        private LabelControl labelControl15;
        private LabelControl labelControl18;
        private LabelControl labelControl17;
        private SpinEdit spTWAPErroNum;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private SpinEdit spVWAPErroNum;
        private LabelControl labelControl20;
        private LayoutControlItem layoutControlItem80;
        private LabelControl labelControl19;
        private LayoutControlItem layoutControlItem78;
        private LabelControl labelControl9;
        private LayoutControlItem layoutControlItem77;
        private LabelControl labelControl8;
        private LayoutControlItem layoutControlItem76;
        private ComboBoxEdit cmbTwapTryErroType;
        private ComboBoxEdit cmbVwapTryErroType;
        private ComboBoxEdit cmbTwapRadioType;
        private LabelControl lciTwapRadioTip;
        private LabelControl lciVwapRadioTip;
        private ComboBoxEdit cmbVwapRadioType;
        private LabelControl lciIceRadioTip;
        private ComboBoxEdit cmbIceRadioType;
        private LabelControl labelControl22;
        private TabNavigationPage TwapAddPage;
        private LayoutControl layoutControl6;
        private LayoutControlGroup layoutControlGroup10;
        private TimeEdit timeTWAPAddStart;
        private TimeEdit timeTWAPAddEnd;
        private SpinEdit spinTWAPAddFreq;
        private ComboBoxEdit cbTwapAddPriceType;
        private ComboBoxEdit cmbLimitPriceTypeTWAPAdd;
        private TextEdit txtTWAPAddUPPrice;
        private TextEdit txtTWAPAddDOWNPrice;
        private LabelControl labelControl25;
        private LabelControl labelControl21;
        private ComboBoxEdit cmbTwapAddRadioType;
        private SpinEdit spTWAPAddRatio;
        private LabelControl lciTwapAddRadioTip;
        private LabelControl labelControl23;
        private LayoutControlItem layoutControlItem63;
        private LayoutControlItem layoutControlItem64;
        private LayoutControlItem layoutControlItem81;
        private ComboBoxEdit cbeTwapAddLeftVolTradeType;
        private TextEdit teTwapAddMaxVol;
        private TextEdit teTwapAddMinVol;
        private SimpleButton PlaceTWAPAddCancleBtn;
        private SimpleButton PlaceTWAPAddOrderBtn;
        private LabelControl labelControl24;
        private LayoutControlItem layoutControlItem98;
        private LayoutControlItem layoutControlItem99;
        private EmptySpaceItem emptySpaceItem8;
        private LayoutControlItem layoutControlItem100;
        private ComboBoxEdit cbTwapAddVolumeType;
        private LabelControl labelControl26;
        private LabelControl labelControl27;
        private SimpleButton btn_TWAPDefault;
        private LayoutControlItem layoutControlItem87;
        private SimpleButton btn_VWAPDefault;
        private LayoutControlItem layoutControlItem89;
        private SimpleButton btn_IcebergDefault;
        private LayoutControlItem layoutControlItem91;
        private SimpleButton btn_TWAPAddDefault;
        private LayoutControlItem layoutControlItem92;
        private LabelControl labelControl29;
        private LabelControl labelControl28;
        private ComboBoxEdit cbeTWAPAddVolumeType;
        private LayoutControlItem layoutControlItem16;
        private LayoutControlItem layoutControlItem17;
        private LabelControl labelControl30;
        private EmptySpaceItem emptySpaceItem18;
        private EmptySpaceItem emptySpaceItem19;
        private EmptySpaceItem emptySpaceItem21;
        private EmptySpaceItem emptySpaceItem12;
        private LayoutControlItem layoutControlItem72;
        private LayoutControlItem lciTWAPRadioType;
        private LayoutControlItem LciDFloat;
        private LayoutControlItem LciTWAPRadioTypePencet;
        private LayoutControlItem LciDFloatTip;
        private LayoutControlItem layoutControlItem107;
        private LayoutControlItem LciTwap_UP;
        private LayoutControlItem LciTwapTip_Up;
        private LayoutControlItem LciTwap_Down;
        private LayoutControlItem LciTwapTip_Down;
        private LabelControl lblTwap;
        private LayoutControlItem layoutControlItem102;
        private LayoutControlItem LciVWAP;
        private LayoutControlItem lciVWAPRadioType;
        private LayoutControlItem LciVWAPDFloat;
        private LayoutControlItem LciVWAPRadioTypePencet;
        private LayoutControlItem LciVWAPDFloatTip;
        private LayoutControlItem LciVWAPType;
        private LayoutControlItem LciVwap_UP;
        private LayoutControlItem LciVwapTip_Up;
        private LayoutControlItem LciVwap_Down;
        private LayoutControlItem LciVwapTip_Down;
        private LabelControl lblVwap;
        private LayoutControlItem layoutControlItem104;
        private LayoutControlItem layoutControlItem83;
        private LayoutControlItem lciTWAPAddRadioType;
        private LayoutControlItem LciTwapAddDFloat;
        private LayoutControlItem LciTWAPAddRadioTypePencet;
        private LayoutControlItem LciTwapAddDFloatTip;
        private LayoutControlItem LciTWAPAddType;
        private LayoutControlItem LciTwapAdd_UP;
        private LayoutControlItem LciTwapAddTip_Up;
        private LayoutControlItem LicTwapAdd_Down;
        private LayoutControlItem LciTwapAddTip_Down;
        private LabelControl labelControl31;
        private LayoutControlItem layoutControlItem111;
        private LayoutControlItem layoutControlItem59;
        private LayoutControlItem lc_ICEMinVolume;
        private LayoutControlItem lc_ICEMaxVolume;
        private LabelControl labelControl32;
        private LayoutControlItem layoutControlItem110;
        private LabelControl labelControl33;
        private LayoutControlItem layoutControlItem74;
        private LayoutControlItem layoutControlItem49;
        private LayoutControlItem layoutControlItem119;
        private LayoutControlItem layoutControlItem61;
        private LayoutControlItem lcTryErroTip;
        private LayoutControlItem layoutControlItem50;
        private LabelControl lblPOV1;
        private LayoutControlItem layoutControlItem112;
        private LabelControl labelControl34;
        private LayoutControlItem layoutControlItem120;
        private LabelControl lblPOV2;
        private LayoutControlItem layoutControlItem121;
        private LabelControl lblTwap3;
        private LabelControl lblTwap2;
        private LabelControl lblTwap1;
        private LayoutControlItem layoutControlItem122;
        private LayoutControlItem lciTWAP_MinVol4;
        private LayoutControlItem layoutControlItem124;
        private LabelControl labelControl35;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlItem layoutControlItem93;
        private LayoutControlItem layoutControlItem15;
        private LayoutControlItem layoutControlItem94;
        private LayoutControlItem layoutControlItem103;
        private LayoutControlItem layoutControlItem65;
        private LayoutControlItem layoutControlItem18;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem lciVwapTryErroTip;
        private LayoutControlItem layoutControlItem75;
        private LabelControl labelControl36;
        private LayoutControlItem layoutControlItem117;
        private LabelControl lblVWAP4;
        private LabelControl lblVWAP3;
        private LabelControl lblVWAP2;
        private LabelControl lblVWAP1;
        private LayoutControlItem layoutControlItem125;
        private LayoutControlItem layoutControlItem126;
        private LayoutControlItem layoutControlItem127;
        private LayoutControlItem layoutControlItem128;
        private LabelControl labelControl37;
        private LayoutControlItem layoutControlItem60;
        private LayoutControlItem layoutControlItem106;
        private LayoutControlItem layoutControlItem108;
        private LayoutControlItem layoutControlItem109;
        private LayoutControlItem layoutControlItem86;
        private LayoutControlItem layoutControlItem105;
        private LayoutControlItem layoutControlItem51;
        private LayoutControlItem layoutControlItem71;
        private LayoutControlItem lc_IntertTime;
        private LayoutControlItem layoutControlItem62;
        private LayoutControlItem layoutControlItem73;
        private LabelControl labelControl38;
        private LayoutControlItem layoutControlItem114;
        private LabelControl lblICE4;
        private LabelControl lblICE3;
        private LabelControl lblICE2;
        private LabelControl lblICE1;
        private LayoutControlItem lblIceBerg1;
        private LayoutControlItem layoutControlItem131;
        private LayoutControlItem layoutControlItem132;
        private LayoutControlItem layoutControlItem133;
        private LabelControl lblTWAPAdd4;
        private LabelControl lblTWAPAddss;
        private LabelControl lblTWAPAdd3;
        private LabelControl lblTWAPAdd2;
        private LabelControl lblTWAPAdd1;
        private LabelControl labelControl39;
        private LayoutControlItem layoutControlItem116;
        private LayoutControlItem layoutControlItem115;
        private LayoutControlItem layoutControlItem95;
        private LayoutControlItem layoutControlItem96;
        private LayoutControlItem layoutControlItem113;
        private LayoutControlItem layoutControlItem130;
        private LayoutControlItem layoutControlItem134;
        private LayoutControlItem layoutControlItem135;
        private LayoutControlItem layoutControlItem84;
        private LayoutControlItem layoutControlItem85;
        private LayoutControlItem layoutControlItem97;
        private LayoutControlItem layoutControlItem88;
        private LayoutControlItem layoutControlItem118;
        private LayoutControlItem layoutControlItem136;
        private ComboBoxEdit cbeTwapInterTime;
        private LayoutControlItem layoutControlItem129;
        private ComboBoxEdit cbeVwapInterTime;
        private LayoutControlItem layoutControlItem68;
        private ComboBoxEdit cbeTwapAddInterTime;
        private LayoutControlItem layoutControlItem137;
        private LabelControl labelControl41;
        private LayoutControlItem layoutControlItem139;
        private LabelControl labelControl40;
        private LayoutControlItem layoutControlItem138;
        private LabelControl labelControl42;
        private LayoutControlItem layoutControlItem140;
        /// <summary>
        /// A further LayoutControl with its own root group, layoutControlGroup11. Items placed
        /// under one LayoutControl cannot be arranged by another.
        /// </summary>
        private LayoutControl layoutControl7;
        private LayoutControlGroup layoutControlGroup11;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem lcOrderVolume;
        private LayoutControlItem lcMinVol;
        private LayoutControlItem lcMaxVol;
        private LayoutControlItem layoutControlItem101;
        /// <summary>
        /// A ComboBoxEdit and a SpinEdit declared side by side. As with the other combo boxes,
        /// SelectedIndex is -1 until an item is chosen, and the spin value is a decimal.
        /// </summary>
        private ComboBoxEdit cbeBaskets;
        private SpinEdit seBasketVolume;
        private LayoutControlItem lcBasket;
        private LayoutControlItem lciBasketVol;
        private ComboBoxEdit cbeBasketOrderPolicy;
        private LayoutControlItem lcOrderType;
        /// <summary>
        /// Typed as SecurityLookupEditor from the shared controls namespace rather than as a stock
        /// DevExpress editor, and wrapped by the layout item lcSecity for placement.
        /// </summary>
        private SecurityLookupEditor lueSecurity;
        private LayoutControlItem lcSecity;
        private LabelControl labelControl1;
        private SpinEdit seRadio;
        private LayoutControlItem lciRatio;
        private LayoutControlItem lciRatio2;
        private LabelControl lcPOVPriceLmtUp;
        private LabelControl lcPOVPriceLmtDW;
        private LayoutControlItem LciTPOV_Down2;
        private LayoutControlItem lciTPOV_UP2;
        private LabelControl lcTWAPPriceLmtUp;
        private LabelControl lcTWAPPriceLmtDW;
        private LayoutControlItem LciTwap_Down2;
        private LayoutControlItem LciTwap_UP2;
        private LabelControl lcVWAPPriceLmtDW;
        private LabelControl lcIVWAPPriceLmtUp;
        private LayoutControlItem LciVwap_UP2;
        private LayoutControlItem LciVwap_Down2;
        private LabelControl lcTWAPAddPriceLmtDW;
        private LabelControl lcTWAPAddPriceLmtUp;
        private LayoutControlItem LciTwapAdd_UP2;
        private LayoutControlItem LicTwapAdd_Down2;
        private SimpleButton btnManage;
        private LayoutControlItem lblManage;
        private LabelControl labelControl43;
        private LayoutControlItem clTwapInterSecond;
        private LabelControl labelControl44;
        private LayoutControlItem clVwapInterSecond;
        private LabelControl labelControl45;
        private LayoutControlItem clTwapAddInterSecond;
        /// <summary>
        /// A CheckEdit reports its state through Checked. A paired SpinEdit whose value only
        /// matters while the box is ticked has to be read together with Checked.
        /// </summary>
        private CheckEdit ckeTwapDelay;
        private LayoutControlItem lcckeTwapDelay1;
        private SpinEdit spanTwapDelay;
        private LayoutControlItem lcckeTwapDelay2;
        private LabelControl lbl_Twap_Delay;
        private LayoutControlItem lcckeTwapDelay3;
        private LabelControl labelControl46;
        private LayoutControlItem lcckeTwapDelay4;
        private LabelControl lbl_Twap_EndDelay;
        private LabelControl labelControl48;
        private SpinEdit spTwapEndTimeDelay;
        private CheckEdit ckeTwapEndTimeDelay;
        private LayoutControlItem lcckeTwapEndTimeDelay1;
        private LayoutControlItem lcckeTwapEndTimeDelay2;
        private LayoutControlItem lcckeTwapEndTimeDelay3;
        private LayoutControlItem lcckeTwapEndTimeDelay4;
        private SpinEdit spVwapDelay;
        private CheckEdit ckeVwapDelay;
        private LayoutControlItem lcVwapDelay1;
        private LayoutControlItem lcVwapDelay2;
        private LabelControl lcVwapDe;
        private LabelControl lbl_Vwap_Delay;
        private LayoutControlItem lcVwapDelay4;
        private LayoutControlItem lcVwapDelay3;
        private LabelControl labelControl52;
        private LabelControl lbl_Vwap_EndDelay;
        private SpinEdit spVwapEndTimeDelay;
        private CheckEdit ckeVwapEndTimeDelay;
        private LayoutControlItem lcVwapEndTimeDelay1;
        private LayoutControlItem lcVwapEndTimeDelay2;
        private LayoutControlItem lcVwapEndTimeDelay4;
        private LayoutControlItem lcVwapEndTimeDelay3;
        private LabelControl labelControl54;
        private LabelControl lbl_TwapAdd_Delay;
        private SpinEdit spTwapAddDelay;
        private CheckEdit ckeTwapAddDelay;
        private LayoutControlItem lcTwapAddDelay1;
        private LayoutControlItem lcTwapAddDelay2;
        private LayoutControlItem lcTwapAddDelay4;
        private LayoutControlItem lcTwapAddDelay3;
        private LabelControl labelControl56;
        private LabelControl lbl_TwapAdd_EndDelay;
        private SpinEdit spTwapAddEndTimeDelay;
        private CheckEdit ckeTwapAddEndTimeDelay;
        private LayoutControlItem lcTwapAddEndTimeDelay1;
        private LayoutControlItem lcTwapAddEndTimeDelay2;
        private LayoutControlItem lcTwapAddEndTimeDelay4;
        private LayoutControlItem lcTwapAddEndTimeDelay3;
        /// <summary>
        /// Entered minimum volumes arrive as text from a TextEdit, so an empty field has to be
        /// parsed or checked before it is compared with a numeric order volume.
        /// </summary>
        private TextEdit txt_TWAP_MinVol;
        private LabelControl labelControl49;
        private LabelControl labelControl47;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem lciTWAP_MinVol1;
        private LayoutControlItem lciTWAP_MinVol3;
        private ComboBoxEdit cbe_TWAP_CheckMinVol;
        private LayoutControlItem lciTWAP_MinVol2;
        private TextEdit txt_VWAP_MinVol;
        private ComboBoxEdit cbe_VWAP_CheckMinVol;
        private LabelControl labelControl51;
        private LabelControl labelControl50;
        private LayoutControlItem lciVWAP_MinVol4;
        private LayoutControlItem lciVWAP_MinVol1;
        private LayoutControlItem lciVWAP_MinVol2;
        private LayoutControlItem lciVWAP_MinVol3;
        /// <summary>
        /// Another SpinEdit with a decimal Value, placed through its own LayoutControlItem. Hiding
        /// that item removes the editor from view without clearing its value.
        /// </summary>
        private SpinEdit spanTwapDelayBatch;
        private LayoutControlItem lcckeTwapDelay5;
        private SpinEdit spVwapDelayBatch;
        private LayoutControlItem lcVwapDelay5;
        private SpinEdit spTwapAddDelayBatch;
        private LayoutControlItem lcTwapAddDelay5;
        /// <summary>
        /// A ComboBoxEdit placed through lciNode. Its SelectedItem is null while nothing is
        /// selected, so readers must check for null before casting or formatting it.
        /// </summary>
        private ComboBoxEdit cbeNode;
        private LayoutControlItem lciNode;
        #endregion

        /// <summary>
        /// Imports the Win32 GetWindowLong function, which returns the 32-bit value stored for the
        /// window handle hWnd at the offset given by index. user32 exports GetWindowLongA and
        /// GetWindowLongW, and with the default ANSI charset and ExactSpelling left false, the
        /// runtime falls back to the A-suffixed entry. Because it is private static, only this
        /// class can call it. The attribute does not set SetLastError, so Marshal.GetLastWin32Error
        /// does not carry the function's error code, and a zero return by itself does not
        /// distinguish failure from a stored zero.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "GetWindowLong")]
        private static extern int GetWindowLong(IntPtr hWnd, int index);
    } //_Class
} //_Namespace
