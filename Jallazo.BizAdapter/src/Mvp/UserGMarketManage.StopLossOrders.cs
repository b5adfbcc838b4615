using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using System;
using System.Globalization;
using System.Linq;

namespace Jallazo.BizAdapter.Mvp
{
    public partial class UserGMarketManage
    {
        /// <summary>
        /// 构建止损单
        /// </summary>
        public stCondOrder LoadCondintalDataZSD(string[] tjdData, out double rate, out string Ero, bool isCredit = false)
        {
            // Column layout read here: [1] "CODE.MARKET", [2] trigger "op=value", [3] volume;
            // non-credit rows then give [5] quote type, [6] price and [7] price ticks, while
            // credit rows give the same three at [4], [5] and [6]. On any error the struct holds
            // only the fields set so far.
            stCondOrder value = default(stCondOrder);
            Ero = "";
            // rate keeps -10000 unless the trigger is a percentage; in that case it holds the
            // fraction (e.g. "-3%" gives -0.03) and dConditionPrice stays 0, because this method
            // never turns the percentage into a price.
            rate = -10000D;
            try
            {
                // The code must split on '.' into exactly two parts: "000001.SZ" gives ID "000001"
                // and exchange '2'. Both "000001" and "a.b.c" are rejected. The suffix may be the
                // English letters or the Chinese market name.
                string[] codeParts = tjdData[1].Split('.');
                if (codeParts.Length == 2)
                {
                    value.szSecurityID = codeParts[0];
                    if (codeParts[1] == "SH" || codeParts[1] == "上海")
                    {
                        value.cExchangeID = '1';
                    }
                    else if (codeParts[1] == "SZ" || codeParts[1] == "深圳")
                    {
                        value.cExchangeID = '2';
                    }
                    else if (codeParts[1] == "BJ" || codeParts[1] == "北京")
                    {
                        value.cExchangeID = '4';
                    }
                    else
                    {
                        Ero = "止损单证券代码参数有误";
                        return value;
                    }
                }
                else
                {
                    Ero = "止损单证券代码参数有误";
                    return value;
                }
                string triggerText = tjdData[2];
                // The trigger must split on '=' into exactly two parts, e.g. "<=9.5" gives ["<",
                // "9.5"]. Text without '=' or with a second '=' is rejected.
                string[] triggerParts = triggerText.Split('=');
                if (triggerParts.Length != 2)
                {
                    Ero = "止损单触发价格具体参数有误";
                    return value;
                }
                // Split removed the '=', so it is put back before the operator goes to
                // GetContingentCodition; for "<=9.5" the text passed is "<=".
                string conditionText = triggerParts[0] + "=";
                string conditionError;
                value.cContingentCondition = GetContingentCodition(conditionText, out conditionError);
                Ero = conditionError;
                if (!string.IsNullOrEmpty(Ero))
                {
                    return value;
                }
                int volume;
                // A cost-based trigger stores a base price type instead of a literal price: text
                // containing "摊薄成本价" selects '2' (checked first), otherwise "开仓成本价" selects '3'.
                if (triggerParts[1].Contains("摊薄成本价") || triggerParts[1].Contains("开仓成本价"))
                {
                    bool breakEvenType = triggerParts[1].Contains("摊薄成本价");
                    // An optional "*NN%" multiplier sets the float rate as an offset from 100:
                    // "摊薄成本价*95%" splits into ["摊薄成本价", "95%"], percent is 95 and floatRate is -5.
                    // With no '*' the rate is 0. A percent that fails to parse stays 0 and gives
                    // -100.
                    string[] costParts = triggerParts[1].Split(new char[]
                    {
                        '*'
                    }, StringSplitOptions.RemoveEmptyEntries);
                    double floatRate = 0.0;
                    if (costParts.Length > 1)
                    {
                        double percent;
                        double.TryParse(costParts[1].Replace("%", ""), out percent);
                        floatRate = percent - 100.0;
                    }
                    // The exchange char is cast to TTORATstpExchangeIDType and its description is
                    // the market text CalcCondPrice takes; no server id is passed from this
                    // builder.
                    string exchangeText = ((TTORATstpExchangeIDType)value.cExchangeID).GetEnumFieldDescription();
                    value.dConditionPrice = CalcCondPrice(value.szSecurityID, exchangeText, breakEvenType, floatRate, isCredit, "");
                    value.floatRate = floatRate;
                    if (breakEvenType)
                    {
                        value.condBasePriceType = '2';
                    }
                    else
                    {
                        value.condBasePriceType = '3';
                    }
                }
                else if (triggerParts[1].Contains("%"))
                {
                    // Percentage trigger: "-5%" parses to -5 and becomes rate -0.05 for the
                    // caller. The condition price is left at 0.
                    double percent;
                    double.TryParse(triggerParts[1].Replace("%", ""), out percent);
                    rate = percent / 100.0;
                    value.dConditionPrice = 0.0;
                }
                else
                {
                    // A plain number is the absolute trigger price. Text that fails to parse gives
                    // 0 and raises no error here.
                    double conditionPrice;
                    double.TryParse(triggerParts[1], out conditionPrice);
                    value.dConditionPrice = conditionPrice;
                }
                // Column 3 is read inside the try, so an array with fewer than four elements ends
                // in the catch. A volume that is non-numeric or not positive is rejected.
                int.TryParse(tjdData[3], out volume);
                value.iVolumeTotalOriginal = volume;
                if (volume <= 0)
                {
                    Ero = "止损单的数量参数有误";
                    return value;
                }
                // Every stop-loss order built here gets direction '1'; the row has no direction
                // column.
                value.cDirection = '1';
                if (!string.IsNullOrEmpty(Ero))
                {
                    return value;
                }
            }
            catch (Exception)
            {
                // Any exception while parsing the leading columns, such as a null array, a missing
                // column or a null element, collapses into this single message.
                Ero = "止损单参数有误";
                return value;
            }
            // These defaults apply only once parsing succeeds. The security's own order price type
            // and the quote-type column below may overwrite them.
            value.szRelativeParam = "";
            value.szAccountID = "";
            value.szUserID = "";
            value.dLimitPrice = 0.0;
            value.cOrderPriceType = '5';
            value.cTimeCondition = '1';
            value.cVolumeCondition = '1';
            AppInstrumentData appInstrumentData = null;
            AppCreditSecurityData appCreditSecurityData = null;
            AppOrderPriceTypeData appOrderPriceTypeData = null;
            // The lookup key is "ID." plus the exchange description. Credit rows use
            // FindCreditSecurity and the credit Buy direction. If nothing is found the defaults
            // stay, and a later 涨停价/跌停价 quote is refused.
            if (isCredit)
            {
                appCreditSecurityData = PresenterHelper.FindCreditSecurity(value.szSecurityID + "." + ((TTORATstpExchangeIDType)value.cExchangeID).GetEnumFieldDescription());
                if (appCreditSecurityData != null)
                {
                    appOrderPriceTypeData = PresenterHelper.GetOrderPriceType(appCreditSecurityData, ApiCreditDirectionType.Buy);
                }
            }
            else
            {
                appInstrumentData = PresenterHelper.FindSecurity(value.szSecurityID + "." + ((TTORATstpExchangeIDType)value.cExchangeID).GetEnumFieldDescription());
                if (appInstrumentData != null)
                {
                    appOrderPriceTypeData = PresenterHelper.GetOrderPriceType(appInstrumentData, ApiToraDirectionType.Buy);
                }
            }
            if (appOrderPriceTypeData != null)
            {
                value.cOrderPriceType = (char)appOrderPriceTypeData.OrderPriceType;
                value.cTimeCondition = (char)appOrderPriceTypeData.TimeConditionType;
                value.cVolumeCondition = (char)appOrderPriceTypeData.VolumeConditionType;
                // When the security's default price type is LimitPrice, the limit price is derived
                // from the condition price through GetLimitePirceTemTick. For a percentage trigger
                // the condition price is still 0 at this point.
                if (appOrderPriceTypeData.OrderPriceType == MonitorPriceType.LimitPrice)
                {
                    value.dLimitPrice = (isCredit ? GetLimitePirceTemTick(value.dConditionPrice, appCreditSecurityData) : GetLimitePirceTemTick(value.dConditionPrice, appInstrumentData));
                }
            }
            value.cContingentCondition2 = 'a';
            value.szRelativeParam2 = "";
            value.cStatus = 'R';
            value.cVIPType = 'M';
            value.szInfo = 1001.ToString();

            value.cVIPType = 'j';
            // Used when the quote-type column is absent or empty. Because it contains "五档", the
            // final support check still runs for rows that name no quote type.
            string priceTypeText = "最优五档成交转撤销";
            // Non-credit rows hold the quote type at column 5 and the price at column 6; the
            // credit branch below reads one column earlier.
            if (!isCredit && tjdData.Length >= 6)
            {
                if (!string.IsNullOrEmpty(tjdData[5]))
                {
                    priceTypeText = tjdData[5];
                }
                double orderPrice = 0.0;
                // The price column is taken up front only while no limit price has been derived.
                // The limit-style quote types below read it again and overwrite it.
                if (tjdData.Length >= 7 && value.dLimitPrice == 0.0)
                {
                    double.TryParse(tjdData[6], out orderPrice);
                    value.dLimitPrice = orderPrice;
                }
                if (!string.IsNullOrEmpty(priceTypeText))
                {
                    // 限价, 自定义价格, 涨停价 and 跌停价 set trigger price type '1' with order type '2'. 最新价,
                    // 卖一价 and 买一价 keep order type '2' but use trigger types '2', '3' and '4'. The
                    // two 五档 types keep the security's order price type, and 转限价 also sets time
                    // condition '3'. Any other text is an error.
                    switch (priceTypeText)
                    {
                        case "限价":
                        case "自定义价格":
                        case "涨停价":
                        case "跌停价":
                            value.trgOrderPriceType = '1';
                            value.cOrderPriceType = '2';
                            value.cTimeCondition = '3';
                            value.cVolumeCondition = '1';
                            if ("涨停价".Equals(priceTypeText) || "跌停价".Equals(priceTypeText))
                            {
                                // The limit-up or limit-down price comes from the instrument only
                                // when it was found and bPriceLimit is set; otherwise the quote
                                // type is refused for this security.
                                if (appInstrumentData != null && appInstrumentData.bPriceLimit)
                                {
                                    value.dLimitPrice = ("涨停价".Equals(priceTypeText) ? appInstrumentData.UpperLimitPrice : appInstrumentData.LowerLimitPrice);
                                }
                                else
                                {
                                    Ero = "该证券不支持报价类型：" + priceTypeText;
                                    return value;
                                }
                            }
                            else
                            {
                                // An explicit price needs column 6 and must be positive: "12.30"
                                // gives 12.30, while "abc" parses to 0 and is rejected. This value
                                // replaces any limit price derived earlier.
                                if (tjdData.Length < 7)
                                {
                                    Ero = "自定义价格需要指定价格";
                                    return value;
                                }
                                double.TryParse(tjdData[6], out orderPrice);
                                value.dLimitPrice = orderPrice;
                                if (orderPrice <= 0.0)
                                {
                                    Ero = "自定义价格指定价格非法";
                                    return value;
                                }
                            }
                            break;
                        case "最新价":
                            value.trgOrderPriceType = '2';
                            value.cOrderPriceType = '2';
                            value.cTimeCondition = '3';
                            value.cVolumeCondition = '1';
                            break;
                        case "卖一价":
                            value.trgOrderPriceType = '3';
                            value.cOrderPriceType = '2';
                            value.cTimeCondition = '3';
                            value.cVolumeCondition = '1';
                            break;
                        case "买一价":
                            value.trgOrderPriceType = '4';
                            value.cOrderPriceType = '2';
                            value.cTimeCondition = '3';
                            value.cVolumeCondition = '1';
                            break;
                        case "最优五档成交转限价":
                            value.cTimeCondition = '3';
                            break;
                        case "最优五档成交转撤销":
                            break;
                        default:
                            Ero = "无效的报价类型：" + priceTypeText;
                            return value;
                    }
                }
            }
            else if (isCredit && tjdData.Length >= 5)
            {
                if (!string.IsNullOrEmpty(tjdData[4]))
                {
                    priceTypeText = tjdData[4];
                }
                double orderPrice2 = 0.0;
                if (tjdData.Length >= 6 && value.dLimitPrice == 0.0)
                {
                    double.TryParse(tjdData[5], out orderPrice2);
                    value.dLimitPrice = orderPrice2;
                }
                if (!string.IsNullOrEmpty(priceTypeText))
                {
                    switch (priceTypeText)
                    {
                        case "限价":
                        case "自定义价格":
                        case "涨停价":
                        case "跌停价":
                            value.trgOrderPriceType = '1';
                            value.cOrderPriceType = '2';
                            value.cTimeCondition = '3';
                            value.cVolumeCondition = '1';
                            if ("涨停价".Equals(priceTypeText) || "跌停价".Equals(priceTypeText))
                            {
                                if (appCreditSecurityData != null && appCreditSecurityData.bPriceLimit)
                                {
                                    value.dLimitPrice = ("涨停价".Equals(priceTypeText) ? appCreditSecurityData.UpperLimitPrice : appCreditSecurityData.LowerLimitPrice);
                                }
                                else
                                {
                                    Ero = "该证券不支持报价类型：" + priceTypeText;
                                    return value;
                                }
                            }
                            else
                            {
                                if (tjdData.Length < 6)
                                {
                                    Ero = "自定义价格需要指定价格";
                                    return value;
                                }
                                double.TryParse(tjdData[5], out orderPrice2);
                                value.dLimitPrice = orderPrice2;
                                if (orderPrice2 <= 0.0)
                                {
                                    Ero = "自定义价格指定价格非法";
                                    return value;
                                }
                            }
                            break;
                        case "最新价":
                            value.trgOrderPriceType = '2';
                            value.cOrderPriceType = '2';
                            value.cTimeCondition = '3';
                            value.cVolumeCondition = '1';
                            break;
                        case "卖一价":
                            value.trgOrderPriceType = '3';
                            value.cOrderPriceType = '2';
                            value.cTimeCondition = '3';
                            value.cVolumeCondition = '1';
                            break;
                        case "买一价":
                            value.trgOrderPriceType = '4';
                            value.cOrderPriceType = '2';
                            value.cTimeCondition = '3';
                            value.cVolumeCondition = '1';
                            break;
                        case "最优五档成交转限价":
                            value.cTimeCondition = '3';
                            break;
                        case "最优五档成交转撤销":
                            break;
                        default:
                            Ero = "无效的报价类型：" + priceTypeText;
                            return value;
                    }
                }
            }
            // Runs after both branches, so any quote type containing "五档", including the default,
            // must pass IsSupportPriceType for this security and exchange.
            if (priceTypeText.Contains("五档") && !PresenterHelper.IsSupportPriceType(value.szSecurityID, ((TTORATstpExchangeIDType)value.cExchangeID).GetEnumFieldDescription(), priceTypeText, isCredit))
            {
                Ero = "该证券不支持报价类型：" + priceTypeText;
                return value;
            }
            // Only a limit order with trigger type '1' keeps a zero limit price. For others a zero
            // price becomes the lower limit: "最新价" sets '2'/'2', so an empty price takes
            // LowerLimitPrice. "限价" with 12.30 is untouched.
            if (value.cOrderPriceType != '2' || value.trgOrderPriceType != '1')
            {
                if (isCredit)
                {
                    if (appCreditSecurityData != null && value.dLimitPrice == 0.0)
                    {
                        value.dLimitPrice = appCreditSecurityData.LowerLimitPrice;
                    }
                }
                else
                {
                    if (appInstrumentData != null && value.dLimitPrice == 0.0)
                    {
                        value.dLimitPrice = appInstrumentData.LowerLimitPrice;
                    }
                }
            }
            // The optional price-tick count sits at column 6 for credit rows and column 7
            // otherwise. Unparsable text gives 0.
            if (isCredit && tjdData.Length >= 7)
            {
                int priceTicks2;
                int.TryParse(tjdData[6], out priceTicks2);
                value.priceTicks = priceTicks2;
            }
            else if (!isCredit && tjdData.Length >= 8)
            {
                int priceTicks3;
                int.TryParse(tjdData[7], out priceTicks3);
                value.priceTicks = priceTicks3;
            }
            return value;
        }

