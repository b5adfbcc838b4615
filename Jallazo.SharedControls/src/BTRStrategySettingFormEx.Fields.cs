/*
 * Holds the state of one XtraForm partial class: six public or private data fields and several
 * hundred DevExpress editors, tab pages and layout items. Besides a confirm and a cancel button,
 * the controls form per-strategy groups (POV, TWAP, TWAP add, VWAP, ICE, normal trade, plus
 * TWAPPLUS and VWAPPLUS pages). Most groups have a buy set and a mirrored set whose names end in
 * _Sell. Every control field here is only declared, so each stays null until another part of the
 * class assigns it. Code that reads or writes a control must therefore run after that assignment.
 * The two BTRStrategySetting fields are created when the form object is constructed.
 */
using System.Windows.Forms;
using Jallazo.Common.MetaData;
using Jallazo.Common;
using Jallazo.BizAdapter;

namespace Jallazo.SharedControls
{
    public partial class BTRStrategySettingFormEx : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Public and writable by any code holding the form, with no range check in this part of
        /// the class. It starts at 0 until a caller or another part of the class sets it.
        /// </summary>
        public double Price = 0;
        /// <summary>
        /// Public int starting at 0. Any holder of the form can overwrite it, and nothing declared
        /// here limits it to positive values.
        /// </summary>
        public int Volume = 0;

        /// <summary>
        /// Given no initializer, so it holds the default value of TradeMethodType until another
        /// part of the class assigns it. Being private, only this class can change it.
        /// </summary>
        private TradeMethodType MethodType;


        /// <summary>
        /// Created by a field initializer, so it is non-null as soon as the form object exists,
        /// before any constructor body runs. Because the field is public, a caller can replace the
        /// instance, and later reads then see the replacement.
        /// </summary>
        public Jallazo.Common.MetaData.BTRStrategySetting myBTRSetting = new Common.MetaData.BTRStrategySetting();
        /// <summary>
        /// A separate instance from myBTRSetting. Changes made through one therefore never show up
        /// in the other unless code copies values across or assigns the same object to both fields.
        /// </summary>
        public Jallazo.Common.MetaData.BTRStrategySetting myBTRSetting_Sell = new Common.MetaData.BTRStrategySetting();

