/*
 * Answers order-entry questions from the user's private trade settings in
 * PrivateSettingConfigManager.PrivateSetting. It decides whether a trade response is toasted or
 * spoken, which ApiStockTimeConditionType to send for direct-fill and direct-close market orders,
 * whether a security may be bought or sold, and which depth level's price to use. The presenter
 * keeps no state and reads the settings afresh on every call, so a changed setting takes effect on
 * the next call and the methods can be called in any order. Ordinary accounts read TradeCommonSet
 * or StockConfig; credit accounts read TradeCommonSet_Credit or CreditConfig.
 */
using System.Collections.Generic;
using Jallazo.Common;
using Jallazo.Common.MetaData;

namespace Jallazo.BizAdapter.Mvp
{
    /// <summary>
    /// Has no fields. Every result depends only on the arguments and on
    /// PrivateSettingConfigManager.PrivateSetting at the moment of the call, so one instance gives
    /// the same answers as a fresh one.
    /// </summary>
    public class ToradOrderCheckPresenter
    {
        /// <summary>
        /// Nothing to initialise, because each method looks up the settings it needs when it is
        /// called.
        /// </summary>
        public ToradOrderCheckPresenter()
        {
        }

        /// <summary>
        /// Returns false for every asset type without reading any setting. The _Success and _Failed
        /// variants below read the per-asset toast flags.
        /// </summary>
        public bool CheckTradeResponseShownInToast(AppAssetType assetType)
        {
            return false;
        }

        /// <summary>
        /// 委托提示
        /// </summary>
        public bool CheckTradeResponseShownInToast_Success(AppAssetType assetType)
        {
            // Each asset type reads its own trade set: STOCK reads TradeCommonSet, and FUTURE,
            // CREDIT and OPTION read their suffixed sets. Any other AppAssetType value takes the
            // default branch and gets false, so no toast is configured for it.
            switch (assetType)
            {
                case AppAssetType.STOCK:
                {
                    return PrivateSettingConfigManager.PrivateSetting.TradeCommonSet.StockTradeResponseTipedByToast_Success;
                }
                case AppAssetType.FUTURE:
                {
                    return PrivateSettingConfigManager.PrivateSetting.TradeCommonSet_Future.StockTradeResponseTipedByToast_Success;
                }
                case AppAssetType.CREDIT:
                {
                    return PrivateSettingConfigManager.PrivateSetting.TradeCommonSet_Credit.StockTradeResponseTipedByToast_Success;
                }
                case AppAssetType.OPTION:
                {
                    return PrivateSettingConfigManager.PrivateSetting.TradeCommonSet_Option.StockTradeResponseTipedByToast_Success;
                }
                default:
                    return false;
            }
        }

        /// <summary>
        /// Uses the same per-asset dispatch as the success check but reads the _Failed flag, so
        /// success and failure toasts are configured separately. isCredit takes no part in choosing
        /// the set: only assetType does, so STOCK with isCredit true still reads TradeCommonSet.
        /// </summary>
        public bool CheckTradeResponseShownInToast_Failed(AppAssetType assetType, bool isCredit = false)
        {
            switch (assetType)
            {
                case AppAssetType.STOCK:
                {
                    return PrivateSettingConfigManager.PrivateSetting.TradeCommonSet.StockTradeResponseTipedByToast_Failed;
                }
                case AppAssetType.FUTURE:
                {
                    return PrivateSettingConfigManager.PrivateSetting.TradeCommonSet_Future.StockTradeResponseTipedByToast_Failed;
                }
                case AppAssetType.CREDIT:
                {
                    return PrivateSettingConfigManager.PrivateSetting.TradeCommonSet_Credit.StockTradeResponseTipedByToast_Failed;
                }
                case AppAssetType.OPTION:
                {
                    return PrivateSettingConfigManager.PrivateSetting.TradeCommonSet_Option.StockTradeResponseTipedByToast_Failed;
                }
                default:
                    return false;
            }
        }

        /// <summary>
        /// 语音播报
        /// </summary>
        public bool CheckTradeResponseSpokenByVoice_Success(AppAssetType assetType)
        {
            // Uses the same per-asset dispatch as the toast checks but reads
            // NotifyResponseByVoiceSpeech_Success. The toast and voice flags are independent, so
            // one response may be shown, spoken, both or neither. Unlisted asset types return
            // false.
            switch (assetType)
            {
                case AppAssetType.STOCK:
                {
                    return PrivateSettingConfigManager.PrivateSetting.TradeCommonSet.NotifyResponseByVoiceSpeech_Success;
                }
                case AppAssetType.FUTURE:
                {
                    return PrivateSettingConfigManager.PrivateSetting.TradeCommonSet_Future.NotifyResponseByVoiceSpeech_Success;
                }
                case AppAssetType.CREDIT:
                {
                    return PrivateSettingConfigManager.PrivateSetting.TradeCommonSet_Credit.NotifyResponseByVoiceSpeech_Success;
                }
                case AppAssetType.OPTION:
                {
                    return PrivateSettingConfigManager.PrivateSetting.TradeCommonSet_Option.NotifyResponseByVoiceSpeech_Success;
                }
                default:
                    return false;
            }
        }

