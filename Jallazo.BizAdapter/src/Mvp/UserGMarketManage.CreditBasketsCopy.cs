/*
 * Turns a CSV or spreadsheet file of basket orders into a BasketCreditTradeRecordData that holds
 * one child record per accepted row. If every line has at most four comma-separated fields, the
 * whole file goes to LoadCreditStandBasketDataV2. Otherwise each row is parsed here as either a
 * normal order or an algorithm order, and algorithm rows are built through an S05CombOrderData and
 * a BTRStrategySetting. A rejected row is logged in errorLog with its 1-based line number and
 * parsing moves on, while file-level failures set erroMsg and return null. After the loop,
 * counters collected per row set the basket's direction and reject mixed order types, partial
 * smart-buy files and repeated securities.
 */
using Jallazo.Cache.Core.BLL;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.Remoting;
using System.IO;
using Jallazo.Common;
using Jallazo.WorkingFlow4.Utility;
using Jallazo.WorkingFlow4;

namespace Jallazo.BizAdapter.Mvp
{
    public partial class UserGMarketManage
    {
        /// <summary>
        /// Reads fileName, validates each row and returns the assembled basket. It returns null
        /// when the file cannot be read, when any row throws, or when a basket-wide check fails,
        /// and erroMsg then carries the reason. Row-level problems never stop the loop: they are
        /// appended to errorLog and the row is skipped, so a returned basket can hold fewer
        /// children than the file has lines. name must be non-null because its Length is read.
        /// isStandBasket is true only when the standard-format loader handled the file. serverId
        /// goes to every basket constructor in this method.
        /// </summary>
        public BasketCreditTradeRecordData LoadCreditBasketData(string fileName, string name, out string erroMsg, out List<ErrorLoadFileLog> errorLog, out bool isStandBasket, string serverId)
        {
            // Both out values start fresh on every call. The standard-format path below passes
            // errorLog on as an out argument, so that loader's own list replaces this one.
            errorLog = new List<ErrorLoadFileLog>();
            isStandBasket = false;
            // Stays null until the first row that reaches its branch's creation step. The
            // algorithm and normal branches each create the basket lazily with a different
            // basket-level price type, so the first such row fixes the basket's tradeMethodType
            // for the whole file.
            BasketCreditTradeRecordData dataCreditBasketTradeRecord = null;
            IFormatProvider culture = new System.Globalization.CultureInfo("zh-CN", true);
            erroMsg = "";
            List<string> data = null;
            // Path.GetExtension keeps the leading dot, and the switch below compares it
            // case-sensitively. Only a lower-case ".csv" uses the plain-text reader; every other
            // extension, including an upper-case ".CSV", goes to the spreadsheet reader.
            string fileExtension = Path.GetExtension(fileName);
            switch (fileExtension)
            {
                case ".csv":
                    // A non-empty erroMsg from either reader ends the call with null before any
                    // row is inspected, and errorLog is still empty at that point.
                    data = SwBaseDataHelper.ReadFileAllLines(fileName, out erroMsg);
                    if (!String.IsNullOrEmpty(erroMsg))
                        return null;
                    break;
                default:
                    data = SwBaseDataHelper.ReadFileLinesForExcel(fileName, out erroMsg);
                    if (!string.IsNullOrEmpty(erroMsg))
                        return null;
                    break;
            }//end switch
            // basketKey joins the name, cut to its first 15 characters, with the current time as
            // HHmmss. Every algorithm row in this file stores the same key in szBasket. Example:
            // the name "AlphaRebalanceBasketA" loaded at 09:30:15 gives "AlphaRebalanceB_093015".
            string basketKeyEx = DateTime.Now.ToString("HHmmss");
            string basketName = name;
            if (basketName.Length > 15)
                basketName = basketName.Substring(0, 15);
            string basketKey = basketName + "_" + basketKeyEx;
            // Collects the lines that have at most four comma-separated fields. When that is every
            // line, the file is treated as the standard basket layout. An empty list also passes,
            // because 0 equals 0, so an empty file goes to the standard loader. A single longer
            // line anywhere sends the whole file through the detailed parser below, which then
            // reads short lines by index.
            List<string> res = data.FindAll(x => x.Split(',').Length <= 4);
            if (res != null && res.Count == data.Count)
            {
                // The standard loader receives the truncated basketName, not the full name, and
                // overwrites both erroMsg and errorLog. Its result is returned unchanged, null
                // included, and none of the checks further down run on it.
                BasketCreditTradeRecordData dataCreditBasketTradeRecord2 = this.LoadCreditStandBasketDataV2(data, basketName, out erroMsg, out errorLog, serverId);
                isStandBasket = true;
                return dataCreditBasketTradeRecord2;
            }
            // Direction counters go up as soon as a row's direction column is parsed, before its
            // later checks, so a row rejected afterwards still counts. countCommon and countAlgo
            // go up only for rows that are actually added to the basket. Together they decide the
            // basket direction and the mixed-type check after the loop.
            int countWait = 0, countSell = 0, countRZMR = 0, countRQMC = 0, countZJHQMC = 0, countZJHQHK = 0, countCommon = 0, countAlgo = 0;
            // Counts rows whose direction column reads 智能买入. After the loop it is compared with
            // the final child count, so a smart-buy file must use that direction on every accepted
            // row.
            int smartType = 0;
            #region 检测数量

            if (data != null)
            {
                // Any exception inside the loop, such as an index past the end of a short row or
                // an unparsable time string, is caught below and fails the whole load. Validation
                // errors only skip the row.
                try
                {
                    // Each line is handled on its own. A continue anywhere below, even one written
                    // inside a switch, abandons the current row and moves the for loop to the next
                    // line.
                    for (int i = 0; i < data.Count; i++)
                    {
                        {
                            string csvLine = data[i];
                            // Logged row numbers are i + 1, so the first line is reported as 1. A
                            // line that is empty or only whitespace is logged as empty and
                            // skipped.
                            if (string.IsNullOrEmpty(csvLine.Trim()))
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, "空行"));
                                continue;
                            }
                            // Catches lines made only of separators, such as ",,,,". Removing the
                            // commas and trimming leaves nothing, so the row is logged as empty
                            // like a blank line.
                            string jj = csvLine.Replace(",", "").Trim();
                            if (string.IsNullOrEmpty(jj))
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, "空行"));
                                continue;
                            }
                            // Fields are split on every comma with no quote handling, so a value
                            // containing a comma shifts every later column. Column 1 must exist: a
                            // row with no comma throws on the next line, and the catch then fails
                            // the whole file.
                            string[] values = csvLine.Split(',');
                            string reqType = values[1];
                            // Column 1 chooses the order type and must be exactly 算法 (algorithm)
                            // or 普通 (normal). Any other value, including one with surrounding
                            // spaces, skips the row.
                            if (reqType != "算法" && reqType != "普通")
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, "委托类型有误，应当为：普通或者算法"));
                                continue;
                            }
                            Jallazo.Common.TradeMethodType sendRequestType = Jallazo.Common.TradeMethodType.none;//委托类型
                            // Maps the accepted text to the TradeMethodType that decides which of
                            // the two blocks below parses the rest of the row.
                            if (reqType == "算法")
                                sendRequestType = Jallazo.Common.TradeMethodType.arith;
                            else if (reqType == "普通")
                                sendRequestType = Jallazo.Common.TradeMethodType.common;
                            else
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, "交易类型[" + reqType + "]无法识别"));
                                continue;
                            }



                            // The child is built with the current basket reference. On the first
                            // accepted row that reference is still null, because the basket is
                            // created further down, so parentBasket is assigned explicitly before
                            // the child is added.
                            BasketCreditChildOrderRecordData dataCreditChildOrderRecord = new BasketCreditChildOrderRecordData(dataCreditBasketTradeRecord);
                            if (sendRequestType == Jallazo.Common.TradeMethodType.arith)
                            { 
                                // Investor and shareholder come from columns 6 and 7 and are read
                                // before any length check. An algorithm row therefore needs at
                                // least eight columns, or the exception fails the whole load.
                                string investor1 = values[6];
                                string shareholder1 = values[7];
                                //判断股票的交易所和类型
                                string stockCode1 = values[0];
                                if (stockCode1 == "")
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "股票代码" + stockCode1 + "为空"));
                                    continue;
                                }
                                // The code must contain exactly one dot, as in "600000.SH". The
                                // part before the dot becomes the security ID and the part after
                                // it picks the exchange.
                                if (!(stockCode1.Split('.').Length == 2))
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "股票代码格式有误"));
                                    continue;
                                }
                                string stockID1 = stockCode1.Split('.')[0];
                                int CreditType1 = -1;
                                char exchangeID1 = '\0';
                                // The suffix is upper-cased first, so "600000.sh" is accepted as
                                // Shanghai. The chosen char is cast to TTORATstpExchangeIDType to
                                // get the child's ExchangeID text, and it is stored raw in
                                // iExchangeID. An unknown suffix logs the row and moves on to the
                                // next line.
                                switch (stockCode1.Split('.')[1].ToUpper())
                                {
                                    case "SH":      //上海市场
                                    case "上海":      //上海市场
                                        exchangeID1 = '1';
                                        break;
                                    case "SZ":    //深证市场
                                    case "深圳":    //深证市场
                                        exchangeID1 = '2';
                                        break;
                                    case "北京":    //北京市场
                                    case "BJ":     //北京市场
                                        exchangeID1 = '4';
                                        break;
                                    default:
                                        errorLog.Add(new ErrorLoadFileLog(i + 1, "股票代码" + stockCode1 + "的交易所无法识别"));
                                        continue;

                                }
                                // Algorithm rows accept three directions: buy, sell and margin buy
                                // (融资买入), encoded as '0', '1' and 'i'. The matching counter rises
                                // here even if the row fails a later check.
                                string dirEnum = values[2];
                                char directionValue = '\0';
                                switch (dirEnum)
                                {
                                    case "买":
                                    case "买入":
                                        directionValue = '0';
                                        countWait++;
                                        break;
                                    case "卖":
                                    case "卖出":
                                        directionValue = '1';
                                        countSell++;
                                        break;
                                    case "融资买入":
                                        directionValue = 'i';
                                        countRZMR++;
                                        break;
                                    default:
                                        errorLog.Add(new ErrorLoadFileLog(i + 1, "交易方向" + dirEnum + "无法识别"));
                                        continue;
                                }//end ifs
                                MonitorPriceType priceType1 = MonitorPriceType.limit;
                                // Column 5 is parsed as a double and truncated toward zero, so
                                // "1500.9" gives 1500 and "0.5" gives 0. Zero or negative results
                                // are rejected only after all algorithm parameters have been
                                // validated.
                                string priceNum1 = values[5];
                                int amount1 = 0;
                                double num1;
                                if (double.TryParse(priceNum1, out num1))
                                {
                                    amount1 = (int)num1;
                                }//end if
                                else
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "委托数量" + priceNum1 + "无法识别"));
                                    continue;
                                }
                                dataCreditChildOrderRecord.investorID = investor1;
                                dataCreditChildOrderRecord.shareholderID = shareholder1;
                                dataCreditChildOrderRecord.weightVolume = amount1;
                                dataCreditChildOrderRecord.exeVolume = amount1;
                                dataCreditChildOrderRecord.SecurityID = stockID1;
                                // The child's ExchangeID holds the enum's description text for the
                                // exchange char, not the char itself. The duplicate check at the
                                // end builds its keys from this text.
                                dataCreditChildOrderRecord.ExchangeID = DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)exchangeID1);
                                dataCreditChildOrderRecord.ExeStatus = "新建";
                                // Algorithm children always get the pending price type and a
                                // CreditType of -1. priceType1 stays at limit and is used only as
                                // the basket-level priceType when this row creates the basket.
                                dataCreditChildOrderRecord.priceTypeEnum = MonitorPriceType.pending;
                                dataCreditChildOrderRecord.Direction = directionValue;
                                dataCreditChildOrderRecord.CreditType = CreditType1;
                                dataCreditChildOrderRecord.PolicyType = BasketTradePolicyType.Limit;





                                // The first row that reaches this point creates the basket, even
                                // if its own algorithm parameters are rejected below. A file whose
                                // algorithm rows all fail can therefore still return a basket with
                                // no children. tradeMethodType comes from this first row, and
                                // targetBasket uses the full, untruncated name.
                                if (dataCreditBasketTradeRecord == null)
                                {
                                    dataCreditBasketTradeRecord = new BasketCreditTradeRecordData(serverId);
                                    dataCreditBasketTradeRecord.ChildOrderRecords = new List<BasketCreditChildOrderRecordData>();
                                    dataCreditBasketTradeRecord.priceType = priceType1;
                                    dataCreditBasketTradeRecord.tradePolicyType = BasketTradePolicyType.FixedCopies;
                                    dataCreditBasketTradeRecord.tradeStatusType = BasketTradeRecordDataStatus.Start;
                                    dataCreditBasketTradeRecord.tradeMethodType = sendRequestType;
                                    
                                    dataCreditBasketTradeRecord.targetBasket = new GBasketData(name);
                                }
                                if (sendRequestType != Jallazo.Common.TradeMethodType.common)
                                {
                                    // Fills the combined-order record that carries the algorithm
                                    // parameters. iCommand reads basketRecordID from the basket,
                                    // which is why the basket is created just above, before this
                                    // point.
                                    S05CombOrderData dataS05CombOrder = new S05CombOrderData();
                                    dataS05CombOrder.szSecurityID = stockID1;
                                    dataS05CombOrder.iExchangeID = exchangeID1;
                                    dataS05CombOrder.iDirection = directionValue;
                                    dataS05CombOrder.InvestorID = investor1;
                                    dataS05CombOrder.ShareHolderID = shareholder1;
                                    dataS05CombOrder.iTarget = amount1;//总目标数量
                                    dataS05CombOrder.iCommand = dataCreditBasketTradeRecord.basketRecordID;
                                    dataS05CombOrder.szBasket = basketKey;
                                    // Column 8 names the algorithm, so rows with fewer than nine
                                    // columns are rejected before it is read.
                                    if (values.Length < 9)
                                    {
                                        errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定算法的类型"));
                                        continue;
                                    }
                                    string algorithmType1 = values[8];

                                    // Each recognised algorithm sets its name string and the
                                    // child's method type, then calls GenS05CombOrderDataCS,
                                    // passing true only for TWAP+. That call runs before the
                                    // algorithm-specific columns are read, so any field it sets
                                    // that is assigned again below ends up with the file's value.
                                    // Every algorithm also needs column 9, and that check comes
                                    // after the call.
                                    switch (algorithmType1)
                                    {
                                        case "POV":
                                            dataS05CombOrder.SuanFaMing = "POV";
                                            dataCreditChildOrderRecord.ExetradeMethodType = Jallazo.Common.TradeMethodType.POV;//POV
                                            GenS05CombOrderDataCS(dataS05CombOrder, false);
                                            if (values.Length < 10)
                                            {
                                                errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定POV的触发深度"));
                                                continue;
                                            }
                                            break;
                                        case "TWAP":
                                            dataS05CombOrder.SuanFaMing = "TWAP";
                                            dataCreditChildOrderRecord.ExetradeMethodType = Jallazo.Common.TradeMethodType.TWAP;//TWAP
                                            GenS05CombOrderDataCS(dataS05CombOrder, false);
                                            if (values.Length < 10)
                                            {
                                                errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定TWAP的开始时间"));
                                                continue;
                                            }
                                            break;
                                        case "VWAP":
                                            dataS05CombOrder.SuanFaMing = "VWAP";
                                            dataCreditChildOrderRecord.ExetradeMethodType = Jallazo.Common.TradeMethodType.VWAP;//VWAP
                                            GenS05CombOrderDataCS(dataS05CombOrder, false);
                                            if (values.Length < 10)
                                            {
                                                errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定VWAP的开始时间"));
                                                continue;
                                            }
                                            break;
                                        case "ICE":
                                        case "Iceberg":
                                            dataS05CombOrder.SuanFaMing = "Iceberg";
                                            dataCreditChildOrderRecord.ExetradeMethodType = Jallazo.Common.TradeMethodType.Iceberg;//Iceberg
                                            GenS05CombOrderDataCS(dataS05CombOrder, false);
                                            if (values.Length < 10)
                                            {
                                                errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定ICE的开始时间"));
                                                continue;
                                            }
                                            break;
                                        case "TWAP+":
                                            dataS05CombOrder.SuanFaMing = "TWAP+";
                                            dataS05CombOrder.MethodType = Jallazo.Common.TradeMethodType.TWAPPlus;
                                            dataCreditChildOrderRecord.ExetradeMethodType = Jallazo.Common.TradeMethodType.TWAPPlus;//TWAP+
                                            GenS05CombOrderDataCS(dataS05CombOrder, true);
                                            if (values.Length < 10)
                                            {
                                                errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定TWAP+算法的开始时间"));
                                                continue;
                                            }
                                            break;
                                        default:
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "算法类型" + algorithmType1 + "无法识别"));
                                            continue;
                                    }//end switch
                                    //上面交易算法类型，下面判断参数
                                    if (algorithmType1 == "POV")
                                    {
                                        // POV reads its trigger depth from column 9. The five 对手价
                                        // labels map to depths 1 to 5, and any other text,
                                        // including a plain digit such as "1", skips the row.
                                        string num5 = values[9];
                                        int depth = 1;
                                        switch (num5)
                                        {
                                            case "对手价一":
                                                depth = 1;
                                                break;
                                            case "对手价二":
                                                depth = 2;
                                                break;
                                            case "对手价三":
                                                depth = 3;
                                                break;
                                            case "对手价四":
                                                depth = 4;
                                                break;
                                            case "对手价五":
                                                depth = 5;
                                                break;
                                            default:
                                                errorLog.Add(new ErrorLoadFileLog(i + 1, "触发深度" + num5 + "无法识别"));
                                                continue;
                                        }
                                        dataS05CombOrder.iDepth = depth;
                                        // POV needs at least twelve columns. Column 10 is the
                                        // ratio, parsed as a double and stored as parsed, and
                                        // column 11 is the order interval as an integer.
                                        if (values.Length < 11)
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定POV的执行比例"));
                                            continue;
                                        }
                                        string ratioStr1 = values[10].ToString();
                                        double ratio1;
                                        if (double.TryParse(ratioStr1, out ratio1))
                                        {
                                            dataS05CombOrder.dRatio = ratio1;
                                        }
                                        else
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "执行比例" + ratioStr1 + "无法识别"));
                                            continue;
                                        }
                                        if (values.Length < 12)
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定POV的下单间隔"));
                                            continue;
                                        }
                                        string intervelStr1 = values[11].ToString();
                                        int intervel1;
                                        if (int.TryParse(intervelStr1, out intervel1))
                                        {
                                            dataS05CombOrder.iInterTime = intervel1;
                                        }
                                        else
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "下单间隔" + intervelStr1 + "无法识别"));
                                            continue;
                                        }
                                        // Column 12 is optional. When it is filled it must be the
                                        // literal 数量, and the value itself is not stored.
                                        if (values.Length >= 13 && !String.IsNullOrEmpty(values[12]))
                                        {
                                            string orderType1 = values[12];
                                            if (orderType1 != "数量")
                                            {
                                                errorLog.Add(new ErrorLoadFileLog(i + 1, "下单类型" + orderType1 + "无法识别"));
                                                continue;
                                            }
                                        }

                                        // Column 13 chooses the price-range mode: 不启用 gives 'a',
                                        // 启用上限 'b', 启用下限 'c' and 启用上下限 'd'. When the cell is
                                        // empty, cPriceLimitType keeps whatever value the record
                                        // already holds, and that value is what the limit
                                        // calculation in the next step receives.
                                        if (values.Length >= 14 && !String.IsNullOrEmpty(values[13]))
                                        {
                                            string lowlimitstr1 = values[13];
                                            switch (lowlimitstr1)
                                            {
                                                case "不启用":
                                                    dataS05CombOrder.cPriceLimitType = 'a';
                                                    break;
                                                case "启用上限":
                                                    dataS05CombOrder.cPriceLimitType = 'b';
                                                    break;
                                                case "启用下限":
                                                    dataS05CombOrder.cPriceLimitType = 'c';
                                                    break;
                                                case "启用上下限":
                                                    dataS05CombOrder.cPriceLimitType = 'd';
                                                    break;
                                                default:
                                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "价格区间类型" + lowlimitstr1 + "无法识别"));
                                                    continue;
                                            }
                                        }
                                        // Column 14 holds the price bounds.
                                        // CalcCreditLimitUpandDownPrice turns the text into upper
                                        // and lower limits for the given mode and stock, and
                                        // reports failure through its returned string. The limits
                                        // are stored only when that string is empty. The stock
                                        // text joins szSecurityID with the record's ExchangeID
                                        // property.
                                        if (values.Length >= 15 && !String.IsNullOrEmpty(values[14]))
                                        {
                                            string str5 = values[14];
                                            string stockCode3 = dataS05CombOrder.szSecurityID + '.' + dataS05CombOrder.ExchangeID;
                                            var errorMsgStr1 = CalcCreditLimitUpandDownPrice(dataS05CombOrder.cPriceLimitType, stockCode3, i + 1, str5, out double LimitUp1, out double LimitDown1);
                                            if (!String.IsNullOrEmpty(errorMsgStr1))
                                            {
                                                errorLog.Add(new ErrorLoadFileLog(i + 1, errorMsgStr1));
                                                continue;
                                            }
                                            dataS05CombOrder.dPriceUpperLimit = LimitUp1;
                                            dataS05CombOrder.dPriceLowerLimit = LimitDown1;
                                        }
                                    }
                                    else if (algorithmType1 == "TWAP")
                                    {
                                        // TWAP, VWAP, ICE and TWAP+ all validate start and end
                                        // times as six-digit HHmmss with the invariant culture,
                                        // e.g. "093000". Only the format is checked: "240000"
                                        // fails because the hour must be 00 to 23. The parsed
                                        // DateTime is discarded and the original text is what gets
                                        // stored.
                                        string startTimeStr1 = values[9];
                                        DateTime startTime1;
                                        if (!DateTime.TryParseExact(startTimeStr1, "HHmmss", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out startTime1))
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "开始时间" + startTimeStr1 + "无法识别"));
                                            continue;
                                        }
                                        if (values.Length < 11)
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定TWAP的结束时间"));
                                            continue;
                                        }
                                        string endTimeStr1 = values[10];
                                        DateTime endTime1;
                                        if (!DateTime.TryParseExact(endTimeStr1, "HHmmss", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out endTime1))
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "结束时间" + endTimeStr1 + "无法识别"));
                                            continue;
                                        }
                                        if (values.Length < 12)
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定TWAP的下单间隔"));
                                            continue;
                                        }
                                        // The interval is trimmed before parsing and must be above
                                        // zero, so 0 or any negative number skips the row.
                                        string intervalStr1 = values[11].Trim();
                                        int interval1;
                                        if (!int.TryParse(intervalStr1, out interval1))
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "下单间隔" + intervalStr1 + "无法识别"));
                                            continue;
                                        }
                                        if (!(interval1 > 0))
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "时间间隔大于等于3秒"));
                                            continue;
                                        }
                                        dataS05CombOrder.szStartTime = startTimeStr1;
                                        dataS05CombOrder.szEndTime = endTimeStr1;
                                        dataS05CombOrder.iInterTime = interval1;
                                        // TWAP needs at least fifteen columns. Column 12 is the
                                        // price type and column 14 the priority, and both are
                                        // required.
                                        if (values.Length < 13)
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定TWAP的价格类型"));
                                            continue;
                                        }
                                        // TWAP price types: 对手价一 maps to '1', the market and
                                        // best-five-cancel labels to 'a', 本方价一 to '6' and 最新价 to
                                        // 'b'. The char is then cast straight to
                                        // STYOrderPriceType, so these codes have to line up with
                                        // that enum's underlying values.
                                        string algoPriceType1 = values[12];
                                        switch (algoPriceType1)
                                        {
                                            case "对手价一":
                                            case "对手价1":
                                                dataS05CombOrder.PriceType = '1';
                                                break;
                                            case "市价":
                                            case "最优五档转撤销":
                                            case "五档转撤销":
                                                dataS05CombOrder.PriceType = 'a';
                                                break;
                                            case "本方价一":
                                            case "本方价1":
                                                dataS05CombOrder.PriceType = '6';
                                                break;
                                            case "最新价":
                                                dataS05CombOrder.PriceType = 'b';
                                                break;
                                            default:
                                                errorLog.Add(new ErrorLoadFileLog(i + 1, "算法价格类型" + algoPriceType1 + "无法识别"));
                                                continue;
                                        }
                                        dataS05CombOrder.iPriceType = (STYOrderPriceType)dataS05CombOrder.PriceType;
                                        // Column 13, the price, is optional and lenient. A missing
                                        // column leaves dPrice as it was, while unparsable text
                                        // such as an empty cell sets it to 0.
                                        if (values.Length >= 14)
                                        {
                                            string priceStr1 = values[13];
                                            double price1;
                                            if (double.TryParse(priceStr1, out price1))
                                                dataS05CombOrder.dPrice = price1;
                                            else
                                                dataS05CombOrder.dPrice = 0d;
                                        }
                                        if (values.Length < 15)
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定TWAP的成交量类型"));
                                            continue;
                                        }
                                        // Column 14 is required and trimmed: 全部成交 gives Priority
                                        // 'a' and 时间比例 gives 'b'.
                                        string priority1 = values[14].Trim();
                                        switch (priority1)
                                        {
                                            case "全部成交":
                                                dataS05CombOrder.Priority = 'a';
                                                break;
                                            case "时间比例":
                                                dataS05CombOrder.Priority = 'b';
                                                break;
                                            default:
                                                errorLog.Add(new ErrorLoadFileLog(i + 1, "算法暂停后运行类型" + priority1 + "无法识别"));
                                                continue;
                                        }
                                        if (values.Length >= 16 && !String.IsNullOrEmpty(values[15]))
                                        {
                                            string orderType1 = values[15];
                                            if (orderType1 != "数量")
                                            {
                                                errorLog.Add(new ErrorLoadFileLog(i + 1, "下单类型" + orderType1 + "无法识别"));
                                                continue;
                                            }
                                        }
                                        // VIPType and OrderType are fixed for TWAP rows, and TWAP+
                                        // sets the same pair. The ICE branch does not assign them.
                                        dataS05CombOrder.VIPType = 'M';
                                        dataS05CombOrder.OrderType = 'a';
                                        if (values.Length >= 17 && !String.IsNullOrEmpty(values[16]))
                                        {
                                            double floatRatio1 = 1d;
                                            int priceTick1 = 0;
                                            // Column 16, the price float, is split by
                                            // GetPriceDFloatVPriceTick into a ratio and a tick
                                            // count. The initial 1 and 0 only seed the out
                                            // arguments, because the record's fields are written
                                            // only when the call succeeds.
                                            if (GetPriceDFloatVPriceTick(values[16], out floatRatio1, out priceTick1))
                                            {
                                                dataS05CombOrder.dFloatRatio = floatRatio1;
                                                dataS05CombOrder.iPriceTick = priceTick1;
                                            }
                                            else
                                            {
                                                errorLog.Add(new ErrorLoadFileLog(i + 1, "价格浮动" + values[16] + "无法识别"));
                                                continue;
                                            }
                                        }
                                        // Column 17 sets the price-range mode as in POV. A price
                                        // type of 'a' or 'd' then forces the mode to 'a', the code
                                        // that 不启用 maps to, whatever the cell said.
                                        if (values.Length >= 18 && !String.IsNullOrEmpty(values[17]))
                                        {
                                            switch (values[17])
                                            {
                                                case "不启用":
                                                    dataS05CombOrder.cPriceLimitType = 'a';
                                                    break;
                                                case "启用上限":
                                                    dataS05CombOrder.cPriceLimitType = 'b';
                                                    break;
                                                case "启用下限":
                                                    dataS05CombOrder.cPriceLimitType = 'c';
                                                    break;
                                                case "启用上下限":
                                                    dataS05CombOrder.cPriceLimitType = 'd';
                                                    break;
                                                default:
                                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "价格区间类型" + values[17] + "无法识别"));
                                                    continue;
                                            }
                                            if (dataS05CombOrder.PriceType == 'a' || dataS05CombOrder.PriceType == 'd')
                                                dataS05CombOrder.cPriceLimitType = 'a';
                                        }
                                        // Column 18 bounds are computed with the mode settled just
                                        // above, so the override for price types 'a' and 'd'
                                        // reaches the calculation.
                                        if (values.Length >= 19 && !String.IsNullOrEmpty(values[18]))
                                        {
                                            string limitStr1 = values[18];
                                            string stockCode3 = dataS05CombOrder.szSecurityID + "." + dataS05CombOrder.ExchangeID;
                                            double limitUp1, limitDown1;
                                            string errorMsgStr1 = CalcCreditLimitUpandDownPrice(dataS05CombOrder.cPriceLimitType, stockCode3, i + 1, limitStr1, out limitUp1, out limitDown1);
                                            if (!String.IsNullOrEmpty(errorMsgStr1))
                                            {
                                                errorLog.Add(new ErrorLoadFileLog(i + 1, errorMsgStr1));
                                                continue;
                                            }
                                            dataS05CombOrder.dPriceUpperLimit = limitUp1;
                                            dataS05CombOrder.dPriceLowerLimit = limitDown1;
                                        }
                                        // GetCombOrderErroNum receives the whole row, and a result
                                        // of -100 rejects it. In TWAP that check runs only after
                                        // the optional column 20 minimum volume has been parsed,
                                        // so a bad minimum volume is reported first. Column 19 is
                                        // not read directly in this branch.
                                        dataS05CombOrder.iErrorNumber = GetCombOrderErroNum(values);
                                        if (values.Length >= 21 && !String.IsNullOrEmpty(values[20]))
                                        {
                                            string minVolStr1 = values[20];
                                            int minVol1 = 0;
                                            if (!int.TryParse(minVolStr1, out minVol1))
                                            {
                                                errorLog.Add(new ErrorLoadFileLog(i + 1, "单笔最小委托数量无法数量"));
                                                continue;
                                            }
                                            dataS05CombOrder.iVolumeMin = minVol1;
                                        }
                                        if (dataS05CombOrder.iErrorNumber == -100)
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "TWAP格式有误[请检查错误重试次数格式]"));
                                            continue;
                                        }
                                    }
                                    else if (algorithmType1 == "VWAP")
                                    {
                                        // VWAP repeats the TWAP time and interval checks on
                                        // columns 9 to 11, then adds historical sample dates in
                                        // columns 12 and 13. Every later column sits two places
                                        // further right than in TWAP.
                                        string startTimeStr1 = values[9];
                                        DateTime startTime1;
                                        if (!DateTime.TryParseExact(startTimeStr1, "HHmmss", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out startTime1))
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "开始时间" + startTimeStr1 + "无法识别"));
                                            continue;
                                        }
                                        if (values.Length < 11)
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定VWAP的结束时间"));
                                            continue;
                                        }
                                        string endTimeStr1 = values[10];
                                        DateTime endTime1;
                                        if (!DateTime.TryParseExact(endTimeStr1, "HHmmss", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out endTime1))
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "结束时间" + endTimeStr1 + "无法识别"));
                                            continue;
                                        }
                                        if (values.Length < 12)
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定VWAP的下单间隔"));
                                            continue;
                                        }
                                        string intervalStr1 = values[11].ToString();
                                        int interval1;
                                        if (!int.TryParse(intervalStr1, out interval1))
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "下单间隔" + intervalStr1 + "无法识别"));
                                            continue;
                                        }
                                        if (!(interval1 > 0))
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "时间间隔大于等于3秒"));
                                            continue;
                                        }
                                        // Columns 12 and 13 must both exist even when they are
                                        // empty, so a VWAP row needs at least fourteen columns
                                        // before the date defaults can apply.
                                        if (values.Length < 13)
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定VWAP的样本开始日期"));
                                            continue;
                                        }
                                        // Sample dates use the yyyyMMdd format. An empty start
                                        // date defaults to seven days before now and an empty end
                                        // date to the day before now. A load run on day D with
                                        // both cells empty therefore samples D-7 through D-1.
                                        string startDateStr1 = values[12];
                                        if (String.IsNullOrEmpty(startDateStr1))
                                        {
                                            startDateStr1 = DateTime.Now.AddDays(-7d).ToString("yyyyMMdd");
                                        }
                                        else
                                        {
                                            DateTime startDate1;
                                            if (!DateTime.TryParseExact(startDateStr1, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out startDate1))
                                            {
                                                errorLog.Add(new ErrorLoadFileLog(i + 1, "样本开始日期" + startDateStr1 + "无法识别"));
                                                continue;
                                            }
                                        }
                                        if (values.Length < 14)
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定VWAP算法的样本结束日期"));
                                            continue;
                                        }
                                        string endDateStr1 = values[13];
                                        if (String.IsNullOrEmpty(endDateStr1))
                                        {
                                            endDateStr1 = DateTime.Now.AddDays(-1d).ToString("yyyyMMdd");
                                        }
                                        else
                                        {
                                            DateTime endDate1;
                                            if (!DateTime.TryParseExact(endDateStr1, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out endDate1))
                                            {
                                                errorLog.Add(new ErrorLoadFileLog(i + 1, "样本结束日期" + endDateStr1 + "无法识别"));
                                                continue;
                                            }
                                        }
                                        // After the defaults are applied, the raw columns are
                                        // checked again. Exactly one empty date is an error, so
                                        // the defaults only take effect when both cells are left
                                        // empty.
                                        if (String.IsNullOrEmpty(values[12]) && !String.IsNullOrEmpty(values[13]))
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定样本开始日期"));
                                            continue;
                                        }
                                        if (!String.IsNullOrEmpty(values[12]) && String.IsNullOrEmpty(values[13]))
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定样本结束日期"));
                                            continue;
                                        }
                                        // The schedule and sample window are stored together once
                                        // all five values have passed.
                                        dataS05CombOrder.szStartTime = startTimeStr1;
                                        dataS05CombOrder.szEndTime = endTimeStr1;
                                        dataS05CombOrder.iInterTime = interval1;
                                        dataS05CombOrder.szStartDate = startDateStr1;
                                        dataS05CombOrder.szEndDate = endDateStr1;
                                        if (values.Length < 15)
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定VWAP的价格类型"));
                                            continue;
                                        }
                                        // Column 14 uses the same four price-type groups as TWAP,
                                        // two columns further right. Column 15 is the optional
                                        // price, where unparsable text gives 0.
                                        string algoPriceType1 = values[14];
                                        switch (algoPriceType1)
                                        {
                                            case "对手价一":
                                            case "对手价1":
                                                dataS05CombOrder.PriceType = '1';
                                                break;
                                            case "市价":
                                            case "五档转撤销":
                                            case "最优五档转撤销":
                                                dataS05CombOrder.PriceType = 'a';
                                                break;
                                            case "本方价一":
                                            case "本方价1":
                                                dataS05CombOrder.PriceType = '6';
                                                break;
                                            case "最新价":
                                                dataS05CombOrder.PriceType = 'b';
                                                break;
                                            default:
                                                errorLog.Add(new ErrorLoadFileLog(i + 1, "算法价格类型" + algoPriceType1 + "无法识别"));
                                                continue;
                                        }
                                        dataS05CombOrder.iPriceType = (STYOrderPriceType)dataS05CombOrder.PriceType;
                                        if (values.Length >= 16)
                                        {
                                            string priceStr1 = values[15];
                                            double price1;
                                            if (double.TryParse(priceStr1, out price1))
                                                dataS05CombOrder.dPrice = price1;
                                            else
                                                dataS05CombOrder.dPrice = 0d;
                                        }
                                        // VWAP needs at least seventeen columns. Column 16 is
                                        // parsed twice: the first switch runs only for a non-empty
                                        // cell, and the second always runs. An empty cell passes
                                        // the first and is rejected by the second with the 成交量类型
                                        // message, while a valid value sets Priority to the same
                                        // code both times.
                                        if (values.Length < 17)
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定VWAP的成交量类型"));
                                            continue;
                                        }
                                        string priority1 = "";
                                        if (values.Length >= 17 && !String.IsNullOrEmpty(values[16]))
                                        {
                                            priority1 = values[16];
                                            switch (priority1)
                                            {
                                                case "全部成交":
                                                    dataS05CombOrder.Priority = 'a';
                                                    break;
                                                case "时间比例":
                                                    dataS05CombOrder.Priority = 'b';
                                                    break;
                                                default:
                                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "算法暂停后运行类型" + priority1 + "无法识别"));
                                                    continue;
                                            }
                                        }
                                        string volumeType1 = values[16];
                                        switch (volumeType1)
                                        {
                                            case "全部成交":
                                                dataS05CombOrder.Priority = 'a';
                                                break;
                                            case "时间比例":
                                                dataS05CombOrder.Priority = 'b';
                                                break;
                                            default:
                                                errorLog.Add(new ErrorLoadFileLog(i + 1, "算法成交量类型" + volumeType1 + "无法识别"));
                                                continue;
                                        }
                                        // Optional columns 17 to 20 follow TWAP's 15 to 18: the
                                        // order-type literal, the price float, the price-range
                                        // mode with the override for 'a' and 'd', and the bounds.
                                        if (values.Length >= 18 && !String.IsNullOrEmpty(values[17]))
                                        {
                                            string orderType1 = values[17];
                                            if (orderType1 != "数量")
                                            {
                                                errorLog.Add(new ErrorLoadFileLog(i + 1, "下单类型" + orderType1 + "无法识别"));
                                                continue;
                                            }
                                        }
                                        if (values.Length >= 19 && !String.IsNullOrEmpty(values[18]))
                                        {
                                            double floatRatio1 = 1d;
                                            int priceTick1 = 0;
                                            if (GetPriceDFloatVPriceTick(values[18], out floatRatio1, out priceTick1))
                                            {
                                                dataS05CombOrder.dFloatRatio = floatRatio1;
                                                dataS05CombOrder.iPriceTick = priceTick1;
                                            }
                                            else
                                            {
                                                errorLog.Add(new ErrorLoadFileLog(i + 1, "价格浮动" + values[18] + "无法识别"));
                                                continue;
                                            }
                                        }
                                        if (values.Length >= 20 && !String.IsNullOrEmpty(values[19]))
                                        {
                                            switch (values[19])
                                            {
                                                case "不启用":
                                                    dataS05CombOrder.cPriceLimitType = 'a';
                                                    break;
                                                case "启用上限":
                                                    dataS05CombOrder.cPriceLimitType = 'b';
                                                    break;
                                                case "启用下限":
                                                    dataS05CombOrder.cPriceLimitType = 'c';
                                                    break;
                                                case "启用上下限":
                                                    dataS05CombOrder.cPriceLimitType = 'd';
                                                    break;
                                                default:
                                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "价格区间类型" + values[19] + "无法识别"));
                                                    continue;
                                            }
                                            if (dataS05CombOrder.PriceType == 'a' || dataS05CombOrder.PriceType == 'd')
                                                dataS05CombOrder.cPriceLimitType = 'a';
                                        }
                                        if (values.Length >= 21 && !String.IsNullOrEmpty(values[20]))
                                        {
                                            string limitStr1 = values[20];
                                            string stockCode3 = dataS05CombOrder.szSecurityID + "." + dataS05CombOrder.ExchangeID;
                                            double limitUp1, limitDown1;
                                            string errorMsgStr1 = CalcCreditLimitUpandDownPrice(dataS05CombOrder.cPriceLimitType, stockCode3, i + 1, limitStr1, out limitUp1, out limitDown1);
                                            if (!String.IsNullOrEmpty(errorMsgStr1))
                                            {
                                                errorLog.Add(new ErrorLoadFileLog(i + 1, errorMsgStr1));
                                                continue;
                                            }
                                            dataS05CombOrder.dPriceUpperLimit = limitUp1;
                                            dataS05CombOrder.dPriceLowerLimit = limitDown1;
                                        }
                                        // In VWAP the -100 check runs before the column 22 minimum
                                        // volume is parsed, the reverse of TWAP. Column 21 is not
                                        // read directly in this branch.
                                        dataS05CombOrder.iErrorNumber = GetCombOrderErroNum(values);
                                        if (dataS05CombOrder.iErrorNumber == -100)
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "TWAP格式有误[请检查错误重试次数格式]"));
                                            continue;
                                        }
                                        if (values.Length >= 23 && !String.IsNullOrEmpty(values[22]))
                                        {
                                            string minVolStr1 = values[22];
                                            int minVol1 = 0;
                                            if (!int.TryParse(minVolStr1, out minVol1))
                                            {
                                                errorLog.Add(new ErrorLoadFileLog(i + 1, "单笔最小委托数量无法数量"));
                                                continue;
                                            }
                                            dataS05CombOrder.iVolumeMin = minVol1;
                                        }
                                    }
                                    else if (algorithmType1 == "ICE" || algorithmType1 == "Iceberg")
                                    {
                                        // ICE reuses the start and end time checks. Its column 11,
                                        // however, is a cancel interval where zero is allowed and
                                        // only negative numbers are rejected.
                                        string startTimeStr1 = values[9];
                                        DateTime startTime1;
                                        if (!DateTime.TryParseExact(startTimeStr1, "HHmmss", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out startTime1))
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "开始时间" + startTimeStr1 + "无法识别"));
                                            continue;
                                        }
                                        if (values.Length < 11)
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定ICE的结束时间"));
                                            continue;
                                        }
                                        string endTimeStr1 = values[10];
                                        DateTime endTime1;
                                        if (!DateTime.TryParseExact(endTimeStr1, "HHmmss", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out endTime1))
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "结束时间" + endTimeStr1 + "无法识别"));
                                            continue;
                                        }
                                        if (values.Length < 12)
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定ICE的撤单间隔"));
                                            continue;
                                        }
                                        string intervalStr1 = values[11].ToString();
                                        int interval1;
                                        if (!int.TryParse(intervalStr1, out interval1))
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "撤单间隔" + intervalStr1 + "无法识别"));
                                            continue;
                                        }
                                        if (interval1 < 0)
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "时间间隔大于等于0秒"));
                                            continue;
                                        }
                                        dataS05CombOrder.szStartTime = startTimeStr1;
                                        dataS05CombOrder.szEndTime = endTimeStr1;
                                        dataS05CombOrder.iInterTime = interval1;
                                        if (values.Length < 13)
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定ICE的价格类型"));
                                            continue;
                                        }
                                        // ICE accepts only three price types: 对手价一, 本方价一 and 最新价.
                                        // The market-style labels that TWAP accepts are rejected
                                        // here, and ICE reads no price column.
                                        string algoPriceType1 = values[12];
                                        switch (algoPriceType1)
                                        {
                                            case "对手价一":
                                            case "对手价1":
                                                dataS05CombOrder.PriceType = '1';
                                                break;
                                            case "本方价一":
                                            case "本方价1":
                                                dataS05CombOrder.PriceType = '6';
                                                break;
                                            case "最新价":
                                                dataS05CombOrder.PriceType = 'b';
                                                break;
                                            default:
                                                errorLog.Add(new ErrorLoadFileLog(i + 1, "算法价格类型" + algoPriceType1 + "无法识别"));
                                                continue;
                                        }
                                        dataS05CombOrder.iPriceType = (STYOrderPriceType)dataS05CombOrder.PriceType;
                                        if (values.Length < 14)
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定ICE的发量类型"));
                                            continue;
                                        }
                                        // Column 13 chooses the replenish mode: 全成即补 gives
                                        // SendType 1 and 部成即补 gives 2.
                                        string sendType1 = values[13];
                                        switch (sendType1)
                                        {
                                            case "全成即补":
                                                dataS05CombOrder.SendType = 1;
                                                break;
                                            case "部成即补":
                                                dataS05CombOrder.SendType = 2;
                                                break;
                                            default:
                                                errorLog.Add(new ErrorLoadFileLog(i + 1, "发量类型" + sendType1 + "无法识别"));
                                                continue;
                                        }
                                        if (values.Length < 15)
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定ICE的最小委托数量"));
                                            continue;
                                        }
                                        // Minimum and maximum slice volumes in columns 14 and 15
                                        // are both required and must be positive integers, so an
                                        // ICE row needs at least sixteen columns. Each value is
                                        // stored before its sign check, but a row that fails is
                                        // discarded, so the stored value never reaches the basket.
                                        // Accepted values later become SingleMinVol and
                                        // SingleMaxVol on the child.
                                        string minVolStr1 = values[14];
                                        int minVol1;
                                        if (int.TryParse(minVolStr1, out minVol1))
                                        {
                                            dataS05CombOrder.iMinVolume = minVol1;
                                            if (!(minVol1 > 0))
                                            {
                                                errorLog.Add(new ErrorLoadFileLog(i + 1, "ICE算法的委托最小数量" + minVolStr1 + "非法"));
                                                continue;
                                            }
                                        }
                                        else
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "最小数量" + minVolStr1 + "无法识别"));
                                            continue;
                                        }
                                        if (values.Length < 16)
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定ICE的最大委托数量"));
                                            continue;
                                        }
                                        string maxVolStr1 = values[15];
                                        int maxVol1;
                                        if (int.TryParse(maxVolStr1, out maxVol1))
                                        {
                                            dataS05CombOrder.iMaxVolume = maxVol1;
                                            if (!(maxVol1 > 0))
                                            {
                                                errorLog.Add(new ErrorLoadFileLog(i + 1, "ICE算法的委托最大数量" + maxVolStr1 + "非法"));
                                                continue;
                                            }
                                        }
                                        else
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "最大数量" + maxVolStr1 + "无法识别"));
                                            continue;
                                        }
                                        // The optional price float and order-type literal sit in
                                        // columns 16 and 17, the reverse of their order in TWAP.
                                        if (values.Length >= 17 && !String.IsNullOrEmpty(values[16]))
                                        {
                                            double floatRatio1 = 1d;
                                            int priceTick1 = 0;
                                            if (GetPriceDFloatVPriceTick(values[16], out floatRatio1, out priceTick1))
                                            {
                                                dataS05CombOrder.dFloatRatio = floatRatio1;
                                                dataS05CombOrder.iPriceTick = priceTick1;
                                            }
                                            else
                                            {
                                                errorLog.Add(new ErrorLoadFileLog(i + 1, "价格浮动" + values[16] + "无法识别"));
                                                continue;
                                            }
                                        }
                                        if (values.Length >= 18 && !String.IsNullOrEmpty(values[17]))
                                        {
                                            string orderType1 = values[17];
                                            if (orderType1 != "数量")
                                            {
                                                errorLog.Add(new ErrorLoadFileLog(i + 1, "下单类型" + orderType1 + "无法识别"));
                                                continue;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        //TWAP+
                                        string startTimeStr1 = values[9];
                                        // Only TWAP+ reaches this branch, because every other
                                        // algorithm name was rejected by the earlier switch. Its
                                        // start time, end time and interval checks match TWAP's.
                                        DateTime startTime1;
                                        if (!DateTime.TryParseExact(startTimeStr1, "HHmmss", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out startTime1))
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "开始时间" + startTimeStr1 + "无法识别"));
                                            continue;
                                        }
                                        if (values.Length < 11)
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定TWAP+算法的结束时间"));
                                            continue;
                                        }
                                        string endTimeStr1 = values[10];
                                        DateTime endTime1;
                                        if (!DateTime.TryParseExact(endTimeStr1, "HHmmss", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out endTime1))
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "结束时间" + endTimeStr1 + "无法识别"));
                                            continue;
                                        }
                                        if (values.Length < 12)
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定TWAP+算法的下单间隔"));
                                            continue;
                                        }
                                        string intervalStr1 = values[11].Trim();
                                        int interval1;
                                        if (!int.TryParse(intervalStr1, out interval1))
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "下单间隔" + intervalStr1 + "无法识别"));
                                            continue;
                                        }
                                        if (!(interval1 > 0))
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "时间间隔大于等于3秒"));
                                            continue;
                                        }
                                        dataS05CombOrder.szStartTime = startTimeStr1;
                                        dataS05CombOrder.szEndTime = endTimeStr1;
                                        dataS05CombOrder.iInterTime = interval1;
                                        if (values.Length < 13)
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定TWAP+算法的价格类型"));
                                            continue;
                                        }
                                        // TWAP+ accepts the widest price set. 对手价 levels one to
                                        // five map to '1' through '5', and 本方价 levels one to five
                                        // map to '6', '7', '8', '9', '0'. Market-style labels give
                                        // 'a', 五档转限价 gives 'd', 本方最优 'f', 对手方最优 'e' and 最新价 'b'.
                                        // Both the numeral and the digit spelling are accepted, so
                                        // 对手价三 and 对手价3 both give '3'.
                                        string algoPriceType1 = values[12];
                                        switch (algoPriceType1)
                                        {
                                            case "对手价一":
                                            case "对手价1":
                                                dataS05CombOrder.PriceType = '1';
                                                break;
                                            case "对手价二":
                                            case "对手价2":
                                                dataS05CombOrder.PriceType = '2';
                                                break;
                                            case "对手价三":
                                            case "对手价3":
                                                dataS05CombOrder.PriceType = '3';
                                                break;
                                            case "对手价四":
                                            case "对手价4":
                                                dataS05CombOrder.PriceType = '4';
                                                break;
                                            case "对手价五":
                                            case "对手价5":
                                                dataS05CombOrder.PriceType = '5';
                                                break;
                                            case "市价":
                                            case "最优五档转撤销":
                                            case "五档转撤销":
                                                dataS05CombOrder.PriceType = 'a';
                                                break;
                                            case "本方价一":
                                            case "本方价1":
                                                dataS05CombOrder.PriceType = '6';
                                                break;
                                            case "本方价二":
                                            case "本方价2":
                                                dataS05CombOrder.PriceType = '7';
                                                break;
                                            case "本方价三":
                                            case "本方价3":
                                                dataS05CombOrder.PriceType = '8';
                                                break;
                                            case "本方价四":
                                            case "本方价4":
                                                dataS05CombOrder.PriceType = '9';
                                                break;
                                            case "本方价五":
                                            case "本方价5":
                                                dataS05CombOrder.PriceType = '0';
                                                break;
                                            case "五档转限价":
                                            case "最优五档转限价":
                                                dataS05CombOrder.PriceType = 'd';
                                                break;
                                            case "本方最优":
                                                dataS05CombOrder.PriceType = 'f';
                                                break;
                                            case "对手方最优":
                                                dataS05CombOrder.PriceType = 'e';
                                                break;
                                            case "最新价":
                                                dataS05CombOrder.PriceType = 'b';
                                                break;
                                            default:
                                                errorLog.Add(new ErrorLoadFileLog(i + 1, "算法价格类型" + algoPriceType1 + "无法识别"));
                                                continue;
                                        }
                                        dataS05CombOrder.iPriceType = (STYOrderPriceType)dataS05CombOrder.PriceType;
                                        // Columns 13 to 18 follow TWAP: the price, the required
                                        // priority, the order-type literal, the price float, the
                                        // range mode with the override for 'a' and 'd', and the
                                        // bounds.
                                        if (values.Length >= 14)
                                        {
                                            string priceStr1 = values[13];
                                            double price1;
                                            if (double.TryParse(priceStr1, out price1))
                                                dataS05CombOrder.dPrice = price1;
                                            else
                                                dataS05CombOrder.dPrice = 0d;
                                        }
                                        if (values.Length < 15)
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定TWAP+算法的成交量类型"));
                                            continue;
                                        }
                                        string priority1 = values[14].Trim();
                                        switch (priority1)
                                        {
                                            case "全部成交":
                                                dataS05CombOrder.Priority = 'a';
                                                break;
                                            case "时间比例":
                                                dataS05CombOrder.Priority = 'b';
                                                break;
                                            default:
                                                errorLog.Add(new ErrorLoadFileLog(i + 1, "算法暂停后运行类型" + priority1 + "无法识别"));
                                                continue;
                                        }
                                        if (values.Length >= 16 && !String.IsNullOrEmpty(values[15]))
                                        {
                                            string orderType1 = values[15];
                                            if (orderType1 != "数量")
                                            {
                                                errorLog.Add(new ErrorLoadFileLog(i + 1, "下单类型" + orderType1 + "无法识别"));
                                                continue;
                                            }
                                        }
                                        if (values.Length >= 17 && !String.IsNullOrEmpty(values[16]))
                                        {
                                            double floatRatio1 = 1d;
                                            int priceTick1 = 0;
                                            if (GetPriceDFloatVPriceTick(values[16], out floatRatio1, out priceTick1))
                                            {
                                                dataS05CombOrder.dFloatRatio = floatRatio1;
                                                dataS05CombOrder.iPriceTick = priceTick1;
                                            }
                                            else
                                            {
                                                errorLog.Add(new ErrorLoadFileLog(i + 1, "价格浮动" + values[16] + "无法识别"));
                                                continue;
                                            }
                                        }
                                        if (values.Length >= 18 && !String.IsNullOrEmpty(values[17]))
                                        {
                                            switch (values[17])
                                            {
                                                case "不启用":
                                                    dataS05CombOrder.cPriceLimitType = 'a';
                                                    break;
                                                case "启用上限":
                                                    dataS05CombOrder.cPriceLimitType = 'b';
                                                    break;
                                                case "启用下限":
                                                    dataS05CombOrder.cPriceLimitType = 'c';
                                                    break;
                                                case "启用上下限":
                                                    dataS05CombOrder.cPriceLimitType = 'd';
                                                    break;
                                                default:
                                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "价格区间类型" + values[17] + "无法识别"));
                                                    continue;
                                            }
                                            if (dataS05CombOrder.PriceType == 'a' || dataS05CombOrder.PriceType == 'd')
                                                dataS05CombOrder.cPriceLimitType = 'a';
                                        }
                                        if (values.Length >= 19 && !String.IsNullOrEmpty(values[18]))
                                        {
                                            string limitStr1 = values[18];
                                            string stockCode3 = dataS05CombOrder.szSecurityID + "." + dataS05CombOrder.ExchangeID;
                                            double limitUp1, limitDown1;
                                            string errorMsgStr1 = CalcCreditLimitUpandDownPrice(dataS05CombOrder.cPriceLimitType, stockCode3, i + 1, limitStr1, out limitUp1, out limitDown1);
                                            if (!String.IsNullOrEmpty(errorMsgStr1))
                                            {
                                                errorLog.Add(new ErrorLoadFileLog(i + 1, errorMsgStr1));
                                                continue;
                                            }
                                            dataS05CombOrder.dPriceUpperLimit = limitUp1;
                                            dataS05CombOrder.dPriceLowerLimit = limitDown1;
                                        }
                                        // The volume mode defaults to 0 (自动) when column 19 is
                                        // missing or empty. 低费用, 低冲击 and 指定 give 1, 2 and 3.
                                        dataS05CombOrder.TwapAddAutoVolIndex = 0;
                                        if (values.Length >= 20 && !String.IsNullOrEmpty(values[19]))
                                        {
                                            string volCalcType1 = values[19].Trim();
                                            switch (volCalcType1)
                                            {
                                                case "自动":
                                                    dataS05CombOrder.TwapAddAutoVolIndex = 0;
                                                    break;
                                                case "低费用":
                                                    dataS05CombOrder.TwapAddAutoVolIndex = 1;
                                                    break;
                                                case "低冲击":
                                                    dataS05CombOrder.TwapAddAutoVolIndex = 2;
                                                    break;
                                                case "指定":
                                                    dataS05CombOrder.TwapAddAutoVolIndex = 3;
                                                    break;
                                                default:
                                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "数量计算类型" + volCalcType1 + "无法识别"));
                                                    continue;
                                            }
                                        }
                                        // Only mode 3 (指定) requires explicit slice volumes, and
                                        // then columns 20 and 21 must both be positive integers.
                                        // In the other modes those columns are ignored, and
                                        // iMinVolume and iMaxVolume keep whatever values the
                                        // record held.
                                        if (dataS05CombOrder.TwapAddAutoVolIndex == 3)
                                        {
                                            if (values.Length < 21 || String.IsNullOrEmpty(values[20]))
                                            {
                                                errorLog.Add(new ErrorLoadFileLog(i + 1, "最小委托数量未指定"));
                                                continue;
                                            }
                                            string minVolStr1 = values[20].Trim();
                                            int minVol1;
                                            if (!int.TryParse(minVolStr1, out minVol1))
                                            {
                                                errorLog.Add(new ErrorLoadFileLog(i + 1, "最小委托数量" + minVolStr1 + "无法识别"));
                                                continue;
                                            }
                                            if (!(minVol1 > 0))
                                            {
                                                errorLog.Add(new ErrorLoadFileLog(i + 1, "最小委托数量" + minVolStr1 + "非法"));
                                                continue;
                                            }
                                            dataS05CombOrder.iMinVolume = minVol1;
                                        }
                                        if (dataS05CombOrder.TwapAddAutoVolIndex == 3)
                                        {
                                            if (values.Length < 22 || String.IsNullOrEmpty(values[21]))
                                            {
                                                errorLog.Add(new ErrorLoadFileLog(i + 1, "最大委托数量未指定"));
                                                continue;
                                            }
                                            string maxVolStr1 = values[21].Trim();
                                            int maxVol1;
                                            if (!int.TryParse(maxVolStr1, out maxVol1))
                                            {
                                                errorLog.Add(new ErrorLoadFileLog(i + 1, "最大委托数量" + maxVolStr1 + "无法识别"));
                                                continue;
                                            }
                                            if (!(maxVol1 > 0))
                                            {
                                                errorLog.Add(new ErrorLoadFileLog(i + 1, "最大委托数量" + maxVolStr1 + "非法"));
                                                continue;
                                            }
                                            dataS05CombOrder.iMaxVolume = maxVol1;
                                        }
                                        // Column 22, the tail-order handling, is required on every
                                        // TWAP+ row: 全部成交 gives cFinalOrder 'b' and 忽略 gives 'a'.
                                        // A TWAP+ row therefore needs at least 23 columns even
                                        // when the optional ones before it are empty.
                                        if (values.Length < 23)
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定TWAP+算法的补单类型"));
                                            continue;
                                        }
                                        switch (values[22])
                                        {
                                            case "全部成交":
                                                dataS05CombOrder.cFinalOrder = 'b';
                                                break;
                                            case "忽略":
                                                dataS05CombOrder.cFinalOrder = 'a';
                                                break;
                                            default:
                                                errorLog.Add(new ErrorLoadFileLog(i + 1, "尾单处理类型" + values[22] + "无法识别"));
                                                continue;
                                        }
                                        dataS05CombOrder.VIPType = 'M';
                                        dataS05CombOrder.OrderType = 'a';
                                    }

                                    // The column 5 quantity is checked only now, after the
                                    // algorithm columns, so a row with both a bad quantity and a
                                    // bad parameter reports the parameter. Example: "0.5"
                                    // truncates to 0 and is rejected here, and so is "-100".
                                    if (dataCreditChildOrderRecord.exeVolume <= 0)
                                    {
                                        errorLog.Add(new ErrorLoadFileLog(i + 1, string.Format("{0}数量[{1}]有误", dataCreditChildOrderRecord.SecurityID, dataCreditChildOrderRecord.exeVolume)));
                                        continue;
                                    }
                                    // countAlgo rises only for rows that pass every check. The
                                    // strategy setting is built from the finished combined-order
                                    // record, so every field set above feeds the child's strategy.
                                    countAlgo++;
                                    var s05setting = new BTRStrategySetting(dataS05CombOrder);
                                    if (s05setting.OrderInsertFreq == 0)
                                        s05setting.OrderInsertType = 1;//算法下单挂单频率为0时,改为挂单了结

                                    dataCreditChildOrderRecord.childStragetSetting = s05setting;
                                    // When the setting carries no direction (0), it takes the
                                    // row's direction code, such as '1' for a sell.
                                    if (dataCreditChildOrderRecord.childStragetSetting.Direction == 0)
                                    {
                                        dataCreditChildOrderRecord.childStragetSetting.Direction = dataCreditChildOrderRecord.Direction;

                                    }
                                    // The slice bounds are copied from the record. Among the
                                    // branches here, only ICE and TWAP+ in mode 3 assign them, so
                                    // other algorithms pass on whatever the record held.
                                    // weightVolume is reset to exeVolume before the child is
                                    // linked to the basket.
                                    dataCreditChildOrderRecord.SingleMinVol = dataS05CombOrder.iMinVolume;
                                    dataCreditChildOrderRecord.SingleMaxVol = dataS05CombOrder.iMaxVolume;
                                    dataCreditChildOrderRecord.weightVolume = dataCreditChildOrderRecord.exeVolume;
                                    dataCreditChildOrderRecord.parentBasket = dataCreditBasketTradeRecord;
                                    dataCreditChildOrderRecord.AssignChildStrategyOrderStatus(null);
                                    dataCreditChildOrderRecord.childStragetSetting = s05setting;
                                }//end if 1
                                else
                                {
                                    countCommon++;
                                }
                                // Algorithm rows are linked to the basket and appended only here,
                                // after every check above has passed.
                                dataCreditChildOrderRecord.parentBasket = dataCreditBasketTradeRecord;
                                dataCreditBasketTradeRecord.ChildOrderRecords.Add(dataCreditChildOrderRecord);
                            }

                            // Normal rows are parsed in this separate block. The earlier type
                            // check leaves only arith or common, so each row enters exactly one of
                            // the two blocks.
                            if (sendRequestType == Jallazo.Common.TradeMethodType.common)
                            {
                                dataCreditChildOrderRecord.ExetradeMethodType = Jallazo.Common.TradeMethodType.common;
                                //股票代码处理
                                string stockCode1 = values[0];
                                if (stockCode1 == "")
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "股票代码[" + stockCode1 + "]为空"));
                                    continue;
                                }
                                // Unlike algorithm rows, the dot is not checked first. A code
                                // without a dot throws on index 1 and the catch fails the whole
                                // load. With extra dots, as in "600000.SH.X", the second part is
                                // taken as the exchange.
                                string stockID1 = stockCode1.Split('.')[0];
                                char exchangeID1 = '\0';
                                switch (stockCode1.Split('.')[1].ToUpper())
                                {
                                    case "SH":      //上海市场
                                    case "上海":      //上海市场
                                        exchangeID1 = '1';
                                        break;
                                    case "SZ":    //深证市场
                                    case "深圳":    //深证市场
                                        exchangeID1 = '2';
                                        break;
                                    case "北京":    //北京市场
                                    case "BJ":     //北京市场
                                        exchangeID1 = '4';
                                        break;
                                    default:
                                        errorLog.Add(new ErrorLoadFileLog(i + 1, "股票代码[" + stockCode1 + "]无法识别交易所"));
                                        continue;
                                }//end switch
                                int CreditType1 = -1;
                                string dirEnum = values[2];
                                char directionValue = '\0';
                                // Normal rows add a fourth direction, 智能买入. It leaves
                                // directionValue at '\0' and sets SmartType from
                                // CreditSmartBuyConfig: Hide when smart buy is enabled with type
                                // 0, ShowAll with type 1, and None when smart buy is disabled. If
                                // smart buy is enabled with any other type value, SmartType is
                                // left unchanged. smartType is counted in every case.
                                switch (dirEnum)
                                {
                                    case "买":
                                    case "买入":
                                        directionValue = '0';
                                        countWait++;
                                        break;
                                    case "卖":
                                    case "卖出":
                                        directionValue = '1';
                                        countSell++;
                                        break;
                                    case "融资买入":
                                        directionValue = 'i';
                                        countRZMR++;
                                        CreditType1 = 0;
                                        break;
                                    case "智能买入":
                                    {
                                        if (CreditSmartBuyConfig.Cfg.BasketEnableSmartBuy)
                                        {
                                            if (CreditSmartBuyConfig.Cfg.BasketSmartBuyType == 0)
                                            {
                                                 dataCreditChildOrderRecord.SmartType = BasketSmartType.Hide;
                                            }
                                            else if (CreditSmartBuyConfig.Cfg.BasketSmartBuyType == 1)
                                            {
                                                 dataCreditChildOrderRecord.SmartType = BasketSmartType.ShowAll;
                                            }
                                        }
                                        else
                                        {
                                            dataCreditChildOrderRecord.SmartType = BasketSmartType.None;
                                        }
                                            
                                        //not change direction
                                        smartType++;
                                        break;
                                    }
                                    default:
                                        errorLog.Add(new ErrorLoadFileLog(i + 1, "交易方向[" + dirEnum + "]无法识别"));
                                        continue;
                                }
                                //价格类型处理
                                string wTypeEnum = values[3];
                                // Column 3 maps the price label to MonitorPriceType. The accepted
                                // labels are the best-five variants, immediate and all-or-none
                                // execution, bid and ask levels one to five, 最新价 as limit, 自定义 as
                                // limit_self, the limit-up and limit-down prices, and the two
                                // best-side labels. Any other label skips the row.
                                MonitorPriceType priceType1 = MonitorPriceType.limit;
                                switch (wTypeEnum)
                                {
                                    case "五档转撤销":
                                    case "最优五档成交转撤销":
                                        priceType1 = MonitorPriceType.optimal;
                                        break;
                                    case "五档转限价":
                                    case "最优五档成交转限价":
                                        priceType1 = MonitorPriceType.optimaltolimit;
                                        break;
                                    case "立即成交转撤销":
                                        priceType1 = MonitorPriceType.execute;
                                        break;
                                    case "全额成交转撤销":
                                        priceType1 = MonitorPriceType.aon;
                                        break;
                                    case "买一价":
                                        priceType1 = MonitorPriceType.buy1;
                                        break;
                                    case "买二价":
                                        priceType1 = MonitorPriceType.buy2;
                                        break;
                                    case "买三价":
                                        priceType1 = MonitorPriceType.buy3;
                                        break;
                                    case "买四价":
                                        priceType1 = MonitorPriceType.buy4;
                                        break;
                                    case "买五价":
                                        priceType1 = MonitorPriceType.buy5;
                                        break;
                                    case "最新价":
                                        priceType1 = MonitorPriceType.limit;
                                        break;
                                    case "卖一价":
                                        priceType1 = MonitorPriceType.sell1;
                                        break;
                                    case "卖二价":
                                        priceType1 = MonitorPriceType.sell2;
                                        break;
                                    case "卖三价":
                                        priceType1 = MonitorPriceType.sell3;
                                        break;
                                    case "卖四价":
                                        priceType1 = MonitorPriceType.sell4;
                                        break;
                                    case "卖五价":
                                        priceType1 = MonitorPriceType.sell5;
                                        break;
                                    case "自定义":
                                        priceType1 = MonitorPriceType.limit_self;
                                        break;
                                    case "涨停价":
                                        priceType1 = MonitorPriceType.upperlimit;
                                        break;
                                    case "跌停价":
                                        priceType1 = MonitorPriceType.lowerlimit;
                                        break;
                                    case "本方最优":
                                        priceType1 = MonitorPriceType.optcounter;
                                        break;
                                    case "对手方最优":
                                        priceType1 = MonitorPriceType.optbenify;
                                        break;
                                    default:
                                        errorLog.Add(new ErrorLoadFileLog(i + 1, "价格类型[" + wTypeEnum + "]无法识别"));
                                        continue;
                                }//end switch

                                // Column 4 is read only when it is non-empty and the price type
                                // takes an explicit price. That means any of the four best-price
                                // types on the Shanghai exchange ('1'), or 自定义 on any exchange. In
                                // every other case the cell is ignored: 五档转撤销 on Shenzhen, or 买一价
                                // with "10.5", leaves exePrice unset here.
                                string pStr = values[4];
                                if (!String.IsNullOrEmpty(pStr))
                                {
                                    if (((priceType1 == MonitorPriceType.optcounter ||
                                        priceType1 == MonitorPriceType.optbenify ||
                                        priceType1 == MonitorPriceType.optimal ||
                                        priceType1 == MonitorPriceType.optimaltolimit) && exchangeID1 == '1')
                                        || priceType1 == MonitorPriceType.limit_self)
                                    {
                                        double exePrice1;
                                        if (double.TryParse(pStr, out exePrice1))
                                        {
                                            dataCreditChildOrderRecord.exePrice = exePrice1;
                                        }
                                        else
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "价格[" + pStr + "]无法识别"));
                                            continue;
                                        }
                                    }

                                }

                                // Writes the parsed fields to the child. PolicyType comes from
                                // GetBasketTradePolicyType on the raw line and decides how column
                                // 5 is read further down. The strategy setting is built from the
                                // child's exeVolume as it stands before column 5 is parsed, and
                                // its price type is then aligned with the row's.
                                dataCreditChildOrderRecord.SecurityID = stockID1;
                                dataCreditChildOrderRecord.ExchangeID = DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)exchangeID1);
                                dataCreditChildOrderRecord.ExeStatus = "新建";
                                dataCreditChildOrderRecord.priceTypeEnum = priceType1;
                                dataCreditChildOrderRecord.Direction = directionValue;
                                //篮子类型检查
                                dataCreditChildOrderRecord.PolicyType = GetBasketTradePolicyType(csvLine);
                                //判断虚拟子委托的策略委托参数
                                dataCreditChildOrderRecord.childStragetSetting = new BTRStrategySetting(dataCreditChildOrderRecord.Direction, dataCreditChildOrderRecord.exeVolume);
                                dataCreditChildOrderRecord.childStragetSetting.PriceTypeEnum = priceType1;
                                // Investor and shareholder are optional for normal rows, and
                                // columns 6 and 7 are read only when present.
                                if (values.Length >= 7)
                                {
                                    string investorID1 = values[6];
                                    dataCreditChildOrderRecord.investorID = investorID1;
                                }
                                if (values.Length >= 8)
                                {
                                    string shareholder1 = values[7];
                                    dataCreditChildOrderRecord.shareholderID = shareholder1;
                                }
                                var index1 = 0;
                                // GetBasketPriceTick looks for a price float in the row. When one
                                // is present, the row is rejected if the price type is
                                // goalVolumeBaseLimit or limit_self, or if the float could not be
                                // parsed. Otherwise its index goes to PriceTick.
                                var isDeal1 = GetBasketPriceTick(values, out index1, out bool errorTick1);
                                if (isDeal1)
                                {
                                    if (dataCreditChildOrderRecord.priceTypeEnum == MonitorPriceType.goalVolumeBaseLimit || dataCreditChildOrderRecord.priceTypeEnum == MonitorPriceType.limit_self)
                                    {
                                        errorLog.Add(new ErrorLoadFileLog(i + 1, "价格类型为自定义时,价格浮动无效"));
                                        continue;
                                    }
                                    if (errorTick1)
                                    {
                                        errorLog.Add(new ErrorLoadFileLog(i + 1, "价格浮动无法识别"));
                                        continue;
                                    }
                                    dataCreditChildOrderRecord.PriceTick = index1;
                                }


                                // A normal row that gets this far creates the basket if no earlier
                                // row did, with targetVolumeBaseLimit as the basket-level price
                                // type. The quantity checks below can still reject this row, and
                                // the basket then stays in place.
                                if(dataCreditBasketTradeRecord==null)
                                {
                                    dataCreditBasketTradeRecord = new BasketCreditTradeRecordData(serverId);
                                    dataCreditBasketTradeRecord.ChildOrderRecords = new List<BasketCreditChildOrderRecordData>();
                                    dataCreditBasketTradeRecord.priceType = MonitorPriceType.targetVolumeBaseLimit;
                                    dataCreditBasketTradeRecord.tradePolicyType = BasketTradePolicyType.FixedCopies;
                                    dataCreditBasketTradeRecord.tradeStatusType = BasketTradeRecordDataStatus.Start;
                                    dataCreditBasketTradeRecord.targetBasket = new GBasketData(name);
                                    dataCreditBasketTradeRecord.tradeMethodType = sendRequestType;
                                }
                                // Column 5 is read according to the policy: Weighted as an integer
                                // weight, EntrustedAmount as a money amount and Limit as an
                                // integer share count. Any other policy leaves exeVolume
                                // untouched, and the check after the branches then decides the
                                // row.
                                string numStr = values[5];
                                double money = 0;
                                int amount = 0;
                                if (dataCreditChildOrderRecord.PolicyType == BasketTradePolicyType.Weighted)
                                    //篮子类型是：权重
                                {
                                    if (!int.TryParse(numStr, out amount))
                                    {
                                        errorLog.Add(new ErrorLoadFileLog(i + 1, "单股权重[" + numStr + "]无法识别"));
                                        continue;
                                    }
                                    dataCreditChildOrderRecord.weightVolume = amount;
                                    dataCreditChildOrderRecord.exeVolume = amount;

                                    // Weighted rows also need column 8. Its first two characters
                                    // are dropped and the rest is parsed into the basket's
                                    // FixedMoney, so "ab125000" gives 125000. A cell of two
                                    // characters or fewer is rejected. Every weighted row that
                                    // parses this cell overwrites FixedMoney, so the last one
                                    // wins.
                                    if (values.Length >= 9)
                                    {
                                        var moneystr = values[8];
                                        if (!string.IsNullOrEmpty(moneystr) && moneystr.Length > 2)
                                        {
                                            string valueStr = moneystr.Substring(2);
                                            if (!double.TryParse(valueStr, out money))
                                            {
                                                errorLog.Add(new ErrorLoadFileLog(i + 1, "权重金额[" + moneystr + "]无法识别"));
                                                continue;
                                            }
                                            else
                                                dataCreditBasketTradeRecord.FixedMoney = money;
                                        }
                                        else
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "权重金额无法识别"));
                                            continue;
                                        }
                                    }
                                    else
                                    {
                                        errorLog.Add(new ErrorLoadFileLog(i + 1, "权重金额列不在第9列"));
                                        continue;

                                    }


                                }
                                else if (dataCreditChildOrderRecord.PolicyType == BasketTradePolicyType.EntrustedAmount)  //篮子类型是：按金额下单
                                {

                                    // The amount is truncated to int for both volume fields, so
                                    // "20000.75" gives 20000. The fields then hold a money amount
                                    // rather than a share count.
                                    if (!double.TryParse(numStr, out money))
                                    {
                                        errorLog.Add(new ErrorLoadFileLog(i + 1, "委托金额[" + numStr + "]无法识别"));
                                        continue;
                                    }
                                    dataCreditChildOrderRecord.weightVolume = (int)money;
                                    dataCreditChildOrderRecord.exeVolume = (int)money;
                                }
                                else if (dataCreditChildOrderRecord.PolicyType == BasketTradePolicyType.Limit)//篮子类型是：按量下单
                                {
                                    if (!int.TryParse(numStr, out amount))
                                    {
                                        errorLog.Add(new ErrorLoadFileLog(i + 1, "委托数量[" + numStr + "]无法识别"));
                                        continue;
                                    }
                                    dataCreditChildOrderRecord.weightVolume = amount;
                                    dataCreditChildOrderRecord.exeVolume = amount;
                                }
                                // Zero or negative quantities, weights and amounts are rejected
                                // under every policy, including a policy that left exeVolume at
                                // its earlier value.
                                if (dataCreditChildOrderRecord.exeVolume <= 0)
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, string.Format("{0}数量[{1}]有误", dataCreditChildOrderRecord.SecurityID, dataCreditChildOrderRecord.exeVolume)));
                                    continue;
                                }

                                // Only rows that reach this point are added to the basket and
                                // counted in countCommon.
                                dataCreditChildOrderRecord.parentBasket = dataCreditBasketTradeRecord;
                                //更新父篮子的信息
                                dataCreditBasketTradeRecord.ChildOrderRecords.Add(dataCreditChildOrderRecord);

                                countCommon++;

                            }//普通一篮子


                            // Runs for every row added in either branch, but only while the
                            // basket's method, set by its first row, is normal or cross-firm. The
                            // first field containing a colon is taken as a target time when it has
                            // exactly two colons, and DateTime.Parse of "14:30:00" gives that time
                            // on the current date. Each such row overwrites the basket's TgtTime.
                            // An unparsable value such as "25:00:00" throws and fails the whole
                            // load.
                            if (dataCreditBasketTradeRecord.tradeMethodType == Jallazo.Common.TradeMethodType.common || dataCreditBasketTradeRecord.tradeMethodType == Jallazo.Common.TradeMethodType.crossfirm)
                            {
                                var tstr = values.FirstOrDefault(x => x.Contains(":"));
                                if (!String.IsNullOrEmpty(tstr) && tstr.Split(':').Length == 3)
                                {
                                    dataCreditBasketTradeRecord.TgtTime = DateTime.Parse(tstr);
                                    dataCreditChildOrderRecord.TgtTime = DateTime.Parse(tstr);
                                }
                            }
                        }

                    }//end for
                }
                catch (Exception ex)
                {
                    // Any exception throws away everything parsed so far. errorLog keeps the row
                    // errors logged before the failure.
                    erroMsg = "加载出错，" + ex.Message;
                    return null;
                }
            }
            else
            {
                erroMsg = "读取文件有误";
            }
            // The basket-wide checks run only if some row created a basket. If none did, the
            // method returns null, leaving erroMsg as the reader set it, and errorLog holds the
            // reasons.
            if (dataCreditBasketTradeRecord != null)
            {

                // The direction starts as BlackCountina and is replaced only when exactly one
                // direction counter is positive and all the others are zero. Example: 4 buys and
                // nothing else give Buy, while 3 buys and 2 sells keep BlackCountina. Counters
                // include rows rejected later, so one bad sell row in a buy file still blocks Buy.
                // Smart-buy rows touch no direction counter, so an all-smart file keeps the
                // starting value.
                dataCreditBasketTradeRecord.directionType = Jallazo.Common.ApiCreditDirectionType.BlackCountina;
                if (countWait > 0 && countSell == 0 && countRZMR == 0 && countRQMC == 0 && countZJHQMC == 0 && countZJHQHK == 0)
                {
                    dataCreditBasketTradeRecord.directionType = ApiCreditDirectionType.Buy;
                }
                if (countWait == 0 && countSell > 0 && countRZMR == 0 && countRQMC == 0 && countZJHQMC == 0 && countZJHQHK == 0)
                {
                    dataCreditBasketTradeRecord.directionType = ApiCreditDirectionType.Sell;
                }
                if (countWait == 0 && countSell == 0 && countRZMR > 0 && countRQMC == 0 && countZJHQMC == 0 && countZJHQHK == 0)
                {
                    dataCreditBasketTradeRecord.directionType = ApiCreditDirectionType.CreditBuy;
                }
                if (countWait == 0 && countSell == 0 && countRZMR == 0 && countRQMC > 0 && countZJHQMC == 0 && countZJHQHK == 0)
                {
                    dataCreditBasketTradeRecord.directionType = ApiCreditDirectionType.CreditSell;
                }

                if (countWait == 0 && countSell == 0 && countRZMR == 0 && countRQMC == 0 && countZJHQMC > 0 && countZJHQHK == 0)
                {
                    dataCreditBasketTradeRecord.directionType = ApiCreditDirectionType.SellCash;
                }
                if (countWait == 0 && countSell == 0 && countRZMR == 0 && countRQMC == 0 && countZJHQMC == 0 && countZJHQHK > 0)
                {
                    dataCreditBasketTradeRecord.directionType = ApiCreditDirectionType.BuyCash;
                }

                // Normal and algorithm rows cannot share a basket. One accepted row of each type
                // rejects the whole file.
                if (countCommon > 0 && countAlgo > 0)
                {
                    erroMsg = "委托类型应该全为普通或者全为算法";
                    return null;
                }

                // Smart buy is all or nothing: the number of smart-buy rows must equal the number
                // of children. Example: three children, two of them smart buys, fails. A smart-buy
                // row that was rejected after its direction was read also makes the counts differ.
                if (smartType > 0 && smartType != dataCreditBasketTradeRecord.ChildOrderRecords.Count)
                {
                     erroMsg = "委托方向应该全为智能买入";
                     return null;

                }
                // InitTime records, as HHmmss, when this check finished. It is taken separately
                // from the basketKey timestamp, so the two can differ.
                dataCreditBasketTradeRecord.InitTime = DateTime.Now.ToString("HHmmss");
            }
            #endregion 
            #region 验证重复合约----初版不支持同名
            // Each child is keyed by SecurityID plus the ExchangeID description. "600000.SH" and
            // "600000.上海" therefore give the same key and count as a repeat. Any repeated key
            // rejects the whole basket.
            var disCommonCount = new Dictionary<string, int>();
            bool isContinsSameKey = false;
            if (dataCreditBasketTradeRecord != null && dataCreditBasketTradeRecord.ChildOrderRecords.Count > 0)
            {
                dataCreditBasketTradeRecord.ChildOrderRecords.ForEach(x =>
                {
                    var key =  x.SecurityID + "." + x.ExchangeID;
                    if(!disCommonCount.ContainsKey(key))
                    {
                        disCommonCount.Add(key, 1);
                    }
                    else
                    {
                        disCommonCount[key] = disCommonCount[key] + 1;
                        isContinsSameKey = true;
                    }
                });
            }
            if(isContinsSameKey)
            {
                erroMsg = "暂不支持统一篮子中存在相同股票,请修改后重新加载";
                return null;
            }
            #endregion
            // The result can be a basket with no children when rows created it but were all
            // rejected afterwards, or null when no row got that far.
            return dataCreditBasketTradeRecord;
        }//end func
    }
}
