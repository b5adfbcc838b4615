/*
 * Lets the user view and bind one basket trading algorithm's settings for a buy side and a sell
 * side, on a DevExpress form with one tab page per TradeMethodType. The constructor hooks
 * window-layout load and save through StartForm. Load then resolves the method type, BindPage
 * selects its page, and BindMethodType fetches or creates the buy setting in mySettings and finds
 * or seeds the sell setting in one of the buy setting's sell maps. BindMethod copies PostionExcute
 * into display-only checkboxes, and the remaining helpers enable, disable, reset and focus editors
 * that they look up by control name.
 */
using DevExpress.XtraEditors;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Framework;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Jallazo.Stock.Basket
{
    public partial class BTRStrategySettingFormEx : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Read once in Load and written into both txtPrice and txtPrice_Sell, so the two sides
        /// open on the same price. It is a plain public field, so a caller has to assign it before
        /// the form loads for the value to appear in either editor.
        /// </summary>
        public double Price;
        public int Volume;
        /// <summary>
        /// Consulted only when Load finds MethodType still UNKNOW. Example: with BasketType true
        /// and a stored buy type of POV the dialog opens on the POV page, and with BasketType false
        /// it opens on NORMAL whatever type the stored settings carry.
        /// </summary>
        public bool BasketType;
        /// <summary>
        /// This is private and set only in Load. It decides which page is selected and which
        /// settings object is bound.
        /// </summary>
        private TradeMethodType MethodType;
        /// <summary>
        /// Buy-side settings, and the owner of the four sell maps mySellTWAP, mySellVWAP, mySellPOV
        /// and mySellICEBERG. The object it refers to changes during Load. The caller's object, or
        /// a default made there, is used only to choose MethodType. BindMethodType then swaps in
        /// the mySettings entry for that type, and that entry is what the field holds afterwards.
        /// </summary>
        public BTRStrategySetting myBTRSetting;
        /// <summary>
        /// Sell-side settings. After BindMethodType it refers either to the TWAPSell_First entry of
        /// one of myBTRSetting's sell maps or to a new object. The switch in BindMethodType stores
        /// such a new object only when the target sell map for the bound type is null or empty.
        /// </summary>
        public BTRStrategySetting myBTRSetting_Sell;
        /// <summary>
        /// There is one settings object per method type. The caller must supply this dictionary
        /// before the form loads, and binding adds entries to it.
        /// </summary>
        public Dictionary<TradeMethodType, BTRStrategySetting> mySettings;//算法设置
        public bool StandBasket;
        public bool ConfomPrice;
        public bool MixType = false;//是否混合篮子
        /// <summary>
        /// Set to AllVolExcute in the constructor.
        /// </summary>
        public BasketPostionExcuteType ExcuteVolumeType;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Outer layout control of the form. Load sets AllowCustomization to false on this control
        /// alone, so the nested per-page layout controls keep whatever setting they were given in
        /// the designer.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        /// <summary>
        /// Main tab pane. BindPage changes its SelectedPage according to MethodType and leaves the
        /// current page in place for any type it does not list.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabPane sfTabPanel;
        /// <summary>
        /// BindPage selects this page for POV. EditPOV_EdtorADDedit runs every one of its
        /// Controls.Find lookups under it, so each buy-side POV editor named there has to sit
        /// somewhere inside this page's control tree.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabNavigationPage tpovPage;
        /// <summary>
        /// BindPage selects this page for TWAP1.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabNavigationPage twapPage;
        private DevExpress.XtraLayout.LayoutControl lytTWAP;
        /// <summary>
        /// EditPOV_EdtorADDedit finds spinTWAPFreq, timeTWAPStart and timeTWAPEnd under tpovPage by
        /// Name. Controls.Find matches the Name property, so if a Name changes the lookup returns
        /// an empty array and the [0] that follows it throws IndexOutOfRangeException.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinTWAPFreq;
        private DevExpress.XtraEditors.TimeEdit timeTWAPEnd;
        private DevExpress.XtraEditors.TimeEdit timeTWAPStart;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraBars.Navigation.TabNavigationPage vwapPage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage VWAPPLUSPage;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton btConfirm;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraBars.Navigation.TabNavigationPage TWAPPLUSPage;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraEditors.TimeEdit timeTWAPPLUSStart;
        private DevExpress.XtraEditors.TimeEdit timeTWAPPLUSEnd;
        private DevExpress.XtraEditors.SpinEdit spinTWAPPLUSFreq;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.TimeEdit timeVWAPPLUSStart;
        private DevExpress.XtraEditors.SpinEdit spinVWAPPLUSFreq;
        private DevExpress.XtraEditors.TimeEdit timeVWAPPLUSEnd;
        private DevExpress.XtraEditors.DateEdit dateVWAPPLUSStart;
        private DevExpress.XtraEditors.DateEdit dateVWAPPLUSEnd;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        /// <summary>
        /// BindPage selects this page for TWAP3. It is also the page a basket opens on when its
        /// stored buy type is UNKNOW, because Load falls back to TWAP3 in that case.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabNavigationPage TWAPNPage;
        private DevExpress.XtraEditors.CheckEdit ck_TWAPPLUS_Inter;
        private DevExpress.XtraEditors.CheckEdit ck_TWAPPLUS_EndTime;
        private DevExpress.XtraEditors.CheckEdit ck_TWAPPLUS_BeiginTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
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
        private DevExpress.XtraBars.Navigation.TabNavigationPage ICEPage;
        /// <summary>
        /// BindPage selects this page for NORMAL, the type Load assigns to every non-basket order
        /// that reaches its UNKNOW branch.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabNavigationPage NormalTradePage;
        private DevExpress.XtraEditors.SimpleButton btnCancle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem75;
        private DevExpress.XtraEditors.CheckEdit ck_Direction;
        private DevExpress.XtraEditors.RadioGroup rg_Direction;
        private DevExpress.XtraLayout.LayoutControlItem lc_DirectionTip1;
        private DevExpress.XtraLayout.LayoutControlItem lc_DirectionTip2;
        private DevExpress.XtraEditors.CheckEdit ckPostionExcuteType;
        private DevExpress.XtraLayout.LayoutControlItem lc_ExcuteTip2;
        private DevExpress.XtraEditors.RadioGroup cbePostionExcuteType;
        private DevExpress.XtraLayout.LayoutControlItem lc_ExcuteTip1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem lc_ExcuteTip3;
        /// <summary>
        /// BindPage selects this page for TWAP3ADD.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabNavigationPage TWAPAddPage;
        private DevExpress.XtraEditors.LabelControl lblLink;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem95;
        private DevExpress.XtraEditors.SpinEdit spExcuteVol;
        private DevExpress.XtraLayout.LayoutControlItem lcExcuteVol2;
        private DevExpress.XtraEditors.CheckEdit ck_ExcuteVol;
        private DevExpress.XtraLayout.LayoutControlItem lcExcuteVol;
        private DevExpress.XtraBars.Navigation.TabPane tabPane1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnpPovBuyCfg;
        private DevExpress.XtraLayout.LayoutControl lytTPOV;
        private DevExpress.XtraEditors.CheckEdit checkEdit14;
        /// <summary>
        /// The three buy POV mode boxes: interval, ratio and depth. EditPOV_EdtorADDedit reads all
        /// three and unchecks the ones that lose, so after it runs at most one of them is checked,
        /// and the editors left enabled match that one box.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ck_POV_Inter;
        private DevExpress.XtraEditors.CheckEdit ck_POV_Radio;
        private DevExpress.XtraEditors.CheckEdit ck_POV_Depth;
        private DevExpress.XtraEditors.SpinEdit spinTPOVFreq;
        /// <summary>
        /// spinTPOVRatio and spTPOVRatio are both ratio editors. EditPOV_EdtorADDedit resets and
        /// enables them together in ratio mode, disables them in every other mode, and gives focus
        /// only to spTPOVRatio.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinTPOVRatio;
        /// <summary>
        /// Looked up by this Name in EditPOV_EdtorADDedit. It is enabled and focused only in depth
        /// mode, and no branch of that helper resets its selection, so a chosen depth survives
        /// switching modes.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbTPOVDepth;
        private DevExpress.XtraEditors.SpinEdit spTPOVRatio;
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
        /// Sell POV settings page. EditPOV_EdtorADDedit_Sell searches only this page for its
        /// editors, never tpovPage.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnpPovSellCfg;
        private DevExpress.XtraLayout.LayoutControl layoutControl8;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        /// <summary>
        /// The three sell POV mode boxes. They are read and cleared only by
        /// EditPOV_EdtorADDedit_Sell, which leaves at most one of them checked, just as the buy
        /// helper does with the buy boxes.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ck_POV_Inter_Sell;
        private DevExpress.XtraEditors.CheckEdit ck_POV_Radio_Sell;
        private DevExpress.XtraEditors.CheckEdit ck_POV_Depth_Sell;
        private DevExpress.XtraEditors.SpinEdit spinTPOVFreq_Sell;
        private DevExpress.XtraEditors.SpinEdit spinTPOVRatio_Sell;
        /// <summary>
        /// Enabled and focused only in sell depth mode. Like the buy combo, its selection is never
        /// reset by the POV helper.
        /// </summary>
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
        private DevExpress.XtraBars.Navigation.TabPane tabPane2;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnpTWAPBuyCfg;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        /// <summary>
        /// SetTwapType copies the buy setting's ViaPct into this box for TWAP1 and disables it. No
        /// other type changes it there.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ck_TWAP_PriceFloatTick;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTwapErroTryType;
        private DevExpress.XtraEditors.CheckEdit ck_TWAP_ErrNum;
        private DevExpress.XtraEditors.CheckEdit ck_TWAP_VolumeType;
        private DevExpress.XtraEditors.CheckEdit ck_TWAP_PriceType;
        /// <summary>
        /// This Name is matched as a string in two places: as a case in EditorCheckStateChanged and
        /// as a lookup in EditButtonClick. Renaming the control breaks both without any compile
        /// error.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ck_TWAP_Inter;
        /// <summary>
        /// Depends on its Name in the same way as ck_TWAP_Inter. In EditorCheckStateChanged,
        /// checking it focuses the frequency editor. In EditButtonClick it only counts toward
        /// enabling the editors, and focus there depends on the begin-time box alone.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ck_TWAP_EndTime;
        /// <summary>
        /// Shared by every TWAP and VWAP binding. BindMethod stores PostionExcute in it and
        /// disables it, and BindConfigregon hands it to EditorCheckStateChanged for TWAP1, TWAP2,
        /// TWAP3 and VWAPPLUS, so its checked state decides whether the time editors under business
        /// start enabled.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ck_TWAP_BeginTime;
        /// <summary>
        /// Load sets its display format from ConstData.CommaForPricePattern and its value from
        /// Price.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtPrice;
        private DevExpress.XtraEditors.ComboBoxEdit cbVolumeType;
        private DevExpress.XtraEditors.ComboBoxEdit cbeTwapPriceType;
        private DevExpress.XtraEditors.TimeEdit timeNTWAPStart;
        private DevExpress.XtraEditors.TimeEdit timeNTWAPEnd;
        private DevExpress.XtraEditors.SpinEdit spinNTWAPFreq;
        private DevExpress.XtraEditors.SpinEdit spTWAPErroNum;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTwapRadioType;
        private DevExpress.XtraEditors.SpinEdit spTWAPRatio;
        private DevExpress.XtraEditors.LabelControl lciTwapRadioTip;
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
        private DevExpress.XtraLayout.LayoutControlItem LciDFloat;
        private DevExpress.XtraLayout.LayoutControlItem lciTWAPRadioTypeCheckedit;
        private DevExpress.XtraLayout.LayoutControlItem LciTWAPRadioTypePencet;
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
        /// Sell twin of txtPrice. Load gives it the same format string and the same Price.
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
        private DevExpress.XtraBars.Navigation.TabPane tabPane3;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnpTWAPAddBuyCfg;
        private DevExpress.XtraLayout.LayoutControl layoutControl7;
        private DevExpress.XtraEditors.CheckEdit ckTwapAddRunVol;
        private DevExpress.XtraEditors.SpinEdit spTwapAddMaxVol;
        private DevExpress.XtraEditors.SpinEdit spTWAPAddMinVol;
        private DevExpress.XtraEditors.CheckEdit ck_TwapAddAutoVolType;
        private DevExpress.XtraEditors.ComboBoxEdit cbeTwapAddAutoVol;
        private DevExpress.XtraEditors.TimeEdit timeTWAPAddStart;
        private DevExpress.XtraEditors.TimeEdit timeTWAPAddEnd;
        private DevExpress.XtraEditors.SpinEdit spinTWAPAddFreq;
        private DevExpress.XtraEditors.ComboBoxEdit cbTwapAddPriceType;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTwapAddRadioType;
        private DevExpress.XtraEditors.SpinEdit spTWAPAddRatio;
        private DevExpress.XtraEditors.LabelControl lciTwapAddRadioTip;
        private DevExpress.XtraEditors.ComboBoxEdit cbeTwapAddLeftVolTradeType;
        private DevExpress.XtraEditors.ComboBoxEdit cbTwapAddVolumeType;
        /// <summary>
        /// Passed by BindConfigregon to EditorCheckStateChanged for TWAP3ADD. Its Name is one of
        /// the cases there that enable the three editors found under business.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ck_TWAPAdd_BeginTime;
        /// <summary>
        /// ck_TWAPAdd_EndTime and ck_TWAPAdd_Inter are name-matched in EditorCheckStateChanged as
        /// well. EditButtonClick looks only for the ck_TWAP_ names, so these two boxes play no part
        /// there.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ck_TWAPAdd_EndTime;
        private DevExpress.XtraEditors.CheckEdit ck_TWAPAdd_Inter;
        private DevExpress.XtraEditors.CheckEdit ck_TWAPAdd_PriceType;
        private DevExpress.XtraEditors.CheckEdit ck_TWAPAdd_PriceFloatTick;
        private DevExpress.XtraEditors.CheckEdit ck_TWAPAdd_VolumeType;
        private DevExpress.XtraEditors.CheckEdit ck_TWAPAdd_FinalTrade;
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
        private DevExpress.XtraBars.Navigation.TabPane tabPane4;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnpVWAPBuyCfg;
        private DevExpress.XtraLayout.LayoutControl lytVWAP;
        private DevExpress.XtraEditors.CheckEdit ck_VWAP_PriceFloatTick;
        private DevExpress.XtraEditors.ComboBoxEdit cmbVwapTryErroType;
        private DevExpress.XtraEditors.CheckEdit ck_VWAP_ErrNum;
        private DevExpress.XtraEditors.CheckEdit ck_VWAP_VolumeType;
        private DevExpress.XtraEditors.CheckEdit ck_VWAP_PriceType;
        private DevExpress.XtraEditors.CheckEdit ck_VWAP_EndTime;
        private DevExpress.XtraEditors.CheckEdit ck_VWAP_EndDate;
        private DevExpress.XtraEditors.CheckEdit ck_VWAP_Inter;
        /// <summary>
        /// One of the two VWAP boxes that BindConfigregon passes to VWAP_EditorCheckStateChanged.
        /// The other is ck_VWAP_BeginDate, declared just below.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ck_VWAP_BeginTime;
        private DevExpress.XtraEditors.CheckEdit ck_VWAP_BeginDate;
        private DevExpress.XtraEditors.DateEdit dateVWAPEnd;
        private DevExpress.XtraEditors.DateEdit dateVWAPStart;
        private DevExpress.XtraEditors.TimeEdit timeVWAPEnd;
        private DevExpress.XtraEditors.TimeEdit timeVWAPStart;
        private DevExpress.XtraEditors.SpinEdit spinVWAPFreq;
        private DevExpress.XtraEditors.ComboBoxEdit cbVWAPPriceType;
        private DevExpress.XtraEditors.ComboBoxEdit cbVWAPVolumeType;
        private DevExpress.XtraEditors.SpinEdit spVWAPErroNum;
        private DevExpress.XtraEditors.ComboBoxEdit cmbVwapRadioType;
        private DevExpress.XtraEditors.SpinEdit spVWAPRatio;
        private DevExpress.XtraEditors.LabelControl lciVwapRadioTip;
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
        private DevExpress.XtraBars.Navigation.TabPane tabPane5;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnpIceBuyCfg;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraEditors.LabelControl lciIceRadioTip;
        /// <summary>
        /// In iceberg mode BindMethod writes PostionExcute into this box and disables it, so the
        /// box shows a stored flag rather than taking input.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ck_Ice_PriceFloatType;
        private DevExpress.XtraEditors.SpinEdit spinICEPriceTick;
        /// <summary>
        /// Passed as the sender, together with spinICEMaxVolume, to checkEdit2_CheckedChanged when
        /// BindConfigregon handles POVRadioLimitByMinute.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ck_Ice_MaxVol;
        /// <summary>
        /// Passed with spinICEMinVolume to the same helper, straight after the max-volume pair.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ck_Ice_MinVol;
        private DevExpress.XtraEditors.SpinEdit spinICEMaxVolume;
        private DevExpress.XtraEditors.RadioGroup rg_ICEVolumeType;
        private DevExpress.XtraEditors.RadioGroup rg_ICEInterTimeType;
        private DevExpress.XtraEditors.TimeEdit timeICEStart;
        private DevExpress.XtraEditors.TimeEdit timeICEEnd;
        private DevExpress.XtraEditors.SpinEdit spinICEFreq;
        private DevExpress.XtraEditors.ComboBoxEdit cbICEPriceType;
        private DevExpress.XtraEditors.ComboBoxEdit cbICEVolumeType;
        private DevExpress.XtraEditors.SpinEdit spinICEMinVolume;
        /// <summary>
        /// ck_Ice_BeginTime and ck_Ice_EndTime are each passed with lc_InterTime to
        /// Ice_EditorCheckStateChanged, begin first.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ck_Ice_BeginTime;
        private DevExpress.XtraEditors.CheckEdit ck_Ice_EndTime;
        private DevExpress.XtraEditors.CheckEdit ck_Ice_CancelType;
        private DevExpress.XtraEditors.CheckEdit ck_Ice_PriceType;
        private DevExpress.XtraEditors.CheckEdit ck_Ice_OrderType;
        private DevExpress.XtraEditors.CheckEdit ck_Ice_VolumeType;
        private DevExpress.XtraEditors.ComboBoxEdit cmbIceRadioType;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        /// <summary>
        /// The layout item that both iceberg time boxes are paired with in BindConfigregon.
        /// </summary>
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
        private DevExpress.XtraBars.Navigation.TabPane tabPane6;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnpNormalBuyCfg;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraEditors.CheckEdit ck_Nml_TriggerTime;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckEdit ck_Nml_Price;
        private DevExpress.XtraEditors.CheckEdit ck_Nml_Volume;
        private DevExpress.XtraEditors.CheckEdit ck_Nml_Ticks;
        private DevExpress.XtraEditors.CheckEdit ck_Nml_PriceType;
        /// <summary>
        /// Buy tick spinner. It is set from NormalPriceOffsetTick, or pinned to the range 0..0 and
        /// disabled when that offset is zero.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spTick;
        /// <summary>
        /// Its SelectedIndex is the integer value of the buy setting's NormalPriceTypeTrade.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbeNormalPriceType;
        private DevExpress.XtraEditors.SpinEdit teVolume;
        /// <summary>
        /// Holds the buy setting's NormalPrice, bounded by MinPriceOfsset and MaxPriceOfsset.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit tePrice;
        private DevExpress.XtraEditors.TimeEdit teTriggerTime;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem72;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem73;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.LayoutControlItem lcTip;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem74;
        private DevExpress.XtraLayout.LayoutControlItem LcTip2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem76;
        private DevExpress.XtraLayout.LayoutControlItem lciPrice;
        private DevExpress.XtraLayout.LayoutControlItem lciPrice2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem77;
        private DevExpress.XtraLayout.LayoutControlItem lciTriggerTime;
        private DevExpress.XtraLayout.LayoutControlItem lciTriggerTimeTip;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnpNormalSellCfg;
        private DevExpress.XtraLayout.LayoutControl layoutControl13;
        private DevExpress.XtraEditors.CheckEdit ck_Nml_TriggerTime_Sell;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.CheckEdit ck_Nml_Price_Sell;
        private DevExpress.XtraEditors.CheckEdit ck_Nml_Volume_Sell;
        private DevExpress.XtraEditors.CheckEdit ck_Nml_Ticks_Sell;
        private DevExpress.XtraEditors.CheckEdit ck_Nml_PriceType_Sell;
        /// <summary>
        /// Sell tick spinner. It takes the sell setting's offset as its value, but its range and
        /// enabled state follow the buy setting's offset.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spTick_Sell;
        /// <summary>
        /// Sell twin of cbeNormalPriceType, indexed by the sell setting's NormalPriceTypeTrade.
        /// </summary>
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
        /// labelControl34 and labelControl33 are the pair of hint labels Load shows for TWAP2.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem120;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        /// <summary>
        /// The one hint label Load shows for TWAP1.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblTwap;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem90;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem119;
        /// <summary>
        /// labelControl31, labelControl39 and lblTWAPAddss are the labels Load shows for TWAP3ADD.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.LabelControl lblTWAPAddss;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem115;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem118;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem121;
        /// <summary>
        /// labelControl3, labelControl4 and labelControl5 are the labels Load shows for TWAP3.
        /// </summary>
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
        private DevExpress.XtraEditors.CheckEdit cke_Twap_Delay;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem198;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl lblToolTip1;
        private DevExpress.XtraEditors.SpinEdit sp_Twap_Delay;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem199;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem200;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem201;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl lblToolTip2;
        private DevExpress.XtraEditors.SpinEdit sp_Twap_EndDelay;
        private DevExpress.XtraEditors.CheckEdit cke_Twap_EndDelay;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem202;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem203;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem204;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem205;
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
        private DevExpress.XtraEditors.ComboBoxEdit cbe_TwapIntetTimtType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem246;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_TwapIntetTimtType_Sell;
        private DevExpress.XtraLayout.LayoutControlItem cbe_TwapIntetTimtTyspe_Sell;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_TwapAddIniterType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_TwapAddIniterType_Sell;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem80;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_VwapIniterType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem106;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_VwapIniterType_Sell;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem124;

        /// <summary>
        /// Builds the dialog without binding any settings. It hooks layout persistence, creates the
        /// controls and sets the default ExcuteVolumeType. The public setting fields are read only
        /// later, in Load, so a caller can still assign them between construction and showing the
        /// form.
        /// </summary>
        public BTRStrategySettingFormEx()
        {
            // The load and save handlers are attached before the context is passed to
            // StartForm.OnStartForm, so any load or save raised there reaches this form. This
            // happens before InitializeComponent, so at that point the designer controls may not
            // exist yet.
            StartFormContext sfc = new StartFormContext(this.GetType(), new Options());
            sfc.OnLoadWindowPosition += Sfc_OnLoadWindowPosition;
            sfc.OnSaveWindowPosition += BTRStrategySettingForm_OnSaveWindowPosition;
            // EventArgsEx carries the context, so StartForm receives the form and both handlers in
            // one call.
            StartForm.OnStartForm(this, new EventArgsEx(sfc));
            InitializeComponent();
            // This is set after InitializeComponent, so all-volume execution is the default unless
            // a caller changes it after construction.
            ExcuteVolumeType = BasketPostionExcuteType.AllVolExcute;
        }

        /// <summary>
        /// Applies a stored layout when StartForm supplies one. With a stored result,
        /// ApplyUserSettings runs here and again at the end of Load.
        /// </summary>
        void Sfc_OnLoadWindowPosition(object sender, RunWorkerCompletedEventArgsEx e)
        {
            // e.Result arrives as object and is passed on to LayoutSettings.LoadFormSettings
            // without any type check.
            object settings = e.Result;
            // A null result means nothing is stored, and the form keeps its designer layout.
            if (settings != null)
            {
                // The layout is restored before ApplyUserSettings runs, so the user settings are
                // applied on top of the restored layout.
                LayoutSettings.LoadFormSettings(this, settings);
                // ApplyUserSettings is called here only inside the non-null branch, whereas Load
                // calls it whether or not a layout was stored.
                ApplyUserSettings();
            }
        }

        /// <summary>
        /// Supplies the current layout when StartForm asks for it. Unlike the load handler, it
        /// always assigns e.Result and never calls ApplyUserSettings.
        /// </summary>
        void BTRStrategySettingForm_OnSaveWindowPosition(object sender, RunWorkerCompletedEventArgsEx e)
        {
            // Whatever GetFormSettings returns is handed back through e.Result as the stored
            // layout for this form type.
            e.Result = LayoutSettings.GetFormSettings(this);
        }


        /// <summary>
        /// The steps run in this order: ensure both settings exist, resolve MethodType, set the
        /// price format and value, then select the tab, bind the settings and apply user settings.
        /// BindMethodType replaces both setting fields, so anything read from them before that
        /// comes from the caller's objects.
        /// </summary>
        private void BTRStrategySettingForm_Load(object sender, EventArgs e)
        {
            // Locks runtime customization of the outer layout before anything else, whichever
            // method type is chosen afterwards.
            layoutControl1.AllowCustomization = false;
            // A caller may leave either setting null. Empty defaults are created so the
            // myMethodType read below cannot throw.
            if (myBTRSetting == null)
                myBTRSetting = new BTRStrategySetting();
            if (myBTRSetting_Sell == null)
                myBTRSetting_Sell = new BTRStrategySetting();

            // The method type is worked out only if none has been chosen yet. Otherwise the
            // existing type is kept and only the matching hint labels are shown.
            if (MethodType == TradeMethodType.UNKNOW)
            {
                // For a basket, the type comes from the buy setting, with TWAP3 as the fallback
                // when that setting's type is UNKNOW.
                if (BasketType)
                {
                    // Example: a stored type of POV opens POV, a stored VWAPPLUS opens VWAP, and a
                    // stored UNKNOW opens TWAP3.
                    if (myBTRSetting.myMethodType == TradeMethodType.UNKNOW)
                    {
                        // TWAP3 is chosen without writing myMethodType on either setting, so
                        // nothing in this method records the fallback on the settings themselves.
                        MethodType = TradeMethodType.TWAP3;
                    }
                    else
                    {
                        MethodType = myBTRSetting.myMethodType;
                        // A stored VWAPPLUS is shown and bound as VWAP, so the dialog never opens
                        // on the VWAPPLUS entry from a stored basket setting.
                        if (MethodType == TradeMethodType.VWAPPLUS)
                            MethodType = TradeMethodType.VWAP;
                    }
                }
                else
                {
                    // A non-basket order is always NORMAL, whatever its settings say.
                    MethodType = TradeMethodType.NORMAL;
                }
            }
            else
            {
                // Each TWAP variant turns on its own hint labels. Labels for the other variants
                // keep their designer visibility.
                if (MethodType == TradeMethodType.TWAP1)
                    lblTwap.Visible = true;
                if (MethodType == TradeMethodType.TWAP2)
                    labelControl33.Visible = labelControl34.Visible = true;
                if (MethodType == TradeMethodType.TWAP3)
                {
                    labelControl3.Visible = labelControl4.Visible = labelControl5.Visible = true;
                }
                if (MethodType == TradeMethodType.TWAP3ADD)
                {
                    labelControl39.Visible = lblTWAPAddss.Visible = labelControl31.Visible = true;
                }
            }
            // The format string is taken from ConstData and is the same for both sides.
            txtPrice.Properties.DisplayFormat.FormatString = ConstData.CommaForPricePattern; //二位
            txtPrice_Sell.Properties.DisplayFormat.FormatString = ConstData.CommaForPricePattern; //二位

            // EditValue receives the double boxed. The format string set above changes only how it
            // is shown, not the value.
            txtPrice.EditValue = Price;
            // Buy and sell both start from the single Price the caller supplied.
            txtPrice_Sell.EditValue = Price;
            // BindPage runs first, so the target page is already selected when BindMethodType
            // writes into the checkboxes.
            BindPage();
            // Passing the field itself keeps the argument equal to the MethodType field that
            // BindMethodType's switch reads.
            BindMethodType(MethodType);
            // User settings are applied again after binding. Values from the stored layout
            // therefore have the final say over the bound defaults.
            ApplyUserSettings();
        }

        /// <summary>
        /// This maps the method type to its tab page, and the page names do not follow the type
        /// names. TWAP2 shows vwapPage, VWAP shows VWAPPLUSPage, VWAPPLUS shows TWAPPLUSPage, and
        /// POVRadioLimitByMinute shows ICEPage. Keep this table and BindMethodType in step when
        /// adding a type.
        /// </summary>
        private void BindPage()
        {
            //初始化
            switch (MethodType)
            {
                // Example: for NORMAL the page shown is NormalTradePage, and the non-basket branch
                // of Load always leads here.
                case TradeMethodType.NORMAL:
                    sfTabPanel.SelectedPage = NormalTradePage;
                    break;
                case TradeMethodType.TWAP1:
                    sfTabPanel.SelectedPage = twapPage;
                    break;
                case TradeMethodType.TWAP2:
                    sfTabPanel.SelectedPage = vwapPage;
                    break;
                case TradeMethodType.TWAP3:
                    sfTabPanel.SelectedPage = TWAPNPage;
                    break;
                case TradeMethodType.TWAP3ADD:
                    sfTabPanel.SelectedPage = TWAPAddPage;
                    break;
                case TradeMethodType.VWAP:
                    sfTabPanel.SelectedPage = VWAPPLUSPage;
                    break;
                case TradeMethodType.VWAPPLUS:
                    sfTabPanel.SelectedPage = TWAPPLUSPage;
                    break;
                case TradeMethodType.POV:
                    sfTabPanel.SelectedPage = tpovPage;
                    break;
                case TradeMethodType.POVRadioLimitByMinute:
                    sfTabPanel.SelectedPage = ICEPage;
                    break;

                // For any other type, such as MARKETPRICE, the tab selection is left as it is.
                default:
                    break;
            }
        }

        /// <summary>
        /// mySettings must be assigned before Load runs, or the ContainsKey call throws. A missing
        /// entry is created here and stored, so every type bound at least once keeps one settings
        /// object in the dictionary.
        /// </summary>
        private void BindMethodType(TradeMethodType myType)
        {
            // Example: the first bind of TWAP1 stores a new BTRStrategySetting under TWAP1. A
            // later bind of TWAP1 against the same dictionary finds that object, so edits made to
            // it survive between openings of the dialog.
            if (!mySettings.ContainsKey(myType))
                mySettings[myType] = new BTRStrategySetting();

            // myBTRSetting is replaced by the dictionary entry. A buy setting passed in by the
            // caller is not used from here on, except to pick MethodType in Load.
            myBTRSetting = mySettings[myType];
            // The sell setting is found before the switch below seeds any sell map. For other
            // types, one bound for the first time starts with a fresh, unstored sell object, which
            // the switch then stores. VWAP types read and store their own sell map entry.
            myBTRSetting_Sell = (myType == TradeMethodType.VWAP || myType == TradeMethodType.VWAPPLUS) ? GetSellBTRStrategySetting(myType) : GetSellBTRStrategySetting();

            // LimitPendingOrder is forced to true on every bind, overriding whatever the stored
            // setting held.
            myBTRSetting.LimitPendingOrder = true;

            //初始化
            switch (MethodType)
            {
                // The cases test the MethodType field, while the lookups above used myType. NORMAL
                // seeds no sell map, so its sell object is either an entry the untyped
                // GetSellBTRStrategySetting found in another map or a new object stored nowhere.
                case TradeMethodType.NORMAL:
                    BindMethod(myBTRSetting, MethodType);
                    BindMethod(myBTRSetting_Sell, MethodType);
                    break;
                case TradeMethodType.TWAP1:
                    // The sell map is seeded only when it is null or empty. An existing entry is
                    // kept even if it is not the object returned by GetSellBTRStrategySetting.
                    if (myBTRSetting.mySellTWAP == null || myBTRSetting.mySellTWAP.Count == 0)
                    {
                        // A new map is assigned instead of adding to the empty one. Either way
                        // exactly one entry is left, under TWAPSell_First.
                        myBTRSetting.mySellTWAP = new Dictionary<string, BTRStrategySetting>();
                        // Example: on a first TWAP1 bind with no sell data, the untyped lookup
                        // returned a new object S. This Add stores S, so the next bind's lookup
                        // finds and returns S instead of making another object.
                        myBTRSetting.mySellTWAP.Add(ConstData.TradeArithmetic_TWAPSell_First, myBTRSetting_Sell);
                    }
                    BindMethod(myBTRSetting, MethodType);
                    BindMethod(myBTRSetting_Sell, MethodType);
                    break;
                case TradeMethodType.TWAP2:
                    // TWAP2, TWAP3 and TWAP3ADD repeat TWAP1's seeding into mySellTWAP. Each type
                    // has its own buy setting in mySettings, so each one keeps its own sell map.
                    if (myBTRSetting.mySellTWAP == null || myBTRSetting.mySellTWAP.Count == 0)
                    {
                        myBTRSetting.mySellTWAP = new Dictionary<string, BTRStrategySetting>();
                        myBTRSetting.mySellTWAP.Add(ConstData.TradeArithmetic_TWAPSell_First, myBTRSetting_Sell);
                    }
                    BindMethod(myBTRSetting, MethodType);
                    BindMethod(myBTRSetting_Sell, MethodType);
                    break;
                case TradeMethodType.TWAP3:
                    if (myBTRSetting.mySellTWAP == null || myBTRSetting.mySellTWAP.Count == 0)
                    {
                        myBTRSetting.mySellTWAP = new Dictionary<string, BTRStrategySetting>();
                        myBTRSetting.mySellTWAP.Add(ConstData.TradeArithmetic_TWAPSell_First, myBTRSetting_Sell);
                    }
                    BindMethod(myBTRSetting, MethodType);
                    BindMethod(myBTRSetting_Sell, MethodType);
                    break;
                case TradeMethodType.TWAP3ADD:
                    if (myBTRSetting.mySellTWAP == null || myBTRSetting.mySellTWAP.Count == 0)
                    {
                        myBTRSetting.mySellTWAP = new Dictionary<string, BTRStrategySetting>();
                        myBTRSetting.mySellTWAP.Add(ConstData.TradeArithmetic_TWAPSell_First, myBTRSetting_Sell);
                    }
                    BindMethod(myBTRSetting, MethodType);
                    BindMethod(myBTRSetting_Sell, MethodType);
                    break;
                case TradeMethodType.VWAPPLUS:
                    // When myType matches, the typed lookup has already created and filled
                    // mySellVWAP, so this block finds a non-empty map and adds nothing.
                    if (myBTRSetting.mySellVWAP == null || myBTRSetting.mySellVWAP.Count == 0)
                    {
                        myBTRSetting.mySellVWAP = new Dictionary<string, BTRStrategySetting>();
                        // The VWAP sell map uses the same TWAPSell_First key as the TWAP, POV and
                        // iceberg maps. The type-specific GetSellBTRStrategySetting overload reads
                        // it back under that key.
                        myBTRSetting.mySellVWAP.Add(ConstData.TradeArithmetic_TWAPSell_First, myBTRSetting_Sell);
                    }
                    BindMethod(myBTRSetting, MethodType);
                    BindMethod(myBTRSetting_Sell, MethodType);
                    break;
                case TradeMethodType.VWAP:
                    if (myBTRSetting.mySellVWAP == null || myBTRSetting.mySellVWAP.Count == 0)
                    {
                        myBTRSetting.mySellVWAP = new Dictionary<string, BTRStrategySetting>();
                        myBTRSetting.mySellVWAP.Add(ConstData.TradeArithmetic_TWAPSell_First, myBTRSetting_Sell);
                    }
                    BindMethod(myBTRSetting, MethodType);
                    BindMethod(myBTRSetting_Sell, MethodType);
                    break;
                case TradeMethodType.POV://POV
                    // Only a null or empty map is seeded. A non-empty mySellPOV is left as it is,
                    // whatever keys it holds.
                    if (myBTRSetting.mySellPOV == null || myBTRSetting.mySellPOV.Count == 0)
                    {
                        myBTRSetting.mySellPOV = new Dictionary<string, BTRStrategySetting>();
                        myBTRSetting.mySellPOV.Add(ConstData.TradeArithmetic_TWAPSell_First, myBTRSetting_Sell);
                    }
                    BindMethod(myBTRSetting, MethodType);
                    BindMethod(myBTRSetting_Sell, MethodType);

                    break;
                case TradeMethodType.POVRadioLimitByMinute:
                    // The iceberg type seeds mySellICEBERG, which is also the first map the
                    // untyped lookup checks on later binds.
                    if (myBTRSetting.mySellICEBERG == null || myBTRSetting.mySellICEBERG.Count == 0)
                    {
                        myBTRSetting.mySellICEBERG = new Dictionary<string, BTRStrategySetting>();
                        myBTRSetting.mySellICEBERG.Add(ConstData.TradeArithmetic_TWAPSell_First, myBTRSetting_Sell);
                    }
                    BindMethod(myBTRSetting, MethodType);
                    BindMethod(myBTRSetting_Sell, MethodType);
                    break;
                // MARKETPRICE and any other type bind nothing. Both setting fields have already
                // been replaced, but no control changes.
                default:
                    break;
            }
        }

        /// <summary>
        /// The sell setting is looked up by the first non-null map holding the TWAPSell_First key,
        /// checked in the order iceberg, POV, TWAP. The method type is not considered. mySellVWAP
        /// is never checked here, so a VWAP-only setting gets a new object that is not stored
        /// anywhere.
        /// </summary>
        private BTRStrategySetting GetSellBTRStrategySetting()
        {
            // Example: with mySellICEBERG null and mySellPOV holding TWAPSell_First, the POV entry
            // is returned even while a TWAP type is being bound.
            if (myBTRSetting.mySellICEBERG != null && myBTRSetting.mySellICEBERG.ContainsKey(ConstData.TradeArithmetic_TWAPSell_First))
            {
                return myBTRSetting.mySellICEBERG[ConstData.TradeArithmetic_TWAPSell_First];
            }
            if (myBTRSetting.mySellPOV != null && myBTRSetting.mySellPOV.ContainsKey(ConstData.TradeArithmetic_TWAPSell_First))
            {
                return myBTRSetting.mySellPOV[ConstData.TradeArithmetic_TWAPSell_First];
            }
            if (myBTRSetting.mySellTWAP != null && myBTRSetting.mySellTWAP.ContainsKey(ConstData.TradeArithmetic_TWAPSell_First))
            {
                return myBTRSetting.mySellTWAP[ConstData.TradeArithmetic_TWAPSell_First];
            }
            // The new object is only returned here. Whether it gets stored is decided by
            // BindMethodType's switch.
            return new BTRStrategySetting();
        }

        /// <summary>
        /// For a known type, the matching sell map is created on demand with one entry under
        /// TWAPSell_First, and that stored instance is returned. Edits to the result are therefore
        /// kept on myBTRSetting. An unknown type gets a throwaway object.
        /// </summary>
        private BTRStrategySetting GetSellBTRStrategySetting(TradeMethodType type)
        {
            // A map that is non-empty but lacks TWAPSell_First is not reseeded. Each typed branch
            // therefore needs that key in any non-empty map, or its indexer throws
            // KeyNotFoundException.
            if (type == TradeMethodType.POV)
            {
                if (myBTRSetting.mySellPOV == null || myBTRSetting.mySellPOV.Count == 0)
                {
                    // The collection initializer creates the map and its single entry in one
                    // assignment.
                    myBTRSetting.mySellPOV = new Dictionary<string, BTRStrategySetting>() { 
                    {ConstData.TradeArithmetic_TWAPSell_First,new BTRStrategySetting()}
                };
                }
                // The stored instance is returned, so edits made through myBTRSetting_Sell land in
                // mySellPOV.
                return myBTRSetting.mySellPOV[ConstData.TradeArithmetic_TWAPSell_First];
            }
            else if (type == TradeMethodType.POVRadioLimitByMinute)
            {
                if (myBTRSetting.mySellICEBERG == null || myBTRSetting.mySellICEBERG.Count == 0)
                {
                    myBTRSetting.mySellICEBERG = new Dictionary<string, BTRStrategySetting>() { 
                    {ConstData.TradeArithmetic_TWAPSell_First,new BTRStrategySetting()}
                };
                }
                return myBTRSetting.mySellICEBERG[ConstData.TradeArithmetic_TWAPSell_First];
            }
            else if (type == TradeMethodType.TWAP1 || type == TradeMethodType.TWAP2 || type == TradeMethodType.TWAP3 || type == TradeMethodType.TWAP3ADD)
            {
                // The four TWAP variants use the same mySellTWAP on a given buy setting, so on
                // that setting they share one sell object.
                if (myBTRSetting.mySellTWAP == null || myBTRSetting.mySellTWAP.Count == 0)
                {
                    myBTRSetting.mySellTWAP = new Dictionary<string, BTRStrategySetting>() { 
                    {ConstData.TradeArithmetic_TWAPSell_First,new BTRStrategySetting()}
                };
                }
                return myBTRSetting.mySellTWAP[ConstData.TradeArithmetic_TWAPSell_First];
            }
            else if (type == TradeMethodType.VWAP || type == TradeMethodType.VWAPPLUS)
            {
                // Of the two sell lookups, only this overload reads mySellVWAP.
                if (myBTRSetting.mySellVWAP == null || myBTRSetting.mySellVWAP.Count == 0)
                {
                    myBTRSetting.mySellVWAP = new Dictionary<string, BTRStrategySetting>() { 
                    {ConstData.TradeArithmetic_TWAPSell_First,new BTRStrategySetting()}
                };
                }
                return myBTRSetting.mySellVWAP[ConstData.TradeArithmetic_TWAPSell_First];
            }
            // Types with no sell map here, such as NORMAL and MARKETPRICE, get a fresh object that
            // is not linked to myBTRSetting.
            return new BTRStrategySetting();
        }

        /// <summary>
        /// The parameter shadows the myBTRSetting field. BindMethodType calls this for buy and then
        /// for sell, and every TWAP or VWAP branch writes the same ck_TWAP_BeginTime. The sell
        /// setting's PostionExcute is therefore what the box finally shows, and the same holds for
        /// ck_Ice_PriceFloatType in iceberg mode.
        /// </summary>
        private void BindMethod(BTRStrategySetting myBTRSetting, TradeMethodType type)
        {
            // The switch follows the type argument, and PostionExcute is the only setting this
            // method puts on screen.
            switch (type)
            {
                case TradeMethodType.TWAP1:
                    ck_TWAP_BeginTime.Checked = myBTRSetting.PostionExcute;
                    // The box only displays PostionExcute. It is disabled, so the user cannot
                    // change it here.
                    ck_TWAP_BeginTime.Enabled = false;
                    break;
                case TradeMethodType.TWAP2:
                    // TWAP2 through VWAP repeat the TWAP1 body exactly. All of them write
                    // ck_TWAP_BeginTime, whichever page is showing.
                    ck_TWAP_BeginTime.Checked = myBTRSetting.PostionExcute;
                    ck_TWAP_BeginTime.Enabled = false;
                    break;
                case TradeMethodType.TWAP3:
                    ck_TWAP_BeginTime.Checked = myBTRSetting.PostionExcute;
                    ck_TWAP_BeginTime.Enabled = false;
                    break;
                case TradeMethodType.TWAP3ADD:
                    ck_TWAP_BeginTime.Checked = myBTRSetting.PostionExcute;
                    ck_TWAP_BeginTime.Enabled = false;
                    break;
                case TradeMethodType.VWAPPLUS:
                    ck_TWAP_BeginTime.Checked = myBTRSetting.PostionExcute;
                    ck_TWAP_BeginTime.Enabled = false;
                    break;
                case TradeMethodType.VWAP:
                    ck_TWAP_BeginTime.Checked = myBTRSetting.PostionExcute;
                    ck_TWAP_BeginTime.Enabled = false;
                    break;
                // POV has no position-execute box in this dialog, so nothing is bound.
                case TradeMethodType.POV:
                    break;
                case TradeMethodType.POVRadioLimitByMinute:  //报价比例
                    // The target here is ck_Ice_PriceFloatType, so ck_TWAP_BeginTime keeps its
                    // earlier state in iceberg mode.
                    ck_Ice_PriceFloatType.Checked = myBTRSetting.PostionExcute;
                    ck_Ice_PriceFloatType.Enabled = false;
                    break;
                // NORMAL lands here, so the NORMAL calls in BindMethodType change no control.
                default:
                    break;
            }
        }

        /// <summary>
        /// The parameter shadows the MethodType field, so the switch follows the argument.
        /// </summary>
        private void BindConfigregon(TradeMethodType MethodType)
        {
            //初始化
            switch (MethodType)
            {
                case TradeMethodType.NORMAL:
                    // The enum value is used directly as a combo index. The order of the enum
                    // values must match the order of the items in cbeNormalPriceType and
                    // cbeNormalPriceType_Sell.
                    cbeNormalPriceType.SelectedIndex = Convert.ToInt32(myBTRSetting.NormalPriceTypeTrade);
                    // Example: if the sell setting's NormalPriceTypeTrade converts to 2, the third
                    // item of the sell combo is selected, while the buy combo can show a different
                    // item.
                    cbeNormalPriceType_Sell.SelectedIndex = Convert.ToInt32(myBTRSetting_Sell.NormalPriceTypeTrade);

                    // Convert.ToDecimal throws OverflowException for a NaN, infinite or
                    // out-of-range double, so such a NormalPrice or offset bound stops binding at
                    // that line.
                    tePrice.Value = Convert.ToDecimal(myBTRSetting.NormalPrice);
                    // The price spinner's range comes from the setting's offset bounds. Those
                    // bounds are assigned after Value, and whether an out-of-range Value is
                    // clamped at that point is decided by the editor.
                    tePrice.Properties.MinValue = Convert.ToDecimal(myBTRSetting.MinPriceOfsset);
                    tePrice.Properties.MaxValue = Convert.ToDecimal(myBTRSetting.MaxPriceOfsset);
                    // A zero tick offset collapses both buy and sell tick spinners to the range
                    // 0..0 and disables them. The sell spinner follows the buy setting here, not
                    // myBTRSetting_Sell.
                    if (myBTRSetting.NormalPriceOffsetTick == 0)
                    {
                        // Min and Max are set before Value, so the zero written next lies inside
                        // the new range.
                        spTick.Properties.MinValue = spTick_Sell.Properties.MinValue = 0;
                        spTick.Properties.MaxValue = spTick_Sell.Properties.MaxValue = 0;
                        spTick.Value = spTick_Sell.Value = 0;
                        spTick.Enabled = false;
                        spTick_Sell.Enabled = false;
                    }
                    else
                    {
                        // Only Value is written here, and range and enabled state stay as they
                        // were. Example: a buy offset of 3 and a sell offset of 5 put 3 and 5 in
                        // the two spinners, while a buy offset of 0 puts 0 in both, whatever the
                        // sell offset is.
                        spTick.Value = Convert.ToDecimal(myBTRSetting.NormalPriceOffsetTick);
                        spTick_Sell.Value = Convert.ToDecimal(myBTRSetting_Sell.NormalPriceOffsetTick);
                    }


                    break;
                case TradeMethodType.TWAP1:
                    // TWAP1, TWAP2 and TWAP3 only rerun the begin-time handler, with no
                    // EditButtonClick afterwards, so that one box decides the editor state.
                    EditorCheckStateChanged(ck_TWAP_BeginTime, EventArgs.Empty);
                    break;
                case TradeMethodType.TWAP2:
                    EditorCheckStateChanged(ck_TWAP_BeginTime, EventArgs.Empty);
                    break;
                case TradeMethodType.TWAP3:
                    EditorCheckStateChanged(ck_TWAP_BeginTime, EventArgs.Empty);
                    break;
                case TradeMethodType.TWAP3ADD:
                    EditorCheckStateChanged(ck_TWAPAdd_BeginTime, EventArgs.Empty);
                    // EditButtonClick then looks at all three ck_TWAP_ boxes under business
                    // together, which can enable editors again after the call above disabled them.
                    EditButtonClick(business);
                    break;
                case TradeMethodType.VWAPPLUS:
                    EditorCheckStateChanged(ck_TWAP_BeginTime, EventArgs.Empty);
                    // The first call still resolves its editors under business, while
                    // EditButtonClick here searches business2.
                    EditButtonClick(business2);
                    break;
                case TradeMethodType.VWAP:
                    // Date is handled before time, which leaves the time checkbox's state applied
                    // last.
                    VWAP_EditorCheckStateChanged(ck_VWAP_BeginDate);
                    VWAP_EditorCheckStateChanged(ck_VWAP_BeginTime);
                    // business1 must contain the timeStart, timeEnd and spinFreq editors as well
                    // as the three ck_TWAP_ boxes that EditButtonClick looks for.
                    EditButtonClick(business1);
                    break;
                case TradeMethodType.POV:
                    // The buy and sell POV panels are refreshed separately, buy first, each from
                    // its own checkboxes.
                    EditPOV_EdtorADDedit();
                    EditPOV_EdtorADDedit_Sell();
                    break;
                case TradeMethodType.POVRadioLimitByMinute:
                    // The begin and end boxes both drive the same interval item, so the end box's
                    // state is the one left in effect.
                    Ice_EditorCheckStateChanged(ck_Ice_BeginTime, lc_InterTime);
                    Ice_EditorCheckStateChanged(ck_Ice_EndTime, lc_InterTime);
                    // Each volume box is passed as the sender together with the spinner it
                    // controls.
                    checkEdit2_CheckedChanged(ck_Ice_MaxVol, spinICEMaxVolume);
                    checkEdit2_CheckedChanged(ck_Ice_MinVol, spinICEMinVolume);
                    // business4 has to hold the same six named controls as the other containers
                    // passed to EditButtonClick.
                    EditButtonClick(business4);
                    break;
                default:
                    break;
            }
        }

        #region NORMAL==============================================================================================================
        /// <summary>
        /// The three editors are looked up by name inside business. Find returns an empty array
        /// when no control has that name, and the [0] index then throws. Renaming timeStart,
        /// timeEnd or spinFreq breaks this handler.
        /// </summary>
        void EditorCheckStateChanged(object sender, EventArgs e)
        {
            // All three editors are resolved under business whichever box raised the event, so the
            // TWAP and TWAP3ADD boxes all drive the same editors.
            TextEdit edt_Start = business.Controls.Find("timeStart", true)[0] as TextEdit;
            TextEdit edt_End = business.Controls.Find("timeEnd", true)[0] as TextEdit;
            // The as SpinEdit cast gives null if the control named spinFreq is not a SpinEdit, and
            // the Focus and Enabled writes on it would then throw NullReferenceException.
            TextEdit edt_Frep = business.Controls.Find("spinFreq", true)[0] as SpinEdit;
            // A sender that is not a CheckEdit leaves every editor as it was.
            CheckEdit ce = sender as CheckEdit;
            if (ce != null)
            {
                if (ce.Checked)
                {
                    // The switch compares Name strings. A box whose Name is not one of these six
                    // falls to the default, which disables the editors.
                    switch (ce.Name)
                    {
                        case "ck_TWAP_BeginTime":
                            edt_Frep.Focus();

                            edt_Start.Enabled = true;
                            edt_End.Enabled = true;
                            edt_Frep.Enabled = true;
                            break;
                        // The end-time box behaves like the begin-time box: it focuses the
                        // frequency editor and then enables all three.
                        case "ck_TWAP_EndTime":
                            edt_Frep.Focus();
                            edt_Start.Enabled = true;
                            edt_End.Enabled = true;
                            edt_Frep.Enabled = true;
                            break;
                        // The interval boxes enable the editors without moving focus, unlike the
                        // begin and end boxes.
                        case "ck_TWAP_Inter":
                            edt_Start.Enabled = true;
                            edt_End.Enabled = true;
                            edt_Frep.Enabled = true;
                            break;
                        // The three ck_TWAPAdd_ cases do exactly what their ck_TWAP_ counterparts
                        // do, on the same editors.
                        case "ck_TWAPAdd_BeginTime":
                            edt_Frep.Focus();

                            edt_Start.Enabled = true;
                            edt_End.Enabled = true;
                            edt_Frep.Enabled = true;
                            break;
                        case "ck_TWAPAdd_EndTime":
                            edt_Frep.Focus();
                            edt_Start.Enabled = true;
                            edt_End.Enabled = true;
                            edt_Frep.Enabled = true;
                            break;
                        case "ck_TWAPAdd_Inter":
                            edt_Start.Enabled = true;
                            edt_End.Enabled = true;
                            edt_Frep.Enabled = true;
                            break;
                        // A checked box with any other name disables the editors, the same as an
                        // unchecked one.
                        default:
                            edt_Start.Enabled = false;
                            edt_End.Enabled = false;
                            edt_Frep.Enabled = false;
                            break;
                    }
                }
                else
                {
                    // Unchecking any box disables all three editors, even if another of the boxes
                    // is still checked. EditButtonClick is the path that looks at all three boxes
                    // together.
                    edt_Start.Enabled = false;
                    edt_End.Enabled = false;
                    edt_Frep.Enabled = false;
                }
            }
        }
        #endregion
        #region TWAP============================================================================================================
        /// <summary>
        /// The container must hold the three editors and the three checkboxes under exactly these
        /// names, or the [0] index throws before the null check is reached. The null check only
        /// covers a control that exists but is not a CheckEdit.
        /// </summary>
        void EditButtonClick(Control sender)
        {
            // Controls.Find with true searches the whole child tree, so editors nested inside
            // layout controls on the given container are still found.
            TextEdit edt_Start = sender.Controls.Find("timeStart", true)[0] as TextEdit;
            TextEdit edt_End = sender.Controls.Find("timeEnd", true)[0] as TextEdit;
            TextEdit edt_Frep = sender.Controls.Find("spinFreq", true)[0] as SpinEdit;
            // The box names are fixed to the ck_TWAP_ set for every container BindConfigregon
            // passes, including business1, business2 and business4.
            CheckEdit ck_st = sender.Controls.Find("ck_TWAP_BeginTime", true)[0] as CheckEdit;
            CheckEdit ck_et = sender.Controls.Find("ck_TWAP_EndTime", true)[0] as CheckEdit;
            CheckEdit ck_inter = sender.Controls.Find("ck_TWAP_Inter", true)[0] as CheckEdit;

            if (ck_st != null && ck_et != null && ck_inter != null)
            {
                // Any one of the three boxes enables all editors. Only when all three are cleared
                // are the editors disabled.
                if (ck_st.Checked || ck_et.Checked || ck_inter.Checked)
                {
                    // The three editors are always enabled together. No case enables only the
                    // start or only the end editor.
                    edt_Start.Enabled = true;
                    edt_End.Enabled = true;
                    edt_Frep.Enabled = true;
                    // Focus goes to the frequency editor only when the begin-time box is checked.
                    // Checking end time or interval alone enables the editors without moving
                    // focus.
                    if (ck_st.Checked)
                    {
                        edt_Frep.Focus();
                    }
                }
                else
                {
                    // With all three boxes clear every editor is disabled, but its text is left as
                    // it was, unlike the POV helpers, which reset text.
                    edt_Start.Enabled = false;
                    edt_End.Enabled = false;
                    edt_Frep.Enabled = false;
                }
            }
        }

        #endregion

        #region POV=====================================================================================================================

        /// <summary>
        /// Buy-side POV modes are mutually exclusive, and the blocks run in the order interval,
        /// depth, ratio. Each block clears the other two boxes, so the priority is interval over
        /// depth over ratio. Example: if depth and ratio are both checked, the depth block runs and
        /// clears ratio, so the ratio block is skipped.
        /// </summary>
        private void EditPOV_EdtorADDedit()
        {
            // Every lookup runs before any mode test, so each named control must exist under
            // tpovPage even when its mode is not in use.
            TextEdit edt_Start = tpovPage.Controls.Find("timeTWAPStart", true)[0] as TextEdit;
            TextEdit edt_End = tpovPage.Controls.Find("timeTWAPEnd", true)[0] as TextEdit;
            TextEdit edt_Frep = tpovPage.Controls.Find("spinTWAPFreq", true)[0] as SpinEdit;
            TextEdit edt_cb = tpovPage.Controls.Find("cmbTPOVDepth", true)[0] as ComboBoxEdit;

            TextEdit edt_ratio = tpovPage.Controls.Find("spinTPOVRatio", true)[0] as SpinEdit;
            // edt_ratio and edt_out_ratio are two separate spinners that the blocks below always
            // enable or disable together.
            TextEdit edt_out_ratio = tpovPage.Controls.Find("spTPOVRatio", true)[0] as SpinEdit;
            // spTPOVMargin is looked up by name and only receives focus in interval mode. The
            // lookup still throws if no control of that name exists under tpovPage, whichever mode
            // is active.
            TextEdit edt_margin = tpovPage.Controls.Find("spTPOVMargin", true)[0] as SpinEdit;

            // With none of the three boxes checked, every POV editor is reset and disabled.
            if (ck_POV_Inter.Checked || ck_POV_Depth.Checked || ck_POV_Radio.Checked)
            {
                // Example: interval and ratio both checked. The interval block resets and enables
                // start, end and frequency and unchecks depth and ratio, and the two later blocks
                // are skipped.
                if (ck_POV_Inter.Checked)
                {
                    // ResetText clears the time and frequency text before those editors are
                    // enabled, so entering interval mode starts from the editors' default text.
                    edt_Start.ResetText();
                    edt_End.ResetText();
                    edt_Frep.ResetText();
                    edt_Start.Enabled = true;
                    edt_End.Enabled = true;
                    edt_Frep.Enabled = true;
                    edt_cb.Enabled = false;
                    edt_ratio.Enabled = false;
                    edt_out_ratio.Enabled = false;
                    // Setting Checked from code raises each box's CheckedChanged event, so any
                    // handler attached to these boxes runs before this method goes on.
                    ck_POV_Depth.Checked = ck_POV_Radio.Checked = false;
                    edt_margin.Focus();
                }
                if (ck_POV_Depth.Checked)
                {
                    // Depth mode clears the time and frequency text too, even though it disables
                    // those editors.
                    edt_Start.ResetText();
                    edt_End.ResetText();
                    edt_Frep.ResetText();
                    edt_Start.Enabled = false;
                    edt_End.Enabled = false;
                    edt_Frep.Enabled = false;
                    // Depth mode is the only mode that enables the depth combo.
                    edt_cb.Enabled = true;
                    edt_ratio.Enabled = false;
                    edt_out_ratio.Enabled = false;
                    ck_POV_Inter.Checked = ck_POV_Radio.Checked = false;
                    edt_cb.Focus();
                }

                // Ratio mode resets only the two ratio editors. Any time and frequency text stays
                // in the disabled time editors.
                if (ck_POV_Radio.Checked)
                {
                    edt_ratio.ResetText();
                    edt_out_ratio.ResetText();
                    edt_Start.Enabled = false;
                    edt_End.Enabled = false;
                    edt_Frep.Enabled = false;
                    edt_cb.Enabled = false;
                    // Ratio mode enables exactly the two ratio spinners and nothing else.
                    edt_ratio.Enabled = true;
                    edt_out_ratio.Enabled = true;
                    ck_POV_Inter.Checked = ck_POV_Depth.Checked = false;
                    // Focus goes to spTPOVRatio, not spinTPOVRatio.
                    edt_out_ratio.Focus();
                }
            }

            else
            {
                // The all-clear path resets five editors but not the depth combo, which is only
                // disabled and keeps its selection.
                edt_Start.ResetText();
                edt_End.ResetText();
                edt_Frep.ResetText();
                edt_ratio.ResetText();
                edt_out_ratio.ResetText();
                edt_Start.Enabled = false;
                edt_End.Enabled = false;
                edt_Frep.Enabled = false;
                edt_cb.Enabled = false;
                edt_ratio.Enabled = false;
                edt_out_ratio.Enabled = false;
            }
        }

        /// <summary>
        /// This is the sell-side twin of EditPOV_EdtorADDedit and uses the same priority: interval,
        /// then depth, then ratio. All seven names are searched under tnpPovSellCfg, so each one
        /// must exist on that page or the [0] index throws.
        /// </summary>
        private void EditPOV_EdtorADDedit_Sell()
        {
            // Start and end are searched under their unsuffixed names on the sell page, while
            // frequency, depth and ratio use _Sell names. Each spelling must match a control on
            // that page.
            TextEdit edt_Start = tnpPovSellCfg.Controls.Find("timeTWAPStart", true)[0] as TextEdit;
            TextEdit edt_End = tnpPovSellCfg.Controls.Find("timeTWAPEnd", true)[0] as TextEdit;
            TextEdit edt_Frep = tnpPovSellCfg.Controls.Find("spinTWAPFreq_Sell", true)[0] as SpinEdit;
            TextEdit edt_cb = tnpPovSellCfg.Controls.Find("cmbTPOVDepth_Sell", true)[0] as ComboBoxEdit;

            TextEdit edt_ratio = tnpPovSellCfg.Controls.Find("spinTPOVRatio_Sell", true)[0] as SpinEdit;
            TextEdit edt_out_ratio = tnpPovSellCfg.Controls.Find("spTPOVRatio_Sell", true)[0] as SpinEdit;
            // spTPOVMargin is also searched without a suffix and, as on the buy side, is focused
            // only in interval mode.
            TextEdit edt_margin = tnpPovSellCfg.Controls.Find("spTPOVMargin", true)[0] as SpinEdit;

            // It reads the _Sell checkboxes only, so the buy-side choice never affects which sell
            // editors are enabled.
            if (ck_POV_Inter_Sell.Checked || ck_POV_Depth_Sell.Checked || ck_POV_Radio_Sell.Checked)
            {
                // Example: only ck_POV_Radio_Sell is checked. The interval and depth blocks are
                // skipped, and the ratio block resets and enables the two _Sell ratio spinners,
                // disables the rest and focuses spTPOVRatio_Sell.
                if (ck_POV_Inter_Sell.Checked)
                {
                    edt_Start.ResetText();
                    edt_End.ResetText();
                    edt_Frep.ResetText();
                    edt_Start.Enabled = true;
                    edt_End.Enabled = true;
                    edt_Frep.Enabled = true;
                    edt_cb.Enabled = false;
                    edt_ratio.Enabled = false;
                    edt_out_ratio.Enabled = false;
                    // Unchecking the other two sell boxes is what makes the later sell blocks
                    // skip.
                    ck_POV_Depth_Sell.Checked = ck_POV_Radio_Sell.Checked = false;
                    edt_margin.Focus();
                }
                if (ck_POV_Depth_Sell.Checked)
                {
                    edt_Start.ResetText();
                    edt_End.ResetText();
                    edt_Frep.ResetText();
                    edt_Start.Enabled = false;
                    edt_End.Enabled = false;
                    edt_Frep.Enabled = false;
                    edt_cb.Enabled = true;
                    edt_ratio.Enabled = false;
                    edt_out_ratio.Enabled = false;
                    ck_POV_Inter_Sell.Checked = ck_POV_Radio_Sell.Checked = false;
                    edt_cb.Focus();
                }

                if (ck_POV_Radio_Sell.Checked)
                {
                    edt_ratio.ResetText();
                    edt_out_ratio.ResetText();
                    edt_Start.Enabled = false;
                    edt_End.Enabled = false;
                    edt_Frep.Enabled = false;
                    edt_cb.Enabled = false;
                    edt_ratio.Enabled = true;
                    edt_out_ratio.Enabled = true;
                    ck_POV_Inter_Sell.Checked = ck_POV_Depth_Sell.Checked = false;
                    edt_out_ratio.Focus();
                }
            }

            else
            {
                // As on the buy side, cmbTPOVDepth_Sell is disabled here but keeps its selection.
                edt_Start.ResetText();
                edt_End.ResetText();
                edt_Frep.ResetText();
                edt_ratio.ResetText();
                edt_out_ratio.ResetText();
                edt_Start.Enabled = false;
                edt_End.Enabled = false;
                edt_Frep.Enabled = false;
                edt_cb.Enabled = false;
                edt_ratio.Enabled = false;
                edt_out_ratio.Enabled = false;
            }
        }
        #endregion

    
        /// <summary>
        /// Only TWAP1 does anything here. It mirrors ViaPct into a read-only checkbox, and every
        /// other type leaves the controls untouched.
        /// </summary>
        private void SetTwapType(TradeMethodType type)
        {
            switch (type)
            {
                case TradeMethodType.NORMAL: break;
                case TradeMethodType.TWAP1:
                    // ViaPct comes from the myBTRSetting field, which holds the mySettings entry
                    // only once BindMethodType has run.
                    ck_TWAP_PriceFloatTick.Checked = myBTRSetting.ViaPct;
                    // Disabled so the box shows ViaPct without letting the user change it, as
                    // BindMethod does with PostionExcute.
                    ck_TWAP_PriceFloatTick.Enabled = false;
                    break;
                case TradeMethodType.TWAP2: break;
                case TradeMethodType.TWAP3: break;
                case TradeMethodType.TWAP3ADD: break;
                case TradeMethodType.VWAPPLUS: break;
                case TradeMethodType.VWAP: break;
                case TradeMethodType.POV: break;
                case TradeMethodType.POVRadioLimitByMinute: break;
                case TradeMethodType.MARKETPRICE: break;
                default:
                    break;
            }
        }
    }

}