        /// <summary>
        /// Failure counterpart of the voice check, reading NotifyResponseByVoiceSpeech_Failed from
        /// the set chosen by assetType. As with the failed-toast check, isCredit does not affect
        /// which set is read.
        /// </summary>
        public bool CheckTradeResponseSpokenByVoice_Failed(AppAssetType assetType, bool isCredit = false)
        {
            switch (assetType)
            {
                case AppAssetType.STOCK:
                {
                    return PrivateSettingConfigManager.PrivateSetting.TradeCommonSet.NotifyResponseByVoiceSpeech_Failed;
                }
                case AppAssetType.FUTURE:
                {
                    return PrivateSettingConfigManager.PrivateSetting.TradeCommonSet_Future.NotifyResponseByVoiceSpeech_Failed;
                }
                case AppAssetType.CREDIT:
                {
                    return PrivateSettingConfigManager.PrivateSetting.TradeCommonSet_Credit.NotifyResponseByVoiceSpeech_Failed;
                }
                case AppAssetType.OPTION:
                {
                    return PrivateSettingConfigManager.PrivateSetting.TradeCommonSet_Option.NotifyResponseByVoiceSpeech_Failed;
                }
                default:
                    return false;
            }
        }

        /// <summary>
        /// 获取直接平仓按钮配置之市价委托类型
        /// </summary>
        public ApiStockTimeConditionType CheckClosePositionMarketOrderType()
        {
            // Reads only the ordinary TradeCommonSet. The credit-account set is handled by
            // CheckCreditClosePositionMarketOrderType.
            GlobalTradeConfig_TradeCommonSet tradeCommonSet = PrivateSettingConfigManager.PrivateSetting.TradeCommonSet;

            if (tradeCommonSet != null)
            {
                // The stored setting is a small code. 0 maps to TORA_TSTC_FIVE_RMSH_Canceled and 1
                // maps to TORA_TSTC_DEFP. Any other value, for example 3, matches no case and
                // falls through to the return after the if.
                int varNumber = tradeCommonSet.HoldingPositionDirectClose_MarketOrderType_Stock; //默认使用五档市价剩余撤销
                switch (varNumber)
                {
                    case 0:
                        {
                            return ApiStockTimeConditionType.TORA_TSTC_FIVE_RMSH_Canceled;
                        }
                        break;
                    case 1:
                        {
                            return ApiStockTimeConditionType.TORA_TSTC_DEFP;
                        }
                        break;
                }
            }

            // Reached when the set is null or the stored code is neither 0 nor 1, so
            // TORA_TSTC_FIVE_RMSH_Canceled is the fallback.
            return ApiStockTimeConditionType.TORA_TSTC_FIVE_RMSH_Canceled;
        }

        /// <summary>
        /// Same code-to-type mapping as the overload above, but gated by product. Only the STOCK
        /// and CREDIT product ids read HoldingPositionDirectClose_MarketOrderType_Stock. For
        /// example, a productId equal to (int)AppAssetType.FUTURE skips the inner switch and
        /// returns the fallback.
        /// </summary>
        public ApiStockTimeConditionType CheckClosePositionMarketOrderType(int productId)
        {
            GlobalTradeConfig_TradeCommonSet tradeCommonSet = PrivateSettingConfigManager.PrivateSetting.TradeCommonSet;

            if (tradeCommonSet != null)
            {
                switch (productId)
                {
                    // productId is compared with the enum cast to int, so the argument must carry
                    // AppAssetType's numeric value, not some other product numbering.
                    case (int)AppAssetType.STOCK:
                    case (int)AppAssetType.CREDIT:
                        {
                            int varNumber = tradeCommonSet.HoldingPositionDirectClose_MarketOrderType_Stock; //默认使用五档市价剩余撤销
                            switch (varNumber)
                            {
                                case 0:
                                    {
                                        return ApiStockTimeConditionType.TORA_TSTC_FIVE_RMSH_Canceled;
                                    }
                                    break;
                                case 1:
                                    {
                                        return ApiStockTimeConditionType.TORA_TSTC_DEFP;
                                    }
                                    break;
                            }
                        }
                        break;
                }
            }

            return ApiStockTimeConditionType.TORA_TSTC_FIVE_RMSH_Canceled;
        }

