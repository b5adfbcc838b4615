/*
 * Holds the state and the DevExpress control references of BTRStrategySettingForm, an XtraForm
 * dialog for setting up a basket strategy; nothing here runs logic beyond field initializers.
 * Public fields (Price, Volume, BasketType, MixType, ExcuteVolumeType, myBTRSetting, mySettings)
 * are the members other classes can read or replace, while the flags, counters and controls stay
 * private. mySettings is a Dictionary keyed by TradeMethodType, so it holds at most one
 * BTRStrategySetting per method. It starts empty, and its indexer throws KeyNotFoundException for
 * an absent key, so reads need ContainsKey or TryGetValue. Every initializer runs before any
 * constructor body, so each default below is in place before the form is built.
 */
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Jallazo.Credit.Basket
{
    public partial class BTRStrategySettingForm : XtraForm
    {
        /// <summary>
        /// Starts at 0 until something assigns it, so 0 is also what a reader sees before any price
        /// is set. Being a double, it can hold fractional prices but carries binary rounding, so an
        /// equality test against a typed price can fail by a tiny margin.
        /// </summary>
        public double Price = 0;
        /// <summary>
        /// Starts at 0 and, as an int, is a signed 32-bit count; nothing here stops a negative
        /// value from being assigned.
        /// </summary>
        public int Volume = 0;
        /// <summary>
        /// A bool leaves exactly two sides and no unset state, so a freshly built form already
        /// reads as the false side until BasketType is assigned.
        /// </summary>
        public bool BasketType = false;//false-买篮子 true-卖篮子
        /// <summary>
        /// Has no access modifier, so it is private to the class. It starts at the UNKONW member of
        /// TradeMethodType rather than at any concrete method.
        /// </summary>
        TradeMethodType MethodType = TradeMethodType.UNKONW;
        /// <summary>
        /// Created eagerly, so it is not null after construction unless someone assigns null, and
        /// it is public so callers may swap in another instance. At construction mySettings is
        /// still empty, so this instance is not any value of that dictionary until code puts it
        /// there.
        /// </summary>
        public BTRStrategySetting myBTRSetting = new BTRStrategySetting();//策略实例
        /// <summary>
        /// 全部策略设置对象
        /// </summary>
        public Dictionary<TradeMethodType, BTRStrategySetting> mySettings = new Dictionary<TradeMethodType, BTRStrategySetting>();
        /// <summary>
        /// true_标准篮子  false_势头篮子
        /// </summary>
        bool StandBasket = true;
        /// <summary>
        /// Private and starts true, the same default as StandBasket just above it; no comment gives
        /// its meaning, so go by the code that reads it before relying on the true default.
        /// </summary>
        bool ConfomPrice = true;

        /// <summary>
        /// 是否显示所有支持的策略
        /// </summary>
        bool showAllStrage = true;
        /// <summary>
        /// 是否有普通交易
        /// </summary>
        public bool MixType = false;

        /// <summary>
        /// 执行篮子的类型
        /// </summary>
        public BasketPostionExcuteType ExcuteVolumeType = BasketPostionExcuteType.Reference;
        /// <summary>
        /// 是否显示方向
        /// </summary>
        bool ShowDirection = false;

        /// <summary>
        /// BuyCnt, SellCnt and CreditBuyCnt are three separate private counters, each starting at
        /// 0. Arithmetic on int is unchecked by default in C#, so going past int.MaxValue wraps to
        /// a negative number instead of throwing.
        /// </summary>
        int BuyCnt = 0;
        int SellCnt = 0;
        int CreditBuyCnt = 0;

        /// <summary>
        /// 在Twap下单的过程中，每笔之间的间隔时间
        /// 一般情况，我们不满足间隔，如果需要每笔立刻下单，这里也没法指定，所以需要标记一下
        /// </summary>
        bool NeedAppendDelay = false;

        /// <summary>
        /// Has no initializer, so it stays null until assigned.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The outer LayoutControl of the dialog. A LayoutControl places its child controls through
        /// LayoutControlItem entries that sit inside LayoutControlGroup objects.
        /// </summary>
        private LayoutControl layoutControl1;
        /// <summary>
        /// The LayoutControlGroup that serves as the top group of the layout tree.
        /// </summary>
        private LayoutControlGroup Root;
        /// <summary>
        /// A TabPane is the DevExpress container for TabNavigationPage pages. Eight page fields of
        /// that type follow: tpovPage, twapPage, vwapPage, VWAPPLUSPage, TWAPAddPage, TWAPNPage,
        /// ICEPage and NormalTradePage.
        /// </summary>
        private TabPane sfTabPanel;
        /// <summary>
        /// The tpov group uses SpinEdit fields for frequency and ratio (numeric spin boxes) and a
        /// ComboBoxEdit for depth (a pick list), all under lytTPOV.
        /// </summary>
        private TabNavigationPage tpovPage;
        private LayoutControl lytTPOV;
        private SpinEdit spinTPOVFreq;
        private SpinEdit spinTPOVRatio;
        private ComboBoxEdit cmbTPOVDepth;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem19;
        private EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// The TWAP group has one frequency SpinEdit and a pair of TimeEdit fields for start and
        /// end, so its window is given as times of day only, with no date editors.
        /// </summary>
        private TabNavigationPage twapPage;
        private LayoutControl lytTWAP;
        private SpinEdit spinTWAPFreq;
        private TimeEdit timeTWAPEnd;
        private TimeEdit timeTWAPStart;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem8;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem10;
        /// <summary>
        /// Unlike the TWAP group, VWAP has both a DateEdit and a TimeEdit for start and for end, so
        /// its window can span dates as well as times.
        /// </summary>
        private TabNavigationPage vwapPage;
        private LayoutControl lytVWAP;
        private DateEdit dateVWAPEnd;
        private DateEdit dateVWAPStart;
        private TimeEdit timeVWAPEnd;
        private TimeEdit timeVWAPStart;
        private SpinEdit spinVWAPFreq;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem16;
        private LayoutControlItem lcVwapIntetTip;
        private LayoutControlItem layoutControlItem17;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlItem layoutControlItem15;
        private EmptySpaceItem emptySpaceItem8;
        /// <summary>
        /// The VWAPPLUS editors are declared further down, after TWAPAddPage, and mirror the VWAP
        /// set: start and end TimeEdit and DateEdit plus a frequency SpinEdit.
        /// </summary>
        private TabNavigationPage VWAPPLUSPage;
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup4;
        private EmptySpaceItem emptySpaceItem7;
        private LayoutControlItem layoutControlItem1;
        /// <summary>
        /// btConfirm is one of three SimpleButton fields on the form, together with btnCancle and
        /// btnDefault.
        /// </summary>
        private SimpleButton btConfirm;
        private LayoutControlItem layoutControlItem2;
        private EmptySpaceItem emptySpaceItem4;
        private TabNavigationPage TWAPAddPage;
        private TimeEdit timeVWAPPLUSStart;
        private SpinEdit spinVWAPPLUSFreq;
        private TimeEdit timeVWAPPLUSEnd;
        private DateEdit dateVWAPPLUSStart;
        private DateEdit dateVWAPPLUSEnd;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem20;
        private LayoutControlItem layoutControlItem21;
        private LayoutControlItem layoutControlItem22;
        private EmptySpaceItem emptySpaceItem5;
        private EmptySpaceItem emptySpaceItem6;
        /// <summary>
        /// The TWAPN group mirrors the TWAP time set: start and end TimeEdit and a frequency
        /// SpinEdit, under layoutControl4 and layoutControlGroup6.
        /// </summary>
        private TabNavigationPage TWAPNPage;
        private LayoutControl layoutControl4;
        private LayoutControlGroup layoutControlGroup6;
        private TimeEdit timeNTWAPStart;
        private TimeEdit timeNTWAPEnd;
        private SpinEdit spinNTWAPFreq;
        private LayoutControlItem layoutControlItem24;
        private EmptySpaceItem emptySpaceItem9;
        private LayoutControlItem layoutControlItem25;
        private LayoutControlItem lcTwapIntertTip;
        /// <summary>
        /// cbeTwapPriceType is a ComboBoxEdit. txtPrice, just below, is a TextEdit, so its content
        /// arrives as text rather than as a number the way SpinEdit values do.
        /// </summary>
        private ComboBoxEdit cbeTwapPriceType;
        private LayoutControlItem layoutControlItem27;
        private TextEdit txtPrice;
        private ComboBoxEdit cbVolumeType;
        private LayoutControlItem layoutControlItem28;
        private LayoutControlItem lcPrice;
        /// <summary>
        /// The CheckEdit fields with a ck_ prefix are check boxes named after a strategy and one of
        /// its parameters; here there are three for POV: depth, interval and ratio.
        /// </summary>
        private CheckEdit ck_POV_Depth;
        private LayoutControlItem layoutControlItem18;
        private CheckEdit ck_POV_Inter;
        private CheckEdit ck_POV_Radio;
        private LayoutControlItem layoutControlItem23;
        private LayoutControlItem layoutControlItem29;
        /// <summary>
        /// There are five TWAP check boxes here, for volume type, price type, interval, end time
        /// and begin time; two more (error count and price float tick) are declared further down.
        /// </summary>
        private CheckEdit ck_TWAP_VolumeType;
        private CheckEdit ck_TWAP_PriceType;
        private CheckEdit ck_TWAP_Inter;
        private CheckEdit ck_TWAP_EndTime;
        private CheckEdit ck_TWAP_BeginTime;
        private LayoutControlItem layoutControlItem30;
        private LayoutControlItem layoutControlItem31;
        private LayoutControlItem layoutControlItem32;
        private LayoutControlItem layoutControlItem33;
        private LayoutControlItem layoutControlItem34;
        /// <summary>
        /// There are five VWAP check boxes for end time, end date, interval, begin time and begin
        /// date. The volume type, price type, error count and price float tick boxes come later in
        /// the list.
        /// </summary>
        private CheckEdit ck_VWAP_EndTime;
        private CheckEdit ck_VWAP_EndDate;
        private CheckEdit ck_VWAP_Inter;
        private CheckEdit ck_VWAP_BeginTime;
        private CheckEdit ck_VWAP_BeginDate;
        private LayoutControlItem layoutControlItem35;
        private LayoutControlItem layoutControlItem36;
        private LayoutControlItem layoutControlItem37;
        private LayoutControlItem layoutControlItem38;
        private LayoutControlItem layoutControlItem39;
        /// <summary>
        /// The VWAPPLUS check boxes cover the same five parameters as the VWAP set just above: end
        /// time, end date, interval, begin time and begin date.
        /// </summary>
        private CheckEdit ck_VWAPPLUS_EndTime;
        private CheckEdit ck_VWAPPLUS_EndDate;
        private CheckEdit ck_VWAPPLUS_Inter;
        private CheckEdit ck_VWAPPLUS_BedinTime;
        private CheckEdit ck_VWAPPLUS_BedinDate;
        private LayoutControlItem layoutControlItem43;
        private LayoutControlItem layoutControlItem44;
        private LayoutControlItem layoutControlItem45;
        private LayoutControlItem layoutControlItem46;
        private LayoutControlItem layoutControlItem47;
        /// <summary>
        /// cbVWAPPriceType and cbVWAPVolumeType are pick lists, paired by name with
        /// ck_VWAP_PriceType and ck_VWAP_VolumeType a few lines below.
        /// </summary>
        private ComboBoxEdit cbVWAPPriceType;
        private ComboBoxEdit cbVWAPVolumeType;
        private LayoutControlItem layoutControlItem63;
        private LayoutControlItem layoutControlItem65;
        private CheckEdit ck_VWAP_VolumeType;
        private CheckEdit ck_VWAP_PriceType;
        private LayoutControlItem layoutControlItem48;
        private LayoutControlItem layoutControlItem49;
        /// <summary>
        /// The ICE group has the most editors of any page: start and end TimeEdit, a frequency
        /// SpinEdit, price type and volume type lists, min and max volume SpinEdit, a price tick
        /// SpinEdit and two RadioGroup fields.
        /// </summary>
        private TabNavigationPage ICEPage;
        private LayoutControl layoutControl5;
        private LayoutControlGroup layoutControlGroup7;
        private TimeEdit timeICEStart;
        private TimeEdit timeICEEnd;
        private SpinEdit spinICEFreq;
        private ComboBoxEdit cbICEPriceType;
        private ComboBoxEdit cbICEVolumeType;
        private SpinEdit spinICEMinVolume;
        /// <summary>
        /// There are six ICE check boxes for begin time, end time, cancel type, price type, order
        /// type and volume type; max volume, min volume and price float type boxes follow further
        /// down.
        /// </summary>
        private CheckEdit ck_Ice_BeginTime;
        private CheckEdit ck_Ice_EndTime;
        private CheckEdit ck_Ice_CancelType;
        private CheckEdit ck_Ice_PriceType;
        private CheckEdit ck_Ice_OrderType;
        private CheckEdit ck_Ice_VolumeType;
        private LayoutControlItem layoutControlItem50;
        private LayoutControlItem layoutControlItem51;
        private LayoutControlItem lc_InterTime;
        private LayoutControlItem layoutControlItem62;
        private LayoutControlItem layoutControlItem52;
        private LayoutControlItem lc_ICEMinVolume;
        private LayoutControlItem layoutControlItem53;
        private LayoutControlItem layoutControlItem55;
        private LayoutControlItem layoutControlItem56;
        private LayoutControlItem layoutControlItem57;
        private LayoutControlItem layoutControlItem58;
        private LayoutControlItem layoutControlItem59;
        private EmptySpaceItem emptySpaceItem3;
        /// <summary>
        /// A RadioGroup lets exactly one of its items be selected at a time. This one is named for
        /// the ICE interval time type.
        /// </summary>
        private RadioGroup rg_ICEInterTimeType;
        private LayoutControlItem layoutControlItem60;
        private CheckEdit ck_Ice_MaxVol;
        private CheckEdit ck_Ice_MinVol;
        private SpinEdit spinICEMaxVolume;
        /// <summary>
        /// rg_ICEVolumeType is a second ICE RadioGroup, sitting next to the min and max volume
        /// SpinEdit fields.
        /// </summary>
        private RadioGroup rg_ICEVolumeType;
        private LayoutControlItem layoutControlItem61;
        private LayoutControlItem lc_ICEMaxVolume;
        private LayoutControlItem layoutControlItem67;
        private LayoutControlItem lc_CK_MaxVolume;
        /// <summary>
        /// ck_Ice_PriceFloatType pairs by name with spinICEPriceTick, the SpinEdit declared on the
        /// next line.
        /// </summary>
        private CheckEdit ck_Ice_PriceFloatType;
        private SpinEdit spinICEPriceTick;
        private LayoutControlItem layoutControlItem69;
        private LayoutControlItem layoutControlItem70;
        /// <summary>
        /// lciIceRadioTip is a LabelControl even though its prefix matches that of the
        /// LayoutControlItem fields.
        /// </summary>
        private LabelControl lciIceRadioTip;
        private LayoutControlItem layoutControlItem54;
        /// <summary>
        /// TWAP and VWAP each have an error-number trio: a check box, a SpinEdit and a tip layout
        /// item. Each also gets a retry-type ComboBoxEdit, declared further down as
        /// cmbTwapErroTryType and cmbVwapTryErroType.
        /// </summary>
        private CheckEdit ck_TWAP_ErrNum;
        private SpinEdit spTWAPErroNum;
        private LayoutControlItem LcTwapErroTryTypeTip;
        private LayoutControlItem layoutControlItem66;
        private CheckEdit ck_VWAP_ErrNum;
        private SpinEdit spVWAPErroNum;
        private LayoutControlItem LcVwapTryErroTypeTip;
        private LayoutControlItem layoutControlItem71;
        /// <summary>
        /// The normal trade page holds a price-type list, a SpinEdit for volume (teVolume), a tick
        /// SpinEdit, a price SpinEdit (tePrice) and a trigger TimeEdit. Each of these has a ck_Nml_
        /// check box.
        /// </summary>
        private TabNavigationPage NormalTradePage;
        private LayoutControl layoutControl6;
        private LayoutControlGroup layoutControlGroup8;
        private ComboBoxEdit cbeNormalPriceType;
        private SpinEdit teVolume;
        private LayoutControlItem layoutControlItem72;
        private LayoutControlItem layoutControlItem73;
        private EmptySpaceItem emptySpaceItem11;
        private SpinEdit spTick;
        private LayoutControlItem lcTip;
        private CheckEdit ck_Nml_Volume;
        private CheckEdit ck_Nml_Ticks;
        private CheckEdit ck_Nml_PriceType;
        private LayoutControlItem layoutControlItem74;
        private LayoutControlItem LcTip2;
        private LayoutControlItem layoutControlItem76;
        /// <summary>
        /// btnCancle is the second of the three buttons, next to btConfirm and btnDefault.
        /// </summary>
        private SimpleButton btnCancle;
        private LayoutControlItem layoutControlItem75;
        private CheckEdit ck_Nml_Price;
        private SpinEdit tePrice;
        private LayoutControlItem lciPrice;
        private LayoutControlItem lciPrice2;
        private LabelControl labelControl2;
        private LayoutControlItem layoutControlItem77;
        private CheckEdit ck_Nml_TriggerTime;
        /// <summary>
        /// teTriggerTime is a TimeEdit and takes a time of day only, with no date part, paired with
        /// ck_Nml_TriggerTime.
        /// </summary>
        private TimeEdit teTriggerTime;
        private LayoutControlItem lciTriggerTime;
        private LayoutControlItem lciTriggerTimeTip;
        private ComboBoxEdit cmbTwapErroTryType;
        private LayoutControlItem layoutControlItem78;
        private ComboBoxEdit cmbVwapTryErroType;
        private LayoutControlItem layoutControlItem64;
        /// <summary>
        /// TWAP, TWAPAdd and VWAP each get a ratio-type ComboBoxEdit, a ratio SpinEdit and a tip
        /// LabelControl. ICE gets only the ratio-type list, cmbIceRadioType.
        /// </summary>
        private ComboBoxEdit cmbTwapRadioType;
        private LayoutControlItem lciTWAPRadioType;
        private SpinEdit spTWAPRatio;
        private LayoutControlItem LciDFloat;
        private LabelControl lciTwapRadioTip;
        private LayoutControlItem LciTWAPRadioTypePencet;
        private CheckEdit ck_TWAP_PriceFloatTick;
        private LayoutControlItem lciTWAPRadioTypeCheckedit;
        private CheckEdit checkEdit14;
        /// <summary>
        /// spTPOVRatio is a second tpov ratio SpinEdit beside spinTPOVRatio, and checkEdit14 is the
        /// check box declared just before it.
        /// </summary>
        private SpinEdit spTPOVRatio;
        private LayoutControlItem layoutControlItem82;
        private LayoutControlItem layoutControlItem81;
        private ComboBoxEdit cmbVwapRadioType;
        private LayoutControlItem lciVWAPRadioType;
        private SpinEdit spVWAPRatio;
        private LayoutControlItem LciVWAPDFloat;
        private CheckEdit ck_VWAP_PriceFloatTick;
        private LabelControl lciVwapRadioTip;
        private LayoutControlItem LciVWAPRadioTypePencet;
        private LayoutControlItem lciVWAPRadioTypeCheckedit;
        private ComboBoxEdit cmbIceRadioType;
        private LayoutControlItem lciICERadioType;
        /// <summary>
        /// rg_Direction is a RadioGroup, so exactly one direction item can be selected at a time;
        /// ck_Direction is its check box.
        /// </summary>
        private RadioGroup rg_Direction;
        private CheckEdit ck_Direction;
        private LayoutControlItem lc_DirectionTp1;
        private LayoutControlItem lc_DirectionTip2;
        private CheckEdit ckPostionExcuteType;
        private LayoutControlItem lc_Dir2;
        /// <summary>
        /// cbePostionExcuteType is a RadioGroup, not a ComboBoxEdit as the cbe prefix used
        /// elsewhere would suggest. Its check box is ckPostionExcuteType.
        /// </summary>
        private RadioGroup cbePostionExcuteType;
        private LayoutControlItem lc_Dir1;
        private LabelControl labelControl1;
        private LayoutControlItem lc_Dir3;
        /// <summary>
        /// spExcuteVol and ck_ExcuteVol are a SpinEdit and check box for the execute volume, laid
        /// out by lcExcuteVol and lcExcuteVol2.
        /// </summary>
        private SpinEdit spExcuteVol;
        private CheckEdit ck_ExcuteVol;
        private LayoutControlItem lcExcuteVol2;
        private LayoutControlItem lcExcuteVol;
        /// <summary>
        /// btnDefault is the third SimpleButton, laid out by lcBtnDefault.
        /// </summary>
        private SimpleButton btnDefault;
        private LayoutControlItem lcBtnDefault;
        private LabelControl labelControl4;
        private LabelControl labelControl3;
        private LayoutControlItem LCTWAPTip1;
        private LayoutControlItem layoutControlItem79;
        private LabelControl labelControl5;
        private LayoutControlItem layoutControlItem80;
        private LabelControl labelControl10;
        private LabelControl labelControl9;
        private LabelControl labelControl8;
        private LabelControl labelControl7;
        private LabelControl labelControl6;
        private LayoutControlItem layoutControlItem68;
        private LayoutControlItem layoutControlItem83;
        private LayoutControlItem LCVWAPTip1;
        private LayoutControlItem layoutControlItem85;
        private LayoutControlItem layoutControlItem86;
        private LabelControl labelControl13;
        private LabelControl labelControl12;
        private LabelControl labelControl11;
        private LayoutControlItem layoutControlItem84;
        private LayoutControlItem layoutControlItem87;
        private LayoutControlItem layoutControlItem88;
        /// <summary>
        /// lblLink is a LabelControl, laid out by lci_lb_link.
        /// </summary>
        private LabelControl lblLink;
        private LayoutControlItem lci_lb_link;
        /// <summary>
        /// The TWAP interval has two editors: this ComboBoxEdit and spinTWAPFreq. VWAP has the same
        /// pair in cbeVwapInterTime and spinVWAPFreq.
        /// </summary>
        private ComboBoxEdit cbeTwapInterTime;
        private LayoutControlItem layoutControlItem90;
        private ComboBoxEdit cbeVwapInterTime;
        private LayoutControlItem layoutControlItem26;
        private LabelControl labelControl34;
        private LayoutControlItem layoutControlItem120;
        private LabelControl lblTwap;
        private LayoutControlItem layoutControlItem13;
        private LabelControl labelControl33;
        private LayoutControlItem layoutControlItem119;
        private LabelControl labelControl35;
        private LayoutControlItem layoutControlItem95;
        private LabelControl lblVwap;
        private LayoutControlItem layoutControlItem106;
        private LabelControl labelControl36;
        private LayoutControlItem layoutControlItem117;
        private LabelControl labelControl37;
        private LayoutControlItem layoutControlItem107;
        private LabelControl labelControl32;
        private LayoutControlItem layoutControlItem110;
        private LabelControl labelControl38;
        private LayoutControlItem layoutControlItem114;
        /// <summary>
        /// The TWAPAdd editors come next: start and end TimeEdit, frequency SpinEdit, price and
        /// volume type lists, and min and max run volume SpinEdit fields. It also has an
        /// auto-volume list and a list for trading the leftover volume, each with a ck_TWAPAdd_ or
        /// ck_TwapAdd check box.
        /// </summary>
        private LayoutControl layoutControl7;
        private ComboBoxEdit cbeTwapAddInterTime;
        private LabelControl labelControl14;
        private LabelControl labelControl15;
        private LabelControl labelControl16;
        private LabelControl labelControl17;
        /// <summary>
        /// ckTwapAddRunVol pairs by name with the min and max run volume SpinEdit fields declared
        /// just after it, laid out by lcTwapAddRunMinVol and lcTwapAddRunMaxVol.
        /// </summary>
        private CheckEdit ckTwapAddRunVol;
        private SpinEdit spTwapAddMaxVol;
        private SpinEdit spTWAPAddMinVol;
        private CheckEdit ck_TwapAddAutoVolType;
        private ComboBoxEdit cbeTwapAddAutoVol;
        private TimeEdit timeTWAPAddStart;
        private TimeEdit timeTWAPAddEnd;
        private SpinEdit spinTWAPAddFreq;
        private ComboBoxEdit cbTwapAddPriceType;
        private ComboBoxEdit cmbTwapAddRadioType;
        private SpinEdit spTWAPAddRatio;
        private LabelControl lciTwapAddRadioTip;
        private ComboBoxEdit cbeTwapAddLeftVolTradeType;
        private ComboBoxEdit cbTwapAddVolumeType;
        private CheckEdit ck_TWAPAdd_BeginTime;
        private CheckEdit ck_TWAPAdd_EndTime;
        private CheckEdit ck_TWAPAdd_Inter;
        private CheckEdit ck_TWAPAdd_PriceType;
        private CheckEdit ck_TWAPAdd_PriceFloatTick;
        private CheckEdit ck_TWAPAdd_VolumeType;
        /// <summary>
        /// ck_TWAPAdd_FinalTrade is the check box beside cbeTwapAddLeftVolTradeType, the list for
        /// trading leftover volume.
        /// </summary>
        private CheckEdit ck_TWAPAdd_FinalTrade;
        private LabelControl labelControl31;
        private LabelControl labelControl39;
        private LabelControl lblTWAPAddss;
        private LayoutControlGroup layoutControlGroup9;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem lcTwapAddInterTimeTip;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem lciTWAPAddRadioType;
        private LayoutControlItem LciTwapAddDFloat;
        private LayoutControlItem LciTWAPAddRadioTypePencet;
        private LayoutControlItem layoutControlItem40;
        private LayoutControlItem layoutControlItem41;
        private EmptySpaceItem emptySpaceItem12;
        private LayoutControlItem layoutControlItem42;
        private LayoutControlItem layoutControlItem89;
        private LayoutControlItem layoutControlItem91;
        private LayoutControlItem layoutControlItem92;
        private LayoutControlItem layoutControlItem93;
        private LayoutControlItem layoutControlItem94;
        private LayoutControlItem layoutControlItem96;
        private LayoutControlItem layoutControlItem97;
        private LayoutControlItem layoutControlItem98;
        private LayoutControlItem lcTwapAddRunMinVol;
        private LayoutControlItem lcTwapAddRunMaxVol;
        private LayoutControlItem lcTwapAddRunVol;
        private LayoutControlItem LCTWAPAddTip1;
        private LayoutControlItem layoutControlItem99;
        private LayoutControlItem layoutControlItem100;
        private LayoutControlItem LCTWAPAddTip2;
        private LayoutControlItem layoutControlItem105;
        private LayoutControlItem layoutControlItem111;
        private LayoutControlItem layoutControlItem113;
        private LayoutControlItem layoutControlItem118;
        /// <summary>
        /// Six delay blocks follow, a start Delay and an EndDelay for each of Twap, Vwap and
        /// TwapAdd, and each has the same shape. A block holds a lbl_ label, a numbered
        /// labelControl, a SpinEdit, two check boxes (an N-prefixed one and a plain one) and five
        /// LayoutControlItem fields numbered 1 to 5.
        /// </summary>
        private LabelControl lbl_Twap_Delay;
        private LabelControl labelControl18;
        private SpinEdit sp_Twap_Delay;
        private CheckEdit ck_Twap_NDelay;
        private CheckEdit ck_Twap_Delay;
        private LayoutControlItem lc_Twap_Delay1;
        private LayoutControlItem lc_Twap_Delay2;
        private LayoutControlItem lc_Twap_Delay3;
        private LayoutControlItem lc_Twap_Delay4;
        private LayoutControlItem lc_Twap_Delay5;
        /// <summary>
        /// The TWAP end-delay block, with the same shape as the start-delay block above it.
        /// </summary>
        private LabelControl lbl_Twap_EndDelay;
        private LabelControl labelControl19;
        private SpinEdit sp_Twap_EndDelay;
        private CheckEdit ck_Twap_NEndDelay;
        private CheckEdit ck_Twap_EndDelay;
        private LayoutControlItem lc_Twap_EndDelay1;
        private LayoutControlItem lc_Twap_EndDelay2;
        private LayoutControlItem lc_Twap_EndDelay3;
        private LayoutControlItem lc_Twap_EndDelay4;
        private LayoutControlItem lc_Twap_EndDelay5;
        /// <summary>
        /// The VWAP start-delay block follows the TWAP pattern, with sp_Vwap_Delay as its numeric
        /// editor.
        /// </summary>
        private LabelControl lbl_Vwap_Delay;
        private LabelControl labelControl20;
        private SpinEdit sp_Vwap_Delay;
        private CheckEdit ck_Vwap_NDelay;
        private CheckEdit ck_Vwap_Delay;
        private LayoutControlItem lc_Vwap_Delay1;
        private LayoutControlItem lc_Vwap_Delay2;
        private LayoutControlItem lc_Vwap_Delay3;
        private LayoutControlItem lc_Vwap_Delay4;
        private LayoutControlItem lc_Vwap_Delay5;
        /// <summary>
        /// The VWAP end-delay block, with sp_Vwap_EndDelay and the ck_Vwap_NEndDelay and
        /// ck_Vwap_EndDelay pair.
        /// </summary>
        private LabelControl lbl_Vwap_EndDelay;
        private LabelControl labelControl21;
        private SpinEdit sp_Vwap_EndDelay;
        private CheckEdit ck_Vwap_NEndDelay;
        private CheckEdit ck_Vwap_EndDelay;
        private LayoutControlItem lc_Vwap_EndDelay1;
        private LayoutControlItem lc_Vwap_EndDelay2;
        private LayoutControlItem lc_Vwap_EndDelay3;
        private LayoutControlItem lc_Vwap_EndDelay4;
        private LayoutControlItem lc_Vwap_EndDelay5;
        /// <summary>
        /// The TwapAdd start-delay block follows the same layout, using sp_TwapAdd_Delay.
        /// </summary>
        private LabelControl lbl_TwapAdd_Delay;
        private LabelControl labelControl22;
        private SpinEdit sp_TwapAdd_Delay;
        private CheckEdit ck_TwapAdd_NDelay;
        private CheckEdit ck_TwapAdd_Delay;
        private LayoutControlItem lc_TwapAdd_Delay1;
        private LayoutControlItem lc_TwapAdd_Delay2;
        private LayoutControlItem lc_TwapAdd_Delay3;
        private LayoutControlItem lc_TwapAdd_Delay4;
        private LayoutControlItem lc_TwapAdd_Delay5;
        /// <summary>
        /// The last block, the TwapAdd end delay, ends the field list with lc_TwapAdd_EndDelay1
        /// through 5.
        /// </summary>
        private LabelControl lbl_TwapAdd_EndDelay;
        private LabelControl labelControl23;
        private SpinEdit sp_TwapAdd_EndDelay;
        private CheckEdit ck_TwapAdd_NEndDelay;
        private CheckEdit ck_TwapAdd_EndDelay;
        private LayoutControlItem lc_TwapAdd_EndDelay1;
        private LayoutControlItem lc_TwapAdd_EndDelay2;
        private LayoutControlItem lc_TwapAdd_EndDelay3;
        private LayoutControlItem lc_TwapAdd_EndDelay4;
        private LayoutControlItem lc_TwapAdd_EndDelay5;
    }
}