        /// <summary>
        /// Root is declared as the top-level LayoutControlGroup next to layoutControl1. In a
        /// DevExpress layout control, each child control gets its position and size from a
        /// LayoutControlItem, not from its own bounds.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        /// <summary>
        /// sfTabPanel is the TabPane declared ahead of the strategy pages tpovPage, twapPage,
        /// vwapPage, VWAPPLUSPage, TWAPPLUSPage, TWAPNPage, ICEPage, NormalTradePage and
        /// TWAPAddPage. Each TabNavigationPage is a container, so the layout controls and editors
        /// for one strategy sit inside it.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabPane sfTabPanel;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tpovPage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage twapPage;
        /// <summary>
        /// lytTWAP is a LayoutControl declared with the TWAP frequency, start and end editors
        /// below. TimeEdit holds a DateTime, so only its time part carries meaning unless other
        /// code also reads the date.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl lytTWAP;
        private DevExpress.XtraEditors.SpinEdit spinTWAPFreq;
        private DevExpress.XtraEditors.TimeEdit timeTWAPEnd;
        private DevExpress.XtraEditors.TimeEdit timeTWAPStart;
        /// <summary>
        /// One LayoutControlGroup, three LayoutControlItems and an EmptySpaceItem, declared next to
        /// lytTWAP. The EmptySpaceItem fills unused space in the group so the editor rows keep
        /// their sizes.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraBars.Navigation.TabNavigationPage vwapPage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage VWAPPLUSPage;
        /// <summary>
        /// layoutControl2 and layoutControlGroup4 are declared together with the btConfirm button
        /// and its layout items. Because of that pairing, moving the button means editing its
        /// LayoutControlItem, not the button's own location.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// btConfirm is the confirm button. No click handler is wired in this part of the class, so
        /// what it does is set up elsewhere.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btConfirm;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        /// <summary>
        /// TWAPPLUSPage and its own LayoutControl, group, three editors and three items. These
        /// mirror the TWAP frequency, start and end set, but they are distinct control instances,
        /// so a value entered on one page does not appear on the other.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabNavigationPage TWAPPLUSPage;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraEditors.TimeEdit timeTWAPPLUSStart;
        private DevExpress.XtraEditors.TimeEdit timeTWAPPLUSEnd;
        private DevExpress.XtraEditors.SpinEdit spinTWAPPLUSFreq;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        /// <summary>
        /// The VWAPPLUS editors split the start and end into separate DateEdit and TimeEdit
        /// controls. Any full start or end moment has to be assembled from two controls, one for
        /// the date and one for the time.
        /// </summary>
        private DevExpress.XtraEditors.TimeEdit timeVWAPPLUSStart;
        private DevExpress.XtraEditors.SpinEdit spinVWAPPLUSFreq;
        private DevExpress.XtraEditors.TimeEdit timeVWAPPLUSEnd;
        private DevExpress.XtraEditors.DateEdit dateVWAPPLUSStart;
        private DevExpress.XtraEditors.DateEdit dateVWAPPLUSEnd;
        /// <summary>
        /// Layout items 11, 12 and 20 to 22 place the five VWAPPLUS date, time and frequency
        /// editors. The numbering follows no page order, so the pairing between item and control is
        /// set wherever the items are configured.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraBars.Navigation.TabNavigationPage TWAPNPage;
        /// <summary>
        /// Three CheckEdits whose names match the TWAPPLUS interval, end-time and begin-time
        /// editors. A CheckEdit exposes a boolean Checked state, and its effect on the paired
        /// editor is decided elsewhere in the class.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ck_TWAPPLUS_Inter;
        private DevExpress.XtraEditors.CheckEdit ck_TWAPPLUS_EndTime;
        private DevExpress.XtraEditors.CheckEdit ck_TWAPPLUS_BeiginTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        /// <summary>
        /// Five CheckEdits for VWAPPLUS, one named after each of the two date editors, the two time
        /// editors and the interval editor declared above. Layout items 43 to 47 follow them.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ck_VWAPPLUS_EndTime;
        private DevExpress.XtraEditors.CheckEdit ck_VWAPPLUS_EndDate;
        private DevExpress.XtraEditors.CheckEdit ck_VWAPPLUS_Inter;
        private DevExpress.XtraEditors.CheckEdit ck_VWAPPLUS_BedinTime;
        private DevExpress.XtraEditors.CheckEdit ck_VWAPPLUS_BedinDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        /// <summary>
        /// ICEPage and NormalTradePage complete the set of strategy pages, and NormalTradePage is
        /// the only one not named after a strategy.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabNavigationPage ICEPage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage NormalTradePage;
        /// <summary>
        /// btnCancle is the cancel button, placed by layoutControlItem75. Any close behavior comes
        /// from its DialogResult or a handler configured elsewhere.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnCancle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem75;
        /// <summary>
        /// ck_Direction is a CheckEdit, and rg_Direction is a RadioGroup whose selection is made
        /// through its EditValue, not a boolean. The lc_DirectionTip1 and lc_DirectionTip2 items
        /// place these two controls.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ck_Direction;
        private DevExpress.XtraEditors.RadioGroup rg_Direction;
        private DevExpress.XtraLayout.LayoutControlItem lc_DirectionTip1;
        private DevExpress.XtraLayout.LayoutControlItem lc_DirectionTip2;
        /// <summary>
        /// ckPostionExcuteType pairs with the cbePostionExcuteType RadioGroup. It has three tip
        /// layout items, and the third (lc_ExcuteTip3) is declared next to labelControl1.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ckPostionExcuteType;
        private DevExpress.XtraLayout.LayoutControlItem lc_ExcuteTip2;
        private DevExpress.XtraEditors.RadioGroup cbePostionExcuteType;
        private DevExpress.XtraLayout.LayoutControlItem lc_ExcuteTip1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem lc_ExcuteTip3;
        /// <summary>
        /// TWAPAddPage is the last strategy page. lblLink is a LabelControl, which shows text but
        /// accepts no input, and layoutControlItem95 places it.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabNavigationPage TWAPAddPage;
        private DevExpress.XtraEditors.LabelControl lblLink;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem95;
        /// <summary>
        /// spExcuteVol is a numeric SpinEdit, and ck_ExcuteVol is its CheckEdit, with lcExcuteVol2
        /// and lcExcuteVol placing them. Both keep the field-name spelling used throughout the
        /// class.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spExcuteVol;
        private DevExpress.XtraLayout.LayoutControlItem lcExcuteVol2;
        private DevExpress.XtraEditors.CheckEdit ck_ExcuteVol;
        private DevExpress.XtraLayout.LayoutControlItem lcExcuteVol;
        /// <summary>
        /// tabPane1 begins the per-strategy configuration panes. Each of tabPane1 to tabPane6 is
        /// declared right before a buy TabNavigationPage and its matching sell page, in the order
        /// POV, TWAP, TWAP add, VWAP, ICE and normal.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabPane tabPane1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnpPovBuyCfg;
        /// <summary>
        /// lytTPOV lays out the POV buy editors. checkEdit14 has no descriptive name, and nothing
        /// in this part of the class says what it controls.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl lytTPOV;
        private DevExpress.XtraEditors.CheckEdit checkEdit14;
        /// <summary>
        /// Three CheckEdits named after the POV interval, ratio and depth settings. They are paired
        /// by name with spinTPOVFreq, spinTPOVRatio and cmbTPOVDepth below.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ck_POV_Inter;
        private DevExpress.XtraEditors.CheckEdit ck_POV_Radio;
        private DevExpress.XtraEditors.CheckEdit ck_POV_Depth;
        private DevExpress.XtraEditors.SpinEdit spinTPOVFreq;
        /// <summary>
        /// spinTPOVRatio and spTPOVRatio are two separate SpinEdits with ratio in their names.
        /// Whichever one other code reads decides the value used, so keep both in mind when
        /// changing ratio handling.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinTPOVRatio;
        /// <summary>
        /// cmbTPOVDepth is a ComboBoxEdit, so its value comes from the item list configured
        /// elsewhere, or from free text if that list allows it.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbTPOVDepth;
        private DevExpress.XtraEditors.SpinEdit spTPOVRatio;
        /// <summary>
        /// layoutControlGroup1 holds the nine POV buy layout items and one EmptySpaceItem. These
        /// identifiers are assigned out of numeric order (4, 6, 19, 18, 23, 29, 82, 81), so search
        /// by field name rather than by number.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem82;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem81;
        /// <summary>
        /// tnpPovSellCfg repeats the POV buy controls one-for-one, with a _Sell suffix and its own
        /// layoutControl8. A control added to the buy set needs a sell twin here, or the two sides
        /// stop matching.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnpPovSellCfg;
        private DevExpress.XtraLayout.LayoutControl layoutControl8;
        /// <summary>
        /// checkEdit1, like checkEdit14 on the buy side, has no descriptive name.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.CheckEdit ck_POV_Inter_Sell;
        private DevExpress.XtraEditors.CheckEdit ck_POV_Radio_Sell;
        private DevExpress.XtraEditors.CheckEdit ck_POV_Depth_Sell;
        private DevExpress.XtraEditors.SpinEdit spinTPOVFreq_Sell;
        private DevExpress.XtraEditors.SpinEdit spinTPOVRatio_Sell;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTPOVDepth_Sell;
        private DevExpress.XtraEditors.SpinEdit spTPOVRatio_Sell;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem96;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem97;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem98;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem99;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem100;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem101;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem102;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem103;
        /// <summary>
        /// tabPane2 and tnpTWAPBuyCfg start the TWAP buy configuration, which is laid out by
        /// layoutControl4.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabPane tabPane2;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnpTWAPBuyCfg;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        /// <summary>
        /// Eight CheckEdits, one for each TWAP setting: price float tick, error count, volume type,
        /// price type, interval, end time and begin time. Each is named after the editor it sits
        /// beside.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ck_TWAP_PriceFloatTick;
        /// <summary>
        /// cmbTwapErroTryType is a ComboBoxEdit placed by LcTwapErroTryTypeTip below. Its
        /// selectable items are filled in elsewhere.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbTwapErroTryType;
        private DevExpress.XtraEditors.CheckEdit ck_TWAP_ErrNum;
        private DevExpress.XtraEditors.CheckEdit ck_TWAP_VolumeType;
        private DevExpress.XtraEditors.CheckEdit ck_TWAP_PriceType;
        private DevExpress.XtraEditors.CheckEdit ck_TWAP_Inter;
        private DevExpress.XtraEditors.CheckEdit ck_TWAP_EndTime;
        private DevExpress.XtraEditors.CheckEdit ck_TWAP_BeginTime;
        /// <summary>
        /// txtPrice is a TextEdit, not a SpinEdit, so its content is free text. Any code that needs
        /// it as a number has to parse it and deal with empty or non-numeric input.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtPrice;
        private DevExpress.XtraEditors.ComboBoxEdit cbVolumeType;
        private DevExpress.XtraEditors.ComboBoxEdit cbeTwapPriceType;
        /// <summary>
        /// The TWAP buy schedule uses a start TimeEdit, an end TimeEdit and a frequency SpinEdit.
        /// Their names carry the NTWAP prefix, unlike the timeTWAP controls on twapPage, and the
        /// two sets are distinct instances.
        /// </summary>
        private DevExpress.XtraEditors.TimeEdit timeNTWAPStart;
        private DevExpress.XtraEditors.TimeEdit timeNTWAPEnd;
        private DevExpress.XtraEditors.SpinEdit spinNTWAPFreq;
        /// <summary>
        /// spTWAPErroNum holds the count that goes with ck_TWAP_ErrNum, and SpinEdit keeps its
        /// value as a number.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spTWAPErroNum;
        /// <summary>
        /// The TWAP ratio block is made up of cmbTwapRadioType, the spTWAPRatio SpinEdit and the
        /// lciTwapRadioTip LabelControl. It is placed by lciTWAPRadioType, LciTWAPRadioTypePencet
        /// and lciTWAPRadioTypeCheckedit, so showing or hiding the block means toggling all of
        /// those items.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbTwapRadioType;
        private DevExpress.XtraEditors.SpinEdit spTWAPRatio;
        private DevExpress.XtraEditors.LabelControl lciTwapRadioTip;
        /// <summary>
        /// layoutControlGroup6 holds the TWAP buy layout items. lci_TwapIntetTimtType places the
        /// interval-type control, and lcPrice places txtPrice.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem lci_TwapIntetTimtType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem lcPrice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem LcTwapErroTryTypeTip;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem66;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem78;
        private DevExpress.XtraLayout.LayoutControlItem lciTWAPRadioType;
        /// <summary>
        /// LciDFloat places the price-float editor, and it is one of four ratio and float items
        /// declared together. Keep the buy names and the _Sell names below in step when editing
        /// either set.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem LciDFloat;
        private DevExpress.XtraLayout.LayoutControlItem lciTWAPRadioTypeCheckedit;
        private DevExpress.XtraLayout.LayoutControlItem LciTWAPRadioTypePencet;
        /// <summary>
        /// tnpTWAPSellCfg and layoutControl9 repeat the TWAP buy set with _Sell suffixes. The field
        /// order matches the buy side, so the two sets can be compared line by line.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnpTWAPSellCfg;
        private DevExpress.XtraLayout.LayoutControl layoutControl9;
        private DevExpress.XtraEditors.CheckEdit ck_TWAP_PriceFloatTick_Sell;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTwapErroTryType_Sell;
        private DevExpress.XtraEditors.CheckEdit ck_TWAP_ErrNum_Sell;
        private DevExpress.XtraEditors.CheckEdit ck_TWAP_VolumeType_Sell;
        private DevExpress.XtraEditors.CheckEdit ck_TWAP_PriceType_Sell;
        private DevExpress.XtraEditors.CheckEdit ck_TWAP_Inter_Sell;
        private DevExpress.XtraEditors.CheckEdit ck_TWAP_EndTime_Sell;
        private DevExpress.XtraEditors.CheckEdit ck_TWAP_BeginTime_Sell;
        /// <summary>
        /// txtPrice_Sell is also a TextEdit, and it needs the same parsing care as txtPrice.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtPrice_Sell;
        private DevExpress.XtraEditors.ComboBoxEdit cbVolumeType_Sell;
        private DevExpress.XtraEditors.ComboBoxEdit cbeTwapPriceType_Sell;
        private DevExpress.XtraEditors.TimeEdit timeNTWAPStart_Sell;
        private DevExpress.XtraEditors.TimeEdit timeNTWAPEnd_Sell;
        private DevExpress.XtraEditors.SpinEdit spinNTWAPFreq_Sell;
        private DevExpress.XtraEditors.SpinEdit spTWAPErroNum_Sell;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTwapRadioType_Sell;
        private DevExpress.XtraEditors.SpinEdit spTWAPRatio_Sell;
        private DevExpress.XtraEditors.LabelControl lciTwapRadioTip_Sell;
        /// <summary>
        /// layoutControlGroup11 holds the TWAP sell layout items. These are numbered 104 to 117,
        /// except for the named interval-type, error-tip and ratio items.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem104;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem105;
        private DevExpress.XtraLayout.LayoutControlItem lci_TwapIntetTimtType_Sell;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem107;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem108;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem109;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem110;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem111;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem112;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem113;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem114;
        private DevExpress.XtraLayout.LayoutControlItem LcTwapErroTryTypeTip_Sell;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem116;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem117;
        private DevExpress.XtraLayout.LayoutControlItem lciTWAPRadioType_Sell;
        private DevExpress.XtraLayout.LayoutControlItem LciDFloat_Sell;
        private DevExpress.XtraLayout.LayoutControlItem lciTWAPRadioTypeCheckedit_Sell;
        private DevExpress.XtraLayout.LayoutControlItem LciTWAPRadioTypePencet_Sell;
        /// <summary>
        /// tabPane3, tnpTWAPAddBuyCfg and layoutControl7 start the TWAP add buy configuration.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabPane tabPane3;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnpTWAPAddBuyCfg;
        private DevExpress.XtraLayout.LayoutControl layoutControl7;
        /// <summary>
        /// ckTwapAddRunVol is the CheckEdit declared with the max and min volume SpinEdits. Their
        /// layout items lcTwapAddRunVol, lcTwapAddRunMinVol and lcTwapAddRunMaxVol come at the end
        /// of this group.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ckTwapAddRunVol;
        private DevExpress.XtraEditors.SpinEdit spTwapAddMaxVol;
        private DevExpress.XtraEditors.SpinEdit spTWAPAddMinVol;
        /// <summary>
        /// ck_TwapAddAutoVolType pairs with the cbeTwapAddAutoVol ComboBoxEdit, whose values come
        /// from its configured item list.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ck_TwapAddAutoVolType;
        private DevExpress.XtraEditors.ComboBoxEdit cbeTwapAddAutoVol;
        /// <summary>
        /// The TWAP add start, end and frequency editors have the same control types as the TWAP
        /// ones. Nothing declared here shares values between the two sets.
        /// </summary>
        private DevExpress.XtraEditors.TimeEdit timeTWAPAddStart;
        private DevExpress.XtraEditors.TimeEdit timeTWAPAddEnd;
        private DevExpress.XtraEditors.SpinEdit spinTWAPAddFreq;
        /// <summary>
        /// cbTwapAddPriceType, cmbTwapAddRadioType, spTWAPAddRatio and lciTwapAddRadioTip form the
        /// price and ratio part of TWAP add. Their layout items are lciTWAPAddRadioType,
        /// LciTwapAddDFloat, LciTWAPAddRadioTypePencet and lciTWAPAddRadioTypeChk.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbTwapAddPriceType;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTwapAddRadioType;
        private DevExpress.XtraEditors.SpinEdit spTWAPAddRatio;
        private DevExpress.XtraEditors.LabelControl lciTwapAddRadioTip;
        /// <summary>
        /// cbeTwapAddLeftVolTradeType and cbTwapAddVolumeType are two ComboBoxEdits that appear
        /// only in the TWAP add set and its sell mirror.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbeTwapAddLeftVolTradeType;
        private DevExpress.XtraEditors.ComboBoxEdit cbTwapAddVolumeType;
        /// <summary>
        /// Seven CheckEdits for TWAP add: begin time, end time, interval, price type, price float
        /// tick, volume type and final trade. ck_TWAPAdd_FinalTrade has no counterpart in the plain
        /// TWAP set.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ck_TWAPAdd_BeginTime;
        private DevExpress.XtraEditors.CheckEdit ck_TWAPAdd_EndTime;
        private DevExpress.XtraEditors.CheckEdit ck_TWAPAdd_Inter;
        private DevExpress.XtraEditors.CheckEdit ck_TWAPAdd_PriceType;
        private DevExpress.XtraEditors.CheckEdit ck_TWAPAdd_PriceFloatTick;
        private DevExpress.XtraEditors.CheckEdit ck_TWAPAdd_VolumeType;
        private DevExpress.XtraEditors.CheckEdit ck_TWAPAdd_FinalTrade;
        /// <summary>
        /// layoutControlGroup9 holds the TWAP add buy layout items, including lci_TwapAddIniterType
        /// and emptySpaceItem12.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem68;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem79;
        private DevExpress.XtraLayout.LayoutControlItem lci_TwapAddIniterType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem83;
        private DevExpress.XtraLayout.LayoutControlItem lciTWAPAddRadioType;
        private DevExpress.XtraLayout.LayoutControlItem LciTwapAddDFloat;
        private DevExpress.XtraLayout.LayoutControlItem LciTWAPAddRadioTypePencet;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem84;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem85;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem86;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem87;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem88;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem89;
        private DevExpress.XtraLayout.LayoutControlItem lciTWAPAddRadioTypeChk;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem92;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem93;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem91;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem94;
        private DevExpress.XtraLayout.LayoutControlItem lcTwapAddRunMinVol;
        private DevExpress.XtraLayout.LayoutControlItem lcTwapAddRunMaxVol;
        private DevExpress.XtraLayout.LayoutControlItem lcTwapAddRunVol;
        /// <summary>
        /// tnpTWAPAddSellCfg and layoutControl10 repeat the TWAP add buy controls with _Sell
        /// suffixes, in the same order.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnpTWAPAddSellCfg;
        private DevExpress.XtraLayout.LayoutControl layoutControl10;
        private DevExpress.XtraEditors.CheckEdit ckTwapAddRunVol_Sell;
        private DevExpress.XtraEditors.SpinEdit spTwapAddMaxVol_Sell;
        private DevExpress.XtraEditors.SpinEdit spTWAPAddMinVol_Sell;
        private DevExpress.XtraEditors.CheckEdit ck_TwapAddAutoVolType_Sell;
        private DevExpress.XtraEditors.ComboBoxEdit cbeTwapAddAutoVol_Sell;
        private DevExpress.XtraEditors.TimeEdit timeTWAPAddStart_Sell;
        private DevExpress.XtraEditors.TimeEdit timeTWAPAddEnd_Sell;
        private DevExpress.XtraEditors.SpinEdit spinTWAPAddFreq_Sell;
        private DevExpress.XtraEditors.ComboBoxEdit cbTwapAddPriceType_Sell;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTwapAddRadioType_Sell;
        private DevExpress.XtraEditors.SpinEdit spTWAPAddRatio_Sell;
        private DevExpress.XtraEditors.LabelControl lciTwapAddRadioTip_Sell;
        private DevExpress.XtraEditors.ComboBoxEdit cbeTwapAddLeftVolTradeType_Sell;
        private DevExpress.XtraEditors.ComboBoxEdit cbTwapAddVolumeType_Sell;
        private DevExpress.XtraEditors.CheckEdit ck_TWAPAdd_BeginTime_Sell;
        private DevExpress.XtraEditors.CheckEdit ck_TWAPAdd_EndTime_Sell;
        private DevExpress.XtraEditors.CheckEdit ck_TWAPAdd_Inter_Sell;
        private DevExpress.XtraEditors.CheckEdit ck_TWAPAdd_PriceType_Sell;
        private DevExpress.XtraEditors.CheckEdit ck_TWAPAdd_PriceFloatTick_Sell;
        private DevExpress.XtraEditors.CheckEdit ck_TWAPAdd_VolumeType_Sell;
        private DevExpress.XtraEditors.CheckEdit ck_TWAPAdd_FinalTrade_Sell;
        /// <summary>
        /// layoutControlGroup12 holds the TWAP add sell layout items. They are numbered 122 to 142,
        /// plus named ratio and interval-type items.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem122;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem123;
        private DevExpress.XtraLayout.LayoutControlItem lci_TwapAddIniterType_Sell;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem125;
        private DevExpress.XtraLayout.LayoutControlItem lciTWAPAddRadioType_Sell;
        private DevExpress.XtraLayout.LayoutControlItem LciTwapAddDFloat_Sell;
        private DevExpress.XtraLayout.LayoutControlItem LciTWAPAddRadioTypePencet_Sell;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem129;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem130;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem131;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem132;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem133;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem134;
        private DevExpress.XtraLayout.LayoutControlItem lciTWAPAddRadioTypeChk_Sell;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem136;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem137;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem138;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem139;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem140;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem141;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem142;
        /// <summary>
        /// tabPane4, tnpVWAPBuyCfg and lytVWAP start the VWAP buy configuration.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabPane tabPane4;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnpVWAPBuyCfg;
        private DevExpress.XtraLayout.LayoutControl lytVWAP;
        /// <summary>
        /// Ten VWAP CheckEdits: price float tick, error count, volume type, price type, end time,
        /// end date, interval, begin time and begin date. Unlike TWAP, VWAP has separate date
        /// checks, to go with its separate date editors.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ck_VWAP_PriceFloatTick;
        /// <summary>
        /// cmbVwapTryErroType puts the words in a different order from the TWAP name (TryErro, not
        /// ErroTry). Search for both spellings when changing error-retry handling across
        /// strategies.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbVwapTryErroType;
        private DevExpress.XtraEditors.CheckEdit ck_VWAP_ErrNum;
        private DevExpress.XtraEditors.CheckEdit ck_VWAP_VolumeType;
        private DevExpress.XtraEditors.CheckEdit ck_VWAP_PriceType;
        private DevExpress.XtraEditors.CheckEdit ck_VWAP_EndTime;
        private DevExpress.XtraEditors.CheckEdit ck_VWAP_EndDate;
        private DevExpress.XtraEditors.CheckEdit ck_VWAP_Inter;
        private DevExpress.XtraEditors.CheckEdit ck_VWAP_BeginTime;
        private DevExpress.XtraEditors.CheckEdit ck_VWAP_BeginDate;
        /// <summary>
        /// VWAP start and end each use a DateEdit plus a TimeEdit. A combined moment has to take
        /// the date from one control and the time from the other, in the same way as the VWAPPLUS
        /// editors.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dateVWAPEnd;
        private DevExpress.XtraEditors.DateEdit dateVWAPStart;
        private DevExpress.XtraEditors.TimeEdit timeVWAPEnd;
        private DevExpress.XtraEditors.TimeEdit timeVWAPStart;
        /// <summary>
        /// spinVWAPFreq, the price and volume ComboBoxEdits, spVWAPErroNum and the ratio block are
        /// laid out like the TWAP buy set, but under different field names.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinVWAPFreq;
        private DevExpress.XtraEditors.ComboBoxEdit cbVWAPPriceType;
        private DevExpress.XtraEditors.ComboBoxEdit cbVWAPVolumeType;
        private DevExpress.XtraEditors.SpinEdit spVWAPErroNum;
        private DevExpress.XtraEditors.ComboBoxEdit cmbVwapRadioType;
        private DevExpress.XtraEditors.SpinEdit spVWAPRatio;
        private DevExpress.XtraEditors.LabelControl lciVwapRadioTip;
        /// <summary>
        /// layoutControlGroup3 holds the VWAP buy layout items, with lci_VwapIniterType,
        /// LcVwapTryErroTypeTip and the four ratio and float items named.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem lci_VwapIniterType;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem65;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem LcVwapTryErroTypeTip;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem71;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem64;
        private DevExpress.XtraLayout.LayoutControlItem lciVWAPRadioType;
        private DevExpress.XtraLayout.LayoutControlItem LciVWAPDFloat;
        private DevExpress.XtraLayout.LayoutControlItem LciVWAPRadioTypePencet;
        private DevExpress.XtraLayout.LayoutControlItem lciVWAPRadioTypeCheckedit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        /// <summary>
        /// tnpVWAPSellCfg and layoutControl11 repeat the VWAP buy controls with _Sell suffixes, in
        /// the same field order.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnpVWAPSellCfg;
        private DevExpress.XtraLayout.LayoutControl layoutControl11;
        private DevExpress.XtraEditors.CheckEdit ck_VWAP_PriceFloatTick_Sell;
        private DevExpress.XtraEditors.ComboBoxEdit cmbVwapTryErroType_Sell;
        private DevExpress.XtraEditors.CheckEdit ck_VWAP_ErrNum_Sell;
        private DevExpress.XtraEditors.CheckEdit ck_VWAP_VolumeType_Sell;
        private DevExpress.XtraEditors.CheckEdit ck_VWAP_PriceType_Sell;
        private DevExpress.XtraEditors.CheckEdit ck_VWAP_EndTime_Sell;
        private DevExpress.XtraEditors.CheckEdit ck_VWAP_EndDate_Sell;
        private DevExpress.XtraEditors.CheckEdit ck_VWAP_Inter_Sell;
        private DevExpress.XtraEditors.CheckEdit ck_VWAP_BeginTime_Sell;
        private DevExpress.XtraEditors.CheckEdit ck_VWAP_BeginDate_Sell;
        private DevExpress.XtraEditors.DateEdit dateVWAPEnd_Sell;
        private DevExpress.XtraEditors.DateEdit dateVWAPStart_Sell;
        private DevExpress.XtraEditors.TimeEdit timeVWAPEnd_Sell;
        private DevExpress.XtraEditors.TimeEdit timeVWAPStart_Sell;
        private DevExpress.XtraEditors.SpinEdit spinVWAPFreq_Sell;
        private DevExpress.XtraEditors.ComboBoxEdit cbVWAPPriceType_Sell;
        private DevExpress.XtraEditors.ComboBoxEdit cbVWAPVolumeType_Sell;
        private DevExpress.XtraEditors.SpinEdit spVWAPErroNum_Sell;
        private DevExpress.XtraEditors.ComboBoxEdit cmbVwapRadioType_Sell;
        private DevExpress.XtraEditors.SpinEdit spVWAPRatio_Sell;
        private DevExpress.XtraEditors.LabelControl lciVwapRadioTip_Sell;
        /// <summary>
        /// layoutControlGroup13 holds the VWAP sell layout items, numbered 143 to 163 plus the
        /// named ones.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem143;
        private DevExpress.XtraLayout.LayoutControlItem lci_VwapIniterType_Sell;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem145;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem146;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem147;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem148;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem149;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem150;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem151;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem152;
        private DevExpress.XtraLayout.LayoutControlItem LcVwapTryErroTypeTip_Sell;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem154;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem155;
        private DevExpress.XtraLayout.LayoutControlItem lciVWAPRadioType_Sell;
        private DevExpress.XtraLayout.LayoutControlItem LciVWAPDFloat_Sell;
        private DevExpress.XtraLayout.LayoutControlItem LciVWAPRadioTypePencet_Sell;
        private DevExpress.XtraLayout.LayoutControlItem lciVWAPRadioTypeCheckedit_Sell;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem160;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem161;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem162;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem163;
        /// <summary>
        /// tabPane5, tnpIceBuyCfg and layoutControl5 start the ICE buy configuration.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabPane tabPane5;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnpIceBuyCfg;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraEditors.LabelControl lciIceRadioTip;
        /// <summary>
        /// ck_Ice_PriceFloatType pairs with spinICEPriceTick. ck_Ice_MaxVol and ck_Ice_MinVol pair
        /// with spinICEMaxVolume and spinICEMinVolume.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ck_Ice_PriceFloatType;
        private DevExpress.XtraEditors.SpinEdit spinICEPriceTick;
        private DevExpress.XtraEditors.CheckEdit ck_Ice_MaxVol;
        private DevExpress.XtraEditors.CheckEdit ck_Ice_MinVol;
        private DevExpress.XtraEditors.SpinEdit spinICEMaxVolume;
        /// <summary>
        /// rg_ICEVolumeType and rg_ICEInterTimeType are RadioGroups, so their choice is read from
        /// EditValue, not from a Checked flag. lc_InterTime is declared among their layout items.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rg_ICEVolumeType;
        private DevExpress.XtraEditors.RadioGroup rg_ICEInterTimeType;
        /// <summary>
        /// ICE uses start and end TimeEdits and a frequency SpinEdit, but no date editors.
        /// </summary>
        private DevExpress.XtraEditors.TimeEdit timeICEStart;
        private DevExpress.XtraEditors.TimeEdit timeICEEnd;
        private DevExpress.XtraEditors.SpinEdit spinICEFreq;
        /// <summary>
        /// cbICEPriceType and cbICEVolumeType are ComboBoxEdits. ck_Ice_PriceType and
        /// ck_Ice_VolumeType below are named after them.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbICEPriceType;
        private DevExpress.XtraEditors.ComboBoxEdit cbICEVolumeType;
        private DevExpress.XtraEditors.SpinEdit spinICEMinVolume;
        /// <summary>
        /// Six ICE CheckEdits: begin time, end time, cancel type, price type, order type and volume
        /// type. Cancel type and order type are found only in the ICE set.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ck_Ice_BeginTime;
        private DevExpress.XtraEditors.CheckEdit ck_Ice_EndTime;
        private DevExpress.XtraEditors.CheckEdit ck_Ice_CancelType;
        private DevExpress.XtraEditors.CheckEdit ck_Ice_PriceType;
        private DevExpress.XtraEditors.CheckEdit ck_Ice_OrderType;
        private DevExpress.XtraEditors.CheckEdit ck_Ice_VolumeType;
        /// <summary>
        /// cmbIceRadioType and lciIceRadioTip make up the ICE ratio block, and lciICERadioType
        /// places it.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbIceRadioType;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraLayout.LayoutControlItem lc_InterTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        /// <summary>
        /// lc_ICEMinVolume, lc_ICEMaxVolume and lc_CK_MaxVolume are the named items for the min and
        /// max volume rows. Toggling them shows or hides those rows as a whole.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem lc_ICEMinVolume;
        private DevExpress.XtraLayout.LayoutControlItem lc_ICEMaxVolume;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem67;
        private DevExpress.XtraLayout.LayoutControlItem lc_CK_MaxVolume;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem70;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem69;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraLayout.LayoutControlItem lciICERadioType;
        /// <summary>
        /// tnpIceSellCfg and layoutControl12 repeat the ICE buy controls with _Sell suffixes.
        /// layoutControlGroup14 and items 164 to 184 lay them out.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnpIceSellCfg;
        private DevExpress.XtraLayout.LayoutControl layoutControl12;
        private DevExpress.XtraEditors.LabelControl lciIceRadioTip_Sell;
        private DevExpress.XtraEditors.CheckEdit ck_Ice_PriceFloatType_Sell;
        private DevExpress.XtraEditors.SpinEdit spinICEPriceTick_Sell;
        private DevExpress.XtraEditors.CheckEdit ck_Ice_MaxVol_Sell;
        private DevExpress.XtraEditors.CheckEdit ck_Ice_MinVol_Sell;
        private DevExpress.XtraEditors.SpinEdit spinICEMaxVolume_Sell;
        private DevExpress.XtraEditors.RadioGroup rg_ICEVolumeType_Sell;
        private DevExpress.XtraEditors.RadioGroup rg_ICEInterTimeType_Sell;
        private DevExpress.XtraEditors.TimeEdit timeICEStart_Sell;
        private DevExpress.XtraEditors.TimeEdit timeICEEnd_Sell;
        private DevExpress.XtraEditors.SpinEdit spinICEFreq_Sell;
        private DevExpress.XtraEditors.ComboBoxEdit cbICEPriceType_Sell;
        private DevExpress.XtraEditors.ComboBoxEdit cbICEVolumeType_Sell;
        private DevExpress.XtraEditors.SpinEdit spinICEMinVolume_Sell;
        private DevExpress.XtraEditors.CheckEdit ck_Ice_BeginTime_Sell;
        private DevExpress.XtraEditors.CheckEdit ck_Ice_EndTime_Sell;
        private DevExpress.XtraEditors.CheckEdit ck_Ice_CancelType_Sell;
        private DevExpress.XtraEditors.CheckEdit ck_Ice_PriceType_Sell;
        private DevExpress.XtraEditors.CheckEdit ck_Ice_OrderType_Sell;
        private DevExpress.XtraEditors.CheckEdit ck_Ice_VolumeType_Sell;
        private DevExpress.XtraEditors.ComboBoxEdit cmbIceRadioType_Sell;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem164;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem165;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem166;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem167;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem168;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem169;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem170;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem171;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem172;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem173;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem174;
        private DevExpress.XtraLayout.LayoutControlItem lc_ICEMinVolume_Sell;
        private DevExpress.XtraLayout.LayoutControlItem lc_ICEMaxVolume_Sell;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem177;
        private DevExpress.XtraLayout.LayoutControlItem lc_CK_MaxVolume_Sell;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem179;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem180;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem181;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem182;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem183;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem184;
        /// <summary>
        /// tabPane6, tnpNormalBuyCfg and layoutControl6 start the normal-trade buy configuration.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabPane tabPane6;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnpNormalBuyCfg;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        /// <summary>
        /// Five CheckEdits for trigger time, price, volume, ticks and price type. Each is named
        /// after one of the editors declared just after them.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ck_Nml_TriggerTime;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckEdit ck_Nml_Price;
        private DevExpress.XtraEditors.CheckEdit ck_Nml_Volume;
        private DevExpress.XtraEditors.CheckEdit ck_Nml_Ticks;
        private DevExpress.XtraEditors.CheckEdit ck_Nml_PriceType;
        /// <summary>
        /// spTick is a SpinEdit for the tick count, and cbeNormalPriceType is a ComboBoxEdit for
        /// the price type.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spTick;
        private DevExpress.XtraEditors.ComboBoxEdit cbeNormalPriceType;
        /// <summary>
        /// teVolume and tePrice are SpinEdits despite the te prefix, so their values are numeric,
        /// not text.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit teVolume;
        private DevExpress.XtraEditors.SpinEdit tePrice;
        /// <summary>
        /// teTriggerTime is a TimeEdit. The layout items lciTriggerTime and lciTriggerTimeTip place
        /// it and its tip.
        /// </summary>
        private DevExpress.XtraEditors.TimeEdit teTriggerTime;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem72;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem73;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        /// <summary>
        /// lcTip, LcTip2, lciPrice and lciPrice2 are named items for the tip and price rows, and
        /// layoutControlGroup8 holds them.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem lcTip;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem74;
        private DevExpress.XtraLayout.LayoutControlItem LcTip2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem76;
        private DevExpress.XtraLayout.LayoutControlItem lciPrice;
        private DevExpress.XtraLayout.LayoutControlItem lciPrice2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem77;
        private DevExpress.XtraLayout.LayoutControlItem lciTriggerTime;
        private DevExpress.XtraLayout.LayoutControlItem lciTriggerTimeTip;
        /// <summary>
        /// tnpNormalSellCfg and layoutControl13 repeat the normal-trade buy controls with _Sell
        /// suffixes. labelControl7 corresponds to labelControl2.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnpNormalSellCfg;
        private DevExpress.XtraLayout.LayoutControl layoutControl13;
        private DevExpress.XtraEditors.CheckEdit ck_Nml_TriggerTime_Sell;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.CheckEdit ck_Nml_Price_Sell;
        private DevExpress.XtraEditors.CheckEdit ck_Nml_Volume_Sell;
        private DevExpress.XtraEditors.CheckEdit ck_Nml_Ticks_Sell;
        private DevExpress.XtraEditors.CheckEdit ck_Nml_PriceType_Sell;
        private DevExpress.XtraEditors.SpinEdit spTick_Sell;
        private DevExpress.XtraEditors.ComboBoxEdit cbeNormalPriceType_Sell;
        private DevExpress.XtraEditors.SpinEdit teVolume_Sell;
        private DevExpress.XtraEditors.SpinEdit tePrice_Sell;
        private DevExpress.XtraEditors.TimeEdit teTriggerTime_Sell;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem185;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem186;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem18;
        private DevExpress.XtraLayout.LayoutControlItem lcTip_Sell;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem188;
        private DevExpress.XtraLayout.LayoutControlItem LcTip2_Sell;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem190;
        private DevExpress.XtraLayout.LayoutControlItem lciPrice_Sell;
        private DevExpress.XtraLayout.LayoutControlItem lciPrice2_Sell;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem193;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem194;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem195;
        /// <summary>
        /// Labels and layout items declared after the per-strategy groups. Only their names tie
        /// them to a strategy (lblTwap, lblTWAPAddss, lblVwap); the rest are numbered
        /// LabelControls.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem120;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.LabelControl lblTwap;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem90;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem119;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.LabelControl lblTWAPAddss;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem115;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem118;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem121;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem126;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem127;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem128;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.LabelControl lblVwap;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem135;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem153;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem156;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem157;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem158;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem159;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem175;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem176;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem178;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem187;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem189;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem191;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem192;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem196;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem197;
        /// <summary>
        /// cke_Twap_Delay pairs with the sp_Twap_Delay SpinEdit. labelControl17 and lblToolTip1 are
        /// display-only labels next to them, and layout items 198 to 201 place all four.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit cke_Twap_Delay;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem198;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl lblToolTip1;
        private DevExpress.XtraEditors.SpinEdit sp_Twap_Delay;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem199;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem200;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem201;
        /// <summary>
        /// The TWAP end-delay set: cke_Twap_EndDelay, sp_Twap_EndDelay, labelControl19 and
        /// lblToolTip2, with items 202 to 205.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl lblToolTip2;
        private DevExpress.XtraEditors.SpinEdit sp_Twap_EndDelay;
        private DevExpress.XtraEditors.CheckEdit cke_Twap_EndDelay;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem202;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem203;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem204;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem205;
        /// <summary>
        /// The TWAP sell start-delay and end-delay controls are declared together. Four labels and
        /// eight layout items (206 to 213) serve the two pairs.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl lblToolTip4;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl lblToolTip3;
        private DevExpress.XtraEditors.SpinEdit sp_Twap_SellEndDelay;
        private DevExpress.XtraEditors.SpinEdit sp_Twap_SellDelay;
        private DevExpress.XtraEditors.CheckEdit cke_Twap_SellEndDelay;
        private DevExpress.XtraEditors.CheckEdit cke_Twap_SellDelay;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem206;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem207;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem208;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem209;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem210;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem211;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem212;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem213;
        /// <summary>
        /// The TWAP add buy start-delay and end-delay controls, laid out by items 214 to 221. They
        /// follow the same CheckEdit and SpinEdit pairing as the TWAP ones.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl lblToolTip6;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl lblToolTip5;
        private DevExpress.XtraEditors.SpinEdit sp_TwapAdd_EndDelay;
        private DevExpress.XtraEditors.SpinEdit sp_TwapAdd_Delay;
        private DevExpress.XtraEditors.CheckEdit cke_TwapAdd_EndDelay;
        private DevExpress.XtraEditors.CheckEdit cke_TwapAdd_Delay;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem214;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem215;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem216;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem217;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem218;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem219;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem220;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem221;
        /// <summary>
        /// The TWAP add sell delay controls, with items 222 to 229.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.LabelControl lblToolTip8;
        private DevExpress.XtraEditors.LabelControl lblToolTip7;
        private DevExpress.XtraEditors.SpinEdit sp_TwapAdd_SellEndDelay;
        private DevExpress.XtraEditors.SpinEdit sp_TwapAdd_SellDelay;
        private DevExpress.XtraEditors.CheckEdit cke_TwapAdd_SellEndDelay;
        private DevExpress.XtraEditors.CheckEdit cke_TwapAdd_SellDelay;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem222;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem223;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem224;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem225;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem226;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem227;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem228;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem229;
        /// <summary>
        /// The buy-side delay controls with the VwapAdd prefix, with items 230 to 237. No separate
        /// VWAP-named delay set is declared in this part of the class.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.LabelControl lblToolTip10;
        private DevExpress.XtraEditors.LabelControl lblToolTip9;
        private DevExpress.XtraEditors.SpinEdit sp_VwapAdd_EndDelay;
        private DevExpress.XtraEditors.SpinEdit sp_VwapAdd_Delay;
        private DevExpress.XtraEditors.CheckEdit cke_VwapAdd_EndDelay;
        private DevExpress.XtraEditors.CheckEdit cke_VwapAdd_Delay;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem230;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem231;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem232;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem233;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem234;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem235;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem236;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem237;
        /// <summary>
        /// The sell-side VwapAdd delay controls, with items 238 to 245. Together with the five sets
        /// above they make six delay groups, each with two CheckEdit and SpinEdit pairs.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl48;
        private DevExpress.XtraEditors.LabelControl labelControl47;
        private DevExpress.XtraEditors.LabelControl lblToolTip12;
        private DevExpress.XtraEditors.LabelControl lblToolTip11;
        private DevExpress.XtraEditors.SpinEdit sp_VwapAdd_SellEndDelay;
        private DevExpress.XtraEditors.SpinEdit sp_VwapAdd_SellDelay;
        private DevExpress.XtraEditors.CheckEdit cke_VwapAdd_SellEndDelay;
        private DevExpress.XtraEditors.CheckEdit cke_VwapAdd_SellDelay;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem238;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem239;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem240;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem241;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem242;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem243;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem244;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem245;
        /// <summary>
        /// cbe_TwapIntetTimtType is the TWAP buy interval-type ComboBoxEdit, and
        /// layoutControlItem246 places it.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbe_TwapIntetTimtType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem246;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_TwapIntetTimtType_Sell;
        /// <summary>
        /// Despite the cbe prefix, cbe_TwapIntetTimtTyspe_Sell is a LayoutControlItem, not an
        /// editor. It places the ComboBoxEdit cbe_TwapIntetTimtType_Sell declared just above.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem cbe_TwapIntetTimtTyspe_Sell;
        /// <summary>
        /// Interval-type ComboBoxEdits for TWAP add and VWAP, buy and sell, each followed by the
        /// numbered LayoutControlItem that places it.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbe_TwapAddIniterType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_TwapAddIniterType_Sell;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem80;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_VwapIniterType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem106;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_VwapIniterType_Sell;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem124;
        /// <summary>
        /// The TWAP buy min-volume check set consists of labelControl16, ck_TWAP_CheckMinVol,
        /// cbe_TWAP_CheckMinVol and txt_TWAP_CheckMinVol, with four lci_TWAP_CheckMinVol items. It
        /// is declared in mixed order with its layout items.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraLayout.LayoutControlItem lci_TWAP_CheckMinVol1;
        private DevExpress.XtraEditors.CheckEdit ck_TWAP_CheckMinVol;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_TWAP_CheckMinVol;
        private DevExpress.XtraLayout.LayoutControlItem lci_TWAP_CheckMinVol3;
        private DevExpress.XtraLayout.LayoutControlItem lci_TWAP_CheckMinVol2;
        /// <summary>
        /// txt_TWAP_CheckMinVol is a TextEdit, so any numeric use has to parse its text and handle
        /// empty or non-numeric input.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_TWAP_CheckMinVol;
        private DevExpress.XtraLayout.LayoutControlItem lci_TWAP_CheckMinVol4;
        /// <summary>
        /// The TWAP sell min-volume check set mirrors the buy set. It uses labelControl18 and its
        /// own four lci_TWAPSell_CheckMinVol items.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_TWAPSell_CheckMinVol;
        private DevExpress.XtraEditors.CheckEdit ck_TWAPSell_CheckMinVol;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_TWAPSell_CheckMinVol;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraLayout.LayoutControlItem lci_TWAPSell_CheckMinVol1;
        private DevExpress.XtraLayout.LayoutControlItem lci_TWAPSell_CheckMinVol3;
        private DevExpress.XtraLayout.LayoutControlItem lci_TWAPSell_CheckMinVol2;
        private DevExpress.XtraLayout.LayoutControlItem lci_TWAPSell_CheckMinVol4;
        /// <summary>
        /// The VWAP min-volume check set is declared with no sell twin, unlike the TWAP one.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_VWAP_CheckMinVol;
        private DevExpress.XtraEditors.CheckEdit ck_VWAP_CheckMinVol;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_VWAP_CheckMinVol;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraLayout.LayoutControlItem lci_VWAP_CheckMinVol1;
        private DevExpress.XtraLayout.LayoutControlItem lci_VWAP_CheckMinVol3;
        private DevExpress.XtraLayout.LayoutControlItem lci_VWAP_CheckMinVol2;
        private DevExpress.XtraLayout.LayoutControlItem lci_VWAP_CheckMinVol4;
        /// <summary>
        /// Despite the txt prefix, txt_PriceTick is a LabelControl. It only displays text and never
        /// accepts user input. lcTip1 places it.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl txt_PriceTick;
        private DevExpress.XtraLayout.LayoutControlItem lcTip1;
        /// <summary>
        /// Six DelayBatch SpinEdits, one for each delay group (TWAP, TWAP add and VwapAdd, each for
        /// buy and sell). Each is followed by its own layout item.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit sp_Twap_DelayBatch;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.SpinEdit sp_TwapAdd_DelayBatch;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem144;
        private DevExpress.XtraEditors.SpinEdit sp_Twap_SellDelayBatch;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem247;
        private DevExpress.XtraEditors.SpinEdit sp_TwapAdd_SellDelayBatch;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem248;
        private DevExpress.XtraEditors.SpinEdit sp_VwapAdd_DelayBatch;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem249;
        private DevExpress.XtraEditors.SpinEdit sp_VwapAdd_SellDelayBatch;
        /// <summary>
        /// layoutControlItem250 places sp_VwapAdd_SellDelayBatch and is the last declared layout
        /// item. The next free numbered item is therefore 251.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem250;
    }
}