        /// <summary>
        /// Reads TradeCommonSet_Credit. A STOCK product uses that set's close-position code. A
        /// CREDIT product never reads the setting: its code is fixed at 0, so it always gets
        /// TORA_TSTC_FIVE_RMSH_Canceled. Other products, or a null set, also get that type.
        /// </summary>
        public ApiStockTimeConditionType CheckCreditClosePositionMarketOrderType(int productId)
        {
            GlobalTradeConfig_TradeCommonSet tradeCommonSet = PrivateSettingConfigManager.PrivateSetting.TradeCommonSet_Credit;

            if (tradeCommonSet != null)
            {
                switch (productId)
                {
                    case (int)AppAssetType.STOCK:
                        {
                            int varNumber = tradeCommonSet.HoldingPositionDirectClose_MarketOrderType_Stock; //默认使用五档市价剩余撤销
                            switch (varNumber)
                            {
                                case 0:
                                    {
                                        return ApiStockTimeConditionType.TORA_TSTC_FIVE_RMSH_Canceled;
                                    }
                                    break;
                                case 1:
                                    {
                                        return ApiStockTimeConditionType.TORA_TSTC_DEFP;
                                    }
                                    break;
                            }
                        }
                        break;

                    case (int)AppAssetType.CREDIT:
                        {
                            // Fixed at 0 rather than read from settings, so for CREDIT products
                            // only the case 0 branch below can run.
                            int varNumber = 0; //默认使用五档市价剩余撤销
                            switch (varNumber)
                            {
                                case 0:
                                    {
                                        return ApiStockTimeConditionType.TORA_TSTC_FIVE_RMSH_Canceled;
                                    }
                                    break;
                                case 1:
                                    {
                                        return ApiStockTimeConditionType.TORA_TSTC_DEFP;
                                    }
                                    break;
                            }
                        }
                        break;
                }
            }

            return ApiStockTimeConditionType.TORA_TSTC_FIVE_RMSH_Canceled;
        }

        /// <summary>
        /// 快捷委托-直接成交价格-委托类型
        /// </summary>
        public ApiStockTimeConditionType CheckDirectFillMarketOrderType()
        {
            // Reads LivingOrderDirectFill_MarketOrderType_Stock. This setting is separate from the
            // close-position one, so direct-fill and direct-close orders can resolve to different
            // types. Here too 0 gives TORA_TSTC_FIVE_RMSH_Canceled, 1 gives TORA_TSTC_DEFP, and
            // anything else gives the fallback.
            GlobalTradeConfig_TradeCommonSet tradeCommonSet = PrivateSettingConfigManager.PrivateSetting.TradeCommonSet;

            if (tradeCommonSet != null)
            {
                int varNumber = tradeCommonSet.LivingOrderDirectFill_MarketOrderType_Stock; //默认使用五档市价剩余撤销
                switch (varNumber)
                {
                    case 0:
                        {
                            return ApiStockTimeConditionType.TORA_TSTC_FIVE_RMSH_Canceled;
                        }
                        break;
                    case 1:
                        {
                            return ApiStockTimeConditionType.TORA_TSTC_DEFP;
                        }
                        break;
                }
            }

            return ApiStockTimeConditionType.TORA_TSTC_FIVE_RMSH_Canceled;
        }

        /// <summary>
        /// Credit-account version of the direct-fill lookup. It reads the same property from
        /// TradeCommonSet_Credit, so ordinary and credit accounts keep separate direct-fill
        /// choices.
        /// </summary>
        public ApiStockTimeConditionType CheckCreditDirectFillMarketOrderType()
        {
            GlobalTradeConfig_TradeCommonSet tradeCommonSet = PrivateSettingConfigManager.PrivateSetting.TradeCommonSet_Credit;

            if (tradeCommonSet != null)
            {
                int varNumber = tradeCommonSet.LivingOrderDirectFill_MarketOrderType_Stock; //默认使用五档市价剩余撤销
                switch (varNumber)
                {
                    case 0:
                        {
                            return ApiStockTimeConditionType.TORA_TSTC_FIVE_RMSH_Canceled;
                        }
                        break;
                    case 1:
                        {
                            return ApiStockTimeConditionType.TORA_TSTC_DEFP;
                        }
                        break;
                }
            }

            return ApiStockTimeConditionType.TORA_TSTC_FIVE_RMSH_Canceled;
        }

