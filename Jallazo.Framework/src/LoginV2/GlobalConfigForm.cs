/*
 * Declares the GlobalConfigForm controls as fields. These are DevExpress layout controls, groups
 * and items, tab panes and pages, and the check boxes, radio groups, text editors and spin editor
 * for four sets of settings. The sets are marked as stock, _Credit, _CTP or _fut for futures, and
 * _option or _Opt for options. SaveTradeConfig reads many of these editors through Checked,
 * SelectedIndex, Text and Value and copies the results into
 * PrivateSettingConfigManager.PrivateSetting. It works in a fixed order: per-set buy fields, buy
 * base-volume checks, buy trade rights, then the same for sell, then the common sets and reconnect
 * intervals. So an editor's value is saved only if every check before it passes. Editors it never
 * reads, such as the confirmation boxes and the colour options, do not affect what it saves.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;

namespace Jallazo.Framework.LoginV2
{
    public partial class GlobalConfigForm : DevExpress.XtraEditors.XtraForm
    {      

        /// <summary>
        /// Every control is a private field, so code outside this class cannot refer to any of them
        /// by name.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        /// <summary>
        /// Root is the LayoutControlGroup declared next to layoutControl1. SaveTradeConfig never
        /// reads it or any other LayoutControlGroup, LayoutControlItem, EmptySpaceItem or
        /// SimpleLabelItem here, so renaming or rearranging these layout members changes nothing
        /// that method writes.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        /// <summary>
        /// The set a field belongs to is given by its last suffix. ck_HodingAllClose_Stock is the
        /// base set and ck_HodingAllClose_Stock_Credit its _Credit twin, so a search for "_Stock"
        /// matches both. Adding a setting to one set means adding the matching field to each of the
        /// others, or the sets stop lining up.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ck_HodingAllClose_Stock;
        /// <summary>
        /// ck_HoldingClose_Stock is spelled Holding, while the field above is spelled Hoding, so a
        /// search on one stem misses the other. SaveTradeConfig reads neither box, nor
        /// ck_Trade_Stock, ck_Cancle_Stock, ck_OrderConfim or ck_OrderCancleAll, so changing these
        /// confirmation boxes has no effect on what that method writes.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ck_HoldingClose_Stock;
        private DevExpress.XtraEditors.CheckEdit ck_Trade_Stock;
        private DevExpress.XtraEditors.CheckEdit ck_Cancle_Stock;
        /// <summary>
        /// One confirmation appears under several spellings across the sets: ck_OrderConfim here,
        /// ce_OrderConfirm_CTP and ck_order_option elsewhere, with Cancle in some names and cancel
        /// in others. A search has to try each form.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ck_OrderConfim;
        private DevExpress.XtraEditors.CheckEdit ck_OrderCancleAll;
        /// <summary>
        /// SaveTradeConfig stores this group's SelectedIndex in StockCD_Buy.CDVolume, the object
        /// GetSeclConfi returns for index 0. When the index is 1, it goes on to demand a base
        /// volume from txt_StandVolume_Buy. Any other index leaves that text box unread.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rg_Type_Buy;
        /// <summary>
        /// Read only when rg_Type_Buy is at index 1, and parsed with int.TryParse. "100" is saved
        /// as StockCD_Buy.StandVolume 100. "", "0", "-5", "abc" or "3000000000" each show the
        /// base-volume message and end SaveTradeConfig before any sell-side, trade-right or
        /// common-set value is written.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_StandVolume_Buy;
        /// <summary>
        /// Its SelectedIndex goes to StockCD_Buy.CDstrategy with no range check, so the order of
        /// its items fixes the meaning of every saved value, just as for rg_Type_Buy.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rg_Strage_Buy;
        /// <summary>
        /// xtc_Dir is an XtraTabControl. SaveTradeConfig reads editors directly by field, so the
        /// page an editor sits on does not change whether it is saved.
        /// </summary>
        private XtraTabControl xtc_Dir;
        private XtraTabPage xtraTabPage3;
        private XtraTabPage xtraTabPage4;
        private LayoutControl layoutControl7;
        private LayoutControlGroup layoutControlGroup6;
        private LayoutControlItem lc_CD_Strage_Buy;
        private LayoutControlItem lc_CD_VolumeStrage_Buy;
        private LayoutControlItem lc_StandV_Buy;
        /// <summary>
        /// ck_Show_Buy feeds StockCD_Buy.IsShow, and ck_ZDFC_Buy below feeds StockCD_Buy.IsRun.
        /// Both are copied before any base-volume check, so they reach PrivateSetting even if a
        /// check later fails.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ck_Show_Buy;
        private DevExpress.XtraEditors.CheckEdit ck_ZDFC_Buy;
        private LayoutControlItem layoutControlItem24;
        private LayoutControlItem layoutControlItem27;
        private LayoutControl layoutControl8;
        private LayoutControlGroup layoutControlGroup7;
        /// <summary>
        /// The stock sell editors mirror the buy ones and write StockCD_Sell, which GetSeclConfi
        /// returns for index 1. SaveTradeConfig reaches them only after all four buy-side base
        /// volumes pass, so a bad buy volume leaves every sell value unwritten.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rg_Type_Sell;
        private DevExpress.XtraEditors.RadioGroup rg_Strage_Sell;
        /// <summary>
        /// Parsed like txt_StandVolume_Buy, and only when rg_Type_Sell is at index 1. "200" becomes
        /// StockCD_Sell.StandVolume 200. Empty or non-positive text stops SaveTradeConfig before
        /// the common sets and reconnect intervals are written.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_StandVolume_Sell;
        private DevExpress.XtraEditors.CheckEdit ck_ZDFC_Sell;
        private DevExpress.XtraEditors.CheckEdit ck_Show_Sell;
        private LayoutControlItem lc_CD_Strage_Sell;
        private LayoutControlItem lc_CD_VolumeStrage_Sell;
        private LayoutControlItem lc_StandV_Sell;
        private LayoutControlItem layoutControlItem34;
        private LayoutControlItem layoutControlItem35;
        /// <summary>
        /// rg_TradeRight_buy and btn_TradeRightUpt_Buy differ in the case of buy and Buy, and C#
        /// names are case-sensitive. The same mix of _buy/_Buy, _sell/_Sell and
        /// _option/_Option/_opt/_Opt runs through the other sets, so search case-insensitively when
        /// tracing one setting across all of them.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rg_TradeRight_buy;
        private LayoutControlItem layoutControlItem33;
        /// <summary>
        /// btn_TradeRightUpt_Buy is not used by SaveTradeConfig. Only rg_TradeRight_buy is, and it
        /// reaches StockConfig.TradeRightConfig.TradeRightType_Buy only after every buy-side base
        /// volume passes.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btn_TradeRightUpt_Buy;
        private LayoutControlItem layoutControlItem36;
        private DevExpress.XtraEditors.SimpleButton btn_TradeRightUpt_sell;
        /// <summary>
        /// rg_TradeRight_sell's SelectedIndex picks the tradeRightTypes entry for
        /// StockConfig.TradeRightConfig.TradeRightType_Sell. The index is used as is, so the
        /// group's item count and order must stay in step with tradeRightTypes. It is written only
        /// after all sell-side base volumes pass.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rg_TradeRight_sell;
        private LayoutControlItem layoutControlItem32;
        private LayoutControlItem layoutControlItem37;
        /// <summary>
        /// Its SelectedIndex becomes LivingOrderDirectFill_MarketOrderType_Stock in the stock
        /// TradeCommonSet. The option and future common sets read no direct-fill group, so those
        /// two sets always save that property at the type's default.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rg_TradeComSet_DirectFill_Stock;
        private DevExpress.XtraEditors.SimpleButton btn_Y;
        private DevExpress.XtraEditors.SimpleButton btn_N;
        private LayoutControlItem layoutControlItem30;
        private LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        /// <summary>
        /// tabPane1 and its TabNavigationPage fields, like tabPane2 to tabPane5 further down, only
        /// arrange where editors appear. SaveTradeConfig reads the editors wherever they sit.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabPane tabPane1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage3;
        private LayoutControlGroup layoutControlGroup9;
        private LayoutControlItem layoutControlItem4;
        private DevExpress.XtraBars.Navigation.TabPane tabPane2;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage4;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// DevExpress.XtraLayout.LayoutControlItem and plain LayoutControlItem name the same type
        /// through the using directive. The same holds for CheckEdit, RadioGroup, TextEdit,
        /// EmptySpaceItem and the other short names in this list. The mixed forms differ only in
        /// spelling, and any field can be written either way.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        /// <summary>
        /// Layout item numbers do not follow declaration order (layoutControlItem6, then 18, then
        /// 7), so an item's number gives no clue to its neighbours.
        /// </summary>
        private LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem9;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage5;
        private LayoutControlItem layoutControlItem19;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage6;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
        /// <summary>
        /// The toast options put the set name inside the identifier: ShowToastStock,
        /// ShowToastStock_Credit, ShowToastStock_Option and ShowToastFuture, with "Failed" inserted
        /// before any suffix. The speech options further down use ToastSpeech_ or
        /// ToastSpeechFailed_ followed by a suffix instead.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ck_TradeComSet_ShowToastStock;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem2;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem5;
        /// <summary>
        /// ck_TradeComSet_ShowToastFuture fills StockTradeResponseTipedByToast_Success on the
        /// future TradeCommonSet, despite the Stock in that property's name. Each of the four sets
        /// writes the same property from its own box.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ck_TradeComSet_ShowToastFuture;
        /// <summary>
        /// Credit twin of ck_TradeComSet_ShowToastStock. It is written to TradeCommonSet_Credit,
        /// not to the stock TradeCommonSet.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ck_TradeComSet_ShowToastStock_Credit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        /// <summary>
        /// These three Failed boxes fill StockTradeResponseTipedByToast_Failed: the _Credit one on
        /// TradeCommonSet_Credit, the Future one on TradeCommonSet_Future and the plain Stock one
        /// on TradeCommonSet.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ck_TradeComSet_ShowToastStockFailed_Credit;
        private DevExpress.XtraEditors.CheckEdit ck_TradeComSet_ShowToastFutureFailed;
        private DevExpress.XtraEditors.CheckEdit ck_TradeComSet_ShowToastStockFailed;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private LayoutControlItem layoutControlItem43;
        /// <summary>
        /// checkEdit1 is not read by SaveTradeConfig, and its name ties it to no set. Check every
        /// reference to it before moving or renaming it.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        /// <summary>
        /// Its SelectedIndex goes to LivingOrderReplace_LockRestVolume on the stock TradeCommonSet.
        /// This is one of the few common-set fields that all four sets fill, each from its own
        /// twin: _Credit, _option and _CTP.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rg_TradeComSet_PriceAndVolumeSet;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        /// <summary>
        /// rg_TradeComSet_DirectFill_ZQ and the DirectClose pair below supply the _ZQ and _Stock
        /// direct-fill and direct-close indexes of the stock TradeCommonSet. The credit set reads
        /// the _Credit copies instead.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rg_TradeComSet_DirectFill_ZQ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraEditors.RadioGroup rg_TradeComSet_DirectClose_Stock;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraEditors.RadioGroup rg_TradeComSet_DirectClose_ZQ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private LayoutControlItem layoutControlItem49;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage7;
        private DevExpress.XtraBars.Navigation.TabPane tabPane3;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage8;
        private DevExpress.XtraLayout.LayoutControl layoutControl9;
        /// <summary>
        /// The _Credit confirmation boxes copy the base set one for one. Like their base twins,
        /// none of them is read by SaveTradeConfig.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ck_OrderConfim_Credit;
        private DevExpress.XtraEditors.CheckEdit ck_Cancle_Stock_Credit;
        private DevExpress.XtraEditors.CheckEdit ck_OrderCancleAll_Credit;
        private DevExpress.XtraEditors.CheckEdit ck_Trade_Stock_Credit;
        private DevExpress.XtraEditors.CheckEdit ck_HodingAllClose_Stock_Credit;
        private DevExpress.XtraEditors.CheckEdit ck_HoldingClose_Stock_Credit;
        private LayoutControlGroup layoutControlGroup8;
        private LayoutControlItem layoutControlItem50;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private LayoutControlItem layoutControlItem51;
        private LayoutControlItem layoutControlItem52;
        private LayoutControlItem layoutControlItem53;
        private LayoutControlItem layoutControlItem54;
        private LayoutControlItem layoutControlItem55;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage9;
        private DevExpress.XtraLayout.LayoutControl layoutControl10;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraLayout.LayoutControl layoutControl11;
        /// <summary>
        /// The credit buy editors write CreditCD_Buy, index 2 in GetSeclConfi. ck_Show_Buy_Credit
        /// goes to IsShow and ck_ZDFC_Buy_Credit to IsRun, and the two radio groups go to CDVolume
        /// and CDstrategy.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ck_Show_Buy_Credit;
        private DevExpress.XtraEditors.CheckEdit ck_ZDFC_Buy_Credit;
        /// <summary>
        /// Index 1 here makes SaveTradeConfig check txt_StandVolume_Buy_Credit. That check runs
        /// after the stock buy check, so an invalid stock base volume stops the method before this
        /// credit text box is read.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rg_Type_Buy_Credit;
        private DevExpress.XtraEditors.RadioGroup rg_Strage_Buy_Credit;
        /// <summary>
        /// Parsed the same way as txt_StandVolume_Buy: "50" is saved as CreditCD_Buy.StandVolume
        /// 50, while "0" or "x" shows the message and returns. While rg_Type_Buy_Credit is off
        /// index 1, the stored StandVolume stays as it was.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_StandVolume_Buy_Credit;
        /// <summary>
        /// Written to CreditConfig.TradeRightConfig.TradeRightType_Buy through tradeRightTypes, the
        /// same table the stock, future and option buy groups index into.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rg_TradeRight_buy_Credit;
        private DevExpress.XtraEditors.SimpleButton btn_TradeRightUpt_Buy_Credit;
        private LayoutControlGroup layoutControlGroup12;
        private LayoutControlItem layoutControlItem56;
        private LayoutControlItem layoutControlItem57;
        private LayoutControlGroup layoutControlGroup13;
        /// <summary>
        /// Credit layout items put Credit inside the name (lc_CD_CreditStrage_Buy,
        /// lc_CreditStandV_Buy), while the editors carry a _Credit suffix, so a search on _Credit
        /// does not reach them.
        /// </summary>
        private LayoutControlItem lc_CD_CreditStrage_Buy;
        private LayoutControlItem layoutControlItem59;
        private LayoutControlItem layoutControlItem60;
        private LayoutControlItem lc_CD_CreditVolumeStrage_Buy;
        private LayoutControlItem lc_CreditStandV_Buy;
        private XtraTabPage xtraTabPage2;
        private LayoutControl layoutControl12;
        /// <summary>
        /// The credit sell editors write CreditCD_Sell, index 3 in GetSeclConfi.
        /// btn_TradeRightUpt_sell_Credit is not read by SaveTradeConfig. rg_TradeRight_sell_Credit
        /// feeds CreditConfig.TradeRightConfig.TradeRightType_Sell.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btn_TradeRightUpt_sell_Credit;
        private DevExpress.XtraEditors.RadioGroup rg_TradeRight_sell_Credit;
        private DevExpress.XtraEditors.RadioGroup rg_Type_Sell_Credit;
        private DevExpress.XtraEditors.RadioGroup rg_Strage_Sell_Credit;
        /// <summary>
        /// Checked only when rg_Type_Sell_Credit is at index 1, after the stock sell check and
        /// before the option and future ones.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_StandVolume_Sell_Credit;
        private DevExpress.XtraEditors.CheckEdit ck_ZDFC_Sell_Credit;
        private DevExpress.XtraEditors.CheckEdit ck_Show_Sell_Credit;
        private LayoutControlGroup layoutControlGroup14;
        private LayoutControlItem layoutControlItem64;
        private LayoutControlItem layoutControlItem65;
        private LayoutControlGroup layoutControlGroup15;
        private LayoutControlItem layoutControlItem66;
        private LayoutControlItem layoutControlItem67;
        private LayoutControlItem lc_CD_CreditStrage_Sell;
        private LayoutControlItem lc_CreditStandV_Sell;
        private LayoutControlItem lc_CD_CreditVolumeStrage_Sell;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem72;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage10;
        private DevExpress.XtraLayout.LayoutControl layoutControl13;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        /// <summary>
        /// These five groups, with rg_TradeComSet_ymd_mode_Credit further down, fill
        /// TradeCommonSet_Credit. SaveTradeConfig builds that set as a new object on each save and
        /// assigns it whole, after all buy and sell base volumes pass.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rg_TradeComSet_PriceAndVolumeSet_Credit;
        private DevExpress.XtraEditors.RadioGroup rg_TradeComSet_DirectFill_Stock_Credit;
        private DevExpress.XtraEditors.RadioGroup rg_TradeComSet_DirectFill_ZQ_Credit;
        private DevExpress.XtraEditors.RadioGroup rg_TradeComSet_DirectClose_Stock_Credit;
        private DevExpress.XtraEditors.RadioGroup rg_TradeComSet_DirectClose_ZQ_Credit;
        private LayoutControlGroup layoutControlGroup17;
        private LayoutControlItem layoutControlItem73;
        private SimpleLabelItem simpleLabelItem4;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem7;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem74;
        private LayoutControlItem layoutControlItem76;
        private LayoutControlItem layoutControlItem77;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem79;
        private LayoutControlItem layoutControlItem80;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem81;
        /// <summary>
        /// ck_TradeAll_Stock and ck_TradeAll_Stock_Credit below are not read by SaveTradeConfig.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ck_TradeAll_Stock;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem82;
        private DevExpress.XtraEditors.CheckEdit ck_TradeAll_Stock_Credit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem83;
        private DevExpress.XtraBars.Navigation.TabPane tabPane4;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage11;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage12;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage13;
        private XtraTabControl xtraTabControl2;
        private XtraTabPage xtraTabPage5;
        private LayoutControl layoutControl14;
        /// <summary>
        /// The _CTP buy and sell fields use ce_/rg_/te_ prefixes with letter codes (CDMX, ZDFC,
        /// CFMS, CDCL, JZSL) instead of the names used by the other sets. A search for
        /// rg_Strage_Buy or txt_StandVolume_Buy will not reach them.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ce_CDMX_Buy_CTP;
        /// <summary>
        /// ce_ZDFC_Buy_CTP feeds FutureCD_Buy.IsRun, and ce_CDMX_Buy_CTP above feeds
        /// FutureCD_Buy.IsShow. FutureCD_Buy is index 4 in GetSeclConfi.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ce_ZDFC_Buy_CTP;
        /// <summary>
        /// rg_CFMS_Buy_CTP plays the role that rg_Type_Buy plays for stock. Its index goes to
        /// FutureCD_Buy.CDVolume, and index 1 makes te_JZSL_Buy_CTP required. rg_CDCL_Buy_CTP below
        /// goes to CDstrategy.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rg_CFMS_Buy_CTP;
        private DevExpress.XtraEditors.RadioGroup rg_CDCL_Buy_CTP;
        /// <summary>
        /// Parsed like the other base volumes, and checked last on the buy side. With
        /// rg_CFMS_Buy_CTP at index 1, "10" is saved as FutureCD_Buy.StandVolume 10, and "" shows
        /// the message. If this box is never reached, the stored StandVolume keeps its old value.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit te_JZSL_Buy_CTP;
        /// <summary>
        /// Feeds FutureConfig.TradeRightConfig.TradeRightType_Buy from tradeRightTypes.
        /// btn_TradeRightUpt_Buy_CTP below is not read by SaveTradeConfig.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rg_TradeRight_Buy_CTP;
        private DevExpress.XtraEditors.SimpleButton btn_TradeRightUpt_Buy_CTP;
        private LayoutControlGroup layoutControlGroup18;
        private LayoutControlItem layoutControlItem84;
        private LayoutControlItem layoutControlItem85;
        private LayoutControlGroup layoutControlGroup19;
        /// <summary>
        /// The layout items declared among the _CTP editors carry "Future" in their names rather
        /// than "_CTP". A search on either word alone finds only half of this group.
        /// </summary>
        private LayoutControlItem lc_CD_FutureStrage_Buy;
        private LayoutControlItem layoutControlItem87;
        private LayoutControlItem layoutControlItem88;
        private LayoutControlItem lc_CD_FutureVolumeStrage_Buy;
        private LayoutControlItem lc_FutureStandV_Buy;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private XtraTabPage xtraTabPage6;
        private LayoutControl layoutControl15;
        /// <summary>
        /// Of this button and rg_TradeRight_Sell_CTP next to it, only the radio group is read by
        /// SaveTradeConfig. It goes to FutureConfig.TradeRightConfig.TradeRightType_Sell.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btn_TradeRightUpt_sell_CTP;
        private DevExpress.XtraEditors.RadioGroup rg_TradeRight_Sell_CTP;
        /// <summary>
        /// rg_CFMS_Sell_CTP and rg_CDCL_Sell_CTP write FutureCD_Sell.CDVolume and CDstrategy.
        /// FutureCD_Sell is index 5 in GetSeclConfi. Index 1 in rg_CFMS_Sell_CTP makes
        /// te_JZSL_Sell_CTP required.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rg_CFMS_Sell_CTP;
        private DevExpress.XtraEditors.RadioGroup rg_CDCL_Sell_CTP;
        /// <summary>
        /// Checked last among the sell base volumes. A valid "20" becomes FutureCD_Sell.StandVolume
        /// 20. An empty box returns before the sell trade-right types are written.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit te_JZSL_Sell_CTP;
        /// <summary>
        /// ce_ZDFC_Sell_CTP feeds FutureCD_Sell.IsRun and ce_CDMX_Sell_CTP feeds IsShow, the same
        /// pairing as on the buy side.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ce_ZDFC_Sell_CTP;
        private DevExpress.XtraEditors.CheckEdit ce_CDMX_Sell_CTP;
        private LayoutControlGroup layoutControlGroup20;
        private LayoutControlItem layoutControlItem92;
        private LayoutControlItem layoutControlItem93;
        private LayoutControlGroup layoutControlGroup21;
        private LayoutControlItem layoutControlItem94;
        private LayoutControlItem layoutControlItem95;
        private LayoutControlItem lc_CD_FutureStrage_Sell;
        private LayoutControlItem lc_FutureStandV_Sell;
        private LayoutControlItem lc_CD_FutureVolumeStrage_Sell;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        private DevExpress.XtraLayout.LayoutControl layoutControl16;
        /// <summary>
        /// Feeds LivingOrderReplace_LockRestVolume on TradeCommonSet_Future. That set also takes
        /// rg_SHFECloseRule_CTP, rg_OrderKeyModel_CTP and the four Future toast and speech boxes,
        /// and nothing else from this form.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rg_TradeComSet_PriceAndVolumeSet_CTP;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup22;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem9;
        private SimpleLabelItem simpleLabelItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem101;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
        /// <summary>
        /// rg_SHFECloseRule_CTP has no counterpart in the stock, credit or option sets.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rg_SHFECloseRule_CTP;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem105;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        /// <summary>
        /// The _CTP confirmation boxes are spelled Confirm rather than Confim, and SaveTradeConfig
        /// reads none of them.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ce_TradeAllConfirm_CTP;
        private DevExpress.XtraEditors.CheckEdit ce_OrderConfirm_CTP;
        private DevExpress.XtraEditors.CheckEdit ce_CancleConfirm_CTP;
        private DevExpress.XtraEditors.CheckEdit ce_CancleAllConfirm_CTP;
        private DevExpress.XtraEditors.CheckEdit ce_TradeConfirm_CTP;
        private DevExpress.XtraEditors.CheckEdit ce_CloseAllConfirm_CTP;
        private DevExpress.XtraEditors.CheckEdit ce_CloseConfirm_CTP;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private LayoutControlItem layoutControlItem100;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem102;
        private LayoutControlItem layoutControlItem103;
        /// <summary>
        /// teLockAppIdleTimeOut and the two boxes after it belong to no account set and are not
        /// read by SaveTradeConfig.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit teLockAppIdleTimeOut;
        private DevExpress.XtraEditors.CheckEdit ceIsLockAppInIdle;
        private DevExpress.XtraEditors.CheckEdit ceShowMyAssetAfterLogin;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem106;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem108;
        private EmptySpaceItem emptySpaceItem15;
        private LabelControl labelControl6;
        private LayoutControlItem layoutControlItem109;
        /// <summary>
        /// tnpGui and tnpGui_crt use a tnp prefix and an _crt suffix, unlike the tabNavigationPage
        /// fields. The _crt form matches ck_showAutoTradeList_crt, which SaveTradeConfig writes to
        /// Credit.ShowAutoTradeList.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnpGui;
        private DevExpress.XtraLayout.LayoutControl layoutControl17;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup23;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem17;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnpGui_crt;
        private DevExpress.XtraLayout.LayoutControl layoutControl18;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup24;
        private EmptySpaceItem emptySpaceItem18;
        /// <summary>
        /// ce_stock_loginNodeAutoLoad and ce_credit_loginNodeAutoLoad put the set name in the
        /// middle, and ce_option_loginNodeAutoLoad is declared further down. SaveTradeConfig reads
        /// none of them.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ce_stock_loginNodeAutoLoad;
        private DevExpress.XtraEditors.CheckEdit ce_credit_loginNodeAutoLoad;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem12;
        private LayoutControlItem layoutControlItem122;
        private LayoutControlItem layoutControlItem123;
        /// <summary>
        /// ck_ShowOrder and txtOrderCount carry no set suffix and are not read by SaveTradeConfig.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ck_ShowOrder;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private LayoutControlItem layoutControlItem124;
        private LayoutControlItem layoutControlItem125;
        private EmptySpaceItem emptySpaceItem19;
        private DevExpress.XtraEditors.TextEdit txtOrderCount;
        /// <summary>
        /// lblShowOrderTip is a LayoutControlItem despite the lbl prefix. Any text it shows is the
        /// layout item's caption, not a LabelControl's Text.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem lblShowOrderTip;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pgStkProfitCalc;
        private DevExpress.XtraLayout.LayoutControl layoutControl19;
        /// <summary>
        /// The four profit-cost groups name their set in two ways: rg_StkPrftCalc_Cost,
        /// rg_CrtPrftCalc_Cost and rg_CTPPrftCalc_Cost put it in front, and rg_PrftCalc_Cost_option
        /// uses a suffix. SaveTradeConfig reads none of them.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rg_StkPrftCalc_Cost;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem126;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pgCrtProfitCalc;
        private DevExpress.XtraLayout.LayoutControl layoutControl20;
        private DevExpress.XtraEditors.RadioGroup rg_CrtPrftCalc_Cost;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem127;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem21;
        private EmptySpaceItem emptySpaceItem22;
        /// <summary>
        /// The Position0NotDisplayed boxes are not read by SaveTradeConfig. The zero-display flags
        /// it writes come from the ck_*Asset0NotDisplayed boxes instead.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ck_Position0NotDisplayed;
        private LayoutControlItem layoutControlItem301;
        private DevExpress.XtraEditors.CheckEdit ck_Position0NotDisplayed_Credit;
        private LayoutControlItem layoutControlItem303;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage14;
        private DevExpress.XtraLayout.LayoutControl layoutControl21;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup27;
        private DevExpress.XtraEditors.CheckEdit ck_Position0NotDisplayed_CTP;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem130;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private LabelControl labelControl10;
        private LayoutControlItem layoutControlItem75;
        /// <summary>
        /// rg_BuyVolumeType and rg_CreditBuyVolumeType are separate from rg_Type_Buy and
        /// rg_Type_Buy_Credit. The base-volume check in SaveTradeConfig looks only at the rg_Type_
        /// groups, so changing these two never makes a base volume required.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rg_BuyVolumeType;
        private LayoutControlItem layoutControlItem132;
        private LabelControl labelControl9;
        private DevExpress.XtraEditors.RadioGroup rg_CreditBuyVolumeType;
        private LayoutControlItem layoutControlItem78;
        private LayoutControlItem layoutControlItem131;
        /// <summary>
        /// The two _Option toast boxes fill StockTradeResponseTipedByToast_Failed and _Success on
        /// TradeCommonSet_Option, which is built fresh on each save.
        /// </summary>
        private CheckEdit ck_TradeComSet_ShowToastStockFailed_Option;
        private CheckEdit ck_TradeComSet_ShowToastStock_Option;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage15;
        private DevExpress.XtraBars.Navigation.TabPane tabPane5;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage2;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        /// <summary>
        /// The option confirmation boxes use lower-case names such as ck_order_option and
        /// ck_cancel_option, and none of them is read by SaveTradeConfig.
        /// </summary>
        private CheckEdit ck_tradeAll_option;
        private CheckEdit ck_order_option;
        private CheckEdit ck_cancel_option;
        private CheckEdit ck_cancelAll_option;
        /// <summary>
        /// ck_trade_optin is declared among the _option confirmation boxes but does not end in
        /// "_option", so a search for that suffix misses it.
        /// </summary>
        private CheckEdit ck_trade_optin;
        private CheckEdit ck_positionCloseAll_option;
        private CheckEdit ck_positionClose_option;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem10;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem135;
        private LayoutControlItem layoutControlItem136;
        private LayoutControlItem layoutControlItem137;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage16;
        private DevExpress.XtraLayout.LayoutControl layoutControl22;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private DevExpress.XtraLayout.LayoutControl layoutControl23;
        /// <summary>
        /// The option buy editors write OptionCD_Buy, index 6 in GetSeclConfi. ck_Show_Buy_option
        /// goes to IsShow and ck_ZDFC_Buy_option to IsRun.
        /// </summary>
        private CheckEdit ck_Show_Buy_option;
        private CheckEdit ck_ZDFC_Buy_option;
        /// <summary>
        /// Its index goes to OptionCD_Buy.CDVolume. At index 1, txt_StandVolume_Buy_option is
        /// checked third on the buy side, after stock and credit but before futures.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rg_Type_Buy_option;
        private DevExpress.XtraEditors.RadioGroup rg_Strage_Buy_option;
        /// <summary>
        /// With rg_Type_Buy_option at index 1, "30" becomes OptionCD_Buy.StandVolume 30. "-1" shows
        /// the message and returns, which also leaves te_JZSL_Buy_CTP unread.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_StandVolume_Buy_option;
        /// <summary>
        /// Written to OptionConfig.TradeRightConfig.TradeRightType_Buy.
        /// btn_TradeRightUpt_Buy_option is not read by SaveTradeConfig.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rg_TradeRight_buy_option;
        private DevExpress.XtraEditors.SimpleButton btn_TradeRightUpt_Buy_option;
        private LayoutControlGroup layoutControlGroup28;
        private LayoutControlItem layoutControlItem138;
        private LayoutControlItem layoutControlItem139;
        private LayoutControlGroup layoutControlGroup29;
        private LayoutControlItem lc_CD_OptionStrage_Buy;
        private LayoutControlItem layoutControlItem141;
        private LayoutControlItem layoutControlItem142;
        private LayoutControlItem lc_CD_OptionVolumeStrage_Buy;
        private LayoutControlItem lc_OptionStandV_Buy;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem23;
        private XtraTabPage xtraTabPage8;
        private LayoutControl layoutControl24;
        /// <summary>
        /// The option sell editors write OptionCD_Sell, index 7 in GetSeclConfi and the last case
        /// before its null fallback.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btn_TradeRightUpt_sell_option;
        private DevExpress.XtraEditors.RadioGroup rg_TradeRight_sell_option;
        private DevExpress.XtraEditors.RadioGroup rg_Type_Sell_option;
        private DevExpress.XtraEditors.RadioGroup rg_Strage_Sell_option;
        /// <summary>
        /// Required only when rg_Type_Sell_option is at index 1. It is checked third of the four
        /// sell volumes.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_StandVolume_Sell_option;
        private DevExpress.XtraEditors.CheckEdit ck_ZDFC_Sell_option;
        private DevExpress.XtraEditors.CheckEdit ck_Show_Sell_option;
        private LayoutControlGroup layoutControlGroup30;
        private LayoutControlItem layoutControlItem148;
        private LayoutControlItem layoutControlItem149;
        private LayoutControlGroup layoutControlGroup31;
        private LayoutControlItem layoutControlItem150;
        private LayoutControlItem layoutControlItem151;
        private LayoutControlItem lc_CD_OptionStrage_Sell;
        private LayoutControlItem lc_OptionStandV_Sell;
        private LayoutControlItem lc_CD_OptionVolumeStrage_Sell;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem24;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem156;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage17;
        private DevExpress.XtraLayout.LayoutControl layoutControl25;
        /// <summary>
        /// Feeds LivingOrderReplace_LockRestVolume on TradeCommonSet_Option. Together with
        /// rg_OrderKeyModel_Opt and the _Option toast and speech boxes, this is all that set
        /// receives.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rg_TradeComSet_PriceAndVolumeSet_option;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup33;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem158;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem25;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage18;
        private DevExpress.XtraLayout.LayoutControl layoutControl26;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup34;
        private EmptySpaceItem emptySpaceItem26;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage19;
        private DevExpress.XtraLayout.LayoutControl layoutControl27;
        /// <summary>
        /// ck_Position0NotDisplayed_option and rg_PrftCalc_Cost_option are not read by
        /// SaveTradeConfig.
        /// </summary>
        private CheckEdit ck_Position0NotDisplayed_option;
        private RadioGroup rg_PrftCalc_Cost_option;
        private LayoutControlGroup layoutControlGroup35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem170;
        private EmptySpaceItem emptySpaceItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem171;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem133;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem134;
        /// <summary>
        /// Only StockConfig.IsStatisticRetainage takes this box. The credit, future and option
        /// configs receive no retainage flag from SaveTradeConfig.
        /// </summary>
        private CheckEdit ceStatisticRetainage;
        private LayoutControlItem layoutControlItem146;
        /// <summary>
        /// seETFRetainageP is a SpinEdit, so its Value is already a decimal. The TextEdit fields in
        /// this class hold their content as text. Any of them read as a number needs a parse that
        /// copes with empty or non-numeric input, unless a mask on the editor rules that out.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit seETFRetainageP;
        /// <summary>
        /// SaveTradeConfig stores seETFRetainageP.Value as text through decimal.ToString under the
        /// current culture. So 2.5 is saved as "2.5" with a dot-decimal culture and as "2,5" with a
        /// comma-decimal one.
        /// </summary>
        private LayoutControlItem lciETFRetainageP;
        private EmptySpaceItem emptySpaceItem28;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem14;
        private CheckEdit ce_option_loginNodeAutoLoad;
        private LayoutControlItem layoutControlItem147;
        private DevExpress.XtraEditors.RadioGroup rg_CTPPrftCalc_Cost;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem157;
        /// <summary>
        /// The four OrderPriceCheck boxes (ck_ for stock, credit and option, ce_ for _CTP) are not
        /// read by SaveTradeConfig.
        /// </summary>
        private CheckEdit ck_OrderPriceCheck_Stock;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem159;
        private CheckEdit ce_OrderPriceCheck_CTP;
        private LayoutControlItem layoutControlItem160;
        private DevExpress.XtraEditors.CheckEdit ck_OrderPriceCheck_Credit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem161;
        private CheckEdit ck_OrderPriceCheck_option;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem162;
        /// <summary>
        /// btn_Defult is not used by SaveTradeConfig.
        /// </summary>
        private SimpleButton btn_Defult;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem173;
        /// <summary>
        /// The accountAuto boxes cover option, credit and stock, declared in that order, and
        /// SaveTradeConfig reads none of them.
        /// </summary>
        private CheckEdit ce_option_accountAuto;
        private DevExpress.XtraEditors.CheckEdit ce_credit_accountAuto;
        private DevExpress.XtraEditors.CheckEdit ce_stock_accountAuto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem174;
        private LayoutControlItem layoutControlItem175;
        private LayoutControlItem layoutControlItem176;
        private LabelControl labelControl8;
        private LayoutControlItem layoutControlItem21;
        private LabelControl labelControl11;
        private LayoutControlItem layoutControlItem22;
        /// <summary>
        /// These four link boxes are the one auto option declared for all four sets. The
        /// loginNodeAutoLoad and accountAuto boxes exist here for stock, credit and option only.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ce_credit_linkAuto;
        private DevExpress.XtraEditors.CheckEdit ce_option_linkAuto;
        private DevExpress.XtraEditors.CheckEdit ce_future_linkAuto;
        private DevExpress.XtraEditors.CheckEdit ce_stock_linkAuto;
        private LayoutControlItem layoutControlItem23;
        private LayoutControlItem layoutControlItem29;
        private LayoutControlItem layoutControlItem58;
        private LayoutControlItem layoutControlItem61;
        /// <summary>
        /// labelControl numbers do not run in order here: labelControl20 comes before 19, and 25
        /// before 23. Their position in this list does not follow their number.
        /// </summary>
        private LabelControl labelControl12;
        private LabelControl labelControl13;
        private LayoutControlItem layoutControlItem68;
        private LayoutControlItem layoutControlItem63;
        private LabelControl labelControl14;
        private LayoutControlItem layoutControlItem69;
        private LabelControl labelControl15;
        private LayoutControlItem layoutControlItem70;
        private LabelControl labelControl16;
        private LayoutControlItem layoutControlItem86;
        private LabelControl labelControl17;
        private LayoutControlItem layoutControlItem89;
        private LabelControl labelControl18;
        private LayoutControlItem layoutControlItem91;
        private LabelControl labelControl20;
        private LabelControl labelControl19;
        private LayoutControlItem layoutControlItem96;
        private LayoutControlItem layoutControlItem97;
        private LabelControl labelControl21;
        private LayoutControlItem layoutControlItem98;
        private LabelControl labelControl25;
        private LabelControl labelControl24;
        private LabelControl labelControl23;
        private LayoutControlItem layoutControlItem143;
        private LayoutControlItem layoutControlItem145;
        private LayoutControlItem layoutControlItem152;
        private LabelControl labelControl28;
        private LabelControl labelControl27;
        private LayoutControlItem layoutControlItem154;
        private LayoutControlItem layoutControlItem155;
        private LabelControl labelControl30;
        private LayoutControlItem layoutControlItem178;
        private LabelControl labelControl31;
        private LayoutControlItem layoutControlItem1;
        private LabelControl labelControl32;
        private LayoutControlItem layoutControlItem2;
        private LabelControl labelControl33;
        private LayoutControlItem layoutControlItem3;
        private LabelControl labelControl34;
        private LayoutControlItem layoutControlItem62;
        /// <summary>
        /// ck_YMDChecked writes the letters in upper case, while rg_TradeComSet_ymd_mode_Stock uses
        /// lower case. Because names are case-sensitive, a search for one spelling misses the
        /// other.
        /// </summary>
        private CheckEdit ck_YMDChecked;
        private LayoutControlItem layoutControlItem71;
        /// <summary>
        /// Credit twin of ck_YMDChecked, written to Credit.YMDConfim before any base-volume check.
        /// It is kept even when a later check returns.
        /// </summary>
        private CheckEdit ck_YMDChecked_Credit;
        private LayoutControlItem layoutControlItem90;
        private LabelControl labelControl36;
        private LabelControl labelControl35;
        private LayoutControlItem layoutControlItem99;
        private LayoutControlItem layoutControlItem144;
        private LabelControl labelControl38;
        private LabelControl labelControl37;
        private LayoutControlItem layoutControlItem180;
        private LayoutControlItem layoutControlItem179;
        private LabelControl labelControl40;
        private LabelControl labelControl39;
        private LayoutControlItem layoutControlItem182;
        private LayoutControlItem layoutControlItem181;
        private LabelControl labelControl42;
        private LabelControl labelControl41;
        private LayoutControlItem layoutControlItem184;
        private LayoutControlItem layoutControlItem183;
        /// <summary>
        /// The four ToastSpeech boxes fill NotifyResponseByVoiceSpeech_Success, one per
        /// TradeCommonSet (Future, Option, Credit, Stock), so each set's speech choice is saved
        /// separately.
        /// </summary>
        private CheckEdit ck_TradeComSet_ToastSpeech_Future;
        private CheckEdit ck_TradeComSet_ToastSpeech_Option;
        private CheckEdit ck_TradeComSet_ToastSpeech_Credit;
        private CheckEdit ck_TradeComSet_ToastSpeech_Stock;
        private LayoutControlItem layoutControlItem185;
        private LayoutControlItem layoutControlItem186;
        private LayoutControlItem layoutControlItem187;
        private LayoutControlItem layoutControlItem188;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem6;
        /// <summary>
        /// The ToastSpeechFailed boxes fill NotifyResponseByVoiceSpeech_Failed on the same four
        /// sets, in the same way.
        /// </summary>
        private CheckEdit ck_TradeComSet_ToastSpeechFailed_Future;
        private CheckEdit ck_TradeComSet_ToastSpeechFailed_Option;
        private CheckEdit ck_TradeComSet_ToastSpeechFailed_Credit;
        private CheckEdit ck_TradeComSet_ToastSpeechFailed_Stock;
        private LayoutControlItem layoutControlItem189;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem190;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem191;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem192;
        /// <summary>
        /// sbtn_speech_test is not read by SaveTradeConfig.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton sbtn_speech_test;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem193;
        /// <summary>
        /// Profit refresh editors exist for the base and _Credit sets only. The _option and _CTP
        /// sets have no text box for this value among these fields.
        /// </summary>
        private TextEdit te_profitRefFreq_Stock;
        private LayoutControlItem layoutControlItem194;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem15;
        /// <summary>
        /// te_profitRefFreq_Credit, like te_profitRefFreq_Stock, is not read by SaveTradeConfig.
        /// </summary>
        private TextEdit te_profitRefFreq_Credit;
        private LayoutControlItem layoutControlItem195;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem18;
        /// <summary>
        /// rg_ProtectionPriceInputType_stock and its _credit twin use lower-case suffixes, and
        /// neither is read by SaveTradeConfig.
        /// </summary>
        private RadioGroup rg_ProtectionPriceInputType_stock;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private RadioGroup rg_ProtectionPriceInputType_credit;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem196;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem197;
        private EmptySpaceItem emptySpaceItem29;
        /// <summary>
        /// rg_mainFrmShowModel belongs to no account set and is not read by SaveTradeConfig.
        /// </summary>
        private RadioGroup rg_mainFrmShowModel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem204;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem216;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem216;
        private LayoutControl layoutControl28;
        /// <summary>
        /// rg_MarketOrderPriceType_fut is a futures setting that SaveTradeConfig does not put into
        /// TradeCommonSet_Future.
        /// </summary>
        private RadioGroup rg_MarketOrderPriceType_fut;
        private LayoutControlGroup layoutControlGroup36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem205;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem206;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem20;
        /// <summary>
        /// ck_showAutoTradeList and its _crt and _opt twins write ShowAutoTradeList on Stock,
        /// Credit and Option. Each is copied before the base-volume checks, so it is kept even when
        /// one of them returns.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ck_showAutoTradeList;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem107;
        private CheckEdit ck_showAutoTradeList_crt;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem207;
        private CheckEdit ck_showAutoTradeList_opt;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem208;
        private LabelControl labelControl5;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem110;
        /// <summary>
        /// Its SelectedIndex becomes Ymd_ShowMode on the stock TradeCommonSet, and
        /// rg_TradeComSet_ymd_mode_Credit does the same for TradeCommonSet_Credit. The option and
        /// future sets take no ymd mode.
        /// </summary>
        private RadioGroup rg_TradeComSet_ymd_mode_Stock;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem111;
        private LabelControl labelControl26;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem112;
        private RadioGroup rg_TradeComSet_ymd_mode_Credit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem113;
        /// <summary>
        /// The colour and merge options use yet another suffix scheme: _Stock, _Credit, _Opt and
        /// _fut. Keep to it when adding a colour setting, so the four fields still sort and search
        /// together.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ce_showUnfilledOrderInDifferentColor_Stock;
        private LayoutControlItem layoutControlItem114;
        private CheckEdit ce_showUnfilledOrderInDifferentColor_Credit;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem115;
        /// <summary>
        /// Its SelectedIndex goes to FutureOrderKeyModel on TradeCommonSet_Option, a property named
        /// for futures but written for options too.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rg_OrderKeyModel_Opt;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem116;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem117;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage20;
        private DevExpress.XtraLayout.LayoutControl layoutControl29;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup37;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem16;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem19;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        /// <summary>
        /// Sets FutureOrderKeyModel on TradeCommonSet_Future. The stock and credit common sets take
        /// no order-key model, so they save the type's default.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rg_OrderKeyModel_CTP;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem120;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem119;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem10;
        /// <summary>
        /// The InDifferentColor boxes for Position, Order and Trade in each set are not read by
        /// SaveTradeConfig.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ce_showAssetPositionInDifferentColor_Stock;
        private LayoutControlItem layoutControlItem104;
        private CheckEdit ce_showAssetOrderInDifferentColor_Stock;
        private DevExpress.XtraEditors.CheckEdit ce_showAssetTradeInDifferentColor_Stock;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem118;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem121;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem24;
        private DevExpress.XtraEditors.CheckEdit ce_showAssetPositionInDifferentColor_Credit;
        private CheckEdit ce_showAssetOrderInDifferentColor_Credit;
        private CheckEdit ce_showAssetTradeInDifferentColor_Credit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem140;
        private LayoutControlItem layoutControlItem153;
        private LayoutControlItem layoutControlItem163;
        private DevExpress.XtraEditors.CheckEdit ce_showAssetPositionInDifferentColor_Opt;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem164;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem25;
        private CheckEdit ce_showAssetTradeInDifferentColor_Opt;
        private CheckEdit ce_showAssetOrderInDifferentColor_Opt;
        private LayoutControlItem layoutControlItem166;
        private LayoutControlItem layoutControlItem165;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem26;
        private DevExpress.XtraEditors.CheckEdit ce_showAssetPositionInDifferentColor_fut;
        private DevExpress.XtraEditors.CheckEdit ce_showAssetOrderInDifferentColor_fut;
        private CheckEdit ce_showAssetTradeInDifferentColor_fut;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem167;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem168;
        private LayoutControlItem layoutControlItem169;
        /// <summary>
        /// These four zero-asset boxes carry their set in front of "Asset" (STK, CRT, OPT, FUT)
        /// rather than in a suffix. This differs from ck_Position0NotDisplayed and its _Credit,
        /// _CTP and _option twins.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ck_STKAsset0NotDisplayed;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem172;
        /// <summary>
        /// ck_CRTAsset0NotDisplayed, ck_OPTAsset0NotDisplayed and ck_FUTAsset0NotDisplayed write
        /// Credit, Option and Future.Asset0NotDisplayed. Like the STK box, they are copied before
        /// the base-volume checks and so are kept after an early return.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ck_CRTAsset0NotDisplayed;
        private LayoutControlItem layoutControlItem177;
        private CheckEdit ck_OPTAsset0NotDisplayed;
        private LayoutControlItem layoutControlItem198;
        private DevExpress.XtraEditors.CheckEdit ck_FUTAsset0NotDisplayed;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem199;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem17;
        /// <summary>
        /// ce_showUnfilledOrderInDifferentColor_fut and _Opt complete the four-set unfilled-order
        /// colour group, which SaveTradeConfig does not read.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ce_showUnfilledOrderInDifferentColor_fut;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem27;
        private LayoutControlItem layoutControlItem200;
        private CheckEdit ce_showUnfilledOrderInDifferentColor_Opt;
        private SimpleLabelItem simpleLabelItem28;
        private LayoutControlItem layoutControlItem201;
        /// <summary>
        /// The mergeAssetAndPosition boxes, one per set with _Stock, _Credit, _Opt and _fut, are
        /// not read by SaveTradeConfig.
        /// </summary>
        private CheckEdit ce_mergeAssetAndPosition_Stock;
        private SimpleLabelItem simpleLabelItem29;
        private LayoutControlItem layoutControlItem202;
        private CheckEdit ce_mergeAssetAndPosition_Credit;
        private SimpleLabelItem simpleLabelItem30;
        private LayoutControlItem layoutControlItem203;
        private CheckEdit ce_mergeAssetAndPosition_Opt;
        private SimpleLabelItem simpleLabelItem31;
        private LayoutControlItem layoutControlItem209;
        private CheckEdit ce_mergeAssetAndPosition_fut;
        private SimpleLabelItem simpleLabelItem32;
        private LayoutControlItem layoutControlItem210;
        /// <summary>
        /// New/Close zero-position boxes are declared here for the base and _Credit sets alone. No
        /// _option or _CTP pair appears among these fields.
        /// </summary>
        private CheckEdit ck_StockZeroPositionType_New;
        private CheckEdit ck_StockZeroPositionType_Close;
        /// <summary>
        /// Neither pair of ZeroPositionType boxes is read by SaveTradeConfig.
        /// </summary>
        private CheckEdit ck_CreditZeroPositionType_New;
        private CheckEdit ck_CreditZeroPositionType_Close;
        private LayoutControlItem layoutControlItem302;
        private LayoutControlItem layoutControlItem304;
        /// <summary>
        /// cke_deepCheck_Credit1 and cke_deepCheck_Credit, declared further down, are two separate
        /// check boxes whose names differ only by the trailing digit. Confirm which one any reading
        /// or writing code refers to before changing either.
        /// </summary>
        private CheckEdit cke_deepCheck_Credit1;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private LayoutControlItem layoutControlItem128;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem129;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem401;
        /// <summary>
        /// Reconnect editors are declared for _Stock, _Credit and _Option, with no futures one. The
        /// *_linkAuto boxes, by contrast, include ce_future_linkAuto, so the two groups do not
        /// cover the same sets.
        /// </summary>
        private TextEdit te_Reconnect_Stock;
        /// <summary>
        /// SaveTradeConfig parses te_Reconnect_Stock last of all, after every base-volume check and
        /// every common set. If an earlier check fails, StockConfig.ReconnectInterval is left
        /// untouched even when this box holds a valid value.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem402;
        private SimpleLabelItem simpleLabelItem403;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem411;
        /// <summary>
        /// Parsed into CreditConfig.ReconnectInterval by the stock rule: "3600" is kept, while
        /// "3601" and "" become 30.
        /// </summary>
        private TextEdit te_Reconnect_Credit;
        private LayoutControlItem layoutControlItem412;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem413;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem431;
        /// <summary>
        /// te_Reconnect_Option goes to OptionConfig.ReconnectInterval by the same rule: "29"
        /// becomes 30 and "45" stays 45.
        /// </summary>
        private TextEdit te_Reconnect_Option;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem432;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem433;
        private LabelControl labelControl47;
        /// <summary>
        /// rg_Type_st is not one of the rg_Type_ groups that SaveTradeConfig reads for CDVolume, so
        /// it never triggers a base-volume check.
        /// </summary>
        private RadioGroup rg_Type_st;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem211;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem212;
        private LayoutControlItem layoutControlItem213;
        /// <summary>
        /// cke_deepCheck_Credit, cke_deepCheck_Stock below and cke_deepCheck_Credit1 are not read
        /// by SaveTradeConfig.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit cke_deepCheck_Credit;
        private DevExpress.XtraEditors.LabelControl labelControl48;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem214;
        private LayoutControlItem layoutControlItem215;
        private CheckEdit cke_deepCheck_Stock;
        private DevExpress.XtraEditors.LabelControl labelControl49;
        private LayoutControlItem layoutControlItem217;
        private LayoutControlItem layoutControlItem218;
    }
}
