/*
 * Turns rows of comma-separated text into basket trade records that hold one child order per
 * accepted row. Two loaders build cash and credit baskets, log each bad row and go on. A third
 * credit loader reads extra method, direction and price columns and rejects the whole basket at
 * its first bad row. A fourth reads futures rows from a file before parsing them. Each loader sets
 * up the parent record, then for each row parses the code, volume and optional columns and
 * attaches a child order that is constructed with that parent; row numbers in the error logs are
 * 1-based positions in the row list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using Jallazo.Common;
using Jallazo.Common4;
using Jallazo.Common.Utility;
using Jallazo.WorkingFlow.Utility;
using System.Timers;

namespace Jallazo.BizAdapter.Mvp
{
    public partial class UserGMarketManage
    {
        /// <summary>
        /// 用于直连市场
        /// </summary>
        public BasketTradeRecordData LoadStandBasketDataV2(List<string> readDataList, string name, out string erroMsg,out List<ErrorLoadFileLog> errorLog,string serverId)
        {
            //股票代码,委托数量（股）,投资者代码,股东代码

            errorLog = new List<ErrorLoadFileLog>();
            // erroMsg is set only in the catch, so on a normal return it is empty and per-row
            // problems are reported through errorLog alone.
            erroMsg = "";
            BasketTradeRecordData basketTradeRecord = null;
            try
            {
                // These basket-level fields are fixed whatever the rows contain; directionType is
                // BUY even when every row sells.
                basketTradeRecord = new BasketTradeRecordData(serverId);
                basketTradeRecord.priceType = MonitorPriceType.SELF_MONITOR_MARKET_ORDER;//价格类型市
                basketTradeRecord.directionType = ApiToraDirectionType.BUY;//方向类型买
                basketTradeRecord.tradePolicyType = BasketTradePolicyType.LOCN;//单次一篮子股票下单
                basketTradeRecord.tradeStatusType = BasketTradeRecordDataStatus.INIT; //初始化
                basketTradeRecord.tradeMethodType = TradeMethodType.GENERAL;
                basketTradeRecord.targetBasket = new GBasketData(name);
                basketTradeRecord.StandTwapBSK = true;
                basketTradeRecord.ChildOrderRecords = new List<BasketChildOrderRecordData>();
                for (var i = 0; i < readDataList.Count; i++)
                {
                    var line = readDataList[i];
                    // A null entry throws on Trim, which is caught below and ends the load with
                    // null. Rows of only whitespace are logged as blank.
                    if (string.IsNullOrEmpty(line.Trim()))
                    {
                        errorLog.Add(new ErrorLoadFileLog(i + 1, "空行"));
                        continue;
                    }
                    var temp = line.Replace(",", "").Trim();
                    // Catches rows made only of commas and spaces. For example, " , ," becomes ""
                    // once the commas are removed and the rest trimmed, so it is logged as blank
                    // instead of failing the code check.
                    if (string.IsNullOrEmpty(temp))
                    {
                        errorLog.Add(new ErrorLoadFileLog(i + 1, "空行"));
                        continue;
                    }

                    // Fields are not trimmed, so spaces stay in the values. In "600000.SH ,100"
                    // the suffix is "SH ", which matches no exchange case.
                    var splitLine = line.Split(',');

                    //额外的因素
                    var investorID = splitLine.Length >= 3 ? splitLine[2] : "";
                    // The investor and shareholder columns are optional; a missing column becomes
                    // an empty string.
                    var shareholderID = splitLine.Length >= 4 ? splitLine[3] : "";

                    #region 股票代码
                    //股票代码
                    var stockName = splitLine[0];
                    // A row that starts with a comma has an empty first field and is rejected
                    // here.
                    if (stockName == "")
                    {
                        errorLog.Add(new ErrorLoadFileLog(i + 1, "股票代码" + stockName + "为空"));
                        continue;
                    }



                    string szSecurityID = stockName.Split('.')[0];
                    // 'Z' is only a starting value; every case that reaches the child order
                    // replaces it.
                    char iExchangeID = 'Z';
                    // A code with no '.' has no second part, so this throws
                    // IndexOutOfRangeException and the whole load returns null instead of logging
                    // the row. With more than one dot, only the text between the first two dots is
                    // used.
                    var exchangeStr = stockName.Split('.')[1].ToUpper();
                    // The suffix is upper-cased before matching, so "sh" and "SH" both give '1'.
                    // The Chinese names are not changed by ToUpper.
                    switch (exchangeStr)
                    {
                        case "SH":
                        case "上海":
                            iExchangeID = '1';

                            break;
                        case "SZ":
                        case "深圳":
                            iExchangeID = '2';
                            break;
                        case "北京":
                        case "BJ":
                            iExchangeID = '4';
                            break;
                        default:
                            errorLog.Add(new ErrorLoadFileLog(i + 1, "股票代码" + stockName + "的交易所无法识别"));
                            // Inside the switch, continue applies to the for loop, so the row is
                            // skipped with no child order.
                            continue;
                    }
                    #endregion
                    #region  股票数量

                    TradeMethodType tradeMethod = TradeMethodType.GENERAL;
                    char direction = CharDict.Buy;
                    MonitorPriceType price_type = MonitorPriceType.SELF_MONITOR_MARKET_ORDER;
                    double exePrice = 0;
                    // A row with only one field throws here on splitLine[1], and the load ends
                    // with null.
                    var stockNumberStr = splitLine[1];
                    int volume = 0;
                    //委托数量
                    double tempNum;
                    // The volume is parsed as a double with the current culture and then truncated
                    // toward zero, e.g. "100.7" gives 100 and "-100.7" gives -100. Text such as
                    // "abc" or an empty field is logged and skipped.
                    if (double.TryParse(stockNumberStr, out tempNum))
                    {
                        volume = (int)tempNum;
                        // A cast result equal to either int limit is treated as too large, and the
                        // row is skipped.
                        if (volume == int.MinValue || volume == int.MaxValue)
                        {
                            errorLog.Add(new ErrorLoadFileLog(i + 1, "委托数量" + stockNumberStr + "超过最大值"));
                            continue; ;
                        }
                    }
                    else
                    {
                        errorLog.Add(new ErrorLoadFileLog(i + 1, "委托数量" + stockNumberStr + "无法识别"));
                        continue;
                    }


                    // The sign carries the direction. For example, "-300" gives volume -300,
                    // exeVol 300 and direction CharDict.Sell, while "0" counts as a buy of 0.
                    var exeVol = Math.Abs(volume);
                    direction = volume >= 0 ? CharDict.Buy : CharDict.Sell;
                    #endregion

                    var childOrder = new BasketChildOrderRecordData(basketTradeRecord);
                    // weightVolume and exeVolume keep the signed value, and ExcuteVolume holds the
                    // magnitude.
                    childOrder.weightVolume = volume;
                    childOrder.ExcuteVolume = exeVol;
                    childOrder.exeVolume = volume;
                    childOrder.SecurityID = szSecurityID;
                    // The exchange char is cast to TTORATstpExchangeIDType, and the child stores
                    // the text of that enum member's description rather than the char itself.
                    childOrder.ExchangeID = DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)iExchangeID);
                    childOrder.ExeStatus = CommonTradeStatus.NEW; //新建
                    childOrder.isLoadBasketData = true;
                    childOrder.priceTypeEnum = price_type;
                    childOrder.Direction = direction;
                    childOrder.exePrice = exePrice;
                    childOrder.ExetradeMethodType = tradeMethod;
                    // The setting is built from the Direction and exeVolume just assigned, so
                    // those assignments must come first.
                    childOrder.childStragetSetting = new BTRStrategySetting(childOrder.Direction, childOrder.exeVolume);
                    childOrder.childStragetSetting.PriceTypeEnum = price_type;

                    childOrder.investorID = investorID;
                    childOrder.shareholderID = shareholderID;
                    // Written again for each accepted row, so it ends up holding the time of the
                    // last accepted row as HHmmss, e.g. "093015". If no row is accepted, this
                    // method does not set it.
                    basketTradeRecord.InitTime = DateTime.Now.ToString("HHmmss");
                    basketTradeRecord.ChildOrderRecords.Add(childOrder);




                }
            }
            catch (Exception ex)
            {
                // The exception object is dropped, so the caller sees only this fixed text and a
                // null result.
                erroMsg = "加载出错，请检查篮子格式";
                return null;
            }


            // For an empty list, or when every row is rejected, the basket is returned with no
            // child orders.
            return basketTradeRecord;
        }

        /// <summary>
        /// 用于直连市场
        /// </summary>
        public BasketCreditTradeRecordData LoadCreditStandBasketDataV2(List<string> readDataList, string name, out string erroMsg ,out List<ErrorLoadFileLog> errorLogs , string serverId)
        {
            //股票代码,委托数量（股）,投资者代码,股东代码

            errorLogs = new List<ErrorLoadFileLog>();
            erroMsg = "";
            BasketCreditTradeRecordData basketTradeRecord = null;
            try
            {
                basketTradeRecord = new BasketCreditTradeRecordData(serverId);
                basketTradeRecord.priceType = MonitorPriceType.SELF_MONITOR_MARKET_ORDER;//价格类型市
                basketTradeRecord.directionType = ApiCreditDirectionType.BUY;//方向类型买
                basketTradeRecord.tradePolicyType = BasketTradePolicyType.LOCN;//单次一篮子股票下单
                basketTradeRecord.tradeStatusType = BasketTradeRecordDataStatus.INIT; //初始化
                basketTradeRecord.tradeMethodType = TradeMethodType.GENERAL;
                basketTradeRecord.targetBasket = new GBasketData(name);
                basketTradeRecord.ChildOrderRecords = new List<BasketCreditChildOrderRecordData>();
                for (var i = 0; i < readDataList.Count; i++)
                {
                    var line = readDataList[i];
                    if (string.IsNullOrEmpty(line.Trim()))
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, "空行"));
                        continue;
                    }

                    var temp = line.Replace(",", "").Trim();
                    if (string.IsNullOrEmpty(temp))
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, "空行"));
                        continue;
                    }

                    var splitLine = line.Split(',');

                    //额外的因素
                    var investorID = splitLine.Length >= 3 ? splitLine[2] : "";
                    var shareholderID = splitLine.Length >= 4 ? splitLine[3] : "";

                    #region 股票代码
                    //股票代码
                    var stockName = splitLine[0];
                    if (stockName == "")
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, "股票代码" + stockName + "为空"));
                        continue;
                    }



                    string szSecurityID = stockName.Split('.')[0];
                    char iExchangeID = 'Z';
                    // The suffix rules match the cash loader: a code with no '.' throws here, and
                    // the load returns null.
                    var exchangeStr = stockName.Split('.')[1].ToUpper();
                    switch (exchangeStr)
                    {
                        case "SH":
                        case "上海":
                            iExchangeID = '1';

                            break;
                        case "SZ":
                        case "深圳":
                            iExchangeID = '2';
                            break;
                        case "北京":
                        case "BJ":
                            iExchangeID = '4';
                            break;
                        default:
                            errorLogs.Add(new ErrorLoadFileLog(i + 1, "股票代码" + stockName + "的交易所无法识别"));
                            continue;
                    }
                    #endregion
                    #region  股票数量

                    TradeMethodType tradeMethod = TradeMethodType.GENERAL;
                    char direction = CharDict.Buy;
                    MonitorPriceType price_type = MonitorPriceType.SELF_MONITOR_MARKET_ORDER;
                    double exePrice = 0;
                    var stockNumberStr = splitLine[1];
                    int volume = 0;
                    //委托数量
                    double tempNum;
                    if (double.TryParse(stockNumberStr, out tempNum))
                    {
                        volume = (int)tempNum;
                        if (volume == int.MinValue || volume == int.MaxValue)
                        {
                            errorLogs.Add(new ErrorLoadFileLog(i + 1, "委托数量" + stockNumberStr + "超过最大值"));
                            continue; ;
                        }
                    }
                    else
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, "委托数量" + stockNumberStr + "无法识别"));
                        continue;
                    }


                    var exeVol = Math.Abs(volume);
                    // For example, "500" gives FinancingBuyVol with ExcuteVolume 500, and "-500"
                    // gives ShortSellVol with ExcuteVolume 500.
                    direction = volume >= 0 ? CreditDirectionCharDict.FinancingBuyVol : CreditDirectionCharDict.ShortSellVol;
                    #endregion

                    var childOrder = new BasketCreditChildOrderRecordData(basketTradeRecord);
                    childOrder.weightVolume = volume;
                    childOrder.ExcuteVolume = exeVol;
                    childOrder.exeVolume = volume;
                    childOrder.SecurityID = szSecurityID;
                    childOrder.ExchangeID = DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)iExchangeID);
                    childOrder.ExeStatus = CommonTradeStatus.NEW; //新建
                    childOrder.priceTypeEnum = price_type;
                    childOrder.Direction = direction;
                    childOrder.exePrice = exePrice;
                    childOrder.ExetradeMethodType = tradeMethod;
                    childOrder.childStragetSetting = new BTRStrategySetting(childOrder.Direction, childOrder.exeVolume);
                    childOrder.childStragetSetting.PriceTypeEnum = price_type;
                    childOrder.investorID = investorID;
                    childOrder.shareholderID = shareholderID;
                    // Holds the time of the last accepted row and is left unset by this method
                    // when no row is accepted.
                    basketTradeRecord.InitTime = DateTime.Now.ToString("HHmmss");
                    basketTradeRecord.ChildOrderRecords.Add(childOrder);
                }
            }
            catch (Exception ex)
            {
                erroMsg = "加载出错，请检查篮子格式";
                return null;
            }


            return basketTradeRecord;
        }

        /// <summary>
        /// Parses eight-column rows: code.exchange, trade method (算法 or 普通), direction, price type,
        /// price, volume, investor, shareholder. Unlike the V2 loaders, it stops at the first bad
        /// row, returns null with erroMsg and keeps no per-row log. All rows must use one trade
        /// method, and each algorithm row also gets a TWAP order description that becomes its
        /// strategy setting.
        /// </summary>
        public BasketCreditTradeRecordData LoadStandCreditBasketData(List<string> readDataList, string name,out string erroMsg)
        {
            try
            {
                //股票代码,交易方式(算法/普通),交易方向,价格类型,价格,委托数量（股）,投资者代码,股东代码

                erroMsg = "";
                BasketCreditTradeRecordData basketTradeRecord = null;
                // Built without a server id, unlike the V2 loaders.
                basketTradeRecord = new BasketCreditTradeRecordData();
                basketTradeRecord.ChildOrderRecords = new List<BasketCreditChildOrderRecordData>();
                // These flags record which trade methods have appeared, so the check after the
                // loop can reject a basket that uses both.
                bool isAlgoType = false;
                bool isGeneralType = false;
                for (var i = 0; i < readDataList.Count; i++)
                {
                    var line = readDataList[i];
                    var splitLine = line.Split(',');

                    //额外的因素
                    var investorID = splitLine.Length >= 7 ? splitLine[6] : "";
                    var shareholderID = splitLine.Length >= 8 ? splitLine[7] : "";

                    #region 股票代码
                    //股票代码
                    var stockName = splitLine[0];
                    if (stockName == "")
                    {
                        // The caller never sees this text, because the catch replaces erroMsg with
                        // its own generic message.
                        throw new Exception("股票代码" + stockName + "为空");
                    }



                    string szSecurityID = stockName.Split('.')[0];
                    char iExchangeID = 'Z';
                    var exchangeStr = stockName.Split('.')[1].ToUpper();
                    switch (exchangeStr)
                    {
                        case "SH":
                        case "上海":
                            iExchangeID = '1';

                            break;
                        case "SZ":
                        case "深圳":
                            iExchangeID = '2';
                            break;
                        case "北京":
                        case "BJ":
                            iExchangeID = '4';
                            break;
                        default:
                            throw new Exception("股票代码" + stockName + "的交易所无法识别");
                    }
                    #endregion
                    #region  股票数量

                    // Only the exact strings "算法" and "普通" are accepted. A row with fewer than two
                    // fields throws an index error and goes to the catch.
                    var tradeMethodStr = splitLine[1];
                    TradeMethodType tradeMethod = TradeMethodType.GENERAL;
                    if (tradeMethodStr == "算法")
                    {
                        tradeMethod = TradeMethodType.ALGORITHM;
                    }
                    else if (tradeMethodStr == "普通")
                    {
                        tradeMethod = TradeMethodType.GENERAL;
                    }
                    else
                    {
                        erroMsg = "交易类型[" + tradeMethodStr + "]无法识别";
                        return null;
                    }
                    var directionStr = splitLine[2];
                    // An empty direction column keeps CharDict.Buy rather than a credit direction.
                    // 买入 and 买 map to FinancingBuyVol, 卖出 and 卖 to FinancingSellVol, and 融资买入 to
                    // MarginBuyVol.
                    char direction = CharDict.Buy;
                    if (!string.IsNullOrEmpty(directionStr))
                    {
                        if (directionStr == "买入" || directionStr == "买")
                        {
                            direction = CreditDirectionCharDict.FinancingBuyVol;
                        }
                        else if (directionStr == "卖出" || directionStr == "卖")
                        {
                            direction = CreditDirectionCharDict.FinancingSellVol;
                        }
                        else if (directionStr == "融资买入")
                        {
                            direction = CreditDirectionCharDict.MarginBuyVol;
                        }
                        else
                        {
                            erroMsg = "交易方向" + directionStr + "无法识别";
                            return null;
                        }
                    }
                    // These are the defaults when the price-type column is empty: price_char '5'
                    // for algorithm rows, a market order for general rows, and a price of 0.
                    char price_char = '5';
                    MonitorPriceType price_type = MonitorPriceType.SELF_MONITOR_MARKET_ORDER;
                    double price = 0;

                    // For algorithm rows, column 4 is mapped only to price_char, which is later
                    // stored on the algorithm order. price_type stays a market order, and the
                    // price column is not read, so price stays 0.
                    if (tradeMethod == TradeMethodType.ALGORITHM)
                    {
                        isAlgoType = true;
                        string algoPriceType = splitLine[3];

                        if (!string.IsNullOrEmpty(algoPriceType))
                        {
                            // Each level accepts either the Chinese numeral or the digit, e.g.
                            // "对手价3" and "对手价三" both give '3'. Several labels map to CharDict
                            // constants, whose values are defined elsewhere.
                            switch (algoPriceType)
                            {
                                case "对手价一":
                                case "对手价1":
                                    price_char = '1';
                                    break;
                                case "对手价二":
                                case "对手价2":
                                    price_char = '2';
                                    break;
                                case "对手价三":
                                case "对手价3":
                                    price_char = '3';
                                    break;
                                case "对手价四":
                                case "对手价4":
                                    price_char = '4';
                                    break;
                                case "对手价五":
                                case "对手价5":
                                    price_char = '5';
                                    break;
                                case "最优五档转撤销":
                                case "五档转撤销":
                                case "市价":
                                    price_char = CharDict.Market;
                                    break;
                                case "本方价一":
                                case "本方价1":
                                    price_char = '6';
                                    break;
                                case "本方价二":
                                case "本方价2":
                                    price_char = '7';
                                    break;
                                case "本方价三":
                                case "本方价3":
                                    price_char = '8';
                                    break;
                                case "本方价四":
                                case "本方价4":
                                    price_char = '9';
                                    break;
                                case "本方价五":
                                case "本方价5":
                                    price_char = '0';
                                    break;
                                case "五档转限价":
                                case "最优五档转限价":
                                    price_char = CharDict.TwapStragetSetting.PriceType;
                                    break;
                                case "本方最优":
                                    price_char = CharDict.Same;
                                    break;
                                case "对手方最优":
                                    price_char = CharDict.Counter;
                                    break;
                                case "最新价":
                                    price_char = CharDict.LastPrice;
                                    break;
                                default:
                                    erroMsg = "算法价格类型" + algoPriceType + "无法识别";
                                    return null;

                            }

                        }
                    }
                    else if (tradeMethod == TradeMethodType.GENERAL)
                    {
                        isGeneralType = true;
                        var marketPriceType = splitLine[3];
                        // An empty column keeps the market-order default.
                        if (!string.IsNullOrEmpty(marketPriceType))
                        {
                            switch (marketPriceType)
                            {
                                case "五档转撤销":
                                case "最优五档成交转撤销":
                                    price_type = MonitorPriceType.SELF_MONITOR_MARKET_ORDER;
                                    break;
                                case "五档转限价":
                                case "最优五档成交转限价":
                                    price_type = MonitorPriceType.SELF_MONITOR_MARKET_LIMIT_ORDER;
                                    break;

                                case "买一价":
                                    price_type = MonitorPriceType.SELF_MONITOR_BUY1;
                                    break;
                                case "买二价":
                                    price_type = MonitorPriceType.SELF_MONITOR_BUY2;
                                    break;
                                case "买三价":
                                    price_type = MonitorPriceType.SELF_MONITOR_BUY3;
                                    break;
                                case "买四价":
                                    price_type = MonitorPriceType.SELF_MONITOR_BUY4;
                                    break;
                                case "买五价":
                                    price_type = MonitorPriceType.SELF_MONITOR_BUY5;
                                    break;
                                case "最新价":
                                    price_type = MonitorPriceType.SELF_MONITOR_LASTPRICE;
                                    break;
                                case "卖一价":
                                    price_type = MonitorPriceType.SELF_MONITOR_SALE1;
                                    break;
                                case "卖二价":
                                    price_type = MonitorPriceType.SELF_MONITOR_SALE2;
                                    break;
                                case "卖三价":
                                    price_type = MonitorPriceType.SELF_MONITOR_SALE3;
                                    break;
                                case "卖四价":
                                    price_type = MonitorPriceType.SELF_MONITOR_SALE4;
                                    break;
                                case "卖五价":
                                    price_type = MonitorPriceType.SELF_MONITOR_SALE5;
                                    break;
                                case "自定义":
                                    price_type = MonitorPriceType.SELF_MONITOR_FIX;
                                    break;
                                case "涨停价":
                                    price_type = MonitorPriceType.SELF_MONITOR_MARKET_LIMIT_UP;
                                    break;
                                case "跌停价":
                                    price_type = MonitorPriceType.SELF_MONITOR_MARKET_LIMIT_DOWN;
                                    break;
                                case "本方最优":
                                    price_type = MonitorPriceType.SELF_MONITOR_SAME_PARTY_OPTIMAL;
                                    break;
                                case "对手方最优":
                                    price_type = MonitorPriceType.SELF_MONITOR_THE_OTHER_PARTY_OPTIMAL;
                                    break;
                                case "立即成交转撤销":
                                    price_type = MonitorPriceType.SELF_MONITOR_FILL_AND_KILL_ORDER;
                                    break;
                                case "全额成交转撤销":
                                    price_type = MonitorPriceType.SELF_MONITOR_FILL_AND_MARKET_ORDER;
                                    break;
                                default:
                                    erroMsg = "价格类型[" + marketPriceType + "]无法识别";
                                    return null;

                            }
                        }

                        // The price column is read only for general rows, and whether it is used
                        // depends on both the price type and the exchange.
                        var setPrice = splitLine[4];
                        if (!string.IsNullOrEmpty(setPrice))
                        {
                            bool needPrice;
                            // For the four market or best-price types, a price is taken only on
                            // exchange '1' (SH or 上海); for any other type, a price is needed only
                            // for 自定义. For example, "600000.SH" with 五档转撤销 and "10.5" stores 10.5,
                            // the same row for "000001.SZ" keeps 0, and a price given with 买一价 is
                            // ignored.
                            switch (price_type)
                            {
                                case MonitorPriceType.SELF_MONITOR_SAME_PARTY_OPTIMAL:
                                case MonitorPriceType.SELF_MONITOR_THE_OTHER_PARTY_OPTIMAL:
                                case MonitorPriceType.SELF_MONITOR_MARKET_ORDER:
                                case MonitorPriceType.SELF_MONITOR_MARKET_LIMIT_ORDER:
                                    needPrice = iExchangeID == '1';
                                    break;
                                default:
                                    needPrice = price_type == MonitorPriceType.SELF_MONITOR_FIX;
                                    break;
                            }
                            if (needPrice)
                            {
                                double temPrice;
                                if (!double.TryParse(setPrice, out temPrice))
                                {
                                    erroMsg = "价格[" + setPrice + "]无法识别";
                                    return null;
                                }
                                price = temPrice;
                            }
                        }
                        else if (price_type == MonitorPriceType.SELF_MONITOR_FIX)
                        {
                            // 自定义 with an empty price column is the only case where a missing
                            // price fails the basket.
                            erroMsg = "自定义价格请填入具体价格";
                            return null;
                        }
                    }


                    // The volume is column 6, truncated toward zero, with no sign or range check.
                    // Direction comes only from the direction column, so a negative volume is kept
                    // as it is.
                    var stockNumberStr = splitLine[5];
                    var vol = 0;
                    double temp;
                    if (double.TryParse(stockNumberStr, out temp))
                    {
                        vol = (int)temp;
                    }
                    else
                    {
                        erroMsg = "委托数量" + stockNumberStr + "无法识别";
                        return null;
                    }
                    #endregion
                    // These basket fields are reassigned on every row, so priceType and
                    // tradeMethodType end up as the last row's values. With no rows, this method
                    // does not assign them, while InitTime and the empty child list are still set.
                    basketTradeRecord.priceType = price_type;
                    basketTradeRecord.directionType = ApiCreditDirectionType.CREDIT_FINANCING_BUY_VOL_BUY;//方向类型买
                    basketTradeRecord.tradePolicyType = BasketTradePolicyType.LOCNDefer;//单次一篮子股票下单
                    basketTradeRecord.tradeStatusType = BasketTradeRecordDataStatus.INIT; //初始化
                    basketTradeRecord.tradeMethodType = tradeMethod;
                    // targetBasket is recreated on each row, and the last instance is kept.
                    basketTradeRecord.targetBasket = new GBasketData(name);
                    var childOrder = new BasketCreditChildOrderRecordData(basketTradeRecord);
                    childOrder.weightVolume = vol;

                    childOrder.exeVolume = vol;
                    childOrder.SecurityID = szSecurityID;
                    childOrder.ExchangeID = DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)iExchangeID);
                    childOrder.ExeStatus = CommonTradeStatus.NEW; //新建
                    childOrder.priceTypeEnum = price_type;

                    childOrder.Direction = direction;
                    childOrder.exePrice = price;
                    childOrder.ExetradeMethodType = tradeMethod;

                    // A default setting from direction and volume, which algorithm rows replace
                    // below.
                    childOrder.childStragetSetting = new BTRStrategySetting(childOrder.Direction, childOrder.exeVolume);
                    if (tradeMethod == TradeMethodType.ALGORITHM)
                    {
                        // For an algorithm row, the order description carries the TWAP name, the
                        // parent's basketRecordID as the command, the exchange char, the
                        // direction, the volume and the price char.
                        S05CombOrderData algoDataList;
                        algoDataList = new S05CombOrderData();
                        basketTradeRecord.tradeMethodType = TradeMethodType.ALGORITHM;
                        algoDataList.szSecurityID = szSecurityID;
                        algoDataList.iExchangeID = iExchangeID;
                        algoDataList.iDirection = direction;
                        algoDataList.InvestorID = investorID;
                        algoDataList.ShareHolderID = shareholderID;
                        algoDataList.iTarget = vol;
                        algoDataList.iCommand = basketTradeRecord.basketRecordID;
                        algoDataList.SuanFaMing = "TWAP";
                        // GenS05CombOrderDataCS runs before the times, interval, price types and
                        // priority are assigned, so after it returns those fields hold the values
                        // set below.
                        GenS05CombOrderDataCS(algoDataList);
                        // The window starts five minutes and ends ten minutes after loading, as
                        // HHmmss. At 14:20:00 this gives "142500" to "143000"; at 23:57:00 the
                        // start wraps to "000200".
                        algoDataList.szStartTime = DateTime.Now.AddMinutes(5).ToString("HHmmss");
                        algoDataList.szEndTime = DateTime.Now.AddMinutes(10).ToString("HHmmss");
                        algoDataList.iInterTime = 30;
                        algoDataList.PriceType = price_char;
                        // The same price char is also cast to STYOrderPriceType.
                        algoDataList.iPriceType = (STYOrderPriceType)price_char;
                        algoDataList.Priority = 'a';
                        childOrder.orgPolicyOrder = algoDataList;

                        // The child and the parent each get their own BTRStrategySetting from the
                        // same order data. The parent's PriceType is then overwritten with
                        // CharDict.CancelPrice, while the child keeps whatever the constructor
                        // set.
                        var btrSetting = new BTRStrategySetting(algoDataList);
                        childOrder.childStragetSetting = btrSetting;
                        childOrder.parentBasket = basketTradeRecord;
                        basketTradeRecord.strategySetting = new BTRStrategySetting(algoDataList);
                        basketTradeRecord.strategySetting.PriceType = CharDict.CancelPrice;
                        // Algorithm children are marked MONITOR_GENERAL, while the basket's
                        // tradeMethodType stays ALGORITHM.
                        childOrder.ExetradeMethodType = TradeMethodType.MONITOR_GENERAL;
                    }

                    // Applies to whichever setting the child now holds, including the algorithm
                    // one.
                    childOrder.childStragetSetting.PriceTypeEnum = price_type;
                    childOrder.investorID = investorID;
                    childOrder.shareholderID = shareholderID;
                    basketTradeRecord.ChildOrderRecords.Add(childOrder);
                }

                // Checked only after all rows are read. For example, a basket with one 算法 row and
                // one 普通 row fails even though each row parses on its own.
                if (isGeneralType & isAlgoType)
                {
                    erroMsg = "篮子不支持算法和普通混合策略，请修改";
                    return null;
                }

                basketTradeRecord.InitTime = DateTime.Now.ToString("HHmmss");
                return basketTradeRecord;
            }
            catch (Exception ex)
            {
                // Any exception ends here with this generic message. That includes the ones thrown
                // for empty codes or unknown exchanges and index errors from short rows.
                erroMsg = "加载错误，请检查篮子格式";
                return null;
            }
        }

        /// <summary>
        /// Loads a futures basket from a file: a .csv file is read with ReadFileAllLines, and any
        /// other extension with ReadFileLinesForExcel. The columns are contract, lots, direction,
        /// hedge flag, price type, price and price float. Only the first two are required; the
        /// others take defaults when missing or empty. Bad rows are logged and skipped, and an
        /// exception during parsing is swallowed, so the basket built so far is returned.
        /// </summary>
        public BasketCTPTradeRecordData LoadCTPBasketData(string fileName, string name, out string erroMsg ,out List<ErrorLoadFileLog> errorLog)
        {
            //模版 {0}:期货代码,{1}:手数,{2}:方向,{3}:投机/套保标志,{4}:价格类型,{5}:价格,{6}:价格浮动
            errorLog = new List<ErrorLoadFileLog>();
            BasketCTPTradeRecordData basket = null; 

            erroMsg = "";
            string fileExtension = System.IO.Path.GetExtension(fileName);
            List<string> readDataList = null;
            // The extension is compared exactly, so ".CSV" takes the Excel branch.
            switch (fileExtension)
            {
                case ".csv":
                    readDataList = SwBaseDataHelper.ReadFileAllLines(fileName, out erroMsg);
                    // A reader error returns null before any basket is created, leaving errorLog
                    // empty.
                    if (!string.IsNullOrEmpty(erroMsg))
                    {
                        return null;
                    }

                    break;
                default:
                    readDataList = SwBaseDataHelper.ReadFileLinesForExcel(fileName, out erroMsg);
                    if (!string.IsNullOrEmpty(erroMsg))
                    {
                        return null;
                    }

                    break;
            }


            // A null list with no error message also returns null, because basket is still unset.
            if (readDataList != null)
            {
                try
                {
                    basket = new BasketCTPTradeRecordData();

                    basket.ChildOrderRecords = new List<BasketCTPChildOrderRecordData>();
                    basket.priceType = MonitorPriceType.SELF_MONITOR_CTP_LASTPRICE;
                    basket.tradePolicyType = BasketTradePolicyType.LOCNDefer;
                    basket.tradeStatusType = BasketTradeRecordDataStatus.INIT;
                    basket.tradeMethodType = TradeMethodType.GENERAL;
                    basket.targetBasket = new GBasketData(name);

                    for (var i = 0; i < readDataList.Count; i++)
                    {
                        // The child is created before the blank checks. A skipped row's child is
                        // never added to the basket.
                        var basketData = new BasketCTPChildOrderRecordData(basket);
                        var line = readDataList[i];

                        if (string.IsNullOrEmpty(line.Trim()))
                        {
                            errorLog.Add(new ErrorLoadFileLog(i + 1, "空行"));
                            continue;
                        }

                        var temp = line.Replace(",", "").Trim();
                        if (string.IsNullOrEmpty(temp))
                        {
                            errorLog.Add(new ErrorLoadFileLog(i + 1, "空行"));
                            continue;
                        }
                        string[] splitLine = line.Split(',');
                        #region 期货代码
                        string instID = "";
                        if (splitLine.Length >= 1)
                        {
                            instID = splitLine[0];                         
                        }
                        if (instID == "")
                        {
                            errorLog.Add(new ErrorLoadFileLog(i + 1, "期货代码[" + instID + "]为空"));
                            continue;
                        }
                        basketData.SecurityID = instID;
                        #endregion
                        #region 手数
                        // The length checks let short rows fall through with empty strings instead
                        // of index errors, e.g. "IF2406,2" keeps the defaults for every later
                        // column.
                        string lot = "";
                        int volumn = 0;
                        if (splitLine.Length >= 2)
                        {
                            lot = splitLine[1];
                        }
                        // Lots are parsed as an int. A failed parse leaves 0, so "abc", "1.5", "",
                        // "0" and "-2" are all rejected by the check below.
                        int.TryParse(lot, out volumn);
                        if (volumn <= 0)
                        {
                            errorLog.Add(new ErrorLoadFileLog(i + 1, "委托数量[" + lot + "]无法识别"));
                            continue;
                        }
                        basketData.exeVolume = volumn;
                        basketData.ExcuteVolume = volumn;
                        basketData.weightVolume = volumn;
                        #endregion
                        #region 委托方向
                        // An empty direction column keeps CharDict.Buy rather than a CTPCharDict
                        // value. Any non-empty text must match one of the eight labels.
                        char direction = CharDict.Buy;
                        string direct = "";
                        if (splitLine.Length >= 3)
                        {
                            direct = splitLine[2];
                        }
                        if (!string.IsNullOrEmpty(direct))
                        {
                            switch (direct)
                            {
                                case "买开仓":
                                    direction = CTPCharDict.Buy;
                                    break;
                                case "卖开仓":
                                    direction = CTPCharDict.Sale;
                                    break;
                                case "买平仓":
                                    direction = CTPCharDict.BuyClose;
                                    break;
                                case "买平今":
                                    direction = CTPCharDict.BuyCloseToday;
                                    break;
                                case "买平昨":
                                    direction = CTPCharDict.BuyCloseContract;
                                    break;
                                case "卖平仓":
                                    direction = CTPCharDict.SaleClose;
                                    break;
                                case "卖平今":
                                    direction = CTPCharDict.SaleCloseToday;
                                    break;
                                case "卖平昨":
                                    direction = CTPCharDict.SaleCloseYesterday;
                                    break;
                                default:
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "委托方向[" + direct + "]无法识别"));
                                    continue;
                            }
                        }
                        basketData.Direction = direction;
                        #endregion
                        #region 投机套保
                        string hothand = "";
                        if (splitLine.Length >= 4)
                        {
                            hothand = splitLine[3];                           
                        }                       
                        // The default hedge flag '1' is the same as 投机, and 套保 gives '3'.
                        basketData.HedgeFlag = '1';
                        if (!string.IsNullOrEmpty(hothand))
                        {
                            switch (hothand)
                            {
                                case "投机":
                                    basketData.HedgeFlag = '1';
                                    break;
                                case "套保":
                                    basketData.HedgeFlag = '3';
                                    break;
                                default:
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "投机套保标识[" + hothand + "]无法识别"));
                                    continue;
                            }
                        }
                        #endregion
                        #region 价格类型
                        string prizetype = "";
                        // The default is the last price, used when the column is missing or empty.
                        basketData.priceTypeEnum = MonitorPriceType.SELF_MONITOR_LASTPRICE;
                        if(splitLine.Length >= 5)
                        {
                            prizetype = splitLine[4];                        
                        }

                        if (!string.IsNullOrEmpty(prizetype))
                        {
                            switch (prizetype)
                            {
                                case "排队价":
                                    basketData.priceTypeEnum = MonitorPriceType.SELF_MONITOR_FIFO;
                                    break;
                                case "对手价":
                                    basketData.priceTypeEnum = MonitorPriceType.SELF_MONITOR_COUNTER_PARTY;
                                    break;
                                case "最新价":
                                    basketData.priceTypeEnum = MonitorPriceType.SELF_MONITOR_LASTPRICE;
                                    break;
                                case "市价转撤销":
                                    basketData.priceTypeEnum = MonitorPriceType.SELF_MONITOR_MARKET_TO_CANCEL;
                                    break;
                                case "自定义":
                                case "限价":
                                    basketData.priceTypeEnum = MonitorPriceType.SELF_MONITOR_FIX;
                                    break;
                                default:
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "价格类型[" + prizetype + "]无法识别"));
                                    continue;
                            }
                        }
                        #endregion
                        #region 价格
                        string price_string = "";
                        if (splitLine.Length >= 6)
                        {
                            price_string = splitLine[5];                           
                        }

                        // The price is used only for the FIX type, where it must parse and be
                        // greater than 0, so "0" is rejected; for any other type it is ignored.
                        // FIX with an empty price column is accepted with no price set.
                        if (!string.IsNullOrEmpty(price_string))
                        {
                            if (basketData.priceTypeEnum == MonitorPriceType.SELF_MONITOR_FIX)
                            {
                                var price = 0.0;
                                if (!double.TryParse(price_string, out price) || price <= 0)
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "委托价格[" + price_string + "]无法识别"));
                                    continue;
                                }
                                basketData.withPrice = price;
                                basketData.exePrice = price;
                            }
                        }
                        #endregion
                        #region 价格浮动
                        string priceFloat_string = "";
                        if(splitLine.Length >= 7)
                        {
                            priceFloat_string = splitLine[6];                         
                        }
                        if (!string.IsNullOrEmpty(priceFloat_string))
                        {
                            // The price float is ignored for 市价转撤销. For any other type it must
                            // parse as an int and is then rejected for FIX, even "0". The parse
                            // check runs first, so FIX with "x" reports an unrecognised float.
                            if (basketData.priceTypeEnum != MonitorPriceType.SELF_MONITOR_MARKET_TO_CANCEL)
                            {
                                int priceFloat = 0;
                                if (!int.TryParse(priceFloat_string, out priceFloat))
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i+1, "价格浮动[" + priceFloat_string + "]无法识别"));
                                    continue;
                                }
                                if (basketData.priceTypeEnum == MonitorPriceType.SELF_MONITOR_FIX)
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i+1, "价格类型为限价时，价格浮动无效"));
                                    continue;
                                }
                                // Stored as an integer PriceTick, e.g. "2" gives 2.
                                basketData.PriceTick = priceFloat;
                            }
                        }
                        #endregion

                        // Only rows that pass every check reach this line.
                        basket.ChildOrderRecords.Add(basketData);

                    }
                }
                catch (System.Exception ex)
                {

                }
            }
            // After a swallowed exception, the basket holds the children added before it, and
            // erroMsg stays empty.
            return basket;


        }

        /// <summary>
        /// Counts occurrences by searching again from just past each match. For example, "a,b,,c"
        /// with ',' gives 3, an empty string gives 0, and a null string throws.
        /// </summary>
        private int CountCharacter(string str, char character)
        {
            int count = 0;
            int index = 0;
            while ((index = str.IndexOf(character, index)) != -1)
            {
                count++;
                index++;
            }
            return count;
        }


    }
}