        /// <summary>
        /// Product-gated variant of the direct-fill lookup. Here the product test comes before the
        /// null test, but the result matches the close-position overload: types other than STOCK
        /// and CREDIT, or a null set, return the fallback.
        /// </summary>
        public ApiStockTimeConditionType CheckDirectFillMarketOrderType(int type)
        {
            GlobalTradeConfig_TradeCommonSet tradeCommonSet = PrivateSettingConfigManager.PrivateSetting.TradeCommonSet;

            switch (type)
            {
                case (int)AppAssetType.STOCK:
                case (int)AppAssetType.CREDIT:
                    {
                        if (tradeCommonSet != null)
                        {
                            int varNumber = tradeCommonSet.LivingOrderDirectFill_MarketOrderType_Stock; //默认使用五档市价剩余撤销
                            switch (varNumber)
                            {
                                case 0:
                                    {
                                        return ApiStockTimeConditionType.TORA_TSTC_FIVE_RMSH_Canceled;
                                    }
                                    break;
                                case 1:
                                    {
                                        return ApiStockTimeConditionType.TORA_TSTC_DEFP;
                                    }
                                    break;
                            }
                        }
                    }
                    break;
            }

            return ApiStockTimeConditionType.TORA_TSTC_FIVE_RMSH_Canceled;
        }

        /// <summary>
        /// Same product gate as the overload above, but it reads TradeCommonSet_Credit. For
        /// example, STOCK with a stored code of 1 in the credit set gives TORA_TSTC_DEFP, even if
        /// the ordinary set holds 0.
        /// </summary>
        public ApiStockTimeConditionType CheckCreditDirectFillMarketOrderType(int type)
        {
            GlobalTradeConfig_TradeCommonSet tradeCommonSet = PrivateSettingConfigManager.PrivateSetting.TradeCommonSet_Credit;

            switch (type)
            {
                case (int)AppAssetType.STOCK:
                case (int)AppAssetType.CREDIT:
                    {
                        if (tradeCommonSet != null)
                        {
                            int varNumber = tradeCommonSet.LivingOrderDirectFill_MarketOrderType_Stock; //默认使用五档市价剩余撤销
                            switch (varNumber)
                            {
                                case 0:
                                    {
                                        return ApiStockTimeConditionType.TORA_TSTC_FIVE_RMSH_Canceled;
                                    }
                                    break;
                                case 1:
                                    {
                                        return ApiStockTimeConditionType.TORA_TSTC_DEFP;
                                    }
                                    break;
                            }
                        }
                    }
                    break;
            }

            return ApiStockTimeConditionType.TORA_TSTC_FIVE_RMSH_Canceled;
        }

        /// <summary>
        /// 锁定剩余量
        /// </summary>
        public bool CheckLockRestVolume()
        {
            // Returns true unconditionally and reads no setting.
            return true;
        }

        /// <summary>
        /// 快捷委托
        /// </summary>
        public bool CheckShortcut()
        {
            // Returns false unconditionally and reads no setting.
            return false;
        }

        //————————————————————————————————（交易权限手动设置 START）———————————————————————————————
        public bool CheckTradeRight(ApiToraDirectionType directionType, string securityID, string exchangeID, bool isCredit = false)
        {
            // Only Long and Short are checked, against the buy and sell rights respectively. Every
            // other ApiToraDirectionType value skips the rights lookup and is allowed.
            switch (directionType)
            {
                case ApiToraDirectionType.TORA_TSTD_Long:
                    {
                        //买入
                        return CheckBuyTradeRight(securityID, exchangeID, isCredit);
                    }
                    break;
                case ApiToraDirectionType.TORA_TSTD_Short:
                    {
                        //卖出
                        return CheckSellTradeRight(securityID, exchangeID, isCredit);
                    }
                    break;
            }
            return true;
        }

        /// <summary>
        /// Overload for credit directions with the same routing: CSOP_FDDT_Buy goes to the buy
        /// check, CSOP_FDDT_Sell to the sell check, and other values are allowed. The isCredit
        /// flag, not the enum type, picks CreditConfig or StockConfig.
        /// </summary>
        public bool CheckTradeRight(ApiCreditDirectionType directionType, string securityID, string exchangeID, bool isCredit = false)
        {
            switch (directionType)
            {
                case ApiCreditDirectionType.CSOP_FDDT_Buy:
                    {
                        //买入
                        return CheckBuyTradeRight(securityID, exchangeID, isCredit);
                    }
                    break;
                case ApiCreditDirectionType.CSOP_FDDT_Sell:
                    {
                        //卖出
                        return CheckSellTradeRight(securityID, exchangeID, isCredit);
                    }
                    break;
            }
            return true;
        }

        //————————————————————————————————（交易权限手动设置 END）———————————————————————————————

        


