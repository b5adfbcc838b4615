/*
 * Declares the state of a DevExpress user control that serves as a view for two presenters,
 * S07CreditPresenter and CreditStockMaxOrderQueryPresenter, together with the editors for a set of
 * order-strategy tabs. Beside the controls it keeps a few plain fields: an S05CombOrderData, an
 * AppCreditSecurityData, a list of UserGMarketData, a key string, four flags, an S05ComborderCfg
 * and a HelpWebForm. Only the list, the key string and the flags get values where they are
 * declared. Every control field, components included, starts null until it is assigned. The
 * controls repeat per tab: a time range, a frequency, price and volume types, ratios, price
 * limits, retry and delay settings, and a pair of place and cancel buttons, each wrapped by layout
 * items.
 */
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.SharedControls;

namespace Jallazo.S07.separate_make
{
    public partial class S07CombOrderSettingForm : XtraUserControl, IS07CreditEditView<S07CreditPresenter>, IView<S07CreditPresenter>, IViewDisposeGuiDataSource, ICreditStockMaxOrderQueryView<CreditStockMaxOrderQueryPresenter>, IView<CreditStockMaxOrderQueryPresenter>
    {
        /// <summary>
        /// A public delegate field, not an event, so any holder can replace or call it. It stays
        /// null until something assigns it, so calling it without a null check throws
        /// NullReferenceException.
        /// </summary>
        public DoColoseEventHandler CloseEvent;
        /// <summary>
        /// Starts null, because nothing here assigns it at construction. Any code that reads it
        /// before an order is assigned must handle null.
        /// </summary>
        private S05CombOrderData mEditingOrder;
        /// <summary>
        /// Starts null, like mEditingOrder, until a security is assigned.
        /// </summary>
        private AppCreditSecurityData mTargetSecurity;
        /// <summary>
        /// Built together with the control, so it is never null at construction and starts as an
        /// empty list.
        /// </summary>
        private List<UserGMarketData> ManageList = new List<UserGMarketData>();
        /// <summary>
        /// Initialised to an empty string rather than left null, so string calls and comparisons on
        /// it before any other assignment do not throw.
        /// </summary>
        private string CurrentpostionKey = "";
        /// <summary>
        /// These four flags, continsMoreInverst, continsMoreShareHolder, isGetLastPrice and
        /// BasketOrder, are set to false explicitly, which matches the default a bool field would
        /// get anyway. So removing the initialisers would not change the starting state.
        /// </summary>
        private bool continsMoreInverst = false;
        private bool continsMoreShareHolder = false;
        private bool isGetLastPrice = false;
        private bool BasketOrder = false;
        /// <summary>
        /// Set to null explicitly and not replaced anywhere in this file. Code that reads it must
        /// allow for null until it is assigned.
        /// </summary>
        private S05ComborderCfg Cfg = null;
        /// <summary>
        /// Has no initialiser, so it is null until something assigns a HelpWebForm. Any use of it
        /// needs a null check or a guaranteed earlier assignment.
        /// </summary>
        private HelpWebForm webForm;