        public CondOrderInputParam LoadCondintalDataZSD2(string[] tjdData, out double rate, out string Ero, bool isCredit = false,string serverId="")
        {
            // Builds the same stop-loss as LoadCondintalDataZSD into a CondOrderInputParam. It
            // also records the base price type and rate, copies name, tick and previous close from
            // the lookup, and resolves percentage triggers into a price. It then picks the order
            // service from column 4 and reads optional effective-time and investor/shareholder
            // columns. Credit and non-credit rows share positions here: [5] quote type, [6] price,
            // [7] ticks.
            CondOrderInputParam condOrderInputParam = new CondOrderInputParam();
            Ero = "";
            // double.MinValue marks "no percentage trigger". Only the percentage branch changes
            // rate, and the security lookup below checks this value to decide whether to compute
            // the condition price from the previous close.
            rate = double.MinValue;
            condOrderInputParam.CondOrderCaseID = 1003;
            condOrderInputParam.CondTriggerType = CondTriggerType.Float;
            try
            {
                string securityId;
                char exchangeId;
                // ParseSecurityId supplies both the ID and the exchange char. A false result
                // rejects the row before any trigger parsing.
                if (ParseSecurityId(tjdData[1], out securityId, out exchangeId))
                {
                    condOrderInputParam.SecurityID = securityId;
                    condOrderInputParam.ExchangeID = exchangeId;
                }
                else
                {
                    Ero = "证券代码参数有误";
                    return condOrderInputParam;
                }
                string triggerText = tjdData[2];
                string[] triggerParts = triggerText.Split('=');
                if (triggerParts.Length != 2)
                {
                    Ero = "止损单触发价格具体参数有误";
                    return condOrderInputParam;
                }
                string contingentConditionString = triggerParts[0] + "=";
                string conditionError;
                condOrderInputParam.ContingentCondition = GetContingentCodition(contingentConditionString, out conditionError);
                Ero = conditionError;
                if (!string.IsNullOrEmpty(Ero))
                {
                    return condOrderInputParam;
                }
                int volume;
                if (triggerParts[1].Contains("摊薄成本价") || triggerParts[1].Contains("开仓成本价"))
                {
                    // Same cost-based handling as the struct builder, but the base type is stored
                    // as the enum and serverId is passed through to CalcCondPrice.
                    bool breakEvenType = triggerParts[1].Contains("摊薄成本价");
                    string[] costParts = triggerParts[1].Split(new char[]
                    {
                        '*'
                    }, StringSplitOptions.RemoveEmptyEntries);
                    double floatRate = 0.0;
                    if (costParts.Length > 1)
                    {
                        double percent;
                        double.TryParse(costParts[1].Replace("%", ""), out percent);
                        floatRate = percent - 100.0;
                    }
                    string enumFieldDescription = ((TTORATstpExchangeIDType)condOrderInputParam.ExchangeID).GetEnumFieldDescription();
                    condOrderInputParam.ConditionPrice = CalcCondPrice(condOrderInputParam.SecurityID, enumFieldDescription, breakEvenType, floatRate, isCredit, serverId);
                    condOrderInputParam.Rate = floatRate;
                    if (breakEvenType)
                    {
                        condOrderInputParam.CondBasePriceType = CondBasePriceType.BreakevenPrice;
                    }
                    else
                    {
                        condOrderInputParam.CondBasePriceType = CondBasePriceType.OpenPrice;
                    }
                }
                else if (triggerParts[1].Contains("%"))
                {
                    // Rate keeps the raw percent (-5), while the out rate keeps the fraction
                    // (-0.05) that the lookup below applies to the previous close.
                    double percent;
                    double.TryParse(triggerParts[1].Replace("%", ""), out percent);
                    rate = percent / 100.0;
                    condOrderInputParam.ConditionPrice = 0.0;
                    condOrderInputParam.CondBasePriceType = CondBasePriceType.RateFloat;
                    condOrderInputParam.Rate = percent;
                }
                else
                {
                    // A plain number is the trigger price and is marked OriginalPrice. Text that
                    // fails to parse leaves a price of 0 without error.
                    double conditionPrice;
                    double.TryParse(triggerParts[1], out conditionPrice);
                    condOrderInputParam.ConditionPrice = conditionPrice;
                    condOrderInputParam.CondBasePriceType = CondBasePriceType.OriginalPrice;
                }
                // A non-numeric or non-positive volume is rejected. Column 3 is inside the try, so
                // a short array ends in the catch.
                int.TryParse(tjdData[3], out volume);
                condOrderInputParam.Volume = volume;
                if (volume <= 0)
                {
                    Ero = "止损单的数量参数有误";
                    return condOrderInputParam;
                }
                condOrderInputParam.Direction = '1';
                if (!string.IsNullOrEmpty(Ero))
                {
                    return condOrderInputParam;
                }
            }
            catch (Exception)
            {
                Ero = "止损单参数有误";
                return condOrderInputParam;
            }
            condOrderInputParam.OrderPriceType = '5';
            condOrderInputParam.TimeCondition = '1';
            condOrderInputParam.VolumeCondition = '1';
            AppInstrumentData appInstrumentData = null;
            AppCreditSecurityData appCreditSecurityData = null;
            AppOrderPriceTypeData appOrderPriceTypeData = null;
            bool isShOrSz = false;
            if (isCredit)
            {
                appCreditSecurityData = PresenterHelper.FindCreditSecurity(condOrderInputParam.SecurityID + "." + ((TTORATstpExchangeIDType)condOrderInputParam.ExchangeID).GetEnumFieldDescription());
                if (appCreditSecurityData != null)
                {
                    condOrderInputParam.SecurityName = appCreditSecurityData.SecurityName;
                    condOrderInputParam.PriceTick = (double)appCreditSecurityData.PriceTick;
                    condOrderInputParam.PreClosePrice = appCreditSecurityData.PreClosePrice;
                    // A percentage trigger is resolved here: PreClosePrice 10.00 and rate -0.05
                    // give Math.Round(10 + 10 × -0.05, Digits) = 9.50. If the security is not
                    // found, ConditionPrice stays 0.
                    if (rate != double.MinValue)
                    {
                        condOrderInputParam.ConditionPrice = Math.Round(appCreditSecurityData.PreClosePrice + appCreditSecurityData.PreClosePrice * rate, appCreditSecurityData.Digits);
                    }
                    appOrderPriceTypeData = PresenterHelper.GetOrderPriceType(appCreditSecurityData, ApiCreditDirectionType.Buy);
                    // isShOrSz stays false when the lookup fails, which later makes the
                    // FastBossServer check reject the row.
                    isShOrSz = appCreditSecurityData.IsSHOrSZ;
                }
            }
            else
            {
                appInstrumentData = PresenterHelper.FindSecurity(condOrderInputParam.SecurityID + "." + ((TTORATstpExchangeIDType)condOrderInputParam.ExchangeID).GetEnumFieldDescription());
                if (appInstrumentData != null)
                {
                    condOrderInputParam.SecurityName = appInstrumentData.SecurityName;
                    condOrderInputParam.PriceTick = (double)appInstrumentData.PriceTick;
                    condOrderInputParam.PreClosePrice = appInstrumentData.PreClosePrice;
                    if (rate != double.MinValue)
                    {
                        condOrderInputParam.ConditionPrice = Math.Round(appInstrumentData.PreClosePrice + appInstrumentData.PreClosePrice * rate, appInstrumentData.Digits);
                    }
                    appOrderPriceTypeData = PresenterHelper.GetOrderPriceType(appInstrumentData, ApiToraDirectionType.Buy);
                    isShOrSz = appInstrumentData.IsSHOrSZ;
                }
            }
            if (appOrderPriceTypeData != null)
            {
                condOrderInputParam.OrderPriceType = (char)appOrderPriceTypeData.OrderPriceType;
                condOrderInputParam.TimeCondition = (char)appOrderPriceTypeData.TimeConditionType;
                condOrderInputParam.VolumeCondition = (char)appOrderPriceTypeData.VolumeConditionType;
                if (appOrderPriceTypeData.OrderPriceType == MonitorPriceType.LimitPrice)
                {
                    condOrderInputParam.LimitPrice = (isCredit ? GetLimitePirceTemTick(condOrderInputParam.ConditionPrice, appCreditSecurityData) : GetLimitePirceTemTick(condOrderInputParam.ConditionPrice, appInstrumentData));
                }
            }
            // The service defaults to QMaster. Column 4 "快速柜台" or "奇点" selects BossServer and
            // "极星快速后台" selects FastBossServer; any other text keeps QMaster.
            condOrderInputParam.CondOrderService = CondOrderService.QMaster;
            if (tjdData.Length >= 5)
            {
                if (tjdData[4].Equals("快速柜台") || tjdData[4].Equals("奇点"))
                {
                    condOrderInputParam.CondOrderService = CondOrderService.BossServer;
                }
                else if (tjdData[4].Equals("极星快速后台"))
                {
                    condOrderInputParam.CondOrderService = CondOrderService.FastBossServer;
                }
            }
            string priceTypeText = "最优五档成交转撤销";
            if (!isCredit && tjdData.Length >= 6)
            {
                if (!string.IsNullOrEmpty(tjdData[5]))
                {
                    priceTypeText = tjdData[5];
                }
                double limitPrice = 0.0;
                // As in the struct builder, column 6 is taken early only if no limit price was
                // derived from the security's limit-price type.
                if (tjdData.Length >= 7 && condOrderInputParam.LimitPrice == 0.0)
                {
                    double.TryParse(tjdData[6], out limitPrice);
                    condOrderInputParam.LimitPrice = limitPrice;
                }
                if (!string.IsNullOrEmpty(priceTypeText))
                {
                    switch (priceTypeText)
                    {
                        case "限价":
                        case "自定义价格":
                        case "涨停价":
                        case "跌停价":
                            condOrderInputParam.TriggerOrderPriceType = '1';
                            condOrderInputParam.OrderPriceType = '2';
                            condOrderInputParam.TimeCondition = '3';
                            condOrderInputParam.VolumeCondition = '1';
                            if ("涨停价".Equals(priceTypeText) || "跌停价".Equals(priceTypeText))
                            {
                                // These branches use the Ex limit prices, unlike the stop-loss
                                // builder above. An unknown security refuses the quote type.
                                if (appInstrumentData == null)
                                {
                                    Ero = "该证券不支持报价类型：" + priceTypeText;
                                    return condOrderInputParam;
                                }
                                // UpperLimitPriceEx or LowerLimitPriceEx becomes the order price,
                                // replacing any value read from column 6.
                                condOrderInputParam.LimitPrice = ("涨停价".Equals(priceTypeText) ? appInstrumentData.UpperLimitPriceEx : appInstrumentData.LowerLimitPriceEx);
                            }
                            else
                            {
                                // 限价 and 自定义价格 need column 6 to hold a positive number. "0" or
                                // unparsable text is rejected.
                                if (tjdData.Length < 7)
                                {
                                    Ero = "自定义价格需要指定价格";
                                    return condOrderInputParam;
                                }
                                double.TryParse(tjdData[6], out limitPrice);
                                condOrderInputParam.LimitPrice = limitPrice;
                                if (limitPrice <= 0.0)
                                {
                                    Ero = "自定义价格指定价格非法";
                                    return condOrderInputParam;
                                }
                            }
                            break;
                        case "最新价":
                            condOrderInputParam.TriggerOrderPriceType = '2';
                            condOrderInputParam.OrderPriceType = '2';
                            condOrderInputParam.TimeCondition = '3';
                            condOrderInputParam.VolumeCondition = '1';
                            break;
                        case "卖一价":
                            condOrderInputParam.TriggerOrderPriceType = '3';
                            condOrderInputParam.OrderPriceType = '2';
                            condOrderInputParam.TimeCondition = '3';
                            condOrderInputParam.VolumeCondition = '1';
                            break;
                        case "买一价":
                            condOrderInputParam.TriggerOrderPriceType = '4';
                            condOrderInputParam.OrderPriceType = '2';
                            condOrderInputParam.TimeCondition = '3';
                            condOrderInputParam.VolumeCondition = '1';
                            break;
                        // Both 五档 types also set trigger type '1'. The lower-limit fallback below
                        // still applies whenever the order price type is not '2'.
                        case "最优五档成交转限价":
                            condOrderInputParam.TimeCondition = '3';
                            condOrderInputParam.TriggerOrderPriceType = '1';
                            break;
                        case "最优五档成交转撤销":
                            condOrderInputParam.TriggerOrderPriceType = '1';
                            break;
                        default:
                            Ero = "无效的报价类型：" + priceTypeText;
                            return condOrderInputParam;
                    }
                }
            }
            else if (isCredit && tjdData.Length >= 6)
            {
                if (!string.IsNullOrEmpty(tjdData[5]))
                {
                    priceTypeText = tjdData[5];
                }
                double limitPrice2 = 0.0;
                if (tjdData.Length >= 7 && condOrderInputParam.LimitPrice == 0.0)
                {
                    double.TryParse(tjdData[6], out limitPrice2);
                    condOrderInputParam.LimitPrice = limitPrice2;
                }
                if (!string.IsNullOrEmpty(priceTypeText))
                {
                    switch (priceTypeText)
                    {
                        case "限价":
                        case "自定义价格":
                        case "涨停价":
                        case "跌停价":
                            condOrderInputParam.TriggerOrderPriceType = '1';
                            condOrderInputParam.OrderPriceType = '2';
                            condOrderInputParam.TimeCondition = '3';
                            condOrderInputParam.VolumeCondition = '1';
                            if ("涨停价".Equals(priceTypeText) || "跌停价".Equals(priceTypeText))
                            {
                                if (appCreditSecurityData == null)
                                {
                                    Ero = "该证券不支持报价类型：" + priceTypeText;
                                    return condOrderInputParam;
                                }
                                condOrderInputParam.LimitPrice = ("涨停价".Equals(priceTypeText) ? appCreditSecurityData.UpperLimitPriceEx : appCreditSecurityData.LowerLimitPriceEx);
                            }
                            else
                            {
                                if (tjdData.Length < 7)
                                {
                                    Ero = "自定义价格需要指定价格";
                                    return condOrderInputParam;
                                }
                                double.TryParse(tjdData[6], out limitPrice2);
                                condOrderInputParam.LimitPrice = limitPrice2;
                                if (limitPrice2 <= 0.0)
                                {
                                    Ero = "自定义价格指定价格非法";
                                    return condOrderInputParam;
                                }
                            }
                            break;
                        case "最新价":
                            condOrderInputParam.TriggerOrderPriceType = '2';
                            condOrderInputParam.OrderPriceType = '2';
                            condOrderInputParam.TimeCondition = '3';
                            condOrderInputParam.VolumeCondition = '1';
                            break;
                        case "卖一价":
                            condOrderInputParam.TriggerOrderPriceType = '3';
                            condOrderInputParam.OrderPriceType = '2';
                            condOrderInputParam.TimeCondition = '3';
                            condOrderInputParam.VolumeCondition = '1';
                            break;
                        case "买一价":
                            condOrderInputParam.TriggerOrderPriceType = '4';
                            condOrderInputParam.OrderPriceType = '2';
                            condOrderInputParam.TimeCondition = '3';
                            condOrderInputParam.VolumeCondition = '1';
                            break;
                        case "最优五档成交转限价":
                            condOrderInputParam.TimeCondition = '3';
                            condOrderInputParam.TriggerOrderPriceType = '1';
                            break;
                        case "最优五档成交转撤销":
                            condOrderInputParam.TriggerOrderPriceType = '1';
                            break;
                        default:
                            Ero = "无效的报价类型：" + priceTypeText;
                            return condOrderInputParam;
                    }
                }
            }
            // Every quote type containing "五档", including the default, must be supported for this
            // security before the order is accepted.
            if (priceTypeText.Contains("五档") && !PresenterHelper.IsSupportPriceType(condOrderInputParam.SecurityID, ((TTORATstpExchangeIDType)condOrderInputParam.ExchangeID).GetEnumFieldDescription(), priceTypeText, isCredit))
            {
                Ero = "该证券不支持报价类型：" + priceTypeText;
                return condOrderInputParam;
            }
            // Same fallback as the struct builder, but it uses the Ex lower limit price: a zero
            // limit price on anything other than a limit order with trigger type '1' becomes
            // LowerLimitPriceEx.
            if (condOrderInputParam.OrderPriceType != '2' || condOrderInputParam.TriggerOrderPriceType != '1')
            {
                if (isCredit)
                {
                    if (appCreditSecurityData != null && condOrderInputParam.LimitPrice == 0.0)
                    {
                        condOrderInputParam.LimitPrice = appCreditSecurityData.LowerLimitPriceEx;
                    }
                }
                else
                {
                    if (appInstrumentData != null && condOrderInputParam.LimitPrice == 0.0)
                    {
                        condOrderInputParam.LimitPrice = appInstrumentData.LowerLimitPriceEx;
                    }
                }
            }
            // Column 7 holds the price-tick count for both credit and non-credit rows. Unparsable
            // text gives 0.
            if (tjdData.Length >= 8)
            {
                int priceTicks;
                int.TryParse(tjdData[7], out priceTicks);
                condOrderInputParam.PriceTicks = priceTicks;
            }
            // The default effective window is replaced only when IsSKCond holds and column 8
            // exists. ParseLivingTime must then accept the text, or the row is rejected.
            condOrderInputParam.StartTime = "093003";
            condOrderInputParam.EndTime = "145657";
            if (tjdData.Length >= 9 && condOrderInputParam.IsSKCond())
            {
                string startTime;
                string endTime;
                if (!ParseLivingTime(tjdData[8], out startTime, out endTime))
                {
                    Ero = "无效的生效时间";
                    return condOrderInputParam;
                }
                condOrderInputParam.StartTime = startTime;
                condOrderInputParam.EndTime = endTime;
            }
            // FastBossServer is accepted only for securities whose lookup reported IsSHOrSZ. An
            // unknown security counts as not SH/SZ.
            if (condOrderInputParam.CondOrderService == CondOrderService.FastBossServer && !isShOrSz)
            {
                Ero = "非沪、深两市证券不支持极星快速后台条件单.";
                return condOrderInputParam;
            }
            // For IsSKCond orders column 8 is the effective time, so investor and shareholder IDs
            // move to columns 9 and 10. Other orders read them from columns 8 and 9.
            if (condOrderInputParam.IsSKCond())
            {
                if (tjdData.Length >= 10)
                {
                    condOrderInputParam.InvestorID = tjdData[9];
                }
                if (tjdData.Length >= 11)
                {
                    condOrderInputParam.ShareholderID = tjdData[10];
                }
            }
            else
            {
                if (tjdData.Length >= 9)
                {
                    condOrderInputParam.InvestorID = tjdData[8];
                }
                if (tjdData.Length >= 10)
                {
                    condOrderInputParam.ShareholderID = tjdData[9];
                }
            }
            return condOrderInputParam;
        }