        //校验买入交易权限
        private bool CheckBuyTradeRight(string securityID, string exchangeID, bool isCredit = false)
        {
            // isCredit picks CreditConfig or StockConfig. The stored value is cast to
            // TradeRightType, so a number outside the enum's named values reaches the default
            // branch and allows the trade.
            PrivateSettingConfig privateSettingConfig = PrivateSettingConfigManager.PrivateSetting;
            //理财或融资 买入权限
            var tradeRightType = isCredit ? privateSettingConfig.CreditConfig.TradeRightConfig.TradeRightType_Buy : privateSettingConfig.StockConfig.TradeRightConfig.TradeRightType_Buy;

            switch ((TradeRightType)tradeRightType)
            {
                case TradeRightType.ALL:
                    {
                        return true;
                    }
                    break;
                case TradeRightType.NONE:
                    {
                        return false;
                    }
                    break;
                // AP works as an allow list. The trade is allowed only if some entry matches both
                // securityID and exchangeID. A null or empty list refuses everything, and so does
                // a match on only one of the two ids.
                case TradeRightType.AP:
                    {
                        //白名单
                        List<TradeRightSecurity> blackSecurities = isCredit ? privateSettingConfig.CreditConfig.TradeRightConfig.Securitis_AP_Buy : privateSettingConfig.StockConfig.TradeRightConfig.Securitis_AP_Buy;

                        if (blackSecurities != null && blackSecurities.Count > 0)
                        {
                            // String == is an ordinal, case-sensitive comparison with no trimming,
                            // so an id with a trailing space or different casing does not match. A
                            // null securityID matches only entries whose SecurityId is also null.
                            int index = blackSecurities.FindIndex(x => x.SecurityId == securityID && x.ExchangeId == exchangeID);

                            if (index >= 0)
                            {
                                return true;
                            }
                        }

                        return false;
                    }
                    break;
                // FP works as a deny list. A matching entry refuses the trade, while a null or
                // empty list allows everything. Duplicate entries make no difference, because only
                // whether FindIndex finds any match is tested.
                case TradeRightType.FP:
                    {
                        //黑名单
                        List<TradeRightSecurity> whiteSecurities = isCredit ? privateSettingConfig.CreditConfig.TradeRightConfig.Securitis_FP_Buy : privateSettingConfig.StockConfig.TradeRightConfig.Securitis_FP_Buy;

                        if (whiteSecurities != null && whiteSecurities.Count > 0)
                        {
                            int index = whiteSecurities.FindIndex(x => x.SecurityId == securityID && x.ExchangeId == exchangeID);

                            if (index >= 0)
                            {
                                return false;
                            }
                        }

                        return true;
                    }
                    break;
                default:
                    {
                        return true;
                    }
            }
        }

        //校验卖出交易权限
        private bool CheckSellTradeRight(string securityID, string exchangeID, bool isCredit = false)
        {
            // Same decision table as the buy check, but it reads the _Sell type and lists. Buy and
            // sell rights are independent: for example, buy set to NONE with sell set to ALL lets
            // a holding be sold while new buys are refused.
            PrivateSettingConfig privateSettingConfig = PrivateSettingConfigManager.PrivateSetting;
            //卖出
            var tradeRightType = isCredit ? privateSettingConfig.CreditConfig.TradeRightConfig.TradeRightType_Sell : privateSettingConfig.StockConfig.TradeRightConfig.TradeRightType_Sell;

            switch ((TradeRightType)tradeRightType)
            {
                case TradeRightType.ALL:
                    {
                        return true;
                    }
                    break;
                case TradeRightType.NONE:
                    {
                        return false;
                    }
                    break;
                // Sell-side allow list. The trade proceeds only when both ids match an entry, and
                // an empty or null list refuses every sell.
                case TradeRightType.AP:
                    {
                        //白名单
                        List<TradeRightSecurity> blackSecurities = isCredit ? privateSettingConfig.CreditConfig.TradeRightConfig.Securitis_AP_Sell : privateSettingConfig.StockConfig.TradeRightConfig.Securitis_AP_Sell;

                        if (blackSecurities != null && blackSecurities.Count > 0)
                        {
                            int index = blackSecurities.FindIndex(x => x.SecurityId == securityID && x.ExchangeId == exchangeID);

                            if (index >= 0)
                            {
                                return true;
                            }
                        }

                        return false;
                    }
                    break;
                // Sell-side deny list. A match refuses the sell, and an empty or null list allows
                // every sell.
                case TradeRightType.FP:
                    {
                        //黑名单
                        List<TradeRightSecurity> whiteSecurities = isCredit ? privateSettingConfig.CreditConfig.TradeRightConfig.Securitis_FP_Sell : privateSettingConfig.StockConfig.TradeRightConfig.Securitis_FP_Sell;

                        if (whiteSecurities != null && whiteSecurities.Count > 0)
                        {
                            int index = whiteSecurities.FindIndex(x => x.SecurityId == securityID && x.ExchangeId == exchangeID);

                            if (index >= 0)
                            {
                                return false;
                            }
                        }

                        return true;
                    }
                    break;
                default:
                    {
                        return true;
                    }
            }
        }