        /// <summary>
        /// Container for the form's non-visual components.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Each strategy page below has its own LayoutControl and root group, and controls are not
        /// shared between pages. So a setting that several strategies offer exists once per page
        /// (for example timeTWAPStart, timeVWAPStart, timeICEStart, timeNTWAPStart), and a change
        /// to that setting has to be repeated on every page that has it.
        /// </summary>
        private TabPane sfTabPanel;
        /// <summary>
        /// A TabPane shows one TabNavigationPage at a time. Controls on hidden pages still exist
        /// and keep their values, so switching tabs neither clears nor resets a page's editors.
        /// </summary>
        private TabNavigationPage tpovPage;
        private TabNavigationPage twapPage;
        private TabNavigationPage vwapPage;
        /// <summary>
        /// Each LayoutControlItem field wraps one editor or label and places it in a layout group,
        /// and each EmptySpaceItem only takes up room. The numbered item names say nothing about
        /// which editor an item holds, so the item that wraps a given control has to be found by
        /// its Control property.
        /// </summary>
        private LayoutControl lytTPOV;
        private LayoutControlGroup Root;
        private LayoutControl lytTWAP;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControl lytVWAP;
        private LayoutControlGroup layoutControlGroup2;
        private LabelControl lblKePing;
        /// <summary>
        /// A SpinEdit keeps its Value as a decimal. Code that needs a whole volume has to convert
        /// it, and a value with a fractional part would be truncated or rounded by that conversion.
        /// </summary>
        private SpinEdit spinVolume;
        /// <summary>
        /// A RadioGroup reports its choice through EditValue or SelectedIndex. SelectedIndex is -1
        /// while no item is selected, so readers must handle that case.
        /// </summary>
        private RadioGroup rdDirection;
        /// <summary>
        /// Each strategy tab has its own place button and cancel button, and a click on one affects
        /// only the handler attached to that button. A new tab needs its own pair.
        /// </summary>
        private SimpleButton PlaceTPOVOrderBtn;
        /// <summary>
        /// This page has two ratio spin editors, spinTPOVRatio and spTPOVRatio. They are separate
        /// controls, so setting one does not change the other.
        /// </summary>
        private SpinEdit spinTPOVRatio;
        /// <summary>
        /// A ComboBoxEdit returns its value as an object through EditValue, and SelectedIndex is -1
        /// when the text matches no item. Readers must cast the value and allow for both cases.
        /// </summary>
        private ComboBoxEdit cmbTPOVDepth;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem6;
        private SimpleButton PlaceTWAPOrderBtn;
        private SpinEdit spinTWAPFreq;
        /// <summary>
        /// TimeEdit values are DateTime. Nothing among these declarations ties the end editor to
        /// the start editor, so an end time earlier than the start time is possible unless some
        /// check compares them.
        /// </summary>
        private TimeEdit timeTWAPEnd;
        private TimeEdit timeTWAPStart;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem11;
        /// <summary>
        /// The VWAP time range uses its own pair of TimeEdit controls, separate from the TWAP pair,
        /// so a change to a default or limit on one pair has to be repeated on the other.
        /// </summary>
        private TimeEdit timeVWAPEnd;
        private TimeEdit timeVWAPStart;
        private SpinEdit spinVWAPFreq;
        private SimpleButton PlaceVWAPOrderBtn;
        private LayoutControlItem layoutControlItem12;
        private EmptySpaceItem emptySpaceItem3;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem16;
        private LayoutControlItem layoutControlItem17;
        /// <summary>
        /// A BindingSource passes data between a data source and the controls bound to it. Its
        /// DataSource is null until set, and bound controls show nothing until then.
        /// </summary>
        private BindingSource appInstrumentDataBindingSource;
        /// <summary>
        /// The VWAP and VWAP-plus pages have date editors next to their time editors. The other
        /// strategy pages have time editors only.
        /// </summary>
        private DateEdit dateVWAPEnd;
        /// <summary>
        /// The date and the time of a VWAP boundary live in separate editors. A full start or end
        /// moment has to be built from both, for example by taking the date part of dateVWAPStart
        /// and the time of day from timeVWAPStart.
        /// </summary>
        private DateEdit dateVWAPStart;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlItem layoutControlItem15;
        private SpinEdit spinTPOVFreq;
        private LayoutControlItem layoutControlItem19;
        /// <summary>
        /// The two basket binding sources are separate objects, so filling one leaves the controls
        /// bound to the other unchanged.
        /// </summary>
        private BindingSource gBasketItemDataBindingSource;
        private BindingSource BasketItemDataUserBingdingSource;
        /// <summary>
        /// An OpenFileDialog reports a chosen file only when ShowDialog returns DialogResult.OK.
        /// FileName should be read only after that result is checked.
        /// </summary>
        private OpenFileDialog openFileDialog1;
        private BindingSource appUserGMarketBindingSource;
        /// <summary>
        /// The cancel buttons on the tabs do not follow one naming pattern: btn_TPOVCancle,
        /// btn_CancleTWAP, btn_Cancle3, PlaceTWAPCancleBtn, vwapPlusCancleBtn and others. Finding
        /// all of them takes a search by type, not by name.
        /// </summary>
        private SimpleButton btn_TPOVCancle;
        private LayoutControlItem layoutControlItem30;
        private SimpleButton btn_CancleTWAP;
        private LayoutControlItem layoutControlItem31;
        private SimpleButton btn_Cancle3;
        private LayoutControlItem layoutControlItem32;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem4;
        private EmptySpaceItem emptySpaceItem5;
        /// <summary>
        /// A LabelControl only displays text. Whatever it shows must be written into its Text, and
        /// the user cannot edit it.
        /// </summary>
        private LabelControl lbl_MaxOrder;
        /// <summary>
        /// The TWAPOV controls sit on a page with the generic name tabNavigationPage2, laid out by
        /// layoutControl2 and layoutControlGroup6. A search for TWAPOV finds the editors but not
        /// the page or its layout.
        /// </summary>
        private TabNavigationPage tabNavigationPage2;
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup6;
        private ComboBoxEdit cmbTWAPOVDepth;
        private SpinEdit spinTWAPOVRatio;
        private SpinEdit spinTWAPOVFreq;
        private SimpleButton PlaceTWAPCancleBtn;
        private SimpleButton PlaceTWAPOVOrderBtn;
        private LayoutControlItem layoutControlItem34;
        private LayoutControlItem layoutControlItem35;
        private LayoutControlItem layoutControlItem36;
        private LayoutControlItem layoutControlItem37;
        private LayoutControlItem layoutControlItem38;
        private EmptySpaceItem emptySpaceItem7;
        private TimeEdit timeTWAPOVStart;
        private LayoutControlItem layoutControlItem39;
        private TimeEdit timeTWAPOVEnd;
        private LayoutControlItem layoutControlItem40;
        /// <summary>
        /// Has a generic name that says nothing about its content, so its role can only be learned
        /// from the code that fills and reads it.
        /// </summary>
        private ComboBoxEdit comboBoxEdit2;
        private LayoutControlItem layoutControlItem42;
        /// <summary>
        /// cmbInvestors and cmbShareHolder are plain ComboBoxEdit controls. EditValue is null until
        /// an item is chosen or a value is set, so readers must handle that.
        /// </summary>
        private ComboBoxEdit cmbInvestors;
        private ComboBoxEdit cmbShareHolder;
        private EmptySpaceItem emptySpaceItem9;
        /// <summary>
        /// The TWAP-plus page has time, frequency and button controls of its own, separate from the
        /// TWAP page.
        /// </summary>
        private TabNavigationPage TWAPPLUSPage;
        private LayoutControl layoutControl3;
        private LayoutControlGroup layoutControlGroup7;
        private TimeEdit timeTWAPPLUSStart;
        private TimeEdit timeTWAPPLUSEnd;
        private SpinEdit spinTWAPPLUSFreq;
        private SimpleButton PlaceTWAPPLUSCancleBtn;
        private SimpleButton PlaceTWAPPLUSOrderBtn;
        private LayoutControlItem layoutControlItem43;
        private LayoutControlItem layoutControlItem45;
        private LayoutControlItem layoutControlItem46;
        private LayoutControlItem layoutControlItem47;
        private LayoutControlItem layoutControlItem48;
        private EmptySpaceItem emptySpaceItem10;
        /// <summary>
        /// Like the VWAP page, this page pairs DateEdit controls with TimeEdit controls for start
        /// and end, so four editors make up one time range.
        /// </summary>
        private TabNavigationPage vwapplusPage;
        private LayoutControl layoutControl4;
        private LayoutControlGroup layoutControlGroup8;
        private TimeEdit timeVWAPPLUSStart;
        private TimeEdit timeVWAPPLUSEnd;
        private SpinEdit spinVWAPPLUSFreq;
        private DateEdit dateVWAPPLUSStart;
        private DateEdit dateVWAPPLUSEnd;
        private SimpleButton vwapPlusCancleBtn;
        private SimpleButton PlaceVWAPPLUSOrderBtn;
        private LayoutControlItem layoutControlItem49;
        private LayoutControlItem layoutControlItem50;
        private LayoutControlItem layoutControlItem51;
        private EmptySpaceItem emptySpaceItem12;
        private LayoutControlItem layoutControlItem53;
        private LayoutControlItem layoutControlItem54;
        private LayoutControlItem layoutControlItem55;
        private LayoutControlItem layoutControlItem56;
        /// <summary>
        /// The POVVA page has ratio and frequency spin editors but no time editors among its
        /// declared controls.
        /// </summary>
        private TabNavigationPage povvaPage;
        private LayoutControl layoutControl5;
        private LayoutControlGroup layoutControlGroup9;
        private SpinEdit spinTPOVVARatio;
        private SpinEdit spinTPOVVAFreq;
        private SimpleButton btn_TPOVVACancle;
        private SimpleButton PlaceTPOVVAOrderBtn;
        private LayoutControlItem layoutControlItem58;
        private LayoutControlItem layoutControlItem59;
        private EmptySpaceItem emptySpaceItem14;
        private EmptySpaceItem emptySpaceItem15;
        private LayoutControlItem layoutControlItem60;
        private LayoutControlItem layoutControlItem61;
        private LabelControl labelControl5;
        private LayoutControlItem layoutControlItem62;
        private EmptySpaceItem emptySpaceItem18;
        private EmptySpaceItem emptySpaceItem19;
        /// <summary>
        /// Another RadioGroup. Its SelectedIndex is -1 when nothing is chosen, which readers must
        /// allow for.
        /// </summary>
        private RadioGroup rg_CreditSellLX;
        private LayoutControlItem layoutControlItem65;
        /// <summary>
        /// The NTWAP page's frequency editor is named spinNTWAPreq, and its second button has the
        /// generic name simpleButton2, so neither turns up in a search for the usual names.
        /// </summary>
        private TabNavigationPage NTWAPPage;
        private LayoutControl layoutControl6;
        private LayoutControlGroup layoutControlGroup10;
        private TimeEdit timeNTWAPStart;
        private TimeEdit timeNTWAPEnd;
        private SpinEdit spinNTWAPreq;
        private SimpleButton simpleButton2;
        private SimpleButton PlaceNTWAPOrderBtn;
        private LayoutControlItem layoutControlItem66;
        private LayoutControlItem layoutControlItem67;
        private LayoutControlItem layoutControlItem68;
        private LayoutControlItem layoutControlItem69;
        private LayoutControlItem layoutControlItem70;
        private EmptySpaceItem emptySpaceItem32;
        /// <summary>
        /// Price type and volume type are separate combo boxes on this page, so each needs its own
        /// item list and its own check when read.
        /// </summary>
        private ComboBoxEdit cbTwapPriceType;
        private LayoutControlItem layoutControlItem72;
        private ComboBoxEdit cbVolumeType;
        private LayoutControlItem layoutControlItem74;
        /// <summary>
        /// On the iceberg page the minimum and maximum volumes are SpinEdit controls with decimal
        /// values, unlike the text editors used for the same settings on the TWAP-add page.
        /// </summary>
        private TabNavigationPage ICEPage;
        private LayoutControl layoutControl7;
        private LayoutControlGroup layoutControlGroup11;
        private TimeEdit timeICEStart;
        private TimeEdit timeICEEnd;
        private SpinEdit spinICEFreq;
        private SimpleButton paceICECancleOrder;
        private SimpleButton paceICEOrderBtn;
        private ComboBoxEdit cbICEPriceType;
        private ComboBoxEdit cbICEVolumeType;
        /// <summary>
        /// The minimum and maximum volume spin editors are independent controls, so nothing among
        /// these declarations keeps the minimum at or below the maximum.
        /// </summary>
        private SpinEdit spinICEMinVolume;
        private LayoutControlItem layoutControlItem76;
        private LayoutControlItem layoutControlItem77;
        /// <summary>
        /// This layout item has a descriptive name while most of its neighbours are numbered. Code
        /// can show or hide the interval setting through it without searching by control.
        /// </summary>
        private LayoutControlItem lc_IntertTime;
        private LayoutControlItem layoutControlItem79;
        private LayoutControlItem layoutControlItem80;
        private EmptySpaceItem emptySpaceItem36;
        private LayoutControlItem layoutControlItem81;
        private LayoutControlItem layoutControlItem83;
        private LayoutControlItem lc_ICEMinVolume;
        private ComboBoxEdit cbVWAPPriceType;
        private ComboBoxEdit cbVWAPVolumeType;
        private LayoutControlItem layoutControlItem85;
        private LayoutControlItem layoutControlItem87;
        private EmptySpaceItem emptySpaceItem16;
        private EmptySpaceItem emptySpaceItem17;
        private LabelControl labelControl2;
        private LayoutControlItem layoutControlItem52;
        private EmptySpaceItem emptySpaceItem20;
        private EmptySpaceItem emptySpaceItem21;
        private LabelControl labelControl7;
        private EmptySpaceItem emptySpaceItem22;
        private LayoutControlItem layoutControlItem64;
        private LabelControl labelControl8;
        private EmptySpaceItem emptySpaceItem23;
        private LayoutControlItem layoutControlItem71;
        /// <summary>
        /// rg_InterTimeType and rg_VolumeType are radio groups, so their choices come as an index
        /// or EditValue, not as text.
        /// </summary>
        private RadioGroup rg_InterTimeType;
        private LayoutControlItem layoutControlItem18;
        private RadioGroup rg_VolumeType;
        private LayoutControlItem layoutControlItem57;
        private SpinEdit spinICEMaxVolume;
        private LayoutControlItem lc_ICEMaxVolume;
        /// <summary>
        /// A price tick held in a SpinEdit is a decimal, which keeps fractional tick sizes exact
        /// where a double might not.
        /// </summary>
        private SpinEdit spinICEPriceTick;
        private LayoutControlItem layoutControlItem73;
        private LabelControl labelControl3;
        private LayoutControlItem layoutControlItem63;
        /// <summary>
        /// Each strategy that takes price limits has its own limit-type combo:
        /// cmbLimitPriceTypeTPOV, cmbLimitPriceTypeTWAP, cmbLimitPriceTypeVWAP and
        /// cmbLimitPriceTypeTWAPAdd.
        /// </summary>
        private ComboBoxEdit cmbLimitPriceTypeTPOV;
        /// <summary>
        /// Free-text editors, unlike the spin editors used for ratios and frequencies, so whatever
        /// reads the price limits gets a string that may not be a number or may be empty.
        /// </summary>
        private TextEdit txtTPOVUPPrice;
        private TextEdit txtTPOVDOWNPrice;
        private SpinEdit spTPOVRatio;
        private LayoutControlItem layoutControlItem75;
        /// <summary>
        /// The up and down price-limit editors are wrapped by named items, LciTpov_Up and
        /// LciTpov_Down, so they can be shown or hidden through those items.
        /// </summary>
        private LayoutControlItem LciTpov_Up;
        private LayoutControlItem LciTpov_Down;
        private LayoutControlItem layoutControlItem89;
        private ComboBoxEdit cmbLimitPriceTypeTWAP;
        /// <summary>
        /// Free-text editor, like the TPOV price limits, so the value read back is a string and may
        /// not be numeric.
        /// </summary>
        private TextEdit txtTWAPUPPrice;
        private TextEdit txtTWAPDOWNPrice;
        private SpinEdit spTWAPRatio;
        /// <summary>
        /// The named TWAP items, LciTWAPType, LciTwap_Up, LciTwap_Down and LciTWAPDFloat, mirror
        /// the TPOV and VWAP sets, so a change to one strategy's limit layout usually has to be
        /// made on all of them.
        /// </summary>
        private LayoutControlItem LciTWAPType;
        private LayoutControlItem LciTwap_Up;
        private LayoutControlItem LciTwap_Down;
        private LayoutControlItem LciTWAPDFloat;
        private ComboBoxEdit cmbLimitPriceTypeVWAP;
        /// <summary>
        /// Free-text editor, like the TPOV price limits, so the value read back is a string and may
        /// not be numeric.
        /// </summary>
        private TextEdit txtVWAPUPPrice;
        private TextEdit txtVWAPDOWNPrice;
        private SpinEdit spVWAPRatio;
        private LayoutControlItem LciVwapType;
        private LayoutControlItem LciVwap_UP;
        private LayoutControlItem LciVwap_Down;
        private LayoutControlItem LciVWAPDFloat;
        private LabelControl labelControl17;
        private LayoutControlItem LciTpovTip_Up;
        private LabelControl labelControl18;
        private LayoutControlItem LciTpovTip_Down;
        private LabelControl labelControl11;
        private LayoutControlItem layoutControlItem104;
        private LabelControl labelControl14;
        private LabelControl labelControl13;
        private LabelControl labelControl12;
        private LayoutControlItem LciVWAPDFloatTip;
        private LayoutControlItem LciVwapTip_UP;
        private LayoutControlItem LciVwapTip_Down;
        private LabelControl labelControl16;
        private LabelControl labelControl15;
        private LayoutControlItem LciTWAPDFloatTip;
        private LayoutControlItem LciTwapTip_Up;
        private LabelControl labelControl4;
        private LayoutControlItem layoutControlItem94;
        private SecurityLookupEditor lueSecurity;
        private LabelControl labelControl6;
        /// <summary>
        /// The retry count is a SpinEdit and the retry type is a separate ComboBoxEdit,
        /// cmbTwapErroTryType. The two are read independently, and nothing among these declarations
        /// links them.
        /// </summary>
        private SpinEdit spTWAPErroNum;
        private LayoutControlItem lciTwapErroTryTip;
        private LayoutControlItem layoutControlItem88;
        private SpinEdit spVWAPErroNum;
        private LayoutControlItem lciVwapErroTryTip;
        private LabelControl labelControl9;
        private LayoutControlItem layoutControlItem91;
        private LabelControl labelControl10;
        private LayoutControlItem layoutControlItem92;
        private LabelControl labelControl20;
        private LayoutControlItem layoutControlItem93;
        private LabelControl labelControl21;
        private LayoutControlItem layoutControlItem95;
        private LabelControl labelControl22;
        private LayoutControlItem layoutControlItem96;
        private ComboBoxEdit cmbTwapErroTryType;
        private LayoutControlItem layoutControlItem82;
        private ComboBoxEdit cmbVwapErroTryType;
        private LayoutControlItem layoutControlItem84;
        /// <summary>
        /// cmbTwapRadioType comes with a tip, lciTwapRadioTip, that is a LabelControl and not a
        /// layout item even though its name starts with lci.
        /// </summary>
        private ComboBoxEdit cmbTwapRadioType;
        private LayoutControlItem lciTWAPRadioType;
        private LabelControl lciTwapRadioTip;
        private LayoutControlItem LciTWAPRadioTypePencet;
        private ComboBoxEdit cmbVwapRadioType;
        private LayoutControlItem layoutControlItem97;
        private LabelControl lciVwapRadioTip;
        private LayoutControlItem layoutControlItem98;
        private ComboBoxEdit cmbIceRadioType;
        private LayoutControlItem layoutControlItem99;
        private LabelControl lciIceRadioTip;
        private LayoutControlItem layoutControlItem100;
        /// <summary>
        /// Each of these default buttons, btn_VWAPDefault, btn_TWAPDefault, btn_IcebergDefault and
        /// btn_TWAPAddDefault, is a separate control on its own page. A reset on one page has no
        /// effect on the others.
        /// </summary>
        private SimpleButton btn_VWAPDefault;
        private LayoutControlItem layoutControlItem86;
        private SimpleButton btn_TWAPDefault;
        private LayoutControlItem layoutControlItem90;
        private SimpleButton btn_IcebergDefault;
        private LayoutControlItem layoutControlItem101;
        private LabelControl labelControl24;
        private LabelControl labelControl23;
        private LayoutControlItem layoutControlItem102;
        private LayoutControlItem layoutControlItem103;
        private LabelControl labelControl26;
        private LayoutControlItem layoutControlItem106;
        private LabelControl labelControl29;
        private LayoutControlItem layoutControlItem109;
        private LabelControl labelControl33;
        private LabelControl labelControl31;
        private LayoutControlItem layoutControlItem111;
        private LayoutControlItem layoutControlItem113;
        private LabelControl labelControl37;
        private LabelControl labelControl35;
        private LayoutControlItem layoutControlItem115;
        private LayoutControlItem layoutControlItem117;
        private LabelControl labelControl43;
        private LabelControl labelControl41;
        private LabelControl labelControl39;
        private LayoutControlItem layoutControlItem119;
        private LayoutControlItem layoutControlItem121;
        private LayoutControlItem layoutControlItem123;
        /// <summary>
        /// The TWAP-add page repeats most TWAP settings with its own controls, including time
        /// range, frequency, price type, ratio, limits and volume types, so it does not share
        /// values with the TWAP page.
        /// </summary>
        private TabNavigationPage twapAddPage;
        private LayoutControl layoutControl8;
        private LayoutControlGroup layoutControlGroup12;
        private TimeEdit timeTWAPAddStart;
        private TimeEdit timeTWAPAddEnd;
        private SpinEdit spinTWAPAddFreq;
        private ComboBoxEdit cbTwapAddPriceType;
        private ComboBoxEdit cmbTwapAddRadioType;
        private SpinEdit spTWAPAddRatio;
        private LabelControl lciTwapAddRadioTip;
        private LabelControl labelControl44;
        private ComboBoxEdit cmbLimitPriceTypeTWAPAdd;
        /// <summary>
        /// Free-text editor, like the other price limits, so the value read back is a string and
        /// may not be numeric.
        /// </summary>
        private TextEdit txtTWAPAddUPPrice;
        private LabelControl labelControl46;
        private TextEdit txtTWAPAddDOWNPrice;
        private LabelControl labelControl48;
        private LabelControl labelControl51;
        /// <summary>
        /// This page holds two volume-type combos, cbeTWAPAddVolumeType and cbTwapAddVolumeType.
        /// They are distinct controls, and each has to be filled and read on its own.
        /// </summary>
        private ComboBoxEdit cbeTWAPAddVolumeType;
        private LabelControl labelControl50;
        /// <summary>
        /// The minimum and maximum volumes on this page are free-text editors rather than spin
        /// editors. Nothing in the control keeps the minimum at or below the maximum, and nothing
        /// keeps either one numeric.
        /// </summary>
        private TextEdit teTwapAddMinVol;
        private TextEdit teTwapAddMaxVol;
        private LabelControl labelControl45;
        private ComboBoxEdit cbTwapAddVolumeType;
        private LabelControl labelControl49;
        /// <summary>
        /// Another ComboBoxEdit, so its EditValue is an object that may be null until an item is
        /// chosen.
        /// </summary>
        private ComboBoxEdit cbeTwapAddLeftVolTradeType;
        private LabelControl labelControl47;
        private LabelControl lblTWAPAddss;
        private LayoutControlItem layoutControlItem124;
        private LayoutControlItem layoutControlItem125;
        private LayoutControlItem layoutControlItem126;
        private LayoutControlItem layoutControlItem127;
        private LayoutControlItem lciTWAPAddRadioType;
        private LayoutControlItem LciTwapAddDFloat;
        private LayoutControlItem LciTWAPAddRadioTypePencet;
        private LayoutControlItem LciTwapAddDFloatTip;
        private LayoutControlItem LciTWAPAddType;
        private LayoutControlItem LciTwapAdd_UP;
        private LayoutControlItem LciTwapAddTip_Up;
        private LayoutControlItem LicTwapAdd_Down;
        private LayoutControlItem LciTwapAddTip_Down;
        private LayoutControlItem layoutControlItem128;
        private LayoutControlItem layoutControlItem129;
        private LayoutControlItem layoutControlItem130;
        private LayoutControlItem layoutControlItem131;
        private LayoutControlItem layoutControlItem132;
        private LayoutControlItem layoutControlItem133;
        private LayoutControlItem layoutControlItem137;
        private LayoutControlItem layoutControlItem138;
        private LayoutControlItem layoutControlItem139;
        private LayoutControlItem layoutControlItem140;
        private LayoutControlItem layoutControlItem141;
        private SimpleButton PlaceTWAPAddCancleBtn;
        private SimpleButton PlaceTWAPAddOrderBtn;
        private LabelControl labelControl52;
        private SimpleButton btn_TWAPAddDefault;
        private LayoutControlItem layoutControlItem142;
        private LayoutControlItem layoutControlItem143;
        private EmptySpaceItem emptySpaceItem8;
        private LayoutControlItem layoutControlItem144;
        private LayoutControlItem layoutControlItem145;
        private EmptySpaceItem emptySpaceItem2;
        private LabelControl labelControl27;
        private LabelControl labelControl28;
        private LabelControl labelControl25;
        private LayoutControlItem layoutControlItem78;
        private LayoutControlItem layoutControlItem105;
        private LayoutControlItem layoutControlItem107;
        private LabelControl labelControl36;
        private LabelControl labelControl34;
        private LabelControl labelControl32;
        private LabelControl labelControl30;
        private LayoutControlItem layoutControlItem150;
        private LayoutControlItem layoutControlItem108;
        private LayoutControlItem layoutControlItem110;
        private LayoutControlItem layoutControlItem112;
        private LabelControl labelControl42;
        private LabelControl labelControl40;
        private LabelControl labelControl38;
        private LayoutControlItem layoutControlItem148;
        private LayoutControlItem layoutControlItem114;
        private LayoutControlItem layoutControlItem116;
        private LabelControl labelControl56;
        private LabelControl labelControl55;
        private LabelControl labelControl54;
        private LabelControl labelControl53;
        private LayoutControlItem layoutControlItem147;
        private LayoutControlItem layoutControlItem118;
        private LayoutControlItem layoutControlItem120;
        private LayoutControlItem layoutControlItem122;
        private LabelControl labelControl59;
        private LabelControl labelControl58;
        private LabelControl labelControl57;
        private LayoutControlItem layoutControlItem149;
        private LayoutControlItem layoutControlItem134;
        private LayoutControlItem layoutControlItem135;
        /// <summary>
        /// The interval combos cbeTwapInterTime, cbeVwapInterTime and cbeTwapAddInterTime are one
        /// per page, and each has its own wrapping item.
        /// </summary>
        private ComboBoxEdit cbeTwapInterTime;
        private LayoutControlItem layoutControlItem136;
        private ComboBoxEdit cbeVwapInterTime;
        private LayoutControlItem layoutControlItem151;
        private ComboBoxEdit cbeTwapAddInterTime;
        private LayoutControlItem layoutControlItem152;
        /// <summary>
        /// The basket controls, seBasketVolume, cbeBasketOrderPolicy, seRadio and cbeBaskets, sit
        /// in layoutControl9 and layoutControlGroup13, apart from the strategy pages.
        /// </summary>
        private LayoutControl layoutControl9;
        private LayoutControlGroup layoutControlGroup13;
        private LayoutControlItem layoutControlItem41;
        private LayoutControlItem layoutControlItem44;
        private LayoutControlItem lcSecity;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem lcOrderVolume;
        private LayoutControlItem lcMinVol;
        private LayoutControlItem lcMaxVol;
        private LayoutControlItem layoutControlItem146;
        /// <summary>
        /// The basket volume and ratio are SpinEdit controls, so both arrive as decimals.
        /// </summary>
        private SpinEdit seBasketVolume;
        private ComboBoxEdit cbeBasketOrderPolicy;
        private SpinEdit seRadio;
        private LayoutControlItem lciBasketVol;
        private LayoutControlItem lcOrderType;
        private LayoutControlItem lciRatio;
        private LabelControl labelControl1;
        private LayoutControlItem lciRatio2;
        private ComboBoxEdit cbeBaskets;
        private LayoutControlItem lcBasket;
        /// <summary>
        /// lcPOVPriceLmtDW and lcPOVPriceLmtUp are LabelControl objects despite the lc prefix,
        /// while LciTpov_Up2 and LciTpov_Down2 are the layout items that place them.
        /// </summary>
        private LabelControl lcPOVPriceLmtDW;
        private LabelControl lcPOVPriceLmtUp;
        private LayoutControlItem LciTpov_Up2;
        private LayoutControlItem LciTpov_Down2;
        private LabelControl lcIVWAPPriceLmtDW;
        private LabelControl lcIVWAPPriceLmtUp;
        private LayoutControlItem LciVwap_UP2;
        private LayoutControlItem LciVwap_Down2;
        private LabelControl lcTWAPPriceLmtDW;
        private LabelControl lcTWAPPriceLmtUp;
        private LayoutControlItem LciTwap_Up2;
        private LayoutControlItem LciTwap_Down2;
        private LabelControl lcTWAPAddPriceLmtDW;
        private LabelControl lcTWAPAddPriceLmtUp;
        private LayoutControlItem LciTwapAdd_UP2;
        private LayoutControlItem LicTwapAdd_Down2;
        /// <summary>
        /// btnManage is wrapped by a LayoutControlItem named lblManage. The lbl prefix here does
        /// not mean a label control.
        /// </summary>
        private SimpleButton btnManage;
        private LayoutControlItem lblManage;
        private LabelControl labelControl19;
        /// <summary>
        /// clTwapInterSecond and clVwapInterSecond are layout items, so hiding the interval-seconds
        /// setting is done through them.
        /// </summary>
        private LayoutControlItem clTwapInterSecond;
        private LabelControl labelControl60;
        private LayoutControlItem clVwapInterSecond;
        /// <summary>
        /// Each delay setting is built from a CheckEdit, a SpinEdit and two labels, placed by four
        /// layout items, with a fifth item for the batch spin editor. TWAP, VWAP and TWAP-add each
        /// repeat this set for a start delay and for an end delay.
        /// </summary>
        private LabelControl lbl_Twap_Delay;
        private LabelControl labelControl61;
        private SpinEdit sp_Twap_Delay;
        /// <summary>
        /// A CheckEdit gives its state through Checked as a bool. The matching SpinEdit keeps its
        /// own value whether or not the box is ticked, so readers must check the box before they
        /// use the number.
        /// </summary>
        private CheckEdit ck_Twap_Delay;
        private LayoutControlItem lc_Twap_Delay1;
        private LayoutControlItem lc_Twap_Delay2;
        private LayoutControlItem lc_Twap_Delay3;
        private LayoutControlItem lc_Twap_Delay4;
        /// <summary>
        /// The end-delay set for TWAP has its own check box and spin editor, independent of the
        /// start-delay set above.
        /// </summary>
        private CheckEdit ck_Twap_EndDelay;
        private LayoutControlItem lc_Twap_EndDelay1;
        private LabelControl lbl_Twap_EndDelay;
        private LabelControl labelControl63;
        private SpinEdit sp_Twap_EndDelay;
        private LayoutControlItem lc_Twap_EndDelay2;
        private LayoutControlItem lc_Twap_EndDelay3;
        private LayoutControlItem lc_Twap_EndDelay4;
        /// <summary>
        /// VWAP's delay controls mirror the TWAP ones, so any change to the delay layout has to be
        /// repeated here.
        /// </summary>
        private LabelControl lbl_Vwap_Delay;
        private LabelControl labelControl65;
        private SpinEdit sp_Vwap_Delay;
        private CheckEdit ck_Vwap_Delay;
        private LayoutControlItem lc_Vwap_Delay1;
        private LayoutControlItem lc_Vwap_Delay2;
        private LayoutControlItem lc_Vwap_Delay3;
        private LayoutControlItem lc_Vwap_Delay4;
        private LabelControl lbl_Vwap_EndDelay;
        private LabelControl labelControl67;
        private SpinEdit sp_Vwap_EndDelay;
        private CheckEdit ck_Vwap_EndDelay;
        private LayoutControlItem lc_Vwap_EndDelay1;
        private LayoutControlItem lc_Vwap_EndDelay2;
        private LayoutControlItem lc_Vwap_EndDelay3;
        private LayoutControlItem lc_Vwap_EndDelay4;
        /// <summary>
        /// The TWAP-add end-delay controls are declared before the start-delay ones. The
        /// declaration order has no effect on layout, which the layout items decide.
        /// </summary>
        private LabelControl lbl_TwapAdd_EndDelay;
        private LabelControl labelControl64;
        private SpinEdit sp_TwapAdd_EndDelay;
        private CheckEdit ck_TwapAdd_EndDelay;
        private LabelControl lbl_TwapAdd_Delay;
        private LabelControl labelControl62;
        private SpinEdit sp_TwapAdd_Delay;
        private CheckEdit ck_TwapAdd_Delay;
        private LayoutControlItem lc_TwapAdd_Delay1;
        private LayoutControlItem lc_TwapAdd_Delay2;
        private LayoutControlItem lc_TwapAdd_Delay3;
        private LayoutControlItem lc_TwapAdd_Delay4;
        private LayoutControlItem lc_TwapAdd_EndDelay1;
        private LayoutControlItem lc_TwapAdd_EndDelay2;
        private LayoutControlItem lc_TwapAdd_EndDelay3;
        private LayoutControlItem lc_TwapAdd_EndDelay4;
        /// <summary>
        /// lc_TWAP_CheckMinVol2 is a LabelControl, while the lci_TWAP_CheckMinVol items are the
        /// layout items that place the minimum-volume check.
        /// </summary>
        private LabelControl lc_TWAP_CheckMinVol2;
        private LabelControl labelControl66;
        private LayoutControlItem lci_TWAP_CheckMinVol4;
        private LayoutControlItem lci_TWAP_CheckMinVol1;
        /// <summary>
        /// A free-text editor, so the minimum-volume value arrives as a string and may be empty or
        /// non-numeric.
        /// </summary>
        private TextEdit txt_TWAP_CheckMinVol;
        /// <summary>
        /// The minimum-volume check pairs this combo with the free-text editor, so each of the two
        /// values has to be read and checked on its own.
        /// </summary>
        private ComboBoxEdit cmb_TWAP_CheckMinVol;
        private LayoutControlItem lci_TWAP_CheckMinVol2;
        private LayoutControlItem lci_TWAP_CheckMinVol3;
        /// <summary>
        /// lciVWAP_CheckMinVol is a LabelControl despite its lci prefix. The layout items for this
        /// check are the lci_VWAP_CheckMinVol fields.
        /// </summary>
        private LabelControl lciVWAP_CheckMinVol;
        private LayoutControlItem lci_VWAP_CheckMinVol1;
        private ComboBoxEdit cmb_VWAP_CheckMinVol;
        private LayoutControlItem lci_VWAP_CheckMinVol2;
        private LabelControl labelControl68;
        /// <summary>
        /// A free-text editor, so the minimum-volume value arrives as a string and may be empty or
        /// non-numeric.
        /// </summary>
        private TextEdit txt_VWAP_CheckMinVol;
        private LayoutControlItem lci_VWAP_CheckMinVol3;
        private LayoutControlItem lci_VWAP_CheckMinVol4;
        /// <summary>
        /// The batch spin editors, sp_Vwap_DelayBatch, sp_Twap_DelayBatch and
        /// sp_TwapAdd_DelayBatch, each sit in a fifth delay layout item and hold decimal values.
        /// </summary>
        private SpinEdit sp_Vwap_DelayBatch;
        private LayoutControlItem lc_Vwap_Delay5;
        private SpinEdit sp_Twap_DelayBatch;
        private LayoutControlItem lc_Twap_Delay5;
        private SpinEdit sp_TwapAdd_DelayBatch;
        private LayoutControlItem lc_TwapAdd_Delay5;
    }
}
