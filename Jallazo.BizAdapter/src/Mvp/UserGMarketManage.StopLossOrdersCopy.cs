/*
 * Turns one row of string columns into a conditional order. There are two stop-loss/take-profit
 * loaders: one builds an stCondOrder struct and the other a CondOrderInputParam. A third loader
 * builds a timed order. Each loader first parses the security code and exchange suffix, the
 * trigger or time, and the quantity inside a try block. It then looks up the plain or credit
 * instrument to fill the price type, time and volume conditions and fallback limit prices, and
 * finally applies the optional quote type, tick count and trailing columns. Failures are reported
 * only through the Ero out string while the partly filled order is still returned, so callers must
 * check Ero rather than the result.
 */
using System;
using System.Linq;
using Jallazo.Common;
using Jallazo.Common.InterProtocol;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using Jallazo.Configuration;
using Jallazo.WorkingFlow;

namespace Jallazo.BizAdapter.Mvp
{
    public partial class UserGMarketManage
    {
        /// <summary>
        ///  加载条件定单 止损单，止盈单
        /// </summary>
        /// <param name="tjdData"></param>
        /// <returns></returns>
        public stCondOrder LoadCondintalDataZSD(string[] tjdData, out double rate, out string Ero, bool isCredit = false )
        {
            // The struct is returned on every path, failures included, carrying whatever fields
            // were set before the error. A non-empty Ero is the only failure signal.
            stCondOrder targetOrder = new stCondOrder();
            Ero = "";

            // Only the percent branch below overwrites this value. So -10000 on return means the
            // trigger was not given as a percentage, or parsing stopped before reaching that
            // branch.
            rate = -10000;
            
            //0.104162.SH                         证券代码           
            //迫股票价格=价格*（1-0.5%）      条件单触发价格
            //20000                          下单股数
            //14.65                          委托价格
            try
            {
                // Column 1 must be exactly "code.suffix". A code with no dot, or with extra dots,
                // gives a part count other than two and is rejected. A tjdData shorter than needed
                // throws here and ends in the catch below.
                var symbolex = tjdData[1].Split('.');

                if (symbolex.Length == 2)
                {
                    targetOrder.szSecurityID = symbolex[0];
                    // Both the Latin and the Chinese suffix names are accepted and mapped to
                    // exchange id '1', '2' or '4'. On an unknown suffix szSecurityID has already
                    // been set, but the exchange id is left at its default.
                    if (symbolex[1] == "SH" || symbolex[1] == "上海")
                        targetOrder.cExchangeID = '1';
                    else if (symbolex[1] == "SZ" || symbolex[1] == "深圳")
                        targetOrder.cExchangeID = '2';
                    else if (symbolex[1] == "BJ" || symbolex[1] == "北京" )
                        targetOrder.cExchangeID = '4';
                    else
                    {
                        Ero = "止损单证券代码参数有误";
                        return targetOrder;
                    }
                }
                else
                {
                    Ero = "止损单证券代码参数有误";
                    return targetOrder;
                }

                string condValue = tjdData[2];
                // Column 2 has the form "left=right". Because the split is on every '=', a right
                // side that itself contains '=' gives more than two parts and is rejected.
                var condValueStr = condValue.Split('=');
                if (condValueStr.Length != 2)
                {
                    Ero = "止损单触发价格具体参数有误";
                    return targetOrder;
                }

                // The '=' removed by the split is appended back so the comparison keeps its
                // operator. For example, "X>=10" splits into "X>" and "10", and "X>=" is what
                // GetContingentCodition receives.
                var condValueStr1 = condValueStr[0] + "=";

                string condErro;
                targetOrder.cContingentCondition = GetContingentCodition(condValueStr1, out condErro);

                // Whatever error text GetContingentCodition reports becomes the result. Any
                // non-empty text stops parsing before the price side is read.
                Ero = condErro;                
                if (!string.IsNullOrEmpty(Ero)) return targetOrder;

                // This is a substring match, so a multiplier form such as "摊薄成本价*95%" takes
                // this branch and does not reach the percentage branch. The split on '*' below
                // then yields the multiplier part.
                if (condValueStr[1].Contains("摊薄成本价") || condValueStr[1].Contains("开仓成本价"))
                {
                    
                        bool avg = condValueStr[1].Contains("摊薄成本价");
                        // The optional part after '*' is a percentage of the cost price, stored as
                        // an offset from 100. For "摊薄成本价*95%" the parts are "摊薄成本价" and "95%", so
                        // prec = 95 - 100 = -5. With no '*' part prec stays 0. An unparsable
                        // multiplier leaves TryParse's 0, so prec becomes -100.
                        string[] percs = condValueStr[1].Split(new[] { '*' }, StringSplitOptions.RemoveEmptyEntries);
                        double prec = 0;
                        if (percs.Length > 1)
                        {
                            double.TryParse(percs[1].Replace("%", ""), out prec);
                            prec = prec - 100;
                        }
                        
                        // The exchange enum's description text serves as the exchange name for
                        // CalcCondPrice and as the suffix in the instrument lookup keys further
                        // down.
                        var exchange = ((TTORATstpExchangeIDType)targetOrder.cExchangeID).GetEnumFieldDescription();
                        targetOrder.dConditionPrice = CalcCondPrice(targetOrder.szSecurityID, exchange,avg,prec,isCredit);
                        // floatRate holds the offset in percentage points (-5 in the example
                        // above), not as a fraction.
                        targetOrder.floatRate = prec;
                        // The diluted-cost form is marked with CondBasePriceType.AvgPriceType. The
                        // other cost form is marked with the literal '3'.
                        if (avg) targetOrder.condBasePriceType = (char) CondBasePriceType.AvgPriceType;
                        else targetOrder.condBasePriceType = '3';
                                     
                }
                else if (condValueStr[1].Contains("%"))
                {
                    double perc;
                    // For "-5%", perc is -5 and rate is -0.05. No base price is available in this
                    // method, so dConditionPrice is left at 0. Text that fails to parse yields a
                    // rate of 0 without any error.
                    double.TryParse(condValueStr[1].Replace("%", ""), out perc);
                    rate = perc / 100;
                    targetOrder.dConditionPrice = 0;
                }
                else
                {
                    double targetPrice;
                    // An unparsable absolute price becomes 0 with no error raised.
                    double.TryParse(condValueStr[1], out targetPrice);
                    targetOrder.dConditionPrice = targetPrice;
                }

                ////条件单交易数量
                int targetQty;
                // A non-numeric quantity parses to 0 and is rejected by the check below. The value
                // is stored before the check, so the returned struct carries it even on failure.
                int.TryParse(tjdData[3], out targetQty);
                targetOrder.iVolumeTotalOriginal = targetQty;
                if (targetQty <= 0)
                {
                    Ero = "止损单的数量参数有误";
                    return targetOrder;
                }

                //执行方向 0 卖 1 买
                targetOrder.cDirection ='1';

                if (!string.IsNullOrEmpty(Ero)) return targetOrder;

            }
            catch (Exception)
            {
                // Any exception in the parsing block, such as an index past the end of a short
                // tjdData, is reported with this single generic message.
                Ero = "止损单参数有误";
                return targetOrder;
            }

            // Reached only when all parsing above succeeded. Account and user ids are cleared, and
            // the limit price starts at 0 so the later fallbacks can detect that it is unset.
            targetOrder.szRelativeParam = "";
            targetOrder.szAccountID = "";
            targetOrder.szUserID = "";
            targetOrder.dLimitPrice = 0;

            // These codes remain in force when the instrument is not found or no price-type data
            // comes back for it.
            targetOrder.cOrderPriceType = '5';
            targetOrder.cTimeCondition = '1';
            targetOrder.cVolumeCondition = '1';
            AppInstrumentData appData = null;
            AppCreditSecurityData creditData = null; 

            AppOrderPriceTypeData orderPriceType = null;
            if (isCredit)
            {
                // The lookup key is the code, a dot and the exchange description. Credit accounts
                // use the credit table and the credit buy direction; plain accounts use the plain
                // table and the plain buy direction.
                creditData = PresenterHelper.FindCreditSecurity(
                    targetOrder.szSecurityID + "." + ((TTORATstpExchangeIDType)targetOrder.cExchangeID).GetEnumFieldDescription());
                if (creditData != null)
                    orderPriceType = PresenterHelper.GetOrderPriceType(creditData, ApiCreditDirectionType.Buy);
            }
            else {
                appData = PresenterHelper.FindSecurity(
                targetOrder.szSecurityID + "." + ((TTORATstpExchangeIDType)targetOrder.cExchangeID).GetEnumFieldDescription());
                if (appData != null)
                    orderPriceType = PresenterHelper.GetOrderPriceType(appData, ApiToraDirectionType.Buy);

            }

            // Instrument-specific price, time and volume types replace the defaults. If the result
            // is a limit order, the limit price is derived from the condition price by
            // GetLimitePirceTemTick. For the percent form that condition price is still 0 at this
            // point.
            if (orderPriceType != null)
            {
                targetOrder.cOrderPriceType = (char)orderPriceType.OrderPriceType;
                targetOrder.cTimeCondition = (char)orderPriceType.TimeConditionType;
                targetOrder.cVolumeCondition = (char)orderPriceType.VolumeConditionType;
                //如果是限价，需要指定限价价格  这里使用条件触发价格基础上调整，以保证成交
                if ((MonitorPriceType)targetOrder.cOrderPriceType == MonitorPriceType.LimitPrice)
                {
                    targetOrder.dLimitPrice = isCredit ?
                        GetLimitePirceTemTick(targetOrder.dConditionPrice,creditData) : 
                        GetLimitePirceTemTick(targetOrder.dConditionPrice, appData);
                }
            }

            // These trigger, status and info fields are the same for every stop-loss order built
            // here.
            targetOrder.cContingentCondition2 = 'a';   //触发时间
            targetOrder.szRelativeParam2 = "";
            targetOrder.cStatus = 'R';
            targetOrder.cVIPType = 'M';

            targetOrder.szInfo = 1001.ToString();  //完全成交可继续生效            
            // This 'j' replaces the 'M' assigned just above, so 'j' is the value the returned
            // struct carries.
            targetOrder.cVIPType = 'j';//    最新价转限价           我们自己在payload 携带了条件单的参数


            // This default applies when the quote-type column is absent or empty. Because it
            // contains "五档", the support check further down still runs even when no quote type was
            // supplied.
            string ptype = "最优五档成交转撤销";
            // Plain accounts read the quote type from column 5, the price from column 6 and the
            // ticks from column 7. Credit accounts use columns 4, 5 and 6 for the same values.
            if (!isCredit && tjdData.Length >= 6)//是否有报价类型
            {
                if (!string.IsNullOrEmpty(tjdData[5]))
                    ptype = tjdData[5];

                double price = 0;
                // Pre-fills the limit price from the price column only when nothing above set it.
                // The switch may overwrite this value afterwards.
                if (tjdData.Length >= 7 && targetOrder.dLimitPrice == 0)//限价指定
                {
                    double.TryParse(tjdData[6], out price);
                    targetOrder.dLimitPrice = price;
                }


                if (!string.IsNullOrEmpty(ptype))
                {
                    switch (ptype)
                    {
                        // The limit-type group makes a limit order ('2') with trigger price type
                        // '1' and time condition '3'. It then sets the limit price either from the
                        // instrument's limit prices or from the price column.
                        case "限价":
                        case "自定义价格":
                        case "涨停价":
                        case "跌停价":
                            targetOrder.trgOrderPriceType = '1';
                            targetOrder.cOrderPriceType = '2';
                            targetOrder.cTimeCondition = '3';
                            targetOrder.cVolumeCondition = '1';
                            // Limit-up and limit-down prices need a plain instrument record whose
                            // bPriceLimit is set. Without one the quote type is refused and an
                            // error is returned.
                            if ("涨停价".Equals(ptype) || "跌停价".Equals(ptype))
                            {
                                if (appData != null && appData.bPriceLimit)
                                {
                                    targetOrder.dLimitPrice = "涨停价".Equals(ptype) ?
                                        appData.UpperLimitPrice : appData.LowerLimitPrice;
                                }
                                else
                                {
                                    Ero = "该证券不支持报价类型：" + ptype;
                                    return targetOrder;
                                }
                            }
                            else
                            {
                                // Both "限价" and "自定义价格" need a positive price in column 6. The
                                // price is stored before the range check, so on error the returned
                                // struct still holds the rejected value.
                                if (tjdData.Length < 7)
                                {
                                    Ero = "自定义价格需要指定价格";
                                    return targetOrder;
                                }
                                double.TryParse(tjdData[6], out price);
                                targetOrder.dLimitPrice = price;
                                if (price <= 0)
                                {
                                    Ero = "自定义价格指定价格非法";
                                    return targetOrder;
                                }
                            }
                            break;
                        // The latest, ask-one and bid-one quote types differ only in trigger price
                        // type: '2', '3' and '4' respectively. Each uses limit order '2' with time
                        // condition '3'.
                        case "最新价":
                            targetOrder.trgOrderPriceType = '2';
                            targetOrder.cOrderPriceType = '2';
                            targetOrder.cTimeCondition = '3';
                            targetOrder.cVolumeCondition = '1';
                            break;
                        case "卖一价":
                            targetOrder.trgOrderPriceType = '3';
                            targetOrder.cOrderPriceType = '2';
                            targetOrder.cTimeCondition = '3';
                            targetOrder.cVolumeCondition = '1';
                            break;
                        case "买一价":
                            targetOrder.trgOrderPriceType = '4';
                            targetOrder.cOrderPriceType = '2';
                            targetOrder.cTimeCondition = '3';
                            targetOrder.cVolumeCondition = '1';
                            break;
                        // The best-five-to-limit type changes only the time condition. The
                        // best-five-to-cancel type keeps the values from the instrument lookup.
                        case "最优五档成交转限价":
                            targetOrder.cTimeCondition = '3';
                            break;
                        case "最优五档成交转撤销":
                            // 不需要设置
                            break;
                        // Any quote text not matched above is rejected, and the text appears in
                        // the error.
                        default:
                            Ero = "无效的报价类型：" + ptype;
                            return targetOrder;

                    }
                }
            }
            else if (isCredit && tjdData.Length >= 5)//是否有报价类型
            {

                // Credit rows carry the quote type one column earlier than plain rows, in column
                // 4. An empty cell keeps the default.
                if (!string.IsNullOrEmpty(tjdData[4]))
                    ptype = tjdData[4];

                double price = 0;
                if (tjdData.Length >= 6 && targetOrder.dLimitPrice == 0)//限价指定
                {
                    double.TryParse(tjdData[5], out price);
                    targetOrder.dLimitPrice = price;
                }


                if (!string.IsNullOrEmpty(ptype))
                {
                    switch (ptype)
                    {
                        case "限价":
                        case "自定义价格":
                        case "涨停价":
                        case "跌停价":
                            targetOrder.trgOrderPriceType = '1';
                            targetOrder.cOrderPriceType = '2';
                            targetOrder.cTimeCondition = '3';
                            targetOrder.cVolumeCondition = '1';
                            if ("涨停价".Equals(ptype) || "跌停价".Equals(ptype))
                            {
                                // This is the same rule as the plain branch, checked against the
                                // credit record's bPriceLimit and its limit prices.
                                if (creditData != null && creditData.bPriceLimit)
                                {
                                    targetOrder.dLimitPrice = "涨停价".Equals(ptype) ? creditData.UpperLimitPrice : creditData.LowerLimitPrice;
                                }
                                else
                                {
                                    Ero = "该证券不支持报价类型：" + ptype;
                                    return targetOrder;
                                }
                            }
                            else
                            {
                                // In credit rows the custom price is read from column 5 and must
                                // be positive.
                                if (tjdData.Length < 6)
                                {
                                    Ero = "自定义价格需要指定价格";
                                    return targetOrder;
                                }
                                double.TryParse(tjdData[5], out price);
                                targetOrder.dLimitPrice = price;
                                if (price <= 0)
                                {
                                    Ero = "自定义价格指定价格非法";
                                    return targetOrder;
                                }
                            }
                            break;
                        case "最新价":
                            targetOrder.trgOrderPriceType = '2';
                            targetOrder.cOrderPriceType = '2';
                            targetOrder.cTimeCondition = '3';
                            targetOrder.cVolumeCondition = '1';
                            break;
                        case "卖一价":
                            targetOrder.trgOrderPriceType = '3';
                            targetOrder.cOrderPriceType = '2';
                            targetOrder.cTimeCondition = '3';
                            targetOrder.cVolumeCondition = '1';
                            break;
                        case "买一价":
                            targetOrder.trgOrderPriceType = '4';
                            targetOrder.cOrderPriceType = '2';
                            targetOrder.cTimeCondition = '3';
                            targetOrder.cVolumeCondition = '1';
                            break;
                        case "最优五档成交转限价":
                            targetOrder.cTimeCondition = '3';
                            break;
                        case "最优五档成交转撤销":
                            // 不需要设置
                            break;
                        default:
                            Ero = "无效的报价类型：" + ptype;
                            return targetOrder;
                    }
                }
            }

            // Both best-five types, including the default, must be supported for this security and
            // account kind according to PresenterHelper. Otherwise the order is rejected.
            if (ptype.Contains("五档"))
            {
                if (!PresenterHelper.IsSupportPriceType(targetOrder.szSecurityID, ((TTORATstpExchangeIDType)targetOrder.cExchangeID).GetEnumFieldDescription(), ptype,isCredit))
                {
                    Ero = "该证券不支持报价类型：" + ptype;
                    return targetOrder;
                }                    
            }


            // Unless the order is a limit order with trigger type '1', an unset limit price falls
            // back to the instrument's lower limit price. Nothing is filled in when the instrument
            // was not found.
            if (targetOrder.cOrderPriceType != '2' || targetOrder.trgOrderPriceType != '1')
            {
                if (isCredit)
                {
                    if (creditData != null && targetOrder.dLimitPrice == 0)//设置委托价格跌停价兼容考虑整数倍价格可能超过跌停价的情况
                        targetOrder.dLimitPrice = creditData.LowerLimitPrice;
                }
                else {
                    if (appData != null && targetOrder.dLimitPrice == 0)//设置委托价格跌停价兼容考虑整数倍价格可能超过跌停价的情况
                        targetOrder.dLimitPrice = appData.LowerLimitPrice;
                }
            }

            // The tick count comes from column 6 for credit rows and column 7 for plain rows. A
            // non-numeric value becomes 0.
            if (isCredit && tjdData.Length >= 7)
            {
                int priceTicks;
                int.TryParse(tjdData[6], out priceTicks);
                targetOrder.priceTicks = priceTicks;
            }
            else if(!isCredit &&  tjdData.Length >= 8)
            {
                int priceTicks;
                int.TryParse(tjdData[7], out priceTicks);
                targetOrder.priceTicks = priceTicks;
            }

            // Reaching this point means Ero is still empty.
            return targetOrder;
        }