        /// <summary>
        /// Resolves the direct-fill order type for one instrument. security is dereferenced without
        /// a check, so it must not be null. Only STOCK and CREDIT products read the setting. Code 0
        /// gives TORA_TSTC_FIVE_RMSH_Canceled, and code 1 gives TORA_TSTC_DEFP unless the
        /// instrument's exchangeId is '2'.
        /// </summary>
        public ApiStockTimeConditionType GetMarketOrderTypeBySecurityForTrade(AppInstrumentData security)
        {
            GlobalTradeConfig_TradeCommonSet tradeCommonSet = PrivateSettingConfigManager.PrivateSetting.TradeCommonSet;

            if (tradeCommonSet != null)
            {
                int productId = security.GetProductId();
                char exgID = security.exchangeId;

                switch (productId)
                {
                    case (int)AppAssetType.STOCK:
                    case (int)AppAssetType.CREDIT:
                        {
                            int varNumber = tradeCommonSet.LivingOrderDirectFill_MarketOrderType_Stock; //默认使用五档市价剩余撤销

                            switch (varNumber)
                            {
                                case 0:
                                    {
                                        return ApiStockTimeConditionType.TORA_TSTC_FIVE_RMSH_Canceled;
                                    }
                                    break;
                                case 1:
                                    {
                                        // With code 1, exchangeId '2' still gets
                                        // TORA_TSTC_FIVE_RMSH_Canceled, so this method never
                                        // returns TORA_TSTC_DEFP for that exchange. For example,
                                        // code 1 with exchange '1' yields TORA_TSTC_DEFP.
                                        if (exgID == '2')
                                        {
                                            return ApiStockTimeConditionType.TORA_TSTC_FIVE_RMSH_Canceled;
                                        }
                                        else
                                        {
                                            return ApiStockTimeConditionType.TORA_TSTC_DEFP;
                                        }
                                    }
                                    break;
                            }
                        }
                        break;
                }
            }

            return ApiStockTimeConditionType.TORA_TSTC_FIVE_RMSH_Canceled;
        }
        
        /// <summary>
        /// 获取交易页面买入卖出顶部价格
        /// </summary>
        public double GetOppositePriceWithDirection(AppMarketData market, char direction)
        {
            double price;
            // Level 1 sits at index 0, so a stored setting n selects level n+1. For example, 2
            // picks BidPrice3 or AskPrice3.
            double[] bidPrice = new double[] {
                market.BidPrice1,
                market.BidPrice2,
                market.BidPrice3,
                market.BidPrice4,
                market.BidPrice5
            };
            double[] askPrice = new double[] {
                market.AskPrice1,
                market.AskPrice2,
                market.AskPrice3,
                market.AskPrice4,
                market.AskPrice5
            };

            // The _ZQ setting is used directly as the array index with no bounds check, so it must
            // lie in 0 to 4. A value of 5 or below 0 throws IndexOutOfRangeException.
            int varNumber = PrivateSettingConfigManager.PrivateSetting.TradeCommonSet.LivingOrderDirectFill_MarketOrderType_ZQ;

            // Direction '1' reads the bid side. Every other direction char, not just one specific
            // value, reads the ask side.
            if (direction == '1')
            {
                price = bidPrice[varNumber];
                // A price of 0 or below at the chosen level is replaced by LowerLmtPrice on the
                // bid side or UpperLmtPrice on the ask side. For example, with the setting at 2
                // and BidPrice3 equal to 0, the lower limit is returned.
                if (price <= 0)
                {
                    price = market.LowerLmtPrice;
                }
            }
            else
            {
                price = askPrice[varNumber];
                if (price <= 0)
                {
                    price = market.UpperLmtPrice;
                }
            }

            return price;
        }

        /// <summary>
        /// 获取当日持仓的市价委托类型
        /// </summary>
        public ApiStockTimeConditionType GetMarketOrderTypeBySecurityForPosition(AppInstrumentData security)
        {
            // Position counterpart of GetMarketOrderTypeBySecurityForTrade. It reads
            // HoldingPositionDirectClose_MarketOrderType_Stock instead of the direct-fill setting
            // but applies the same exchange '2' rule to code 1.
            GlobalTradeConfig_TradeCommonSet tradeCommonSet = PrivateSettingConfigManager.PrivateSetting.TradeCommonSet;

            if (tradeCommonSet != null)
            {
                int productId = security.GetProductId();
                char exgID = security.exchangeId;

                switch (productId)
                {
                    case (int)AppAssetType.STOCK:
                    case (int)AppAssetType.CREDIT:
                        {
                            int varNumber = tradeCommonSet.HoldingPositionDirectClose_MarketOrderType_Stock; //默认使用五档市价剩余撤销

                            switch (varNumber)
                            {
                                case 0:
                                    {
                                        return ApiStockTimeConditionType.TORA_TSTC_FIVE_RMSH_Canceled;
                                    }
                                    break;
                                case 1:
                                    {
                                        if (exgID == '2')
                                        {
                                            return ApiStockTimeConditionType.TORA_TSTC_FIVE_RMSH_Canceled;
                                        }
                                        else
                                        {
                                            return ApiStockTimeConditionType.TORA_TSTC_DEFP;
                                        }
                                    }
                                    break;
                            }
                        }
                        break;
                }
            }

            return ApiStockTimeConditionType.TORA_TSTC_FIVE_RMSH_Canceled;
        }

