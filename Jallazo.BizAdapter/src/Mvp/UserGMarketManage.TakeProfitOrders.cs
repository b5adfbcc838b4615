/*
 * Turns a positional string array of order-form fields into a CondOrderInputParam for a
 * take-profit condition order. There are two variants: one with a fixed trigger and one dynamic.
 * Each method first parses the security, the trigger expression and the volume inside a try block.
 * It then looks up instrument or credit-security metadata to fill in the name, tick, previous
 * close and default price controls, and applies the requested quote type. Where needed it falls
 * back to a lower-limit price, and it finishes by setting the tick offset, service, time window
 * and account fields. Failures set the out string Ero and return the partly filled object, so
 * callers must test Ero before using the result.
 */
using System;
using System.Linq;
using Jallazo.Cache;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;

namespace Jallazo.BizAdapter.Mvp
{
    public partial class UserGMarketManage
    {
        #region 止盈单


        /// <summary>
        /// Builds a fixed take-profit condition order from tjdData. Index 1 is the security, 2 is a
        /// "left=right" trigger expression, 3 the volume, 4 the service name, 5 the quote type, 6 a
        /// fixed price and 7 a tick offset, followed by the optional time window and the investor
        /// and shareholder IDs. Index 0 is never read. The out rate is a fraction such as 0.05 and
        /// is set only for a percentage trigger.
        /// </summary>
        public CondOrderInputParam LoadCondintalDataZYD2(string[] tjdData, out double rate, out string Ero, bool isCredit = false, string serverId = "")
        {
            CondOrderInputParam condOrderInputParam = new CondOrderInputParam();
            Ero = "";
            // double.MinValue marks that no percentage trigger was given. The metadata step below
            // compares against it to decide whether to derive the condition price from the
            // previous close.
            rate = double.MinValue;
            #region 通用参数
            // Both methods share this case ID. Only CondTriggerType separates this order (TP) from
            // the dynamic one (DTP).
            condOrderInputParam.CondOrderCaseID = 1002;
            condOrderInputParam.CondTriggerType = CondTriggerType.TP;

            #endregion

            // Indexes 1 to 3 are read inside this block. A null or too short array, or an
            // exception from ParseSecurityId, GetContingentCodition or CalcCondPrice, lands in the
            // generic catch instead of propagating.
            try
            {
                #region 解析数据
                string securityId = "";
                char exchangeId;
                // On a failed parse neither SecurityID nor ExchangeID is stored, so the returned
                // object carries only the common fields set above.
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

                string tjStr = tjdData[2];
                // The trigger text must contain exactly one '='. Both "a=b=c" and a text with no
                // '=' give a length other than 2 and are rejected.
                string[] priceStrs = tjStr.Split('=');
                if (!(priceStrs.Length == 2))
                {
                    Ero = "止盈单触发价格具体参数有误";
                    return condOrderInputParam;
                }

                ///条件价条件
                string tjdTjstr = $"{priceStrs[0]}=";
                // The left side is passed on with its '=' restored. Any non-empty error text
                // reported back is copied into Ero and ends parsing here.
                condOrderInputParam.ContingentCondition = GetContingentCodition(tjdTjstr, out string condErr);
                Ero = condErr;
                if (!string.IsNullOrEmpty(Ero))
                {
                    return condOrderInputParam;
                }

                ///条件单条件价格

                if (priceStrs[1].Contains("摊薄成本价") || priceStrs[1].Contains("开仓成本价"))
                {
                    bool isCB = priceStrs[1].Contains("摊薄成本价");

                    // Example: "摊薄成本价*105%" splits into two parts, "105%" parses to 105 and
                    // tempRate becomes 5. With no '*' part tempRate stays 0. An unparsable
                    // multiplier leaves tempr at 0, which gives -100.
                    string[] rateStrs = priceStrs[1].Split(new char[] { '*' }, StringSplitOptions.RemoveEmptyEntries);

                    double tempRate = 0;
                    if (rateStrs.Length > 1)
                    {
                        double tempr;

                        double.TryParse(rateStrs[1].Replace("%", ""), out tempr);
                        tempRate = tempr - 100;
                    }

                    // The exchange char is cast to the exchange enum and turned into its
                    // description text, the same form used for every lookup key in both methods.
                    string strExchangeID = DescriptionHelper.GetEnumFieldDescription((Jallazo.Common4.TTORATstpExchangeIDType)condOrderInputParam.ExchangeID);

                    // CalcCondPrice receives the offset in percent (5, not 0.05) and whether the
                    // first cost keyword matched. Rate keeps the same percent offset, and the base
                    // type records which keyword was used.
                    condOrderInputParam.ConditionPrice = CalcCondPrice(condOrderInputParam.SecurityID, strExchangeID, isCB, tempRate, isCredit, serverId);
                    condOrderInputParam.Rate = tempRate;
                    if (isCB) condOrderInputParam.CondBasePriceType = CondBasePriceType.CBP;
                    else condOrderInputParam.CondBasePriceType = CondBasePriceType.OPP;

                }
                else if (priceStrs[1].Contains("%"))
                {
                    double srcRate;
                    // Example: "5%" gives srcRate 5 and rate 0.05. ConditionPrice is not set here.
                    // It is computed after the metadata lookup and stays 0 if the security is not
                    // found. Rate keeps the percent form 5.
                    double.TryParse(priceStrs[1].Replace("%", ""), out srcRate);
                    rate = srcRate / 100.0;
                    condOrderInputParam.CondBasePriceType = CondBasePriceType.PCP;
                    condOrderInputParam.Rate = srcRate;
                }
                else
                {
                    double cp;
                    // A literal that fails to parse leaves cp at 0 without any error, so a
                    // malformed price yields a zero condition price.
                    double.TryParse(priceStrs[1], out cp);
                    condOrderInputParam.ConditionPrice = cp;
                    condOrderInputParam.CondBasePriceType = CondBasePriceType.FCP;

                }


                #region 交易类型

                ///委托数量
                int volume = 0;
                // A missing or non-numeric volume parses to 0 and is rejected below, together with
                // negative values.
                int.TryParse(tjdData[3], out volume);
                condOrderInputParam.Volume = volume;

                if (volume <= 0)
                {
                    Ero = "委托数量有误";
                    return condOrderInputParam;
                }

                // Direction is the same fixed value in both methods. No field of tjdData changes
                // it.
                condOrderInputParam.Direction = '1';

                if (!string.IsNullOrEmpty(Ero))
                {
                    return condOrderInputParam;
                }
                #endregion

                #endregion

            }
            catch (Exception)
            {
                // Any exception from the parsing block, including an index past the end of
                // tjdData, produces this single generic message.
                Ero = $"止盈单参数有误";
                return condOrderInputParam;
            }
            #region 动态发送价格控制指令参数

            ///限价默认
            condOrderInputParam.OrderPriceType = '5';
            condOrderInputParam.TimeCondition = '1';
            condOrderInputParam.VolumeCondition = DefinitionConstant.VolumeCondition_THOST_FTDC_VC_AV;


            //获取的证券的信息
            Jallazo.Common.MetaData.AppInstrumentData security = null;
            Jallazo.Common.MetaData.AppCreditSecurityData creditSecurity = null;
            Jallazo.Common.MetaData.AppOrderPriceTypeData priceType = null;
            bool isShSz = false;
            // The credit flag chooses which metadata table is searched, keyed as
            // "SecurityID.exchange text". At most one of security and creditSecurity can become
            // non-null, and the later branches test the one that matches the flag.
            if (isCredit)
            {
                creditSecurity = PresenterHelper.FindCreditSecurity($"{condOrderInputParam.SecurityID}.{DescriptionHelper.GetEnumFieldDescription((Jallazo.Common4.TTORATstpExchangeIDType)condOrderInputParam.ExchangeID)}");
                if (creditSecurity != null)
                {
                    condOrderInputParam.SecurityName = creditSecurity.SecurityName;
                    condOrderInputParam.PriceTick = creditSecurity.PriceTick;
                    condOrderInputParam.PreClosePrice = creditSecurity.PreClosePrice;
                    // This applies only to a percentage trigger. Example: previous close 10.00,
                    // rate 0.05 and Digits 2 give 10.00 + 0.50 = 10.50, rounded to two places.
                    if (rate != double.MinValue)
                    {
                        condOrderInputParam.ConditionPrice = Math.Round((double)creditSecurity.PreClosePrice + (double)creditSecurity.PreClosePrice * rate, creditSecurity.Digits);
                    }
                    // The order-price-type lookup takes the security data plus a direction
                    // constant. Credit and normal accounts pass different constants.
                    priceType = PresenterHelper.GetOrderPriceType(creditSecurity, Jallazo.Common.ApiCreditDirectionType.TODO_CLS_ANY);
                    // isShSz stays false whenever the lookup fails, and the service check near the
                    // end depends on it.
                    isShSz = creditSecurity.IsSHOrSZ;
                }
            }
            else
            {
                security = PresenterHelper.FindSecurity($"{condOrderInputParam.SecurityID}.{DescriptionHelper.GetEnumFieldDescription((Jallazo.Common4.TTORATstpExchangeIDType)condOrderInputParam.ExchangeID)}");
                if (security != null)
                {
                    condOrderInputParam.SecurityName = security.SecurityName;
                    condOrderInputParam.PriceTick = (double)security.PriceTick;
                    condOrderInputParam.PreClosePrice = security.PreClosePrice;
                    priceType = PresenterHelper.GetOrderPriceType(security, ApiToraDirectionType.TODO_TP);
                    if (rate != double.MinValue)
                    {
                        condOrderInputParam.ConditionPrice = Math.Round((double)security.PreClosePrice + (double)security.PreClosePrice * rate, security.Digits);
                    }
                    isShSz = security.IsSHOrSZ;
                }
            }
            // priceType is non-null only when the matching security object was found. So the
            // object passed to GetLimitePirceTemTick below is never null.
            if (priceType != null)
            {
                condOrderInputParam.OrderPriceType = (char)priceType.OrderPriceType;
                condOrderInputParam.TimeCondition = (char)priceType.TimeConditionType;
                condOrderInputParam.VolumeCondition = (char)priceType.VolumeConditionType;

                // For this price type the limit price is derived from the condition price. A
                // percentage trigger has already been converted into a price by this point.
                if(priceType.OrderPriceType == Jallazo.Common.MonitorPriceType.LimtCondImmediatelyDone)
                {
                    condOrderInputParam.LimitPrice =  isCredit? GetLimitePirceTemTick(condOrderInputParam.ConditionPrice, creditSecurity) : GetLimitePirceTemTick(condOrderInputParam.ConditionPrice, security);
                }
               
            }

            #endregion

            // This default quote type is kept when tjdData has fewer than six entries or index 5
            // is empty. Because it contains "五档", the support check below still runs for it.
            string strBJLX = "最优五档成交转撤销";

            #region 下单类型
            // The credit and non-credit branches match case by case. The only difference is that
            // the limit-up and limit-down prices come from creditSecurity instead of security.
            if (!isCredit&&tjdData.Length >= 6)
            {
                if (!string.IsNullOrEmpty(tjdData[5]))
                    strBJLX = tjdData[5];
                double dFixPrice = 0;
                if (tjdData.Length >= 7)
                {
                    // The price at index 6 is only applied here when the price-type step left
                    // LimitPrice at 0. The custom-price case below overwrites it unconditionally.
                    if (condOrderInputParam.LimitPrice == 0)
                    {
                        double.TryParse(tjdData[6], out dFixPrice);
                        condOrderInputParam.LimitPrice = dFixPrice;
                    }
                }
                if (!string.IsNullOrEmpty(strBJLX))
                {
                    // Every case sets TriggerOrderPriceType. The limit and best-quote cases also
                    // force OrderPriceType '2' with GFD and AV conditions. The two five-level
                    // cases keep the order price type that came from metadata or the default. An
                    // unknown text aborts with its value in the message.
                    switch (strBJLX)
                    {
                        case "限价":
                        case "自定义价格":
                        case "涨停价":
                        case "跌停价":
                            {
                                ///限价委托
                                condOrderInputParam.TriggerOrderPriceType = '1';
                                condOrderInputParam.OrderPriceType = '2';
                                condOrderInputParam.TimeCondition = DefinitionConstant.TimeCondition_THOST_FTDC_TC_GFD;
                                condOrderInputParam.VolumeCondition = DefinitionConstant.VolumeCondition_THOST_FTDC_VC_AV;

                                // The limit-up and limit-down choices read their price from the
                                // security metadata, so they fail when the non-credit lookup found
                                // nothing.
                                if ("涨停价".Equals(strBJLX) || "跌停价".Equals(strBJLX))
                                {
                                    if (security == null)
                                    {
                                        Ero = "证券代码参数有误";
                                        return condOrderInputParam;
                                    }
                                    condOrderInputParam.LimitPrice = "涨停价".Equals(strBJLX) ? security.UpperLimitPriceEx : security.LowerLimitPriceEx;
                                }
                                else
                                {
                                    // "限价" and "自定义价格" both need index 6. Example: "10.5" is
                                    // accepted, while "0", a negative value or unparsable text all
                                    // end at or below 0 and are rejected. LimitPrice has already
                                    // been set when that happens.
                                    if (tjdData.Length < 7)
                                    {
                                        Ero = "自定义价格需要指定价格";
                                        return condOrderInputParam;
                                    }
                                    double fixPrice;
                                    double.TryParse(tjdData[6], out fixPrice);
                                    condOrderInputParam.LimitPrice = fixPrice;
                                    if (fixPrice <= 0)
                                    {
                                        Ero = "自定义价格指定价格非法";
                                        return condOrderInputParam;
                                    }
                                }
                            }
                            break;
                        // The three best-quote cases differ only in their trigger price-type code.
                        // None of them sets LimitPrice, so the lower-limit fallback below may fill
                        // it.
                        case "最新价":
                            {
                                ///最新价=>限价委托
                                condOrderInputParam.TriggerOrderPriceType = '2';
                                condOrderInputParam.OrderPriceType = '2';
                                condOrderInputParam.TimeCondition = DefinitionConstant.TimeCondition_THOST_FTDC_TC_GFD;
                                condOrderInputParam.VolumeCondition = DefinitionConstant.VolumeCondition_THOST_FTDC_VC_AV;
                            }
                            break;
                        case "卖一价":
                            {
                                //卖一价=>限价委托
                                condOrderInputParam.TriggerOrderPriceType = '3';
                                condOrderInputParam.OrderPriceType = '2';
                                condOrderInputParam.TimeCondition = DefinitionConstant.TimeCondition_THOST_FTDC_TC_GFD;
                                condOrderInputParam.VolumeCondition = DefinitionConstant.VolumeCondition_THOST_FTDC_VC_AV;
                            }
                            break;
                        case "买一价":
                            {
                                //买一价=>限价委托
                                condOrderInputParam.TriggerOrderPriceType = '4';
                                condOrderInputParam.OrderPriceType = '2';
                                condOrderInputParam.TimeCondition = DefinitionConstant.TimeCondition_THOST_FTDC_TC_GFD;
                                condOrderInputParam.VolumeCondition = DefinitionConstant.VolumeCondition_THOST_FTDC_VC_AV;
                            }
                            break;
                        // Unlike the next case, this one also forces the GFD time condition. It
                        // shares trigger code '1' with the limit group but keeps its own order
                        // price type.
                        case "最优五档成交转限价":
                            {
                                //最优五档成交转限价
                                condOrderInputParam.TimeCondition = DefinitionConstant.TimeCondition_THOST_FTDC_TC_GFD;
                                condOrderInputParam.TriggerOrderPriceType = '1';
                            }
                            break;
                        // Only the trigger type changes. The order price, time and volume
                        // conditions stay as they came from metadata or the defaults.
                        case "最优五档成交转撤销":
                            {
                                //最优五档成交转撤销
                                condOrderInputParam.TriggerOrderPriceType = '1';
                            }
                            break;
                        default:
                            Ero = $"无效的报价类型：{strBJLX}";
                            return condOrderInputParam;
                    }

                }
            }
            else if (isCredit && tjdData.Length >= 6)
            {
                // The same index rules as the non-credit branch apply. Index 5 replaces the
                // default quote type only when it is non-empty.
                if (!string.IsNullOrEmpty(tjdData[5]))
                    strBJLX = tjdData[5];
                double dFixPrice = 0;
                if (tjdData.Length >= 7)
                {
                    if (condOrderInputParam.LimitPrice == 0)
                    {
                        double.TryParse(tjdData[6], out dFixPrice);
                        condOrderInputParam.LimitPrice = dFixPrice;
                    }
                }
                if (!string.IsNullOrEmpty(strBJLX))
                {
                    switch (strBJLX)
                    {
                        case "限价":
                        case "自定义价格":
                        case "涨停价":
                        case "跌停价":
                            {
                                ///限价委托
                                condOrderInputParam.TriggerOrderPriceType = '1';
                                condOrderInputParam.OrderPriceType = '2';
                                condOrderInputParam.TimeCondition = DefinitionConstant.TimeCondition_THOST_FTDC_TC_GFD;
                                condOrderInputParam.VolumeCondition = DefinitionConstant.VolumeCondition_THOST_FTDC_VC_AV;

                                if ("涨停价".Equals(strBJLX) || "跌停价".Equals(strBJLX))
                                {
                                    // The credit branch has the same precondition: limit-up and
                                    // limit-down need creditSecurity to have been found.
                                    if (creditSecurity == null)
                                    {
                                        Ero = "证券代码参数有误";
                                        return condOrderInputParam;
                                    }
                                    condOrderInputParam.LimitPrice = "涨停价".Equals(strBJLX) ? creditSecurity.UpperLimitPriceEx : creditSecurity.LowerLimitPriceEx;
                                }
                                else
                                {
                                    if (tjdData.Length < 7)
                                    {
                                        Ero = "自定义价格需要指定价格";
                                        return condOrderInputParam;
                                    }
                                    double fixPrice;
                                    double.TryParse(tjdData[6], out fixPrice);
                                    condOrderInputParam.LimitPrice = fixPrice;
                                    if (fixPrice <= 0)
                                    {
                                        Ero = "自定义价格指定价格非法";
                                        return condOrderInputParam;
                                    }
                                }
                            }
                            break;
                        case "最新价":
                            {
                                ///最新价=>限价委托
                                condOrderInputParam.TriggerOrderPriceType = '2';
                                condOrderInputParam.OrderPriceType = '2';
                                condOrderInputParam.TimeCondition = DefinitionConstant.TimeCondition_THOST_FTDC_TC_GFD;
                                condOrderInputParam.VolumeCondition = DefinitionConstant.VolumeCondition_THOST_FTDC_VC_AV;
                            }
                            break;
                        case "卖一价":
                            {
                                //卖一价=>限价委托
                                condOrderInputParam.TriggerOrderPriceType = '3';
                                condOrderInputParam.OrderPriceType = '2';
                                condOrderInputParam.TimeCondition = DefinitionConstant.TimeCondition_THOST_FTDC_TC_GFD;
                                condOrderInputParam.VolumeCondition = DefinitionConstant.VolumeCondition_THOST_FTDC_VC_AV;
                            }
                            break;
                        case "买一价":
                            {
                                //买一价=>限价委托
                                condOrderInputParam.TriggerOrderPriceType = '4';
                                condOrderInputParam.OrderPriceType = '2';
                                condOrderInputParam.TimeCondition = DefinitionConstant.TimeCondition_THOST_FTDC_TC_GFD;
                                condOrderInputParam.VolumeCondition = DefinitionConstant.VolumeCondition_THOST_FTDC_VC_AV;
                            }
                            break;
                        case "最优五档成交转限价":
                            {
                                //最优五档成交转限价
                                condOrderInputParam.TimeCondition = DefinitionConstant.TimeCondition_THOST_FTDC_TC_GFD;
                                condOrderInputParam.TriggerOrderPriceType = '1';
                            }
                            break;
                        case "最优五档成交转撤销":
                            {
                                //最优五档成交转撤销
                                condOrderInputParam.TriggerOrderPriceType = '1';
                            }
                            break;
                        default:
                            Ero = $"无效的报价类型：{strBJLX}";
                            return condOrderInputParam;
                    }

                }
            }

            #endregion

            ///判断区分该证券是否支持所下的指令
            if (strBJLX.Contains("五档") && !PresenterHelper.IsSupportPriceType(condOrderInputParam.SecurityID, DescriptionHelper.GetEnumFieldDescription((Jallazo.Common4.TTORATstpExchangeIDType)condOrderInputParam.ExchangeID), strBJLX,isCredit))
            {
                Ero = $"该证券不支持报价类型：{strBJLX}";
                return condOrderInputParam;
            }
            // Every combination except OrderPriceType '2' with trigger code '1' (the limit group)
            // gets the lower-limit price when LimitPrice is still 0. One example is "最新价" with no
            // price at index 6. With no metadata found, LimitPrice stays 0.
            if (!((condOrderInputParam.OrderPriceType == '2')
                && (condOrderInputParam.TriggerOrderPriceType == '1')))
            {
                if (isCredit)
                {
                    if (creditSecurity != null && condOrderInputParam.LimitPrice == 0)
                    {
                        condOrderInputParam.LimitPrice = creditSecurity.LowerLimitPriceEx;
                    }
                }
                else
                {
                    if (security != null && condOrderInputParam.LimitPrice == 0)
                    {
                        condOrderInputParam.LimitPrice = security.LowerLimitPriceEx;
                    }
                }
            }
            ///触发时的价格偏离tick
            if (tjdData.Length >= 8)
            {
                int tempTick;
                // Unparsable text at index 7 gives an offset of 0 ticks rather than an error.
                int.TryParse(tjdData[7], out tempTick);
                condOrderInputParam.PriceTicks = tempTick;
            }
            #region 通用参数

            ///选用条件单服务
            condOrderInputParam.CondOrderService = Jallazo.Common.CondOrderService.KXGT;

            // KXGT is the default service. Index 4 switches to KSGT for either of two names or to
            // JXHT for a third, and any other text silently keeps KXGT.
            if (tjdData.Length >= 5)
            {
                if (tjdData[4].Equals("快速柜台") || tjdData[4].Equals("奇点"))
                {
                    condOrderInputParam.CondOrderService = Jallazo.Common.CondOrderService.KSGT;
                }
                else if (tjdData[4].Equals("极星快速后台"))
                {
                    condOrderInputParam.CondOrderService = Jallazo.Common.CondOrderService.JXHT;
                }
            }
            // These are fixed default start and end strings. They are replaced only when index 8
            // exists and IsSKCond() returns true on the object built so far.
            condOrderInputParam.StartTime = "093003";
            condOrderInputParam.EndTime = "145657";
            if (tjdData.Length >= 9 && condOrderInputParam.IsSKCond())
            {

                ///生效时间段
                string strStartTime;
                string strEndTime;
                // ParseLivingTime splits index 8 into start and end. A false return aborts with an
                // error instead of keeping the defaults.
                if (!ParseLivingTime(tjdData[8], out strStartTime, out strEndTime))
                {
                    Ero = "无效的生效时间";
                    return condOrderInputParam;
                }
                condOrderInputParam.StartTime = strStartTime;
                condOrderInputParam.EndTime = strEndTime;
            }
            ///验证极星快速后台条件单支持的证券
            if (condOrderInputParam.CondOrderService == Jallazo.Common.CondOrderService.JXHT
                && !isShSz)
            {
                // isShSz is true only when the metadata lookup succeeded and flagged the security.
                // So an unknown security combined with JXHT is also rejected here.
                Ero = "非沪、深两市证券不支持极星快速后台条件单.";
                return condOrderInputParam;
            }

            // IsSKCond decides the layout of the tail. When true, index 8 is the time window and
            // the IDs sit at 9 and 10. Otherwise the IDs move down to 8 and 9, and index 8 is
            // never parsed as a time.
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

            #endregion


            // Reaching this point means Ero is still empty and every step above has succeeded.
            return condOrderInputParam;
        }