        public CondOrderInputParam LoadCondintalDataZSD2(string[] tjdData, out double rate , out string Ero, bool isCredit = false )
        {
            // Builds the same stop-loss order as LoadCondintalDataZSD, but into
            // CondOrderInputParam. It adds a base price type for every trigger form, a service
            // style, an active time window and investor ids. Credit rows here use the same column
            // positions as plain rows.
            CondOrderInputParam targetOrder = new CondOrderInputParam();
            Ero = "";
            // double.MinValue marks that the percent form was not used. After the lookup, the
            // condition price is recomputed only when rate differs from this value.
            rate = double.MinValue;
            
            // The case id and the trigger type are fixed for every order this method builds.
            targetOrder.CondOrderCaseID = 1003;
            targetOrder.CondTriggerType = CondTriggerType.ATTrigger;
            //0.104162.SH                         证券代码           
            //迫股票价格=价格*（1-0.5%）      条件单触发价格
            //20000                          下单股数
            //14.65                          委托价格
            try
            {
                string exchangeCode;
                char exchangeId;
                // ParseSecurityId splits the code from the exchange and reports failure as false.
                // No exchange id is assigned in that case.
                if (ParseSecurityId(tjdData[1],out exchangeCode, out exchangeId))
                {
                    targetOrder.SecurityID = exchangeCode;
                    targetOrder.ExchangeID = exchangeId;
                }
                else
                {
                    Ero = "证券代码参数有误";
                    return targetOrder;
                }

                string condValue = tjdData[2];
                var condValueStr = condValue.Split('=');
                if (condValueStr.Length != 2)
                {
                    Ero = "止损单触发价格具体参数有误";
                    return targetOrder;
                }

                // As in the first loader, the '=' is appended back so the operator reaches
                // GetContingentCodition intact.
                var condValueStr1 = condValueStr[0] + "=";

                string condErro;
                targetOrder.ContingentCondition = GetContingentCodition(condValueStr1, out condErro);

                Ero = condErro;
                if (!string.IsNullOrEmpty(Ero)) return targetOrder;

                if (condValueStr[1].Contains("摊薄成本价") || condValueStr[1].Contains("开仓成本价"))
                {

                    bool avg = condValueStr[1].Contains("摊薄成本价");
                    string[] percs = condValueStr[1].Split(new[] { '*' }, StringSplitOptions.RemoveEmptyEntries);
                    double prec = 0;
                    if (percs.Length > 1)
                    {
                        // Same multiplier rule as the first loader: "*95%" gives -5, a missing
                        // multiplier gives 0, and an unparsable one gives -100.
                        double.TryParse(percs[1].Replace("%", ""), out prec);
                        prec = prec - 100;
                    }

                    var exchange = ((TTORATstpExchangeIDType)targetOrder.ExchangeID).GetEnumFieldDescription();
                    targetOrder.ConditionPrice = CalcCondPrice(targetOrder.SecurityID, exchange, avg, prec, isCredit);
                    // Rate keeps the offset in percentage points.
                    targetOrder.Rate = prec;
                    // Unlike the first loader, the non-diluted cost form is given the named
                    // OpenPriceType.
                    if (avg) targetOrder.CondBasePriceType = CondBasePriceType.AvgPriceType;
                    else targetOrder.CondBasePriceType = CondBasePriceType.OpenPriceType;

                }
                else if (condValueStr[1].Contains("%"))
                {
                    double perc;
                    double.TryParse(condValueStr[1].Replace("%", ""), out perc);
                    // For "-5%", rate is -0.05 while Rate stores -5. ConditionPrice is only a
                    // placeholder here; it is recalculated from the previous close once the
                    // instrument is found.
                    rate = perc / 100;
                    targetOrder.ConditionPrice = 0;
                    targetOrder.CondBasePriceType = CondBasePriceType.ClosePriceType;
                    targetOrder.Rate = perc;
                }
                else
                {
                    double targetPrice;
                    // The absolute form keeps the parsed number as the trigger price. A parse
                    // failure gives 0.
                    double.TryParse(condValueStr[1], out targetPrice);
                    targetOrder.ConditionPrice = targetPrice;
                    targetOrder.CondBasePriceType = CondBasePriceType.AbslutePriceType;//绝对值
                }

                ////条件单交易数量
                int targetQty;
                int.TryParse(tjdData[3], out targetQty);
                targetOrder.Volume = targetQty;
                if (targetQty <= 0)
                {
                    Ero = "止损单的数量参数有误";
                    return targetOrder;
                }

                    // The direction is fixed to '1' for every order this method builds.
                    targetOrder.Direction = '1';

                if (!string.IsNullOrEmpty(Ero)) return targetOrder;

            }
            catch (Exception)
            {
                Ero = "止损单参数有误";
                return targetOrder;
            }

            targetOrder.OrderPriceType = '5';
            targetOrder.TimeCondition = '1';
            targetOrder.VolumeCondition = '1';
            AppInstrumentData appData = null;
            AppCreditSecurityData creditData = null;

            AppOrderPriceTypeData orderPriceType = null;
            // IsSHOrSZ stays false when the instrument lookup fails. The back-end service check
            // below then rejects the order as well.
            bool IsSHOrSZ = false;
            if (isCredit)
            {
                creditData = PresenterHelper.FindCreditSecurity(
                    targetOrder.SecurityID + "." + ((TTORATstpExchangeIDType)targetOrder.ExchangeID).GetEnumFieldDescription());
                if (creditData != null)
                {
                    // The name, tick size and previous close are copied into the order, so it
                    // carries them without another lookup.
                    targetOrder.SecurityName = creditData.SecurityName;
                    targetOrder.PriceTick = creditData.PriceTick;
                    targetOrder.PreClosePrice = creditData.PreClosePrice;
                    // With a previous close of 10.00 and rate -0.05, the result is 10.00 + 10.00 *
                    // -0.05 = 9.50, rounded to the instrument's Digits. A percent text that failed
                    // to parse has rate 0 and gives the previous close itself. This runs before
                    // the limit-price calculation, so GetLimitePirceTemTick sees the recomputed
                    // price.
                    if (rate != double.MinValue)
                    {
                        //条件中的收盘价用发送时的收盘价来计算
                        targetOrder.ConditionPrice = Math.Round(creditData.PreClosePrice +
                                                                creditData.PreClosePrice*rate, creditData.Digits);
                    }
                    // The instrument's price, time and volume types for a buy are then taken from
                    // the credit record.
                    orderPriceType = PresenterHelper.GetOrderPriceType(creditData, ApiCreditDirectionType.Buy);
                    IsSHOrSZ = creditData.IsSHOrSZ;
                }
            }
            else
            {
                appData = PresenterHelper.FindSecurity(
                    targetOrder.SecurityID + "." + ((TTORATstpExchangeIDType)targetOrder.ExchangeID).GetEnumFieldDescription());
                if (appData != null)
                {
                    targetOrder.SecurityName = appData.SecurityName;
                    targetOrder.PriceTick = appData.PriceTick;
                    targetOrder.PreClosePrice = appData.PreClosePrice;
                    if (rate != double.MinValue)
                    {
                        //条件中的收盘价用发送时的收盘价来计算
                        targetOrder.ConditionPrice = Math.Round(appData.PreClosePrice + appData.PreClosePrice * rate,
                        appData.Digits);
                    }
                        
                    orderPriceType = PresenterHelper.GetOrderPriceType(appData, ApiToraDirectionType.Buy);
                    IsSHOrSZ = appData.IsSHOrSZ;
                }
            }

            if (orderPriceType != null)
            {
                targetOrder.OrderPriceType = (char)orderPriceType.OrderPriceType;
                targetOrder.TimeCondition = (char)orderPriceType.TimeConditionType;
                targetOrder.VolumeCondition = (char)orderPriceType.VolumeConditionType;
                //如果是限价，需要指定限价价格  这里使用条件触发价格基础上调整，以保证成交
                if ((MonitorPriceType)targetOrder.OrderPriceType == MonitorPriceType.LimitPrice)
                {
                    // A limit-order price type makes the limit price derive from the condition
                    // price, which the percent form has just recomputed.
                    targetOrder.LimitPrice = isCredit ?
                        GetLimitePirceTemTick(targetOrder.ConditionPrice, creditData) :
                        GetLimitePirceTemTick(targetOrder.ConditionPrice, appData);
                }
            }

            // Aggregate is kept unless column 4 names one of the services tested below.
            targetOrder.CondOrderService = CondOrderService.Aggregate;  //默认聚合样式，不可更改，做兼容考虑

            // Column 4 is read only as a service name, and any other text leaves Aggregate. For
            // this reason plain and credit rows both take the quote type from column 5.
            if (tjdData.Length >= 5) {
                if (tjdData[4].Equals("快速柜台")||tjdData[4].Equals("奇点"))
                {
                    targetOrder.CondOrderService = CondOrderService.Kuaisu;  //模拟特有特定样式
                } else if (tjdData[4].Equals("极星快速后台")) {
                    targetOrder.CondOrderService = CondOrderService.KuaisuBackEnd;  //极星后台特有特定样式
                }
            }
            
            string ptype = "最优五档成交转撤销";            
            // For both account kinds, the quote type is in column 5, the price in column 6 and the
            // ticks in column 7.
            if (!isCredit && tjdData.Length >= 6)//是否有报价类型
            {
                if (!string.IsNullOrEmpty(tjdData[5]))
                    ptype = tjdData[5];

                double price = 0;
                // The limit price is pre-filled from column 6 only when the lookup left it at 0.
                if (tjdData.Length >= 7 && targetOrder.LimitPrice == 0)//限价指定
                {
                    double.TryParse(tjdData[6], out price);
                    targetOrder.LimitPrice = price;
                }


                if (!string.IsNullOrEmpty(ptype))
                {
                    switch (ptype)
                    {
                        case "限价":
                        case "自定义价格":
                        case "涨停价":
                        case "跌停价":
                            targetOrder.TriggerOrderPriceType = '1';
                            targetOrder.OrderPriceType = '2';
                            targetOrder.TimeCondition = '3';
                            targetOrder.VolumeCondition = '1';
                            // Limit-up and limit-down use the instrument's Ex limit prices. Only
                            // the presence of the record is checked, with no bPriceLimit test as
                            // in the first loader.
                            if ("涨停价".Equals(ptype) || "跌停价".Equals(ptype) )
                            {
                                    // When the security is not found, the quote type is refused.
                                    if (appData == null)
                                    {
                                        Ero = "该证券不支持报价类型：" + ptype;
                                        return targetOrder;
                                    }
                                    targetOrder.LimitPrice = "涨停价".Equals(ptype) ?
                                        appData.UpperLimitPriceEx : appData.LowerLimitPriceEx;
                            }
                            //涨停对照表校验已在界面进行，不重复判断
                            else
                            {
                                // A limit or custom quote type needs column 6 to hold a positive
                                // price. Otherwise the order is rejected.
                                if (tjdData.Length < 7)
                                {
                                    Ero = "自定义价格需要指定价格";
                                    return targetOrder;
                                }
                                double.TryParse(tjdData[6], out price);
                                targetOrder.LimitPrice = price;
                                if (price <= 0)
                                {
                                    Ero = "自定义价格指定价格非法";
                                    return targetOrder;
                                }
                            }
                            break;
                        case "最新价":
                            // Latest, ask-one and bid-one set trigger price types '2', '3' and '4'
                            // respectively.
                            targetOrder.TriggerOrderPriceType = '2';
                            targetOrder.OrderPriceType = '2';
                            targetOrder.TimeCondition = '3';
                            targetOrder.VolumeCondition = '1';
                            break;
                        case "卖一价":
                            targetOrder.TriggerOrderPriceType = '3';
                            targetOrder.OrderPriceType = '2';
                            targetOrder.TimeCondition = '3';
                            targetOrder.VolumeCondition = '1';
                            break;
                        case "买一价":
                            targetOrder.TriggerOrderPriceType = '4';
                            targetOrder.OrderPriceType = '2';
                            targetOrder.TimeCondition = '3';
                            targetOrder.VolumeCondition = '1';
                            break;
                        case "最优五档成交转限价":
                            targetOrder.TimeCondition = '3';
                            // Unlike the first loader, both best-five types also set trigger price
                            // type '1'. Their order price type stays as the lookup set it.
                            targetOrder.TriggerOrderPriceType = '1'; //方向
                            break;
                        case "最优五档成交转撤销":
                            targetOrder.TriggerOrderPriceType = '1'; //方向
                            break;
                        // Unrecognised quote text is rejected, and the text is echoed in the
                        // error.
                        default:
                            Ero = "无效的报价类型：" + ptype;
                            return targetOrder;

                    }
                }
            }
            else if (isCredit && tjdData.Length >= 6)//是否有报价类型
            {

                // Credit rows read the quote type from column 5, the same as plain rows in this
                // method.
                if (!string.IsNullOrEmpty(tjdData[5]))
                    ptype = tjdData[5];

                double price = 0;
                if (tjdData.Length >= 7 && targetOrder.LimitPrice == 0)//限价指定
                {
                    double.TryParse(tjdData[6], out price);
                    targetOrder.LimitPrice = price;
                }


                if (!string.IsNullOrEmpty(ptype))
                {
                    switch (ptype)
                    {
                        case "限价":
                        case "自定义价格":
                        case "涨停价":
                        case "跌停价":
                            targetOrder.TriggerOrderPriceType = '1';
                            targetOrder.OrderPriceType = '2';
                            targetOrder.TimeCondition = '3';
                            targetOrder.VolumeCondition = '1';
                            if ("涨停价".Equals(ptype) || "跌停价".Equals(ptype))
                            {
                                // When the security is not found, the quote type is refused, in the
                                // same way as the plain-account branch.
                                if (creditData == null)
                                {
                                    Ero = "该证券不支持报价类型：" + ptype;
                                    return targetOrder;
                                }
                                // The credit record's Ex limit prices are used, mirroring the
                                // plain branch.
                                targetOrder.LimitPrice = "涨停价".Equals(ptype) ? creditData.UpperLimitPriceEx : creditData.LowerLimitPriceEx;

                            }
                            //涨停对照表校验已在界面进行，不重复判断
                            else
                            {
                                // As for plain rows, a custom price from column 6 must be
                                // positive.
                                if (tjdData.Length < 7)
                                {
                                    Ero = "自定义价格需要指定价格";
                                    return targetOrder;
                                }
                                double.TryParse(tjdData[6], out price);
                                targetOrder.LimitPrice = price;
                                if (price <= 0)
                                {
                                    Ero = "自定义价格指定价格非法";
                                    return targetOrder;
                                }
                            }
                            break;
                        case "最新价":
                            targetOrder.TriggerOrderPriceType = '2';
                            targetOrder.OrderPriceType = '2';
                            targetOrder.TimeCondition = '3';
                            targetOrder.VolumeCondition = '1';
                            break;
                        case "卖一价":
                            targetOrder.TriggerOrderPriceType = '3';
                            targetOrder.OrderPriceType = '2';
                            targetOrder.TimeCondition = '3';
                            targetOrder.VolumeCondition = '1';
                            break;
                        case "买一价":
                            targetOrder.TriggerOrderPriceType = '4';
                            targetOrder.OrderPriceType = '2';
                            targetOrder.TimeCondition = '3';
                            targetOrder.VolumeCondition = '1';
                            break;
                        case "最优五档成交转限价":
                            targetOrder.TimeCondition = '3';
                            targetOrder.TriggerOrderPriceType = '1'; //方向
                            break;
                        case "最优五档成交转撤销":
                            targetOrder.TriggerOrderPriceType = '1'; //方向
                            break;
                        default:
                            Ero = "无效的报价类型：" + ptype;
                            return targetOrder;
                    }
                }
            }

            // The best-five types are checked against PresenterHelper's supported-type list, and
            // the default quote type counts as one of them.
            if (ptype.Contains("五档"))
            {
                if (!PresenterHelper.IsSupportPriceType(targetOrder.SecurityID, 
                    ((TTORATstpExchangeIDType)targetOrder.ExchangeID).GetEnumFieldDescription(), ptype,isCredit))
                {
                    Ero = "该证券不支持报价类型：" + ptype;
                    return targetOrder;
                }                    
            }


            // Unless the order is a limit order with trigger type '1', an unset limit price falls
            // back to the Ex lower limit price of whichever record was found.
            if (targetOrder.OrderPriceType != '2' || targetOrder.TriggerOrderPriceType != '1')
            {
                if (isCredit)
                {
                    if (creditData != null && targetOrder.LimitPrice == 0)//设置委托价格跌停价兼容考虑整数倍价格可能超过跌停价的情况
                        targetOrder.LimitPrice = creditData.LowerLimitPriceEx;
                }
                else
                {
                    if (appData != null && targetOrder.LimitPrice == 0)//设置委托价格跌停价兼容考虑整数倍价格可能超过跌停价的情况
                        targetOrder.LimitPrice = appData.LowerLimitPriceEx;
                }
            }

            
            // The tick count is taken from column 7 for both account kinds. A non-numeric value
            // becomes 0.
            if (tjdData.Length >= 8)
            {
                int priceTicks;
                int.TryParse(tjdData[7], out priceTicks);
                targetOrder.PriceTicks = priceTicks;
            }
           
            //========================================================
            //生效时间
            targetOrder.StartTime = "093003"; //默认
            // The default active window is replaced only when column 8 is present and IsSKCond
            // holds for the order.
            targetOrder.EndTime = "145657";  //默认
            if (tjdData.Length >= 9 && targetOrder.IsSKCond())
            {//兼容同步执行条件单忽略该参数
                string startTime, endTime;
                // ParseLivingTime splits column 8 into a start time and an end time. On failure
                // the order is rejected before the service check below.
                if (!ParseLivingTime(tjdData[8], out startTime, out endTime))
                {
                    Ero = "无效的生效时间";
                    return targetOrder;
                }
                targetOrder.StartTime = startTime;
                targetOrder.EndTime = endTime;
            }

            // The back-end service requires an instrument flagged IsSHOrSZ. Because the flag stays
            // false when no record was found, an unknown security is also rejected here.
            if (targetOrder.CondOrderService == CondOrderService.KuaisuBackEnd && !IsSHOrSZ)
            {
                Ero = "非沪、深两市证券不支持极星快速后台条件单.";
                return targetOrder;
            }

            //用户信息相关参数
            if (targetOrder.IsSKCond())
            {//兼容同步执行条件单忽略该参数
                // When IsSKCond holds, column 8 is the time window, so the investor and
                // shareholder ids move to columns 9 and 10. Otherwise they sit in columns 8 and 9.
                if (tjdData.Length >= 10)
                {
                    targetOrder.InvestorID = tjdData[9];
                }
                if (tjdData.Length >= 11)
                {
                    targetOrder.ShareholderID = tjdData[10];
                }
            }
            else
            {
                if (tjdData.Length >= 9)
                {
                    targetOrder.InvestorID = tjdData[8];
                }
                if (tjdData.Length >= 10)
                {
                    targetOrder.ShareholderID = tjdData[9];
                }
            }
            //========================================================
            
            return targetOrder;
        }
        /// <summary>
        /// 加载条件定单 定时委托
        /// </summary>
        /// <param name="tjdData"></param>
        /// <returns></returns>
        public stCondOrder LoadCondintalDataYMD(string[] tjdData, out string Ero, bool isCredit = false)
        {
            // Builds a timed order. Columns are: 1 security, 2 trigger time, 3 quote type, 4
            // price, 5 quantity, 6 direction, optional 8 ticks. Column 0 feeds the payload marker.
            // The limit price is filled from instrument limit prices when it is left at 0 or when
            // the quote type is limit-up or limit-down.
            stCondOrder targetOrder = new stCondOrder();
            Ero = "";

            //0.104162.SH                         证券代码           
            //迫股票价格=价格*（1-0.5%）      条件单触发价格
            //20000                          下单股数
            //14.65                          委托价格
            try
            {
                // Security parsing follows the stop-loss rules but reports timed-order messages.
                var symbolex = tjdData[1].Split('.');

                if (symbolex.Length == 2)
                {
                    targetOrder.szSecurityID = symbolex[0];
                    if (symbolex[1] == "SH" || symbolex[1] == "上海")
                        targetOrder.cExchangeID = '1';
                    else if (symbolex[1] == "SZ" || symbolex[1] == "深圳")
                        targetOrder.cExchangeID = '2';
                    else if (symbolex[1] == "BJ" || symbolex[1] == "北京")
                        targetOrder.cExchangeID = '4';
                    else
                    {
                        Ero = "定时委托证券代码参数有误";
                        return targetOrder;
                    }
                }
                else
                {
                    Ero = "定时委托证券代码参数有误";
                    return targetOrder;
                }

                //触发条件
                targetOrder.cContingentCondition = '2';

                //检验定时委托的时间格式
                string targetTime = tjdData[2];
                // The time must match "HH:mm:ss" exactly under the invariant culture, for example
                // "09:35:00". The parsed value is discarded; only the check matters.
                bool parsed = DateTime.TryParseExact(targetTime, "HH:mm:ss",
                                System.Globalization.CultureInfo.InvariantCulture,
                                System.Globalization.DateTimeStyles.None,
                                out _);
                if (!parsed)
                {
                    Ero = "定时委托的时间触发条件参数有误";
                    return targetOrder;
                }

                // The time text is kept with its colons for now; they are removed near the end
                // unless the payload marker is 'J'.
                targetOrder.szRelativeParam = targetTime;

                char cOrderPriceType, cTimeCondition, cVolumeCondition, trgOrderPriceType;
                string ErrorMsg;
                // GetContingOrderPriceType maps the column 3 text for this security and account
                // kind into the four price-type codes, with any error in ErrorMsg.
                GetContingOrderPriceType(targetOrder.szSecurityID, targetOrder.cExchangeID, tjdData[3],
                    isCredit, out cOrderPriceType, out cTimeCondition, out cVolumeCondition, out trgOrderPriceType, out ErrorMsg);

                targetOrder.cOrderPriceType = cOrderPriceType;
                targetOrder.cTimeCondition = cTimeCondition;
                targetOrder.cVolumeCondition = cVolumeCondition;
                targetOrder.trgOrderPriceType = trgOrderPriceType;

                // The codes are stored before the error check, so a returned struct may carry them
                // even when Ero is set.
                Ero = ErrorMsg;  //后续检测返回的错误信息

                if (!string.IsNullOrEmpty(Ero)) return targetOrder;

                double targetPrice;
                // A price of 0, including an unparsable one, is accepted and means "fill from
                // limit prices later". Only a negative price is refused.
                double.TryParse(tjdData[4], out targetPrice);
                targetOrder.dLimitPrice = targetPrice;
                if (targetPrice < 0)
                {
                    Ero = "定时委托的委托价格参数有误";
                    return targetOrder;
                }

                ////条件单交易数量
                int targetQty;
                // The quantity in column 5 must parse to a positive integer.
                int.TryParse(tjdData[5], out targetQty);
                targetOrder.iVolumeTotalOriginal = targetQty;
                if (targetQty <= 0)
                {
                    Ero = "定时委托的委托数量参数有误";
                    return targetOrder;
                }

                //执行方向 0 卖 1 买
                string ErroMsg;
                // GetContingOrderDirection turns column 6 into the direction code and reports
                // unknown text through ErroMsg.
                targetOrder.cDirection = GetContingOrderDirection(tjdData[6],out ErroMsg, false);
                Ero = ErroMsg;
                if (!string.IsNullOrEmpty(Ero)) return targetOrder;

            }
            catch
            {
                // Any exception while reading the columns, such as a row with fewer than seven
                // entries, gives this generic message.
                Ero = "定时委托参数有误";
                return targetOrder;
            }

            // Order price type '5' looks up the plain instrument table even for credit rows. For
            // records with ProductId 'i', an unset price becomes the lower limit price.
            if (targetOrder.cOrderPriceType == '5')
            {
                AppInstrumentData appData = PresenterHelper.FindSecurity(
                    targetOrder.szSecurityID + "." + ((TTORATstpExchangeIDType)targetOrder.cExchangeID).GetEnumFieldDescription());
                if (appData != null)
                {
                    if (appData.ProductId == 'i')//只有股票是市价限制价
                    {
                        if (targetOrder.dLimitPrice == 0)
                        {
                            targetOrder.dLimitPrice = appData.LowerLimitPrice;
                        }
                    }
                }
            }


            if (isCredit)
            {
                AppCreditSecurityData appData = PresenterHelper.FindCreditSecurity(
                    targetOrder.szSecurityID + "." + ((TTORATstpExchangeIDType)targetOrder.cExchangeID).GetEnumFieldDescription());
                if (appData != null)
                {
                    // An unset price is filled according to direction. Direction '0' takes the
                    // upper limit price and any other code takes the lower one. Limit orders with
                    // trigger type '1' are excluded.
                    if ((targetOrder.cOrderPriceType != '2' || targetOrder.trgOrderPriceType != '1') &&
                        targetOrder.dLimitPrice == 0)//设置委托价格涨跌停兼容考虑整数倍价格可能超过，那里
                        targetOrder.dLimitPrice = targetOrder.cDirection == '0' ? appData.UpperLimitPrice : appData.LowerLimitPrice;
                }


                // A limit-up or limit-down quote type overrides any price set so far, including a
                // price given in column 4. The security must have bPriceLimit, or the order is
                // rejected.
                if ("涨停价".Equals(tjdData[3]) || "跌停价".Equals(tjdData[3]))
                {
                    if (appData != null && appData.bPriceLimit)
                    {
                        targetOrder.dLimitPrice = "涨停价".Equals(tjdData[3]) ? appData.UpperLimitPrice : appData.LowerLimitPrice;
                    }
                    else {
                        Ero = "该证券不支持报价类型：" + tjdData[3];
                        return targetOrder;
                    }
                }
            }
            else {
                AppInstrumentData appData = PresenterHelper.FindSecurity(
                    targetOrder.szSecurityID + "." + ((TTORATstpExchangeIDType)targetOrder.cExchangeID).GetEnumFieldDescription());
                if (appData != null)
                {
                    // Same direction-based fill as the credit branch, using the plain instrument
                    // record.
                    if ((targetOrder.cOrderPriceType != '2' || targetOrder.trgOrderPriceType != '1') &&
                        targetOrder.dLimitPrice == 0)//设置委托价格涨跌停兼容考虑整数倍价格可能超过，那里
                        targetOrder.dLimitPrice = targetOrder.cDirection == '0' ? appData.UpperLimitPrice : appData.LowerLimitPrice;
                }


                // Same override and bPriceLimit requirement as the credit branch.
                if ("涨停价".Equals(tjdData[3]) || "跌停价".Equals(tjdData[3]))
                {
                    if (appData != null && appData.bPriceLimit)
                    {
                        targetOrder.dLimitPrice = "涨停价".Equals(tjdData[3]) ? appData.UpperLimitPrice : appData.LowerLimitPrice;
                    }
                    else {
                        Ero = "该证券不支持报价类型："+tjdData[3];
                        return targetOrder;
                    }
                }
            }


            //条件单条件单给0
            targetOrder.szAccountID = "";
            targetOrder.szUserID = "";
            // A timed order has no trigger price, so the condition price is always 0.
            targetOrder.dConditionPrice = 0;
            targetOrder.cContingentCondition2 = 'a';

            targetOrder.szRelativeParam2 = "";
            targetOrder.cStatus = 'R';
            targetOrder.cVIPType = 'M';
            targetOrder.szInfo = 1001.ToString();//完全成交可继续生效     

            if (tjdData.Length >= 1)//条件单来源保存1003 ，IPO约定来源标识
            {
                // SetstCondOrderPayArea derives the payload marker from column 0. For any result
                // other than 'J', the colons are stripped from the stored time, so "09:35:00"
                // becomes "093500".
                targetOrder.cVIPType = SetstCondOrderPayArea(targetOrder.cVIPType, tjdData[0]);
                if (targetOrder.cVIPType != 'J') targetOrder.szRelativeParam = targetOrder.szRelativeParam.Replace(":", "");
            }
            else {
                targetOrder.szRelativeParam = targetOrder.szRelativeParam.Replace(":", "");
            }

            //条件单限价模式价格跳数   
            if (tjdData.Length >= 9)
            {
                // The optional tick count sits in column 8. Non-numeric text becomes 0.
                int priceTicks;
                int.TryParse(tjdData[8], out priceTicks);
                targetOrder.priceTicks = priceTicks;
            }
            // Reaching here means Ero is still empty.
            return targetOrder;
        }
    }
}