        /// <summary>
        /// Reads TradeCommonSet_Credit and takes the exchange from
        /// AppCreditSecurityData.ExchangeID. STOCK and CREDIT products both read the setting, and
        /// code 1 on exchange '2' still gives TORA_TSTC_FIVE_RMSH_Canceled.
        /// </summary>
        public ApiStockTimeConditionType GetCreditMarketOrderTypeBySecurityForPosition(AppCreditSecurityData security)
        {
            GlobalTradeConfig_TradeCommonSet tradeCommonSet = PrivateSettingConfigManager.PrivateSetting.TradeCommonSet_Credit;

            if (tradeCommonSet != null)
            {
                int productId = security.GetProductId();
                char exgID = security.ExchangeID;

                switch (productId)
                {
                    case (int)AppAssetType.STOCK:
                    case (int)AppAssetType.CREDIT:
                        {
                            int varNumber = tradeCommonSet.HoldingPositionDirectClose_MarketOrderType_Stock; //默认使用五档市价剩余撤销

                            switch (varNumber)
                            {
                                case 0:
                                    {
                                        return ApiStockTimeConditionType.TORA_TSTC_FIVE_RMSH_Canceled;
                                    }
                                    break;
                                case 1:
                                    {
                                        if (exgID == '2')
                                        {
                                            return ApiStockTimeConditionType.TORA_TSTC_FIVE_RMSH_Canceled;
                                        }
                                        else
                                        {
                                            return ApiStockTimeConditionType.TORA_TSTC_DEFP;
                                        }
                                    }
                                    break;
                            }
                        }
                        break;
                }
            }

            return ApiStockTimeConditionType.TORA_TSTC_FIVE_RMSH_Canceled;
        }

        /// <summary>
        /// 获取持仓卖出买入价格
        /// </summary>
        public double GetOppositePrice(AppMarketData market, bool isHk)
        {
            double price;
            // Only the bid side is built, because this price is for closing a held position.
            double[] bidPrice = new double[] {
                market.BidPrice1,
                market.BidPrice2,
                market.BidPrice3,
                market.BidPrice4,
                market.BidPrice5
            };

            // The level comes from HoldingPositionDirectClose_MarketOrderType_ZQ, used as a
            // zero-based index with the same 0 to 4 bound. The index is read even when isHk is
            // true, so an out-of-range setting throws before the isHk override applies.
            int varNumber = PrivateSettingConfigManager.PrivateSetting.TradeCommonSet.HoldingPositionDirectClose_MarketOrderType_ZQ;

            price = bidPrice[varNumber];

            // isHk discards the configured level and always takes BidPrice1.
            if (isHk)
            {
                price = market.BidPrice1;
            }

            // The fallback is LastPrice, not a limit price as in the direction-based methods, and
            // it also covers a non-positive BidPrice1 in the isHk case. For example, a chosen bid
            // of 0 with LastPrice 10.5 returns 10.5.
            if (price <= 0)
            {
                price = market.LastPrice;

            }

            return price;
        }

        /// <summary>
        /// Unlike GetCreditMarketOrderTypeBySecurityForPosition, only STOCK products read the
        /// credit close-position code here. CREDIT and every other product take the explicit
        /// default branch and get TORA_TSTC_FIVE_RMSH_Canceled.
        /// </summary>
        public ApiStockTimeConditionType GetMarketOrderTypeBySecurityForPosition_Credit(AppCreditSecurityData security)
        {
            GlobalTradeConfig_TradeCommonSet tradeCommonSet = PrivateSettingConfigManager.PrivateSetting.TradeCommonSet_Credit;

            if (tradeCommonSet != null)
            {
                int productId = security.GetProductId();
                char exgID = security.ExchangeID;

                switch (productId)
                {
                    case (int)AppAssetType.STOCK:
                        {
                            int varNumber = tradeCommonSet.HoldingPositionDirectClose_MarketOrderType_Stock; //默认使用五档市价剩余撤销

                            switch (varNumber)
                            {
                                case 0:
                                    {
                                        return ApiStockTimeConditionType.TORA_TSTC_FIVE_RMSH_Canceled;
                                    }
                                    break;
                                case 1:
                                    {
                                        if (exgID == '2')
                                        {
                                            return ApiStockTimeConditionType.TORA_TSTC_FIVE_RMSH_Canceled;
                                        }
                                        else
                                        {
                                            return ApiStockTimeConditionType.TORA_TSTC_DEFP;
                                        }
                                    }
                                    break;
                            }
                        }
                        break;

                    default:
                        return ApiStockTimeConditionType.TORA_TSTC_FIVE_RMSH_Canceled;
                }
            }

            return ApiStockTimeConditionType.TORA_TSTC_FIVE_RMSH_Canceled;
        }