        #endregion

        #region 动态止盈单


        /// <summary>
        /// Builds a dynamic take-profit order in the same steps, but with a different tail layout.
        /// Index 4 names the rebound type, and indexes 5 to 7 are the quote type, fixed price and
        /// tick offset as before. Index 8 is always the time window, 9 the service, and 10 and 11
        /// the investor and shareholder IDs.
        /// </summary>
        public CondOrderInputParam LoadCondintalDataDZYD(string[] tjdData, out double rate, out string Ero, bool isCredit = false, string serverId = "")
        {
            CondOrderInputParam condOrderInputParam = new CondOrderInputParam();
            Ero = "";
            rate = double.MinValue;
            #region 通用参数
            condOrderInputParam.CondOrderCaseID = 1002;
            // DTP marks this order as dynamic. The case ID matches the fixed variant.
            condOrderInputParam.CondTriggerType = CondTriggerType.DTP;

            #endregion

            // Indexes 1 to 4 are read inside this block. An array shorter than five entries, or an
            // exception from CalcCondPrice or GetReboundTick, produces the generic message in the
            // catch.
            try
            {
                #region 解析数据
                string securityId = "";
                char exchangeId;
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

                string tjStr = tjdData[2];
                string[] priceStrs = tjStr.Split('=');
                // As in the fixed variant, anything other than exactly one '=' in the trigger text
                // is rejected.
                if (!(priceStrs.Length == 2))
                {
                    Ero = "动态止盈单触发价格具体参数有误";
                    return condOrderInputParam;
                }

                ///条件价条件
                string tjdTjstr = $"{priceStrs[0]}=";
                // The contingent condition is the constant 'c' rather than being derived from the
                // left side of the trigger, so this step cannot fail.
                condOrderInputParam.ContingentCondition = 'c';
                ///条件单条件价格
                if (priceStrs[1].Contains("摊薄成本价") || priceStrs[1].Contains("开仓成本价"))
                {
                    bool isCB = priceStrs[1].Contains("摊薄成本价");

                    // This uses the same cost-based parsing as the fixed variant. Example:
                    // "开仓成本价*110%" gives tempRate 10 with the OPP base type.
                    string[] rateStrs = priceStrs[1].Split(new char[] { '*' }, StringSplitOptions.RemoveEmptyEntries);

                    double tempRate = 0;
                    if (rateStrs.Length > 1)
                    {
                        double tempr;

                        double.TryParse(rateStrs[1].Replace("%", ""), out tempr);
                        tempRate = tempr - 100;
                    }

                    string strExchangeID = DescriptionHelper.GetEnumFieldDescription((Jallazo.Common4.TTORATstpExchangeIDType)condOrderInputParam.ExchangeID);

                    condOrderInputParam.ConditionPrice = CalcCondPrice(condOrderInputParam.SecurityID, strExchangeID, isCB, tempRate, isCredit, serverId);
                    condOrderInputParam.Rate = tempRate;
                    if (isCB) condOrderInputParam.CondBasePriceType = CondBasePriceType.CBP;
                    else condOrderInputParam.CondBasePriceType = CondBasePriceType.OPP;

                }
                else if (priceStrs[1].Contains("%"))
                {
                    double srcRate;
                    double.TryParse(priceStrs[1].Replace("%", ""), out srcRate);
                    // Example: "-3%" gives rate -0.03 and Rate -3. The condition price is filled
                    // in only after the metadata lookup below.
                    rate = srcRate / 100.0;
                    condOrderInputParam.CondBasePriceType = CondBasePriceType.PCP;
                    condOrderInputParam.Rate = srcRate;
                }
                else
                {
                    double cp;
                    // A malformed literal price becomes 0 silently, as in the fixed variant.
                    double.TryParse(priceStrs[1], out cp);
                    condOrderInputParam.ConditionPrice = cp;
                    condOrderInputParam.CondBasePriceType = CondBasePriceType.FCP;

                }

                #region 交易类型

                ///委托数量
                int volume = 0;
                // A missing or unparsable volume becomes 0 and is rejected below along with
                // negatives.
                int.TryParse(tjdData[3], out volume);
                condOrderInputParam.Volume = volume;

                if (volume <= 0)
                {
                    Ero = "动态止盈单的数量参数有误";
                    return condOrderInputParam;
                }

                string dztyType = tjdData[4];
                ///动态止盈单 参数解析
                string exchangeIdText = DescriptionHelper.GetEnumFieldDescription((Jallazo.Common4.TTORATstpExchangeIDType)condOrderInputParam.ExchangeID);
                // GetReboundTick turns the rebound text at index 4 into a tick count and reports
                // problems through Ero directly. RelativeParam and Direction are set before Ero is
                // checked, so a failed result still carries them.
                int dzTick = GetReboundTick(condOrderInputParam.SecurityID, exchangeIdText, dztyType, isCredit, out Ero);
                condOrderInputParam.RelativeParam = dzTick.ToString();

                condOrderInputParam.Direction = '1';

                if (!string.IsNullOrEmpty(Ero))
                {
                    return condOrderInputParam;
                }
                #endregion



                #endregion

            }
            catch (Exception)
            {
                Ero = $"动态止盈单参数有误";
                return condOrderInputParam;
            }
            #region 动态发送价格控制指令参数

            ///限价默认
            condOrderInputParam.OrderPriceType = '5';
            // These defaults survive only when the lookup below finds no order-price-type
            // metadata.
            condOrderInputParam.TimeCondition = '1';
            condOrderInputParam.VolumeCondition = DefinitionConstant.VolumeCondition_THOST_FTDC_VC_AV;


            //获取的证券的信息
            Jallazo.Common.MetaData.AppInstrumentData security = null;
            Jallazo.Common.MetaData.AppCreditSecurityData creditSecurity = null;
            Jallazo.Common.MetaData.AppOrderPriceTypeData priceType = null;
            bool isShSz = false;
            if (isCredit)
            {
                creditSecurity = PresenterHelper.FindCreditSecurity($"{condOrderInputParam.SecurityID}.{DescriptionHelper.GetEnumFieldDescription((Jallazo.Common4.TTORATstpExchangeIDType)condOrderInputParam.ExchangeID)}");
                if (creditSecurity != null)
                {
                    condOrderInputParam.SecurityName = creditSecurity.SecurityName;
                    condOrderInputParam.PriceTick = creditSecurity.PriceTick;
                    condOrderInputParam.PreClosePrice = creditSecurity.PreClosePrice;
                    // Example: previous close 8.00, rate -0.03 and Digits 2 give 8.00 - 0.24 =
                    // 7.76.
                    if (rate != double.MinValue)
                    {
                        condOrderInputParam.ConditionPrice = Math.Round((double)creditSecurity.PreClosePrice + (double)creditSecurity.PreClosePrice * rate, creditSecurity.Digits);
                    }
                    priceType = PresenterHelper.GetOrderPriceType(creditSecurity, Jallazo.Common.ApiCreditDirectionType.TODO_CLS_ANY);
                    isShSz = creditSecurity.IsSHOrSZ;
                }
            }
            else
            {
                security = PresenterHelper.FindSecurity($"{condOrderInputParam.SecurityID}.{DescriptionHelper.GetEnumFieldDescription((Jallazo.Common4.TTORATstpExchangeIDType)condOrderInputParam.ExchangeID)}");
                if (security != null)
                {
                    condOrderInputParam.SecurityName = security.SecurityName;
                    condOrderInputParam.PriceTick = (double)security.PriceTick;
                    condOrderInputParam.PreClosePrice = security.PreClosePrice;
                    // The non-credit lookup uses the same direction constant as the fixed variant,
                    // so both variants get the same order-price-type metadata for a given
                    // security.
                    priceType = PresenterHelper.GetOrderPriceType(security, ApiToraDirectionType.TODO_TP);
                    if (rate != double.MinValue)
                    {
                        condOrderInputParam.ConditionPrice = Math.Round((double)security.PreClosePrice + (double)security.PreClosePrice * rate, security.Digits);
                    }
                    isShSz = security.IsSHOrSZ;
                }
            }
            if (priceType != null)
            {
                condOrderInputParam.OrderPriceType = (char)priceType.OrderPriceType;
                condOrderInputParam.TimeCondition = (char)priceType.TimeConditionType;
                condOrderInputParam.VolumeCondition = (char)priceType.VolumeConditionType;


                // The limit price comes from the condition price as converted above. It is 0 only
                // if the trigger itself produced 0.
                if (priceType.OrderPriceType == Jallazo.Common.MonitorPriceType.LimtCondImmediatelyDone)
                {
                    condOrderInputParam.LimitPrice = isCredit ? GetLimitePirceTemTick(condOrderInputParam.ConditionPrice, creditSecurity) : GetLimitePirceTemTick(condOrderInputParam.ConditionPrice, security);
                }
            }

            #endregion

            // This is the default quote type when index 5 is absent or empty. It still triggers
            // the five-level support check.
            string strBJLX = "最优五档成交转撤销";

            #region 下单类型
            if (!isCredit && tjdData.Length >= 6)
            {
                if (!string.IsNullOrEmpty(tjdData[5]))
                    strBJLX = tjdData[5];
                double dFixPrice = 0;
                if (tjdData.Length >= 7)
                {
                    // This preliminary price from index 6 is used only when LimitPrice is still 0.
                    // The custom-price case replaces it unconditionally.
                    if (condOrderInputParam.LimitPrice == 0)
                    {
                        double.TryParse(tjdData[6], out dFixPrice);
                        condOrderInputParam.LimitPrice = dFixPrice;
                    }
                }
                if (!string.IsNullOrEmpty(strBJLX))
                {
                    switch (strBJLX)
                    {
                        case "限价":
                        case "自定义价格":
                        case "涨停价":
                        case "跌停价":
                            {
                                ///限价委托
                                condOrderInputParam.TriggerOrderPriceType = '1';
                                condOrderInputParam.OrderPriceType = '2';
                                condOrderInputParam.TimeCondition = DefinitionConstant.TimeCondition_THOST_FTDC_TC_GFD;
                                condOrderInputParam.VolumeCondition = DefinitionConstant.VolumeCondition_THOST_FTDC_VC_AV;

                                // The non-credit limit-up and limit-down prices need a found
                                // security. Otherwise the method returns with the security error
                                // text.
                                if ("涨停价".Equals(strBJLX) || "跌停价".Equals(strBJLX))
                                {
                                    if (security == null)
                                    {
                                        Ero = "证券代码参数有误";
                                        return condOrderInputParam;
                                    }
                                    condOrderInputParam.LimitPrice = "涨停价".Equals(strBJLX) ? security.UpperLimitPriceEx : security.LowerLimitPriceEx;
                                }
                                else
                                {
                                    // The custom price must be present and positive. Unparsable
                                    // text parses to 0 and is rejected like "0".
                                    if (tjdData.Length < 7)
                                    {
                                        Ero = "自定义价格需要指定价格";
                                        return condOrderInputParam;
                                    }
                                    double fixPrice;
                                    double.TryParse(tjdData[6], out fixPrice);
                                    condOrderInputParam.LimitPrice = fixPrice;
                                    if (fixPrice <= 0)
                                    {
                                        Ero = "自定义价格指定价格非法";
                                        return condOrderInputParam;
                                    }
                                }
                            }
                            break;
                        case "最新价":
                            {
                                ///最新价=>限价委托
                                condOrderInputParam.TriggerOrderPriceType = '2';
                                condOrderInputParam.OrderPriceType = '2';
                                condOrderInputParam.TimeCondition = DefinitionConstant.TimeCondition_THOST_FTDC_TC_GFD;
                                condOrderInputParam.VolumeCondition = DefinitionConstant.VolumeCondition_THOST_FTDC_VC_AV;
                            }
                            break;
                        case "卖一价":
                            {
                                //卖一价=>限价委托
                                condOrderInputParam.TriggerOrderPriceType = '3';
                                condOrderInputParam.OrderPriceType = '2';
                                condOrderInputParam.TimeCondition = DefinitionConstant.TimeCondition_THOST_FTDC_TC_GFD;
                                condOrderInputParam.VolumeCondition = DefinitionConstant.VolumeCondition_THOST_FTDC_VC_AV;
                            }
                            break;
                        case "买一价":
                            {
                                //买一价=>限价委托
                                condOrderInputParam.TriggerOrderPriceType = '4';
                                condOrderInputParam.OrderPriceType = '2';
                                condOrderInputParam.TimeCondition = DefinitionConstant.TimeCondition_THOST_FTDC_TC_GFD;
                                condOrderInputParam.VolumeCondition = DefinitionConstant.VolumeCondition_THOST_FTDC_VC_AV;
                            }
                            break;
                        case "最优五档成交转限价":
                            {
                                //最优五档成交转限价
                                condOrderInputParam.TimeCondition = DefinitionConstant.TimeCondition_THOST_FTDC_TC_GFD;
                                condOrderInputParam.TriggerOrderPriceType = '1';
                            }
                            break;
                        case "最优五档成交转撤销":
                            {
                                //最优五档成交转撤销
                                condOrderInputParam.TriggerOrderPriceType = '1';
                            }
                            break;
                        default:
                            Ero = $"无效的报价类型：{strBJLX}";
                            return condOrderInputParam;
                    }

                }
            }
            else if (isCredit && tjdData.Length >= 6)
            {
                // The credit branch mirrors the non-credit one, reading limit-up and limit-down
                // from creditSecurity.
                if (!string.IsNullOrEmpty(tjdData[5]))
                    strBJLX = tjdData[5];
                double dFixPrice = 0;
                if (tjdData.Length >= 7)
                {
                    if (condOrderInputParam.LimitPrice == 0)
                    {
                        double.TryParse(tjdData[6], out dFixPrice);
                        condOrderInputParam.LimitPrice = dFixPrice;
                    }
                }
                if (!string.IsNullOrEmpty(strBJLX))
                {
                    switch (strBJLX)
                    {
                        case "限价":
                        case "自定义价格":
                        case "涨停价":
                        case "跌停价":
                            {
                                ///限价委托
                                condOrderInputParam.TriggerOrderPriceType = '1';
                                condOrderInputParam.OrderPriceType = '2';
                                condOrderInputParam.TimeCondition = DefinitionConstant.TimeCondition_THOST_FTDC_TC_GFD;
                                condOrderInputParam.VolumeCondition = DefinitionConstant.VolumeCondition_THOST_FTDC_VC_AV;

                                if ("涨停价".Equals(strBJLX) || "跌停价".Equals(strBJLX))
                                {
                                    if (creditSecurity == null)
                                    {
                                        Ero = "证券代码参数有误";
                                        return condOrderInputParam;
                                    }
                                    condOrderInputParam.LimitPrice = "涨停价".Equals(strBJLX) ? creditSecurity.UpperLimitPriceEx : creditSecurity.LowerLimitPriceEx;
                                }
                                else
                                {
                                    if (tjdData.Length < 7)
                                    {
                                        Ero = "自定义价格需要指定价格";
                                        return condOrderInputParam;
                                    }
                                    double fixPrice;
                                    double.TryParse(tjdData[6], out fixPrice);
                                    condOrderInputParam.LimitPrice = fixPrice;
                                    if (fixPrice <= 0)
                                    {
                                        Ero = "自定义价格指定价格非法";
                                        return condOrderInputParam;
                                    }
                                }
                            }
                            break;
                        case "最新价":
                            {
                                ///最新价=>限价委托
                                condOrderInputParam.TriggerOrderPriceType = '2';
                                condOrderInputParam.OrderPriceType = '2';
                                condOrderInputParam.TimeCondition = DefinitionConstant.TimeCondition_THOST_FTDC_TC_GFD;
                                condOrderInputParam.VolumeCondition = DefinitionConstant.VolumeCondition_THOST_FTDC_VC_AV;
                            }
                            break;
                        case "卖一价":
                            {
                                //卖一价=>限价委托
                                condOrderInputParam.TriggerOrderPriceType = '3';
                                condOrderInputParam.OrderPriceType = '2';
                                condOrderInputParam.TimeCondition = DefinitionConstant.TimeCondition_THOST_FTDC_TC_GFD;
                                condOrderInputParam.VolumeCondition = DefinitionConstant.VolumeCondition_THOST_FTDC_VC_AV;
                            }
                            break;
                        case "买一价":
                            {
                                //买一价=>限价委托
                                condOrderInputParam.TriggerOrderPriceType = '4';
                                condOrderInputParam.OrderPriceType = '2';
                                condOrderInputParam.TimeCondition = DefinitionConstant.TimeCondition_THOST_FTDC_TC_GFD;
                                condOrderInputParam.VolumeCondition = DefinitionConstant.VolumeCondition_THOST_FTDC_VC_AV;
                            }
                            break;
                        case "最优五档成交转限价":
                            {
                                //最优五档成交转限价
                                condOrderInputParam.TimeCondition = DefinitionConstant.TimeCondition_THOST_FTDC_TC_GFD;
                                condOrderInputParam.TriggerOrderPriceType = '1';
                            }
                            break;
                        case "最优五档成交转撤销":
                            {
                                //最优五档成交转撤销
                                condOrderInputParam.TriggerOrderPriceType = '1';
                            }
                            break;
                        default:
                            Ero = $"无效的报价类型：{strBJLX}";
                            return condOrderInputParam;
                    }

                }
            }

            #endregion

            ///判断区分该证券是否支持所下的指令
            if (strBJLX.Contains("五档") && !PresenterHelper.IsSupportPriceType(condOrderInputParam.SecurityID, DescriptionHelper.GetEnumFieldDescription((Jallazo.Common4.TTORATstpExchangeIDType)condOrderInputParam.ExchangeID), strBJLX, isCredit))
            {
                Ero = $"该证券不支持报价类型：{strBJLX}";
                return condOrderInputParam;
            }
            // Apart from the limit group, a zero LimitPrice falls back to the lower-limit price of
            // whichever security object was found.
            if (!((condOrderInputParam.OrderPriceType == '2')
                && (condOrderInputParam.TriggerOrderPriceType == '1')))
            {
                if (isCredit)
                {
                    if (creditSecurity != null && condOrderInputParam.LimitPrice == 0)
                    {
                        condOrderInputParam.LimitPrice = creditSecurity.LowerLimitPriceEx;
                    }
                }
                else
                {
                    if (security != null && condOrderInputParam.LimitPrice == 0)
                    {
                        condOrderInputParam.LimitPrice = security.LowerLimitPriceEx;
                    }
                }
            }
            ///触发时的价格偏离tick
            if (tjdData.Length >= 8)
            {
                int tempTick;
                // An unparsable offset at index 7 becomes 0 ticks.
                int.TryParse(tjdData[7], out tempTick);
                condOrderInputParam.PriceTicks = tempTick;
            }
            #region 通用参数

            condOrderInputParam.StartTime = "093003";
            condOrderInputParam.EndTime = "145657";
            // Unlike the fixed variant, index 8 is parsed as the time window whenever present,
            // regardless of IsSKCond, and before the service is chosen.
            if (tjdData.Length >= 9)
            {
                ///生效时间段
                string strStartTime;
                string strEndTime;
                if (!ParseLivingTime(tjdData[8], out strStartTime, out strEndTime))
                {
                    Ero = "无效的生效时间";
                    return condOrderInputParam;
                }
                condOrderInputParam.StartTime = strStartTime;
                condOrderInputParam.EndTime = strEndTime;
            }

            ///选用条件单服务
            condOrderInputParam.CondOrderService = Jallazo.Common.CondOrderService.KXGT;

            // Index 9 can only switch the service to JXHT. Any other text, including the names
            // that select KSGT in the fixed variant, keeps KXGT.
            if (tjdData.Length >= 10)
            {
                if (tjdData[9].Equals("极星快速后台"))
                {
                    condOrderInputParam.CondOrderService = Jallazo.Common.CondOrderService.JXHT;
                }
            }

            ///验证极星快速后台条件单支持的证券
            if (condOrderInputParam.CondOrderService == Jallazo.Common.CondOrderService.JXHT
                && !isShSz)
            {
                // JXHT is rejected unless the lookup found the security and flagged it through
                // isShSz.
                Ero = "非沪、深两市证券不支持极星快速后台条件单.";
                return condOrderInputParam;
            }

            // The account IDs always sit at 10 and 11 here, because index 8 is always the time
            // window and index 9 the service.
            if (tjdData.Length >= 11)
            {
                condOrderInputParam.InvestorID = tjdData[10];
            }
            if (tjdData.Length >= 12)
            {
                condOrderInputParam.ShareholderID = tjdData[11];
            }

            #endregion


            // A return from this point means every check passed and Ero is empty.
            return condOrderInputParam;
        }

        #endregion

    }
}
