/*
 * Copies the trade settings on this form into the shared
 * PrivateSettingConfigManager.PrivateSetting object and offers an index-based lookup of the
 * per-market buy and sell CD configs. SaveTradeConfig reads the check boxes, radio groups and text
 * boxes for stock, credit, futures and options in a fixed order. It writes each value into the
 * settings as soon as it is read. When a base-volume entry is invalid it stops part way, so only
 * the values assigned before that point are changed. GetSeclConfi maps an index from 0 to 7 onto
 * one of the eight CD config objects that SaveTradeConfig fills.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Jallazo.Common.MetaData;
using System.Windows.Forms;

namespace Jallazo.Framework.LoginV2
{
    public partial class GlobalConfigForm : XtraForm
    {
        /// <summary>
        /// 交易配置保存
        /// </summary>
        private void SaveTradeConfig()
        {
            #region 买入卖出交易参数赋值
            //股票
            bool Arun = ck_ZDFC_Buy.Checked;
            // Buy-side values are written straight into the shared settings as they are read, with
            // no staging copy. Any early return further down therefore leaves these assignments in
            // place while the later groups keep their previous values.
            PrivateSettingConfigManager.PrivateSetting.StockCD_Buy.IsRun = Arun;
            bool Bshow = ck_Show_Buy.Checked;
            PrivateSettingConfigManager.PrivateSetting.StockCD_Buy.IsShow = Bshow;
            // The raw radio index goes into CDVolume. Atype is kept in a local because the check
            // further down only asks for a base volume when this index is 1.
            int Atype = rg_Type_Buy.SelectedIndex;
            PrivateSettingConfigManager.PrivateSetting.StockCD_Buy.CDVolume = Atype;
            int StagetgyA = rg_Strage_Buy.SelectedIndex;
            PrivateSettingConfigManager.PrivateSetting.StockCD_Buy.CDstrategy = StagetgyA;
            bool YMD = ck_YMDChecked.Checked;
            // YMDConfim is written for Stock here and for Credit below; neither the futures nor
            // the options block writes it.
            PrivateSettingConfigManager.PrivateSetting.Stock.YMDConfim = YMD;
            //信用
            bool Arun_credit = ck_ZDFC_Buy_Credit.Checked;
            PrivateSettingConfigManager.PrivateSetting.CreditCD_Buy.IsRun = Arun_credit;
            bool Bshow_credit = ck_Show_Buy_Credit.Checked;
            PrivateSettingConfigManager.PrivateSetting.CreditCD_Buy.IsShow = Bshow_credit;
            int Atype_credit = rg_Type_Buy_Credit.SelectedIndex;
            PrivateSettingConfigManager.PrivateSetting.CreditCD_Buy.CDVolume = Atype_credit;
            int StagetgyA_credit = rg_Strage_Buy_Credit.SelectedIndex;
            PrivateSettingConfigManager.PrivateSetting.CreditCD_Buy.CDstrategy = StagetgyA_credit;
            bool YMD_credit = ck_YMDChecked_Credit.Checked;
            PrivateSettingConfigManager.PrivateSetting.Credit.YMDConfim = YMD_credit;
            //期货
            bool Arun_CTP = ce_ZDFC_Buy_CTP.Checked;
            PrivateSettingConfigManager.PrivateSetting.FutureCD_Buy.IsRun = Arun_CTP;
            bool Bshow_CTP = ce_CDMX_Buy_CTP.Checked;
            PrivateSettingConfigManager.PrivateSetting.FutureCD_Buy.IsShow = Bshow_CTP;
            int Atype_CTP = rg_CFMS_Buy_CTP.SelectedIndex;
            PrivateSettingConfigManager.PrivateSetting.FutureCD_Buy.CDVolume = Atype_CTP;
            int StagetgyA_CTP = rg_CDCL_Buy_CTP.SelectedIndex;
            PrivateSettingConfigManager.PrivateSetting.FutureCD_Buy.CDstrategy = StagetgyA_CTP;
            //期权
            bool Arun_option = ck_ZDFC_Buy_option.Checked;
            PrivateSettingConfigManager.PrivateSetting.OptionCD_Buy.IsRun = Arun_option;
            bool Bshow_option = ck_Show_Buy_option.Checked;
            PrivateSettingConfigManager.PrivateSetting.OptionCD_Buy.IsShow = Bshow_option;
            int Atype_option = rg_Type_Buy_option.SelectedIndex;
            PrivateSettingConfigManager.PrivateSetting.OptionCD_Buy.CDVolume = Atype_option;
            int StagetgyA_option = rg_Strage_Buy_option.SelectedIndex;
            PrivateSettingConfigManager.PrivateSetting.OptionCD_Buy.CDstrategy = StagetgyA_option;

            // ShowAutoTradeList is written for Stock, Credit and Option only; this method never
            // assigns the futures flag.
            bool showAutoTrade = ck_showAutoTradeList.Checked;
            PrivateSettingConfigManager.PrivateSetting.Stock.ShowAutoTradeList = showAutoTrade;
            bool showAutoTrade_crt = ck_showAutoTradeList_crt.Checked;
            PrivateSettingConfigManager.PrivateSetting.Credit.ShowAutoTradeList = showAutoTrade_crt;
            bool showAutoTrade_opt = ck_showAutoTradeList_opt.Checked;
            PrivateSettingConfigManager.PrivateSetting.Option.ShowAutoTradeList = showAutoTrade_opt;

            // Asset0NotDisplayed is written for all four markets, each from its own check box.
            bool STKAsset0NotDisplayed = ck_STKAsset0NotDisplayed.Checked;
            PrivateSettingConfigManager.PrivateSetting.Stock.Asset0NotDisplayed = STKAsset0NotDisplayed;
            bool CRTAsset0NotDisplayed = ck_CRTAsset0NotDisplayed.Checked;
            PrivateSettingConfigManager.PrivateSetting.Credit.Asset0NotDisplayed = CRTAsset0NotDisplayed;
            bool FUTAsset0NotDisplayed = ck_FUTAsset0NotDisplayed.Checked;
            PrivateSettingConfigManager.PrivateSetting.Future.Asset0NotDisplayed = FUTAsset0NotDisplayed;
            bool OPTAsset0NotDisplayed = ck_OPTAsset0NotDisplayed.Checked;
            PrivateSettingConfigManager.PrivateSetting.Option.Asset0NotDisplayed = OPTAsset0NotDisplayed;

            // Base volumes are checked only after every buy field above has been assigned, in the
            // order stock, credit, option, futures. The first failure shows the message and
            // returns, so the later checks, the buy and sell trade-right types, the whole sell
            // side, the common sets and the reconnect intervals are not saved by that call. When
            // the mode index is not 1, StandVolume is not touched and keeps its earlier value.
            if (Atype == 1)
            {
                // This check only catches an empty box. Text of spaces gets past it, TryParse then
                // leaves 0, and the second message fires. Text such as " 12 " parses to 12,
                // because the default integer style allows leading and trailing white space.
                if (string.IsNullOrEmpty(txt_StandVolume_Buy.Text))
                {
                    MessageBox.Show("请输入正确的基准量");
                    return;
                }
                // TryParse leaves 0 on non-numeric text or a value outside the int range, so such
                // text, like empty text and values of zero or less, is turned into the message.
                int stand = 0;
                int.TryParse(txt_StandVolume_Buy.Text, out stand);
                if (stand <= 0)
                {
                    MessageBox.Show("请输入正确的基准量");
                    return;
                }
                PrivateSettingConfigManager.PrivateSetting.StockCD_Buy.StandVolume = stand;
            }
            // Same rule for the credit buy base volume. For example, "-5" parses but fails the
            // stand <= 0 test, so the message is shown and nothing after this point is saved.
            if (Atype_credit == 1)
            {
                if (string.IsNullOrEmpty(txt_StandVolume_Buy_Credit.Text))
                {
                    MessageBox.Show("请输入正确的基准量");
                    return;
                }
                int stand = 0;
                int.TryParse(txt_StandVolume_Buy_Credit.Text, out stand);
                if (stand <= 0)
                {
                    MessageBox.Show("请输入正确的基准量");
                    return;
                }
                PrivateSettingConfigManager.PrivateSetting.CreditCD_Buy.StandVolume = stand;
            }
            // The option buy base volume is checked before the futures one, so an invalid option
            // entry stops the save before the futures text is read.
            if (Atype_option == 1)
            {
                if (string.IsNullOrEmpty(txt_StandVolume_Buy_option.Text))
                {
                    MessageBox.Show("请输入正确的基准量");
                    return;
                }
                int stand = 0;
                int.TryParse(txt_StandVolume_Buy_option.Text, out stand);
                if (stand <= 0)
                {
                    MessageBox.Show("请输入正确的基准量");
                    return;
                }
                PrivateSettingConfigManager.PrivateSetting.OptionCD_Buy.StandVolume = stand;
            }
            // The futures buy base volume comes from te_JZSL_Buy_CTP rather than a txt_StandVolume
            // box, but the same empty, parse and greater-than-zero rule applies.
            if (Atype_CTP == 1)
            {
                if (string.IsNullOrEmpty(te_JZSL_Buy_CTP.Text))
                {
                    MessageBox.Show("请输入正确的基准量");
                    return;
                }
                int stand = 0;
                int.TryParse(te_JZSL_Buy_CTP.Text, out stand);
                if (stand <= 0)
                {
                    MessageBox.Show("请输入正确的基准量");
                    return;
                }
                PrivateSettingConfigManager.PrivateSetting.FutureCD_Buy.StandVolume = stand;
            }

            // Trade-right types are written only once all four buy base volumes have passed. The
            // element at the selected index is cast to int and then to char, so the stored char is
            // the character whose code equals that element's integer value.
            PrivateSettingConfigManager.PrivateSetting.StockConfig.TradeRightConfig.TradeRightType_Buy = (char)(int)tradeRightTypes[rg_TradeRight_buy.SelectedIndex];
            PrivateSettingConfigManager.PrivateSetting.CreditConfig.TradeRightConfig.TradeRightType_Buy = (char)(int)tradeRightTypes[rg_TradeRight_buy_Credit.SelectedIndex];
            PrivateSettingConfigManager.PrivateSetting.FutureConfig.TradeRightConfig.TradeRightType_Buy = (char)(int)tradeRightTypes[rg_TradeRight_Buy_CTP.SelectedIndex];
            PrivateSettingConfigManager.PrivateSetting.OptionConfig.TradeRightConfig.TradeRightType_Buy = (char)(int)tradeRightTypes[rg_TradeRight_buy_option.SelectedIndex];

            //股票
            bool Arun_Sell = ck_ZDFC_Sell.Checked;
            // The sell side repeats the buy-side pattern for the four markets. It writes only
            // IsRun, IsShow, CDVolume and CDstrategy; the YMD, auto-trade-list and zero-asset
            // flags are set once, on the buy pass above.
            PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.IsRun = Arun_Sell;
            bool Bshow_Sell = ck_Show_Sell.Checked;
            PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.IsShow = Bshow_Sell;
            int Atype_Sell = rg_Type_Sell.SelectedIndex;
            PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.CDVolume = Atype_Sell;
            int StagetgyA_Sell = rg_Strage_Sell.SelectedIndex;
            PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.CDstrategy = StagetgyA_Sell;

            //信用
            bool Arun_Sell_credit = ck_ZDFC_Sell_Credit.Checked;
            PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.IsRun = Arun_Sell_credit;
            bool Bshow_Sell_credit = ck_Show_Sell_Credit.Checked;
            PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.IsShow = Bshow_Sell_credit;
            int Atype_Sell_credit = rg_Type_Sell_Credit.SelectedIndex;
            PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.CDVolume = Atype_Sell_credit;
            int StagetgyA_Sell_credit = rg_Strage_Sell_Credit.SelectedIndex;
            PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.CDstrategy = StagetgyA_Sell_credit;

            //期货
            bool Arun_Sell_CTP = ce_ZDFC_Sell_CTP.Checked;
            PrivateSettingConfigManager.PrivateSetting.FutureCD_Sell.IsRun = Arun_Sell_CTP;
            bool Bshow_Sell_CTP = ce_CDMX_Sell_CTP.Checked;
            PrivateSettingConfigManager.PrivateSetting.FutureCD_Sell.IsShow = Bshow_Sell_CTP;
            int Atype_Sell_CTP = rg_CFMS_Sell_CTP.SelectedIndex;
            PrivateSettingConfigManager.PrivateSetting.FutureCD_Sell.CDVolume = Atype_Sell_CTP;
            int StagetgyA_Sell_CTP = rg_CDCL_Sell_CTP.SelectedIndex;
            PrivateSettingConfigManager.PrivateSetting.FutureCD_Sell.CDstrategy = StagetgyA_Sell_CTP;

            //期权
            bool Arun_Sell_option = ck_ZDFC_Sell_option.Checked;
            PrivateSettingConfigManager.PrivateSetting.OptionCD_Sell.IsRun = Arun_Sell_option;
            bool Bshow_Sell_option = ck_Show_Sell_option.Checked;
            PrivateSettingConfigManager.PrivateSetting.OptionCD_Sell.IsShow = Bshow_Sell_option;
            int Atype_Sell_option = rg_Type_Sell_option.SelectedIndex;
            PrivateSettingConfigManager.PrivateSetting.OptionCD_Sell.CDVolume = Atype_Sell_option;
            int StagetgyA_Sell_option = rg_Strage_Sell_option.SelectedIndex;
            PrivateSettingConfigManager.PrivateSetting.OptionCD_Sell.CDstrategy = StagetgyA_Sell_option;

            // The sell base volumes are checked in the same order: stock, credit, option, futures.
            // A failure here returns after the whole buy side and all sell CD fields are already
            // saved, but before the sell trade-right types, common sets and reconnect intervals
            // are.
            if (Atype_Sell == 1)
            {
                if (string.IsNullOrEmpty(txt_StandVolume_Sell.Text))
                {
                    MessageBox.Show("请输入正确的基准量");
                    return;
                }
                int stand = 0;
                int.TryParse(txt_StandVolume_Sell.Text, out stand);
                if (stand <= 0)
                {
                    MessageBox.Show("请输入正确的基准量");
                    return;
                }
                PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.StandVolume = stand;
            }
            // Credit sell base volume, same empty, parse and greater-than-zero rule as the buy
            // side.
            if (Atype_Sell_credit == 1)
            {
                if (string.IsNullOrEmpty(txt_StandVolume_Sell_Credit.Text))
                {
                    MessageBox.Show("请输入正确的基准量");
                    return;
                }
                int stand = 0;
                int.TryParse(txt_StandVolume_Sell_Credit.Text, out stand);
                if (stand <= 0)
                {
                    MessageBox.Show("请输入正确的基准量");
                    return;
                }
                PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.StandVolume = stand;
            }
            // Option sell base volume is checked before the futures one, mirroring the buy-side
            // order.
            if (Atype_Sell_option == 1)
            {
                if (string.IsNullOrEmpty(txt_StandVolume_Sell_option.Text))
                {
                    MessageBox.Show("请输入正确的基准量");
                    return;
                }
                int stand = 0;
                int.TryParse(txt_StandVolume_Sell_option.Text, out stand);
                if (stand <= 0)
                {
                    MessageBox.Show("请输入正确的基准量");
                    return;
                }
                PrivateSettingConfigManager.PrivateSetting.OptionCD_Sell.StandVolume = stand;
            }

            // The futures sell base volume is read from te_JZSL_Sell_CTP and is stored only when
            // the futures sell mode index is 1.
            if (Atype_Sell_CTP == 1)
            {
                if (string.IsNullOrEmpty(te_JZSL_Sell_CTP.Text))
                {
                    MessageBox.Show("请输入正确的基准量");
                    return;
                }
                int stand = 0;
                int.TryParse(te_JZSL_Sell_CTP.Text, out stand);
                if (stand <= 0)
                {
                    MessageBox.Show("请输入正确的基准量");
                    return;
                }
                PrivateSettingConfigManager.PrivateSetting.FutureCD_Sell.StandVolume = stand;
            }

            // Same int-then-char conversion as the buy trade-right types. These are reached only
            // if every sell base-volume check passed.
            PrivateSettingConfigManager.PrivateSetting.StockConfig.TradeRightConfig.TradeRightType_Sell = (char)(int)tradeRightTypes[rg_TradeRight_sell.SelectedIndex];
            PrivateSettingConfigManager.PrivateSetting.CreditConfig.TradeRightConfig.TradeRightType_Sell = (char)(int)tradeRightTypes[rg_TradeRight_sell_Credit.SelectedIndex];
            PrivateSettingConfigManager.PrivateSetting.FutureConfig.TradeRightConfig.TradeRightType_Sell = (char)(int)tradeRightTypes[rg_TradeRight_Sell_CTP.SelectedIndex];
            PrivateSettingConfigManager.PrivateSetting.OptionConfig.TradeRightConfig.TradeRightType_Sell = (char)(int)tradeRightTypes[rg_TradeRight_sell_option.SelectedIndex];

            // Each common set is built as a new object and then replaces the whole stored object.
            // Any field not assigned below ends up with the type's default value, not with the
            // value saved earlier.
            GlobalTradeConfig_TradeCommonSet globalTradeConfig_TradeCommonSet_Stk = new GlobalTradeConfig_TradeCommonSet();
            // Radio indexes are stored as-is, so what each number means depends on the item order
            // in the matching radio group.
            globalTradeConfig_TradeCommonSet_Stk.LivingOrderDirectFill_MarketOrderType_Stock = rg_TradeComSet_DirectFill_Stock.SelectedIndex;//直接成交特殊处理,剩余报撤(区分股票债卷)
            globalTradeConfig_TradeCommonSet_Stk.LivingOrderDirectFill_MarketOrderType_ZQ = rg_TradeComSet_DirectFill_ZQ.SelectedIndex;
            globalTradeConfig_TradeCommonSet_Stk.LivingOrderReplace_LockRestVolume = rg_TradeComSet_PriceAndVolumeSet.SelectedIndex;//价格+数量:全部成交报撤
            globalTradeConfig_TradeCommonSet_Stk.HoldingPositionDirectClose_MarketOrderType_Stock = rg_TradeComSet_DirectClose_Stock.SelectedIndex;
            globalTradeConfig_TradeCommonSet_Stk.HoldingPositionDirectClose_MarketOrderType_ZQ = rg_TradeComSet_DirectClose_ZQ.SelectedIndex;
            globalTradeConfig_TradeCommonSet_Stk.Ymd_ShowMode = rg_TradeComSet_ymd_mode_Stock.SelectedIndex;//一码当先的模式(配对,独立成交)
            globalTradeConfig_TradeCommonSet_Stk.StockTradeResponseTipedByToast_Success = ck_TradeComSet_ShowToastStock.Checked;
            globalTradeConfig_TradeCommonSet_Stk.StockTradeResponseTipedByToast_Failed = ck_TradeComSet_ShowToastStockFailed.Checked;
            globalTradeConfig_TradeCommonSet_Stk.NotifyResponseByVoiceSpeech_Success = ck_TradeComSet_ToastSpeech_Stock.Checked;
            globalTradeConfig_TradeCommonSet_Stk.NotifyResponseByVoiceSpeech_Failed = ck_TradeComSet_ToastSpeechFailed_Stock.Checked;
            PrivateSettingConfigManager.PrivateSetting.TradeCommonSet = globalTradeConfig_TradeCommonSet_Stk;


            // The credit set fills the same ten fields as the stock set, taken from the _Credit
            // variants of the same controls.
            GlobalTradeConfig_TradeCommonSet globalTradeConfig_TradeCommonSet_Crt = new GlobalTradeConfig_TradeCommonSet();
            globalTradeConfig_TradeCommonSet_Crt.LivingOrderDirectFill_MarketOrderType_Stock = rg_TradeComSet_DirectFill_Stock_Credit.SelectedIndex;//直接成交特殊处理,剩余报撤(区分股票债卷)
            globalTradeConfig_TradeCommonSet_Crt.LivingOrderDirectFill_MarketOrderType_ZQ = rg_TradeComSet_DirectFill_ZQ_Credit.SelectedIndex;
            globalTradeConfig_TradeCommonSet_Crt.LivingOrderReplace_LockRestVolume = rg_TradeComSet_PriceAndVolumeSet_Credit.SelectedIndex;//价格+数量:全部成交报撤
            globalTradeConfig_TradeCommonSet_Crt.HoldingPositionDirectClose_MarketOrderType_Stock = rg_TradeComSet_DirectClose_Stock_Credit.SelectedIndex;
            globalTradeConfig_TradeCommonSet_Crt.HoldingPositionDirectClose_MarketOrderType_ZQ = rg_TradeComSet_DirectClose_ZQ_Credit.SelectedIndex;
            globalTradeConfig_TradeCommonSet_Crt.Ymd_ShowMode = rg_TradeComSet_ymd_mode_Credit.SelectedIndex;//一码当先的模式(配对,独立成交)
            globalTradeConfig_TradeCommonSet_Crt.StockTradeResponseTipedByToast_Success = ck_TradeComSet_ShowToastStock_Credit.Checked;
            globalTradeConfig_TradeCommonSet_Crt.StockTradeResponseTipedByToast_Failed = ck_TradeComSet_ShowToastStockFailed_Credit.Checked;
            globalTradeConfig_TradeCommonSet_Crt.NotifyResponseByVoiceSpeech_Success = ck_TradeComSet_ToastSpeech_Credit.Checked;
            globalTradeConfig_TradeCommonSet_Crt.NotifyResponseByVoiceSpeech_Failed = ck_TradeComSet_ToastSpeechFailed_Credit.Checked;
            PrivateSettingConfigManager.PrivateSetting.TradeCommonSet_Credit = globalTradeConfig_TradeCommonSet_Crt;


            // The option set fills only the price-and-volume mode, the four toast and speech
            // flags, and FutureOrderKeyModel. Its direct-fill, direct-close and Ymd_ShowMode
            // fields stay at their defaults.
            GlobalTradeConfig_TradeCommonSet globalTradeConfig_TradeCommonSet_Option = new GlobalTradeConfig_TradeCommonSet();
            globalTradeConfig_TradeCommonSet_Option.LivingOrderReplace_LockRestVolume = rg_TradeComSet_PriceAndVolumeSet_option.SelectedIndex;//价格+数量:全部成交报撤
            globalTradeConfig_TradeCommonSet_Option.StockTradeResponseTipedByToast_Success = ck_TradeComSet_ShowToastStock_Option.Checked;
            globalTradeConfig_TradeCommonSet_Option.StockTradeResponseTipedByToast_Failed = ck_TradeComSet_ShowToastStockFailed_Option.Checked;
            globalTradeConfig_TradeCommonSet_Option.NotifyResponseByVoiceSpeech_Success = ck_TradeComSet_ToastSpeech_Option.Checked;
            globalTradeConfig_TradeCommonSet_Option.NotifyResponseByVoiceSpeech_Failed = ck_TradeComSet_ToastSpeechFailed_Option.Checked;

            // The option set takes its order-key model from rg_OrderKeyModel_Opt, separate from
            // the futures group rg_OrderKeyModel_CTP used below.
            globalTradeConfig_TradeCommonSet_Option.FutureOrderKeyModel = rg_OrderKeyModel_Opt.SelectedIndex;

            PrivateSettingConfigManager.PrivateSetting.TradeCommonSet_Option = globalTradeConfig_TradeCommonSet_Option;


            // The futures set fills the notification flags, the price-and-volume mode, the SHFE
            // close rule and the order-key model. Its direct-fill, direct-close and Ymd_ShowMode
            // fields are left at their defaults.
            GlobalTradeConfig_TradeCommonSet globalTradeConfig_TradeCommonSet_Future = new GlobalTradeConfig_TradeCommonSet();
            globalTradeConfig_TradeCommonSet_Future.StockTradeResponseTipedByToast_Success = ck_TradeComSet_ShowToastFuture.Checked;
            globalTradeConfig_TradeCommonSet_Future.StockTradeResponseTipedByToast_Failed = ck_TradeComSet_ShowToastFutureFailed.Checked;
            globalTradeConfig_TradeCommonSet_Future.NotifyResponseByVoiceSpeech_Success = ck_TradeComSet_ToastSpeech_Future.Checked;
            globalTradeConfig_TradeCommonSet_Future.NotifyResponseByVoiceSpeech_Failed = ck_TradeComSet_ToastSpeechFailed_Future.Checked;
            globalTradeConfig_TradeCommonSet_Future.LivingOrderReplace_LockRestVolume = rg_TradeComSet_PriceAndVolumeSet_CTP.SelectedIndex;//价格+数量:全部成交报撤
            globalTradeConfig_TradeCommonSet_Future.FutureClosePosition_SHFERule = rg_SHFECloseRule_CTP.SelectedIndex;
            globalTradeConfig_TradeCommonSet_Future.FutureOrderKeyModel = rg_OrderKeyModel_CTP.SelectedIndex;
            PrivateSettingConfigManager.PrivateSetting.TradeCommonSet_Future = globalTradeConfig_TradeCommonSet_Future;

            // The flag is stored as the char '1' or '0', not as a bool.
            PrivateSettingConfigManager.PrivateSetting.StockConfig.IsStatisticRetainage = ceStatisticRetainage.Checked ? '1' : '0';
            // The ETF retainage percent is stored as text produced by Value.ToString(), not as a
            // number.
            PrivateSettingConfigManager.PrivateSetting.StockConfig.ETFRetainagePercent = seETFRetainageP.Value.ToString();

            // Only values from 30 to 3600 inclusive are kept; anything else is replaced by 30
            // rather than clamped to the nearest limit. For example, "600" stays 600, "20" becomes
            // 30, "4000" becomes 30, and "x" parses to 0 and becomes 30. Unlike the base volumes,
            // a bad value here never shows a message or stops the save.
            int reconnect = 0;
            int.TryParse(te_Reconnect_Stock.Text, out reconnect);
            if (reconnect < 30 || reconnect > 3600)
                reconnect = 30;

            PrivateSettingConfigManager.PrivateSetting.StockConfig.ReconnectInterval = reconnect;

            // The credit reconnect interval uses the same 30 to 3600 range with a fallback of 30.
            int reconnect_credit = 0;
            int.TryParse(te_Reconnect_Credit.Text, out reconnect_credit);
            if (reconnect_credit < 30 || reconnect_credit > 3600)
                reconnect_credit = 30;

            PrivateSettingConfigManager.PrivateSetting.CreditConfig.ReconnectInterval = reconnect_credit;

            // The option reconnect interval uses the same rule. No futures reconnect interval is
            // written in this method.
            int reconnect_option = 0;
            int.TryParse(te_Reconnect_Option.Text, out reconnect_option);
            if (reconnect_option < 30 || reconnect_option > 3600)
                reconnect_option = 30;
            PrivateSettingConfigManager.PrivateSetting.OptionConfig.ReconnectInterval = reconnect_option;

            #endregion
        }

        /// <summary>
        /// The index picks market and side: index / 2 selects Stock, Credit, Future or Option in
        /// that order, and an even index means buy while an odd index means sell. For example, 5 /
        /// 2 = 2 selects Future, and 5 is odd, so the result is FutureCD_Sell. The market order
        /// here differs from the stock, credit, option, futures order of the checks in
        /// SaveTradeConfig.
        /// </summary>
        private GlobalTradeCDConfig GetSeclConfi(int index)
        {
            switch (index)
            {
                case 0: return PrivateSettingConfigManager.PrivateSetting.StockCD_Buy;
                case 1: return PrivateSettingConfigManager.PrivateSetting.StockCD_Sell;
                case 2: return PrivateSettingConfigManager.PrivateSetting.CreditCD_Buy;
                case 3: return PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell;
                case 4: return PrivateSettingConfigManager.PrivateSetting.FutureCD_Buy;
                case 5: return PrivateSettingConfigManager.PrivateSetting.FutureCD_Sell;
                case 6: return PrivateSettingConfigManager.PrivateSetting.OptionCD_Buy;
                case 7: return PrivateSettingConfigManager.PrivateSetting.OptionCD_Sell;
            }

            // Any index outside 0 to 7, including negative values, returns null, so callers must
            // check the result before using it.
            return null;
        }
    }
}