        public double GetOppositePrice_Credit(AppMarketData market)
        {
            double price;
            double[] bidPrice = new double[] {
                market.BidPrice1,
                market.BidPrice2,
                market.BidPrice3,
                market.BidPrice4,
                market.BidPrice5
            };

            // Credit version of GetOppositePrice. The level comes from the credit set's _ZQ
            // setting with the same 0 to 4 index bound. There is no isHk override, and a
            // non-positive bid falls back to LastPrice.
            int varNumber = PrivateSettingConfigManager.PrivateSetting.TradeCommonSet_Credit.HoldingPositionDirectClose_MarketOrderType_ZQ;

            price = bidPrice[varNumber];

            if (price <= 0)
            {
                price = market.LastPrice;
            }

            return price;
        }

        /// <summary>
        /// Credit-account direct-fill type per security. It reads
        /// LivingOrderDirectFill_MarketOrderType_Stock from TradeCommonSet_Credit, gates on STOCK
        /// and CREDIT, and gives exchange '2' TORA_TSTC_FIVE_RMSH_Canceled even for code 1.
        /// </summary>
        public ApiStockTimeConditionType GetMarketOrderTypeBySecurityForTrade_Credit(AppCreditSecurityData security)
        {
            GlobalTradeConfig_TradeCommonSet tradeCommonSet = PrivateSettingConfigManager.PrivateSetting.TradeCommonSet_Credit;

            if (tradeCommonSet != null)
            {
                int productId = security.GetProductId();
                char exgID = security.ExchangeID;

                switch (productId)
                {
                    case (int)AppAssetType.STOCK:
                    case (int)AppAssetType.CREDIT:
                        {
                            int varNumber = tradeCommonSet.LivingOrderDirectFill_MarketOrderType_Stock; //默认使用五档市价剩余撤销

                            switch (varNumber)
                            {
                                case 0:
                                    {
                                        return ApiStockTimeConditionType.TORA_TSTC_FIVE_RMSH_Canceled;
                                    }
                                    break;
                                case 1:
                                    {
                                        if (exgID == '2')
                                        {
                                            return ApiStockTimeConditionType.TORA_TSTC_FIVE_RMSH_Canceled;
                                        }
                                        else
                                        {
                                            return ApiStockTimeConditionType.TORA_TSTC_DEFP;
                                        }
                                    }
                                    break;
                            }
                        }
                        break;
                }
            }

            return ApiStockTimeConditionType.TORA_TSTC_FIVE_RMSH_Canceled;
        }


        /// <summary>
        /// 获取交易页面买入卖出顶部价格
        /// </summary>
        public double GetOppositePriceWithDirection_Credit(AppMarketData market, char direction)
        {
            double price;
            double[] bidPrice = new double[] {
                market.BidPrice1,
                market.BidPrice2,
                market.BidPrice3,
                market.BidPrice4,
                market.BidPrice5
            };
            double[] askPrice = new double[] {
                market.AskPrice1,
                market.AskPrice2,
                market.AskPrice3,
                market.AskPrice4,
                market.AskPrice5
            };

            // Same selection as GetOppositePriceWithDirection, but the level comes from
            // TradeCommonSet_Credit. The value must still be 0 to 4, and direction '1' reads bids
            // with a LowerLmtPrice fallback, while any other direction reads asks with an
            // UpperLmtPrice fallback.
            int varNumber = PrivateSettingConfigManager.PrivateSetting.TradeCommonSet_Credit.LivingOrderDirectFill_MarketOrderType_ZQ;

            if (direction == '1')
            {
                price = bidPrice[varNumber];
                if (price <= 0)
                {
                    price = market.LowerLmtPrice;
                }
            }
            else
            {
                price = askPrice[varNumber];
                if (price <= 0)
                {
                    price = market.UpperLmtPrice;
                }
            }

            return price;
        }
    }
}