        public stCondOrder LoadCondintalDataYMD(string[] tjdData, out string Ero, bool isCredit = false)
        {
            // Builds a timed order. Column layout: [0] pay area, [1] "CODE.MARKET", [2] time
            // "HH:mm:ss", [3] quote type, [4] price, [5] volume, [6] direction, [8] optional price
            // ticks.
            stCondOrder result = default(stCondOrder);
            Ero = "";
            try
            {
                // The code is parsed with the same exchange mapping as the stop-loss struct
                // builder, but with timed-order error text.
                string[] codeParts = tjdData[1].Split('.');
                if (codeParts.Length == 2)
                {
                    result.szSecurityID = codeParts[0];
                    if (codeParts[1] == "SH" || codeParts[1] == "上海")
                    {
                        result.cExchangeID = '1';
                    }
                    else if (codeParts[1] == "SZ" || codeParts[1] == "深圳")
                    {
                        result.cExchangeID = '2';
                    }
                    else if (codeParts[1] == "BJ" || codeParts[1] == "北京")
                    {
                        result.cExchangeID = '4';
                    }
                    else
                    {
                        Ero = "定时委托证券代码参数有误";
                        return result;
                    }
                }
                else
                {
                    Ero = "定时委托证券代码参数有误";
                    return result;
                }
                // Timed orders always use contingent condition '2'. The stop-loss builders instead
                // derive it from the trigger operator.
                result.cContingentCondition = '2';
                string timeText = tjdData[2];
                DateTime dateTime;
                // The format is exact under the invariant culture: "09:35:00" is accepted, while
                // "9:35:00" and "09:35" are rejected. The original text with colons is stored, and
                // the colons are stripped later unless the pay area gives 'J'.
                if (!DateTime.TryParseExact(timeText, "HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out dateTime))
                {
                    Ero = "定时委托的时间触发条件参数有误";
                    return result;
                }
                result.szRelativeParam = timeText;
                char cOrderPriceType;
                char cTimeCondition;
                char cVolumeCondition;
                char trgOrderPriceType;
                string errorText;
                // GetContingOrderPriceType turns the quote-type text into the four price-type
                // fields. Any error text it returns stops the build, and the fields are still
                // copied onto the result.
                GetContingOrderPriceType(result.szSecurityID, result.cExchangeID, tjdData[3], isCredit, out cOrderPriceType, out cTimeCondition, out cVolumeCondition, out trgOrderPriceType, out errorText);
                result.cOrderPriceType = cOrderPriceType;
                result.cTimeCondition = cTimeCondition;
                result.cVolumeCondition = cVolumeCondition;
                result.trgOrderPriceType = trgOrderPriceType;
                Ero = errorText;
                if (!string.IsNullOrEmpty(Ero))
                {
                    return result;
                }
                double dLimitPrice;
                // A negative price is rejected. Zero is allowed and is filled later from the limit
                // prices. Text that fails to parse also gives 0.
                double.TryParse(tjdData[4], out dLimitPrice);
                result.dLimitPrice = dLimitPrice;
                if (dLimitPrice < 0.0)
                {
                    Ero = "定时委托的委托价格参数有误";
                    return result;
                }
                int iVolumeTotalOriginal;
                int.TryParse(tjdData[5], out iVolumeTotalOriginal);
                result.iVolumeTotalOriginal = iVolumeTotalOriginal;
                if (iVolumeTotalOriginal <= 0)
                {
                    Ero = "定时委托的委托数量参数有误";
                    return result;
                }
                string directionError;
                // Column 6 is read here, so any array shorter than seven elements ends in the
                // catch below.
                result.cDirection = GetContingOrderDirection(tjdData[6], out directionError, false);
                Ero = directionError;
                if (!string.IsNullOrEmpty(Ero))
                {
                    return result;
                }
            }
            catch
            {
                // Every exception in the parsing block, including missing columns, ends with this
                // single generic message.
                Ero = "定时委托参数有误";
                return result;
            }
            // For order type '5' on a security whose ProductId is 'i', a zero price takes
            // LowerLimitPrice first. The direction-based fallback below then sees a non-zero price
            // and skips.
            if (result.cOrderPriceType == '5')
            {
                AppInstrumentData appInstrumentData = PresenterHelper.FindSecurity(result.szSecurityID + "." + ((TTORATstpExchangeIDType)result.cExchangeID).GetEnumFieldDescription());
                if (appInstrumentData != null)
                {
                    if (appInstrumentData.ProductId == 'i')
                    {
                        if (result.dLimitPrice == 0.0)
                        {
                            result.dLimitPrice = appInstrumentData.LowerLimitPrice;
                        }
                    }
                }
            }
            // Direction-based fallback for anything other than a limit order with trigger type '1'
            // whose price is still 0: direction '0' takes the upper limit and any other direction
            // the lower limit. For example, direction '0' with UpperLimitPrice 11.00 gives 11.00.
            if (isCredit)
            {
                AppCreditSecurityData appCreditSecurityData = PresenterHelper.FindCreditSecurity(result.szSecurityID + "." + ((TTORATstpExchangeIDType)result.cExchangeID).GetEnumFieldDescription());
                if (appCreditSecurityData != null && (result.cOrderPriceType != '2' || result.trgOrderPriceType != '1') && result.dLimitPrice == 0.0)
                {
                    result.dLimitPrice = ((result.cDirection == '0') ? appCreditSecurityData.UpperLimitPrice : appCreditSecurityData.LowerLimitPrice);
                }
                // Column 3 exists because the try block already read column 6. 涨停价/跌停价 override
                // any earlier price, but only for a found security with bPriceLimit; otherwise the
                // quote type is refused.
                if ("涨停价".Equals(tjdData[3]) || "跌停价".Equals(tjdData[3]))
                {
                    if (appCreditSecurityData != null && appCreditSecurityData.bPriceLimit)
                    {
                        result.dLimitPrice = ("涨停价".Equals(tjdData[3]) ? appCreditSecurityData.UpperLimitPrice : appCreditSecurityData.LowerLimitPrice);
                    }
                    else
                    {
                        Ero = "该证券不支持报价类型：" + tjdData[3];
                        return result;
                    }
                }
            }
            else
            {
                AppInstrumentData appInstrumentData2 = PresenterHelper.FindSecurity(result.szSecurityID + "." + ((TTORATstpExchangeIDType)result.cExchangeID).GetEnumFieldDescription());
                if (appInstrumentData2 != null && (result.cOrderPriceType != '2' || result.trgOrderPriceType != '1') && result.dLimitPrice == 0.0)
                {
                    result.dLimitPrice = ((result.cDirection == '0') ? appInstrumentData2.UpperLimitPrice : appInstrumentData2.LowerLimitPrice);
                }
                // Same override for ordinary securities, using the instrument's upper or lower
                // limit price.
                if ("涨停价".Equals(tjdData[3]) || "跌停价".Equals(tjdData[3]))
                {
                    if (appInstrumentData2 != null && appInstrumentData2.bPriceLimit)
                    {
                        result.dLimitPrice = ("涨停价".Equals(tjdData[3]) ? appInstrumentData2.UpperLimitPrice : appInstrumentData2.LowerLimitPrice);
                    }
                    else
                    {
                        Ero = "该证券不支持报价类型：" + tjdData[3];
                        return result;
                    }
                }
            }
            // The fixed fields are set only after every check passed. The condition price is 0
            // because the trigger is the time held in szRelativeParam.
            result.szAccountID = "";
            result.szUserID = "";
            result.dConditionPrice = 0.0;
            result.cContingentCondition2 = 'a';
            result.szRelativeParam2 = "";
            result.cStatus = 'R';
            result.cVIPType = 'M';
            result.szInfo = 1001.ToString();
            if (tjdData.Length >= 1)
            {
                // SetstCondOrderPayArea derives the VIP type from column 0, starting from 'M'.
                // Unless it returns 'J', the stored time drops its colons, so "09:35:00" becomes
                // "093500".
                result.cVIPType = SetstCondOrderPayArea(result.cVIPType, tjdData[0]);
                if (result.cVIPType != 'J')
                {
                    result.szRelativeParam = result.szRelativeParam.Replace(":", "");
                }
            }
            else
            {
                result.szRelativeParam = result.szRelativeParam.Replace(":", "");
            }
            // Column 8 holds the optional price-tick count. Unparsable text gives 0.
            if (tjdData.Length >= 9)
            {
                int priceTicks;
                int.TryParse(tjdData[8], out priceTicks);
                result.priceTicks = priceTicks;
            }
            return result;
        }
    }
}
