/*
 * Reads a basket file, either CSV text or a spreadsheet, into one BasketTradeRecordData that holds
 * one child order per accepted row. Files whose lines all have four fields or fewer go to
 * LoadStandBasketDataV2. Every other file is parsed row by row, and each row is either a normal
 * order or an algorithm order whose trailing columns depend on the algorithm named in the ninth
 * column. A row problem is logged and skips that row, while an exception, a mix of order kinds or
 * a repeated security rejects the whole file. After the loop, the buy and sell counts set the
 * basket direction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using Jallazo.Common.structs;

using System.IO;
using Jallazo.Cache;
using System.Globalization;
using Jallazo.WorkingFlow4;


namespace Jallazo.BizAdapter.Mvp
{
    public partial class UserGMarketManage
    {
        /// <summary>
        /// Loads a basket file into a basket record. It returns null when the file cannot be read,
        /// when the whole load throws, when normal and algorithm rows are mixed, or when a security
        /// appears twice. Rows that fail their checks are skipped and logged in errorLog with
        /// 1-based row numbers, while the other rows still load.
        /// </summary>
        public BasketTradeRecordData LoadBasketData(string fileName, string name, out string erroMsg, out List<ErrorLoadFileLog> errorLog, out bool isStandBasket)
        {
            // The log list is created before any early return, so callers always get a non-null
            // list, even when reading fails. The standard-basket path swaps in the list that
            // LoadStandBasketDataV2 produces.
            errorLog = new List<ErrorLoadFileLog>();
            // The basket stays null until the first row that reaches one of the two creation
            // blocks. A null basket at the end means no row got that far, and the method then
            // returns null with erroMsg still empty.
            BasketTradeRecordData basket = null;
            isStandBasket = false;
            IFormatProvider iFormatProvider = new CultureInfo("zh-CN", true);
            erroMsg = "";
            List<string> lines = null;
            // Path.GetExtension keeps the leading dot, and the string switch is case-sensitive.
            // Only an exact ".csv" takes the text reader; ".CSV", ".xlsx" or a name with no
            // extension all go to the spreadsheet reader.
            string ext = Path.GetExtension(fileName);
            switch (ext)
            {
                case ".csv":
                    lines = SwBaseDataHelper.ReadFileAllLines(fileName, out erroMsg);
                    // A non-empty erroMsg from the reader is the only failure signal checked.
                    // Returning here leaves isStandBasket false and errorLog empty, so the caller
                    // sees just the reader's message.
                    if (!string.IsNullOrEmpty(erroMsg))
                    {
                        return null;
                    }
                    break;
                default:
                    // The spreadsheet reader is expected to return the same comma-joined line form
                    // as the CSV reader, because every later step splits on ','.
                    lines = SwBaseDataHelper.ReadFileLinesForExcel(fileName, out erroMsg);
                    if (!string.IsNullOrEmpty(erroMsg))
                    {
                        return null;
                    }
                    break;
            }

            // When every line has at most four comma-separated fields, the file is handed to the
            // standard-basket loader and isStandBasket is set. An empty file also takes this path,
            // because zero matching lines equals zero lines.
            List<string> containsInts = lines.FindAll(x => x.Split(',').Length <= 4);
            // Example: the lines "123456.SH,100" and "123457.SZ,200" split into 2 fields each, so
            // both match and the standard loader is used. A single line with five or more fields
            // sends the whole file to the detailed parser below, blank lines included.
            if (containsInts != null && containsInts.Count == lines.Count)
            {
                // The standard loader overwrites both erroMsg and errorLog. Its result is returned
                // as is, even when null, and isStandBasket is set either way.
                BasketTradeRecordData basketTemp = this.LoadStandBasketDataV2(lines, name, out erroMsg, out errorLog);
                isStandBasket = true;
                return basketTemp;
            }

            // The buy and sell counters feed only the direction classification after the loop.
            // commonOrderCount and combOrderCount count children that were actually added, and
            // they drive the check that rejects mixed baskets.
            int buyChildOrderCount = 0;
            int sellChildOrderCount = 0;
            int commonOrderCount = 0;
            int combOrderCount = 0;

            if (lines != null)
            {
                try
                {
                    // The index i is 0-based, and every log entry uses i + 1. No header row is
                    // skipped, so a header line whose second field is not one of the two
                    // trade-type labels is logged as an unknown trade type and loading goes on.
                    for (int i = 0; i < lines.Count; i++)
                    {
                        // A line with fewer fields than a branch indexes, such as a non-blank line
                        // with no comma, throws IndexOutOfRangeException at the first unchecked
                        // tokens[...] read. The catch below then abandons the whole file.
                        string line = lines[i];

                        // Blank lines, and lines made only of commas, are logged as errors but do
                        // not stop the load.
                        if (string.IsNullOrEmpty(line.Trim()))
                        {
                            errorLog.Add(new ErrorLoadFileLog(i + 1, "空行"));
                            continue;
                        }

                        // Example: ", , ," passes the first test because its trimmed form is
                        // ",,,", but with its commas removed it leaves only spaces, so it is
                        // logged as a blank line here.
                        string temp = line.Replace(",", "").Trim();
                        if (string.IsNullOrEmpty(temp))
                        {
                            errorLog.Add(new ErrorLoadFileLog(i + 1, "空行"));
                            continue;
                        }

                        // The line is split on plain commas with no quoting, so a comma inside a
                        // field shifts every later column.
                        var tokens = line.Split(',');

                        // 交易类型
                        var tradingTypeString = tokens[1];
                        TradeMethodType tradeMethodType = TradeMethodType.UnDefine;

                        // The trade-type cell must match one of the two labels exactly, with no
                        // trimming, so a value with a leading space falls to the else branch and
                        // the row is rejected.
                        if (tradingTypeString == "算法")
                        {
                            tradeMethodType = TradeMethodType.NormalContinuationExecution;
                        }
                        else if (tradingTypeString == "普通")
                        {
                            tradeMethodType = TradeMethodType.Normal;
                        }
                        else
                        {
                            errorLog.Add(new ErrorLoadFileLog(i + 1, $"交易类型[{tradingTypeString}]无法识别"));
                            continue;
                        }

                        // For the first accepted row the basket is still null when it is passed
                        // here. Both branches assign parentBasket again just before adding the
                        // child, so every stored child points at the basket that is returned.
                        BasketChildOrderRecordData child = new BasketChildOrderRecordData(basket);

                        // 算法下单
                        if (tradeMethodType == TradeMethodType.NormalContinuationExecution)
                        {
                            // For algorithm rows, columns 7 and 8 (investor and shareholder) and
                            // column 1 (code) are read without a length check, so an algorithm row
                            // needs at least eight fields to avoid an exception.
                            string investorID = tokens[6];
                            string shareholderID = tokens[7];
                            string szSecurityCode = tokens[0];
                            if (szSecurityCode == "")
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, $"股票代码{szSecurityCode}为空"));
                                continue;
                            }
                            // The code must contain a '.' followed by the exchange suffix, which
                            // may be SH/上海, SZ/深圳 or BJ/北京 in any case.
                            var szCode = szSecurityCode.Split('.')[0];
                            char szExchangeID = 'Z';

                            // Example: "123456.sz" gives code "123456" and suffix "SZ" after
                            // ToUpper, which maps to '2'. The Chinese labels are not changed by
                            // ToUpper and must match exactly. A code with no '.' makes the [1]
                            // index throw, which ends the whole load through the catch. Only the
                            // first two dot-separated parts are looked at.
                            switch (szSecurityCode.Split('.')[1].ToUpper())
                            {
                                case "SH":
                                case "上海":
                                    szExchangeID = '1';
                                    break;
                                case "SZ":
                                case "深圳":
                                    szExchangeID = '2';
                                    break;
                                case "BJ":
                                case "北京":
                                    szExchangeID = '4';
                                    break;
                                default:
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, $"股票代码{szSecurityCode}的交易所无法识别"));
                                    continue;
                            }

                            // 交易方向
                            var szDirectionStr = tokens[2];
                            // The 'Z' starting value never reaches the child, because any
                            // unrecognised direction continues to the next row. The counters go up
                            // here, before the volume and algorithm checks run.
                            char szDirection = 'Z';
                            if (szDirectionStr == "买入" || szDirectionStr == "买")
                            {
                                szDirection = '0';
                                buyChildOrderCount++;
                            }

                            else if (szDirectionStr == "卖出" || szDirectionStr == "卖")
                            {
                                szDirection = '1';
                                sellChildOrderCount++;
                            }
                            else
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, $"交易方向{szDirectionStr}无法识别"));
                                continue;
                            }

                            // This local affects only the priceType of a basket created by an
                            // algorithm row. The child itself always gets AlgorithmPrice a few
                            // lines down.
                            MonitorPriceType priceTypeEnum = MonitorPriceType.CloseSignalPrice;

                            // 委托数量
                            var volumeString = tokens[5];
                            // double.TryParse uses the current culture, so exponent forms such as
                            // "1e3" are accepted as 1000. Thousands separators cannot appear,
                            // because commas have already split the line.
                            int iVol = 0;
                            if (double.TryParse(volumeString, out double ivol))
                            {
                                // The volume may be written as a decimal and is truncated, so
                                // "100.9" becomes 100. A zero or negative result is rejected
                                // further down, just before the row is added.
                                iVol = (int)ivol;
                            }
                            else
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, $"委托数量{volumeString}无法识别"));
                                continue;
                            }

                            // The child is filled in before the algorithm columns are checked. If
                            // a later check rejects the row, this child is simply dropped, because
                            // only the code near the end of the branch adds it to the basket.
                            child.investorID = investorID;
                            child.shareholderID = shareholderID;

                            child.weightVolume = iVol;
                            child.exeVolume = iVol;
                            child.SecurityID = szCode;
                            // The exchange char is cast to TTORATstpExchangeIDType, and that
                            // value's description string is stored. The same string later forms
                            // part of the duplicate key, so two rows for the same code on
                            // different exchanges do not clash.
                            child.ExchangeID = DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)szExchangeID);
                            child.ExeStatus = "新建";
                            child.isLoadBasketData = true;
                            child.priceTypeEnum = MonitorPriceType.AlgorithmPrice;
                            child.Direction = szDirection;
                            child.PolicyType = BasketTradePolicyType.RatioAdd;
                            child.PaceByMoneyVolumeRead = true;

                            // The basket is created here, on the first algorithm row that gets
                            // past code, direction and volume, even if that row is rejected later.
                            // A file whose algorithm rows all fail afterwards therefore returns a
                            // basket with no children and an empty erroMsg.
                            if (basket == null)
                            {
                                basket = new BasketTradeRecordData();
                                basket.ChildOrderRecords = new List<BasketChildOrderRecordData>();

                                basket.priceType = priceTypeEnum;
                                basket.tradePolicyType = BasketTradePolicyType.Adapt;
                                basket.tradeStatusType = BasketTradeRecordDataStatus.New;
                                basket.tradeMethodType = tradeMethodType;
                                basket.targetBasket = new GBasketData(name);
                            }
                            // Every algorithm row marks the basket as algorithm-traded, whatever
                            // type it was created with.
                            basket.tradeMethodType = TradeMethodType.NormalContinuationExecution;

                            // A new comb order is built for each row. It carries the raw exchange
                            // char and direction char, unlike the child, which stores the exchange
                            // description.
                            S05CombOrderData combOrder = new S05CombOrderData();
                            combOrder.szSecurityID = szCode;

                            combOrder.iExchangeID = szExchangeID;
                            combOrder.iDirection = szDirection;
                            combOrder.InvestorID = investorID;
                            combOrder.ShareHolderID = shareholderID;
                            combOrder.iTarget = iVol;
                            // The basket is always non-null here because it is created just above
                            // for the first algorithm row. Every comb order therefore carries that
                            // basket's record ID.
                            combOrder.iCommand = basket.basketRecordID;

                            // Algorithm columns are optional from the ninth onward. Each one is
                            // length-checked before it is indexed, and a missing mandatory column
                            // rejects the row with its own message.
                            if (tokens.Length < 9)
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定算法类型"));
                                continue;
                            }

                            // The algorithm name must match exactly and is case-sensitive, so
                            // "pov" or "twap" falls to the default and the row is rejected. Only
                            // the ICE case has a second accepted spelling.
                            var szAlgorithmName = tokens[8];
                            switch (szAlgorithmName)
                            {
                                case "POV":
                                    {
                                        combOrder.SuanFaMing = "POV";
                                        child.ExetradeMethodType = TradeMethodType.RatioContinuedExecution;
                                        // In every case, SuanFaMing and the child's execution
                                        // method are set before GenS05CombOrderDataCS is called,
                                        // and only then is column 10 checked. A row with exactly
                                        // nine fields still reaches that call before it is
                                        // rejected.
                                        GenS05CombOrderDataCS(combOrder, true);
                                        if (tokens.Length < 10)
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定POV算法的触发深度"));
                                            continue;
                                        }
                                    }
                                    break;
                                case "TWAP":
                                    {
                                        combOrder.SuanFaMing = "TWAP";
                                        child.ExetradeMethodType = TradeMethodType.MedianContinuedExecution;
                                        GenS05CombOrderDataCS(combOrder, true);

                                        if (tokens.Length < 10)
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定TWAP算法的开始时间"));
                                            continue;
                                        }
                                    }
                                    break;
                                case "TWAP+":
                                    {
                                        combOrder.SuanFaMing = "TWAP+";
                                        // TWAP+ is the only algorithm that also sets MethodType on
                                        // the comb order. The others set the execution method only
                                        // on the child.
                                        combOrder.MethodType = TradeMethodType.NormalContinuedExecution;
                                        child.ExetradeMethodType = TradeMethodType.NormalContinuedExecution;
                                        GenS05CombOrderDataCS(combOrder, true);

                                        if (tokens.Length < 10)
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定TWAP+算法的开始时间"));
                                            continue;
                                        }
                                    }
                                    break;
                                case "VWAP":
                                    {
                                        combOrder.SuanFaMing = "VWAP";
                                        child.ExetradeMethodType = TradeMethodType.VolumeWeightedExecution;
                                        GenS05CombOrderDataCS(combOrder, true);
                                        if (tokens.Length < 10)
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定VWAP算法的开始时间"));
                                            continue;
                                        }

                                    }
                                    break;
                                // "ICE" and "Iceberg" both store the name "Iceberg", so the comb
                                // order never carries the short form.
                                case "ICE":
                                case "Iceberg":
                                    {
                                        combOrder.SuanFaMing = "Iceberg";
                                        child.ExetradeMethodType = TradeMethodType.OpportunicityAdd;
                                        GenS05CombOrderDataCS(combOrder, true);

                                        if (tokens.Length < 10)
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定ICE算法的开始时间"));
                                            continue;
                                        }
                                    }
                                    break;
                                default:
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, $"算法类型{szAlgorithmName}无法识别"));
                                    continue;
                            }

                            // The branch is chosen from the child's execution method set by the
                            // switch above, and each algorithm has its own layout from column 10
                            // on. For POV the columns are: 10 depth, 11 ratio, 12 interval, 13
                            // order type, 14 limit type, 15 limit range. Column 10 is safe to
                            // index, because the switch already required ten fields.
                            if (child.ExetradeMethodType == TradeMethodType.RatioContinuedExecution) // POV算法
                            {
                                // POV trigger depth accepts only the five opponent-price labels,
                                // mapped to 1 through 5.
                                var triggerDepthString = tokens[9];
                                int triDepth = 1;
                                // Only the Chinese-numeral labels are accepted here. The digit
                                // forms such as "对手价2", which the TWAP price-type table allows,
                                // are rejected for POV depth.
                                switch (triggerDepthString)
                                {
                                    case "对手价一":
                                        triDepth = 1;
                                        break;
                                    case "对手价二":
                                        triDepth = 2;
                                        break;
                                    case "对手价三":
                                        triDepth = 3;
                                        break;
                                    case "对手价四":
                                        triDepth = 4;
                                        break;
                                    case "对手价五":
                                        triDepth = 5;
                                        break;
                                    default:
                                        errorLog.Add(new ErrorLoadFileLog(i + 1, $"触发深度{triggerDepthString}无法识别"));
                                        continue;
                                }

                                // Example: "对手价三" gives iDepth 3. The starting value of 1 is
                                // always either overwritten or left behind when the row is
                                // rejected.
                                combOrder.iDepth = triDepth;

                                if (tokens.Length < 11)
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定POV算法的执行比例"));
                                    continue;
                                }

                                // No range check is made on the ratio, so any value
                                // double.TryParse accepts is stored, such as "0.2" giving 0.2.
                                var exeRateString = tokens[10].ToString();
                                if (double.TryParse(exeRateString, out double exeRate))
                                {
                                    combOrder.dRatio = exeRate;
                                }
                                else
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, $"执行比例{exeRateString}无法识别"));
                                    continue;
                                }

                                if (tokens.Length < 12)
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定POV算法的下单间隔"));
                                    continue;
                                }

                                var interTimeString = tokens[11].ToString();
                                // The POV interval must be a whole number, so "5.0" is rejected.
                                // Unlike TWAP, zero or negative values pass this check.
                                if (int.TryParse(interTimeString, out int interTime))
                                {
                                    combOrder.iInterTime = interTime;
                                }
                                else
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, $"下单间隔{interTimeString}无法识别"));
                                    continue;
                                }

                                // This order-type column, when present and non-empty, must read
                                // exactly "数量". It sets nothing on the comb order and only
                                // validates the row. The same check appears in every algorithm
                                // layout, at a different column each time.
                                if (tokens.Length >= 13 && !string.IsNullOrEmpty(tokens[12]))
                                {
                                    var orderTypeString = tokens[12];
                                    if (orderTypeString != "数量")
                                    {
                                        errorLog.Add(new ErrorLoadFileLog(i + 1, $"下单类型{orderTypeString}无法识别"));
                                        continue;
                                    }
                                }

                                // An absent or empty limit-type column leaves cPriceLimitType as
                                // it was. POV sets no PriceType, so it does not apply the override
                                // that the other algorithms use to force 'a'.
                                if (tokens.Length >= 14 && !string.IsNullOrEmpty(tokens[13]))
                                {
                                    var priceRangeTypeString = tokens[13];

                                    switch (priceRangeTypeString)
                                    {
                                        case "不启用":
                                            combOrder.cPriceLimitType = 'a';
                                            break;
                                        case "启用上限":
                                            combOrder.cPriceLimitType = 'b';
                                            break;
                                        case "启用下限":
                                            combOrder.cPriceLimitType = 'c';
                                            break;
                                        case "启用上下限":
                                            combOrder.cPriceLimitType = 'd';
                                            break;
                                        default:
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, $"价格区间类型{priceRangeTypeString}无法识别"));
                                            continue;
                                    }
                                }

                                if (tokens.Length >= 15 && !string.IsNullOrEmpty(tokens[14]))
                                {
                                    var priceRangeString = tokens[14];

                                    string secCodePlusExchangeID = combOrder.szSecurityID + "." + combOrder.ExchangeID;

                                    // The key is the security code joined with the comb order's
                                    // ExchangeID, and it is passed with the current limit type and
                                    // the 1-based row number. A non-empty returned string rejects
                                    // the row. Otherwise both limit outputs are copied, even when
                                    // only one side is enabled.
                                    string errMsgCalLimitPrice = this.CalcLimitUpandDownPrice(combOrder.cPriceLimitType, secCodePlusExchangeID, i + 1, priceRangeString, out var LimitUpPrice, out var LimitDownPrice);
                                    if (!string.IsNullOrEmpty(errMsgCalLimitPrice))
                                    {
                                        errorLog.Add(new ErrorLoadFileLog(i + 1, errMsgCalLimitPrice));
                                        continue;
                                    }
                                    combOrder.dPriceUpperLimit = LimitUpPrice;
                                    combOrder.dPriceLowerLimit = LimitDownPrice;
                                }
                            }
                            else if (child.ExetradeMethodType == TradeMethodType.MedianContinuedExecution) // TWAP算法
                            {

                                // TWAP layout: 10 start, 11 end, 12 interval, 13 price type, 14
                                // price, 15 volume type, 16 order type, 17 float, 18 limit type,
                                // 19 limit range, 21 minimum volume, plus the retry count read by
                                // GetCombOrderErroNum. Column 20 is not read in this branch.
                                var szStartTimeString = tokens[9];
                                // Times must be exactly six digits in HHmmss form, such as 093000.
                                // Only their validity is checked; the original string is what gets
                                // stored.
                                if (!DateTime.TryParseExact(szStartTimeString, "HHmmss", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out var szStartTime))
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, $"开始时间{szStartTimeString}无法识别"));
                                    continue;
                                }

                                if (tokens.Length < 11)
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定TWAP算法的结束时间"));
                                    continue;
                                }

                                var szEndTimeString = tokens[10];
                                // The end time goes through the same exact HHmmss check as the
                                // start, so "93000" with five digits or "09:30:00" with colons is
                                // rejected.
                                if (!DateTime.TryParseExact(szEndTimeString, "HHmmss", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out var szEndTime))
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, $"结束时间{szEndTimeString}无法识别"));
                                    continue;
                                }

                                if (tokens.Length < 12)
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定TWAP算法的下单间隔"));
                                    continue;
                                }

                                var interTimeString = tokens[11].Trim();
                                if (!int.TryParse(interTimeString, out int interTime))
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, $"下单间隔{interTimeString}无法识别"));
                                    continue;
                                }

                                // The TWAP interval must be a positive whole number. "0" and "-3"
                                // are both rejected here, whatever the message text says.
                                if (interTime <= 0)
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "时间间隔大于等于3秒"));
                                    continue;
                                }

                                // The times are stored only after both have parsed, and they are
                                // kept as the original strings, not the parsed DateTime values.
                                combOrder.szStartTime = szStartTimeString;
                                combOrder.szEndTime = szEndTimeString;

                                combOrder.iInterTime = interTime;
                                if (combOrder.iInterTime == 0)
                                {
                                    combOrder.iInterTimeType = 1;
                                }

                                // From the price type onward, missing mandatory columns are
                                // rejected one at a time. A row cut short after column 12
                                // therefore reports only the price-type message.
                                if (tokens.Length < 13)
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定TWAP算法的价格类型"));
                                    continue;
                                }

                                var priceTypeString = tokens[12];

                                // Each label maps to a char code and a matching STYOrderPriceType
                                // value. Both the Chinese-numeral and the digit spellings are
                                // accepted, so "对手价二" and "对手价2" both give '2'. TWAP+ and VWAP use
                                // the same table. The codes 'a' and 'd' are the ones the
                                // limit-type override checks later.
                                switch (priceTypeString)
                                {
                                    case "对手价一":
                                    case "对手价1":
                                        combOrder.PriceType = '1';
                                        combOrder.iPriceType = STYOrderPriceType.OP_BEST_PRICE;
                                        break;
                                    case "对手价二":
                                    case "对手价2":
                                        combOrder.PriceType = '2';
                                        combOrder.iPriceType = STYOrderPriceType.OP_SECOND_BEST_PRICE;
                                        break;
                                    case "对手价三":
                                    case "对手价3":
                                        combOrder.PriceType = '3';
                                        combOrder.iPriceType = STYOrderPriceType.OP_THIRD_BEST_PRICE;
                                        break;
                                    case "对手价四":
                                    case "对手价4":
                                        combOrder.PriceType = '4';
                                        combOrder.iPriceType = STYOrderPriceType.OP_FORTH_BEST_PRICE;
                                        break;
                                    case "对手价五":
                                    case "对手价5":
                                        combOrder.PriceType = '5';
                                        combOrder.iPriceType = STYOrderPriceType.OP_FIFTH_BEST_PRICE;
                                        break;

                                    case "市价":
                                    case "最优五档转撤销":
                                    case "五档转撤销":
                                        combOrder.PriceType = 'a'; combOrder.iPriceType = STYOrderPriceType.OP_QT_OK5P_CAN;
                                        break;
                                    case "本方价一":
                                    case "本方价1":
                                        combOrder.PriceType = '6'; combOrder.iPriceType = STYOrderPriceType.OP_BEST_PRICE_;
                                        break;
                                    case "本方价二":
                                    case "本方价2":
                                        combOrder.PriceType = '7'; combOrder.iPriceType = STYOrderPriceType.OP_SECOND_BEST_PRICE_;
                                        break;
                                    case "本方价三":
                                    case "本方价3":
                                        combOrder.PriceType = '8'; combOrder.iPriceType = STYOrderPriceType.OP_THIRD_BEST_PRICE_;
                                        break;
                                    case "本方价四":
                                    case "本方价4":
                                        combOrder.PriceType = '9'; combOrder.iPriceType = STYOrderPriceType.OP_FORTH_BEST_PRICE_;
                                        break;
                                    case "本方价五":
                                    case "本方价5":
                                        combOrder.PriceType = '0'; combOrder.iPriceType = STYOrderPriceType.OP_FIFTH_BEST_PRICE_;
                                        break;
                                    case "五档转限价":
                                    case "最优五档转限价":
                                        combOrder.PriceType = 'd'; combOrder.iPriceType = STYOrderPriceType.OP_QT_OK5P_LMT;
                                        break;
                                    case "本方最优":
                                        combOrder.PriceType = 'f'; combOrder.iPriceType = STYOrderPriceType.OP_BEST_PRICE_SAME;
                                        break;
                                    case "对手方最优":
                                        combOrder.PriceType = 'e'; combOrder.iPriceType = STYOrderPriceType.OP_BEST_PRICE_AGAINST;
                                        break;
                                    case "最新价":
                                        combOrder.PriceType = 'b'; combOrder.iPriceType = STYOrderPriceType.OP_CLOSE_QUOTATION;
                                        break;
                                    default:
                                        errorLog.Add(new ErrorLoadFileLog(i + 1, $"算法价格类型{priceTypeString}无法识别"));
                                        continue;
                                }

                                // The price column is optional. If it is absent, dPrice stays as
                                // it was. If it is present but not a number, including empty,
                                // dPrice is set to 0. Example: "10.5" gives 10.5, and "" gives 0.
                                if (tokens.Length >= 14)
                                {
                                    var priceString = tokens[13];
                                    if (double.TryParse(priceString, out double price))
                                    {
                                        combOrder.dPrice = price;
                                    }
                                    else
                                    {
                                        combOrder.dPrice = 0;
                                    }
                                }

                                if (tokens.Length < 15)
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定TWAP算法的成交量类型"));
                                    continue;
                                }

                                // The volume-type cell is trimmed here and in TWAP+, but not in
                                // VWAP, so a value with a stray space is accepted only by those
                                // two.
                                var volTypeString = tokens[14].Trim();
                                switch (volTypeString)
                                {
                                    case "全部成交":
                                        combOrder.Priority = 'a';
                                        break;
                                    case "时间比例":
                                        combOrder.Priority = 'b';
                                        break;
                                    default:
                                        errorLog.Add(new ErrorLoadFileLog(i + 1, $"算法暂停后运行类型{volTypeString}无法识别"));
                                        continue;
                                }

                                if (tokens.Length >= 16 && !string.IsNullOrEmpty(tokens[15]))
                                {
                                    var orderTypeString = tokens[15];
                                    if (orderTypeString != "数量")
                                    {
                                        errorLog.Add(new ErrorLoadFileLog(i + 1, $"下单类型{orderTypeString}无法识别"));
                                        continue;
                                    }
                                }

                                // GetPriceDFloatVPriceTick returns success plus a ratio and a
                                // tick. On success both are stored, and on failure the row is
                                // rejected. The starting values 1.0 and 0 are overwritten by the
                                // out parameters either way.
                                if (tokens.Length >= 17 && !string.IsNullOrEmpty(tokens[16]))
                                {
                                    var f_dFloatRatioString = tokens[16];

                                    double d_float_ratio = 1.0;
                                    int d_float_tick = 0;
                                    if (this.GetPriceDFloatVPriceTick(tokens[16], out d_float_ratio, out d_float_tick))
                                    {
                                        combOrder.dFloatRatio = d_float_ratio;
                                        combOrder.iPriceTick = d_float_tick;
                                    }
                                    else
                                    {
                                        errorLog.Add(new ErrorLoadFileLog(i + 1, $"价格浮动{f_dFloatRatioString}无法识别"));
                                        continue;
                                    }
                                }

                                if (tokens.Length >= 18 && !string.IsNullOrEmpty(tokens[17]))
                                {
                                    var priceRangeTypeString = tokens[17];

                                    switch (priceRangeTypeString)
                                    {
                                        case "不启用":
                                            combOrder.cPriceLimitType = 'a';
                                            break;
                                        case "启用上限":
                                            combOrder.cPriceLimitType = 'b';
                                            break;
                                        case "启用下限":
                                            combOrder.cPriceLimitType = 'c';
                                            break;
                                        case "启用上下限":
                                            combOrder.cPriceLimitType = 'd';
                                            break;
                                        default:
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, $"价格区间类型{priceRangeTypeString}无法识别"));
                                            continue;
                                    }

                                    // The market-style price types 'a' and 'd' force the limit
                                    // type back to 'a' whatever the column says. The limit range
                                    // parsed next then sees 'a'.
                                    if (combOrder.PriceType == 'a' || combOrder.PriceType == 'd')
                                    {
                                        combOrder.cPriceLimitType = 'a';
                                    }
                                }

                                if (tokens.Length >= 19 && !string.IsNullOrEmpty(tokens[18]))
                                {
                                    var priceRangeString = tokens[18];

                                    string secCodePlusExchangeID = combOrder.szSecurityID + "." + combOrder.ExchangeID;

                                    // This is the same limit calculation as in POV, here reading
                                    // the TWAP limit-range column. It runs after the price-type
                                    // override, so for 'a' and 'd' price types it receives limit
                                    // type 'a'.
                                    string errMsgCalLimitPrice = this.CalcLimitUpandDownPrice(combOrder.cPriceLimitType, secCodePlusExchangeID, i + 1, priceRangeString, out var LimitUpPrice, out var LimitDownPrice);
                                    if (!string.IsNullOrEmpty(errMsgCalLimitPrice))
                                    {
                                        errorLog.Add(new ErrorLoadFileLog(i + 1, errMsgCalLimitPrice));
                                        continue;
                                    }
                                    combOrder.dPriceUpperLimit = LimitUpPrice;
                                    combOrder.dPriceLowerLimit = LimitDownPrice;
                                }

                                // The minimum accepts any whole number, including zero or negative
                                // values. It is stored in iVolumeMin, whereas the child's
                                // SingleMinVol near the end reads iMinVolume.
                                if (tokens.Length >= 21 && !string.IsNullOrEmpty(tokens[20]))
                                {
                                    var volMinString = tokens[20];
                                    int volMin = 0;
                                    if (!int.TryParse(volMinString, out volMin))
                                    {
                                        errorLog.Add(new ErrorLoadFileLog(i + 1, "单笔最小委托数量无法数量"));
                                        continue;
                                    }

                                    combOrder.iVolumeMin = volMin;
                                }

                                // A result of -100 means the retry-count column could not be read.
                                combOrder.iErrorNumber = this.GetCombOrderErroNum(tokens);
                                if (combOrder.iErrorNumber == -100)
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "错误重试次数无法识别"));
                                    continue;
                                }
                            }
                            else if (child.ExetradeMethodType == TradeMethodType.NormalContinuedExecution) // TWAP+算法
                            {

                                // TWAP+ layout follows TWAP through column 19. It then uses 20 for
                                // the volume calculation mode, 21 minimum, 22 maximum and 23
                                // tail-order handling, and it reads no retry count or iVolumeMin.
                                var szStartTimeString = tokens[9];
                                if (!DateTime.TryParseExact(szStartTimeString, "HHmmss", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out var szStartTime))
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, $"开始时间{szStartTimeString}无法识别"));
                                    continue;
                                }

                                if (tokens.Length < 11)
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定TWAP+算法的结束时间"));
                                    continue;
                                }

                                var szEndTimeString = tokens[10];
                                if (!DateTime.TryParseExact(szEndTimeString, "HHmmss", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out var szEndTime))
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, $"结束时间{szEndTimeString}无法识别"));
                                    continue;
                                }

                                if (tokens.Length < 12)
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定TWAP+算法的下单间隔"));
                                    continue;
                                }

                                var interTimeString = tokens[11].Trim();
                                if (!int.TryParse(interTimeString, out int interTime))
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, $"下单间隔{interTimeString}无法识别"));
                                    continue;
                                }

                                // As in TWAP, the TWAP+ interval must be a positive whole number,
                                // so "0" and negative values are rejected before they are stored.
                                if (interTime <= 0)
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "时间间隔大于等于3秒"));
                                    continue;
                                }

                                // The times are stored as the validated original strings. The
                                // five-character padding after the branches does not change them,
                                // because they have just matched HHmmss.
                                combOrder.szStartTime = szStartTimeString;
                                combOrder.szEndTime = szEndTimeString;

                                combOrder.iInterTime = interTime;
                                if (combOrder.iInterTime <= 0)
                                {
                                    combOrder.iInterTimeType = 1;
                                    combOrder.iInterTime = 0;
                                }

                                if (tokens.Length < 13)
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定TWAP+算法的价格类型"));
                                    continue;
                                }

                                var priceTypeString = tokens[12];

                                // This is the same label table as TWAP, and it sets the PriceType
                                // char that the limit-type override below checks for 'a' and 'd'.
                                switch (priceTypeString)
                                {
                                    case "对手价一":
                                    case "对手价1":
                                        combOrder.PriceType = '1';
                                        combOrder.iPriceType = STYOrderPriceType.OP_BEST_PRICE;
                                        break;
                                    case "对手价二":
                                    case "对手价2":
                                        combOrder.PriceType = '2';
                                        combOrder.iPriceType = STYOrderPriceType.OP_SECOND_BEST_PRICE;
                                        break;
                                    case "对手价三":
                                    case "对手价3":
                                        combOrder.PriceType = '3';
                                        combOrder.iPriceType = STYOrderPriceType.OP_THIRD_BEST_PRICE;
                                        break;
                                    case "对手价四":
                                    case "对手价4":
                                        combOrder.PriceType = '4';
                                        combOrder.iPriceType = STYOrderPriceType.OP_FORTH_BEST_PRICE;
                                        break;
                                    case "对手价五":
                                    case "对手价5":
                                        combOrder.PriceType = '5';
                                        combOrder.iPriceType = STYOrderPriceType.OP_FIFTH_BEST_PRICE;
                                        break;

                                    case "市价":
                                    case "最优五档转撤销":
                                    case "五档转撤销":
                                        combOrder.PriceType = 'a'; combOrder.iPriceType = STYOrderPriceType.OP_QT_OK5P_CAN;
                                        break;
                                    case "本方价一":
                                    case "本方价1":
                                        combOrder.PriceType = '6'; combOrder.iPriceType = STYOrderPriceType.OP_BEST_PRICE_;
                                        break;
                                    case "本方价二":
                                    case "本方价2":
                                        combOrder.PriceType = '7'; combOrder.iPriceType = STYOrderPriceType.OP_SECOND_BEST_PRICE_;
                                        break;
                                    case "本方价三":
                                    case "本方价3":
                                        combOrder.PriceType = '8'; combOrder.iPriceType = STYOrderPriceType.OP_THIRD_BEST_PRICE_;
                                        break;
                                    case "本方价四":
                                    case "本方价4":
                                        combOrder.PriceType = '9'; combOrder.iPriceType = STYOrderPriceType.OP_FORTH_BEST_PRICE_;
                                        break;
                                    case "本方价五":
                                    case "本方价5":
                                        combOrder.PriceType = '0'; combOrder.iPriceType = STYOrderPriceType.OP_FIFTH_BEST_PRICE_;
                                        break;
                                    case "五档转限价":
                                    case "最优五档转限价":
                                        combOrder.PriceType = 'd'; combOrder.iPriceType = STYOrderPriceType.OP_QT_OK5P_LMT;
                                        break;
                                    case "本方最优":
                                        combOrder.PriceType = 'f'; combOrder.iPriceType = STYOrderPriceType.OP_BEST_PRICE_SAME;
                                        break;
                                    case "对手方最优":
                                        combOrder.PriceType = 'e'; combOrder.iPriceType = STYOrderPriceType.OP_BEST_PRICE_AGAINST;
                                        break;
                                    case "最新价":
                                        combOrder.PriceType = 'b'; combOrder.iPriceType = STYOrderPriceType.OP_CLOSE_QUOTATION;
                                        break;
                                    default:
                                        errorLog.Add(new ErrorLoadFileLog(i + 1, $"算法价格类型{priceTypeString}无法识别"));
                                        continue;
                                }

                                // The same optional-price rule as TWAP applies: absent leaves
                                // dPrice as it was, and unparsable sets 0.
                                if (tokens.Length >= 14)
                                {
                                    var priceString = tokens[13];
                                    if (double.TryParse(priceString, out double price))
                                    {
                                        combOrder.dPrice = price;
                                    }
                                    else
                                    {
                                        combOrder.dPrice = 0;
                                    }
                                }

                                if (tokens.Length < 15)
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定TWAP+算法的成交量类型"));
                                    continue;
                                }

                                // The volume-type cell is trimmed, then "全部成交" gives 'a' and
                                // "时间比例" gives 'b'. Anything else rejects the row.
                                var volTypeString = tokens[14].Trim();
                                switch (volTypeString)
                                {
                                    case "全部成交":
                                        combOrder.Priority = 'a';
                                        break;
                                    case "时间比例":
                                        combOrder.Priority = 'b';
                                        break;
                                    default:
                                        errorLog.Add(new ErrorLoadFileLog(i + 1, $"算法暂停后运行类型{volTypeString}无法识别"));
                                        continue;
                                }

                                if (tokens.Length >= 16 && !string.IsNullOrEmpty(tokens[15]))
                                {
                                    var orderTypeString = tokens[15];
                                    if (orderTypeString != "数量")
                                    {
                                        errorLog.Add(new ErrorLoadFileLog(i + 1, $"下单类型{orderTypeString}无法识别"));
                                        continue;
                                    }
                                }

                                // The price float is optional, and the same helper and the same
                                // failure rule as TWAP apply, in the same column.
                                if (tokens.Length >= 17 && !string.IsNullOrEmpty(tokens[16]))
                                {
                                    var f_dFloatRatioString = tokens[16];

                                    double d_float_ratio = 1.0;
                                    int d_float_tick = 0;
                                    if (this.GetPriceDFloatVPriceTick(tokens[16], out d_float_ratio, out d_float_tick))
                                    {
                                        combOrder.dFloatRatio = d_float_ratio;
                                        combOrder.iPriceTick = d_float_tick;
                                    }
                                    else
                                    {
                                        errorLog.Add(new ErrorLoadFileLog(i + 1, $"价格浮动{f_dFloatRatioString}无法识别"));
                                        continue;
                                    }
                                }

                                // The limit-type column is handled as in TWAP, including the
                                // override back to 'a' for the 'a' and 'd' price types.
                                if (tokens.Length >= 18 && !string.IsNullOrEmpty(tokens[17]))
                                {
                                    var priceRangeTypeString = tokens[17];

                                    switch (priceRangeTypeString)
                                    {
                                        case "不启用":
                                            combOrder.cPriceLimitType = 'a';
                                            break;
                                        case "启用上限":
                                            combOrder.cPriceLimitType = 'b';
                                            break;
                                        case "启用下限":
                                            combOrder.cPriceLimitType = 'c';
                                            break;
                                        case "启用上下限":
                                            combOrder.cPriceLimitType = 'd';
                                            break;
                                        default:
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, $"价格区间类型{priceRangeTypeString}无法识别"));
                                            continue;
                                    }

                                    if (combOrder.PriceType == 'a' || combOrder.PriceType == 'd')
                                    {
                                        combOrder.cPriceLimitType = 'a';
                                    }
                                }

                                // The limit range here uses the same helper and key form as the
                                // other algorithms, and it is read after the override above.
                                if (tokens.Length >= 19 && !string.IsNullOrEmpty(tokens[18]))
                                {
                                    var priceRangeString = tokens[18];

                                    string secCodePlusExchangeID = combOrder.szSecurityID + "." + combOrder.ExchangeID;

                                    string errMsgCalLimitPrice = this.CalcLimitUpandDownPrice(combOrder.cPriceLimitType, secCodePlusExchangeID, i + 1, priceRangeString, out var LimitUpPrice, out var LimitDownPrice);
                                    if (!string.IsNullOrEmpty(errMsgCalLimitPrice))
                                    {
                                        errorLog.Add(new ErrorLoadFileLog(i + 1, errMsgCalLimitPrice));
                                        continue;
                                    }
                                    combOrder.dPriceUpperLimit = LimitUpPrice;
                                    combOrder.dPriceLowerLimit = LimitDownPrice;
                                }

                                // The mode is reset to 0 before the column is read, so an absent
                                // or empty cell means "自动". Example: "指定" gives 3, which makes the
                                // minimum and maximum columns below mandatory.
                                combOrder.TwapAddAutoVolIndex = 0;
                                if (tokens.Length >= 20 && !string.IsNullOrEmpty(tokens[19]))
                                {
                                    var valumCalcType = tokens[19].Trim();

                                    switch (valumCalcType)
                                    {
                                        case "自动":
                                            combOrder.TwapAddAutoVolIndex = 0;
                                            break;
                                        case "低费用":
                                            combOrder.TwapAddAutoVolIndex = 1;
                                            break;
                                        case "低冲击":
                                            combOrder.TwapAddAutoVolIndex = 2;
                                            break;
                                        case "指定":
                                            combOrder.TwapAddAutoVolIndex = 3;
                                            break;
                                        default:
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, $"数量计算类型{valumCalcType}无法识别"));
                                            continue;
                                    }
                                }

                                // The "指定" volume mode needs positive whole numbers in columns 21
                                // and 22 for the minimum and maximum. The other modes leave them
                                // unset.
                                if (combOrder.TwapAddAutoVolIndex == 3)
                                {
                                    // Example: mode "指定" with " 100 " and "500" stores iMinVolume
                                    // 100 and iMaxVolume 500. An empty minimum cell gives the
                                    // not-specified message, and "0" gives the invalid-value
                                    // message.
                                    if (tokens.Length < 21)
                                    {
                                        errorLog.Add(new ErrorLoadFileLog(i + 1, "最小委托数量未指定"));
                                        continue;
                                    }

                                    if (tokens.Length >= 21)
                                    {
                                        if (string.IsNullOrEmpty(tokens[20]))
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "最小委托数量未指定"));
                                            continue;
                                        }

                                        var volMinString = tokens[20].Trim();
                                        if (!int.TryParse(volMinString, out int volMin))
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, $"最小委托数量{volMinString}无法识别"));
                                            continue;
                                        }

                                        if (volMin <= 0)
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, $"最小委托数量{volMinString}非法"));
                                            continue;
                                        }

                                        combOrder.iMinVolume = volMin;
                                    }
                                }

                                // The maximum mirrors the minimum's rules. The two values are each
                                // checked only for being positive, on their own.
                                if (combOrder.TwapAddAutoVolIndex == 3)
                                {
                                    if (tokens.Length < 22)
                                    {
                                        errorLog.Add(new ErrorLoadFileLog(i + 1, "最大委托数量未指定"));
                                        continue;
                                    }

                                    if (tokens.Length >= 22)
                                    {
                                        if (string.IsNullOrEmpty(tokens[21]))
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "最大委托数量未指定"));
                                            continue;
                                        }

                                        var volMaxString = tokens[21].Trim();
                                        if (!int.TryParse(volMaxString, out int volMax))
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, $"最大委托数量{volMaxString}无法识别"));
                                            continue;
                                        }

                                        if (volMax <= 0)
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, $"最大委托数量{volMaxString}非法"));
                                            continue;
                                        }

                                        combOrder.iMaxVolume = volMax;
                                    }
                                }

                                // For TWAP+, the tail-order handling column is mandatory: "全部成交"
                                // maps to 'b' and "忽略" maps to 'a'.
                                if (tokens.Length < 23)
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定TWAP+算法的补单类型"));
                                    continue;
                                }

                                if (tokens.Length >= 23)
                                {
                                    // The tail-order cell is not trimmed, so it must match one of
                                    // the two labels exactly.
                                    var supplyOrderTypeStirng = tokens[22];
                                    switch (supplyOrderTypeStirng)
                                    {
                                        case "全部成交":
                                            combOrder.cFinalOrder = 'b';
                                            break;
                                        case "忽略":
                                            combOrder.cFinalOrder = 'a';
                                            break;
                                        default:
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, $"尾单处理类型{supplyOrderTypeStirng}无法识别"));
                                            continue;
                                    }
                                }
                            }
                            else if (child.ExetradeMethodType == TradeMethodType.VolumeWeightedExecution) // VWAP算法
                            {

                                // VWAP layout: 10 start, 11 end, 12 interval, 13 sample start
                                // date, 14 sample end date, 15 price type, 16 price, 17 volume
                                // type, 18 order type, 19 float, 20 limit type, 21 limit range, 23
                                // minimum volume, plus the retry count. The two date columns shift
                                // every later field two places compared with TWAP.
                                var szStartTimeString = tokens[9];
                                if (!DateTime.TryParseExact(szStartTimeString, "HHmmss", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out var szStartTime))
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, $"开始时间{szStartTimeString}无法识别"));
                                    continue;
                                }

                                if (tokens.Length < 11)
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定VWAP算法的结束时间"));
                                    continue;
                                }

                                // The VWAP end time needs the same exact HHmmss form as the start
                                // time.
                                var szEndTimeString = tokens[10];
                                if (!DateTime.TryParseExact(szEndTimeString, "HHmmss", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out var szEndTime))
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, $"结束时间{szEndTimeString}无法识别"));
                                    continue;
                                }

                                if (tokens.Length < 12)
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定VWAP算法的下单间隔"));
                                    continue;
                                }

                                var interTimeString = tokens[11].ToString();
                                if (!int.TryParse(interTimeString, out int interTime))
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, $"下单间隔{interTimeString}无法识别"));
                                    continue;
                                }

                                // Unlike TWAP and TWAP+, zero passes here, and only negative
                                // intervals are rejected.
                                if (interTime < 0)
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "时间间隔大于等于0秒"));
                                    continue;
                                }

                                if (tokens.Length < 13)
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定VWAP算法的样本开始日期"));
                                    continue;
                                }

                                string szStartDate = tokens[12];

                                // An empty sample start date defaults to seven days before now,
                                // and an empty end date defaults to yesterday, both as yyyyMMdd.
                                // The check below still requires both dates set or both empty.
                                if (string.IsNullOrEmpty(szStartDate))
                                {
                                    szStartDate = DateTime.Now.AddDays(-7).ToString("yyyyMMdd");
                                }
                                else
                                {
                                    // A supplied date must be exactly eight digits in yyyyMMdd
                                    // form. It is kept as the original string, and the parsed
                                    // value is not used.
                                    if (!DateTime.TryParseExact(szStartDate, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out var dtStartDate))
                                    {
                                        errorLog.Add(new ErrorLoadFileLog(i + 1, $"样本开始日期{szStartDate}无法识别"));
                                        continue;
                                    }
                                }

                                if (tokens.Length < 14)
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定VWAP算法的样本结束日期"));
                                    continue;
                                }

                                string szEndDate = tokens[13];
                                // The default end date is taken from DateTime.Now, like the start
                                // default, so both depend on the local clock at load time.
                                if (string.IsNullOrEmpty(szEndDate))
                                {
                                    szEndDate = DateTime.Now.AddDays(-1).ToString("yyyyMMdd");
                                }
                                else
                                {
                                    if (!DateTime.TryParseExact(szEndDate, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out var dtEndDate))
                                    {
                                        errorLog.Add(new ErrorLoadFileLog(i + 1, $"样本结束日期{szEndDate}无法识别"));
                                        continue;
                                    }
                                }

                                // These checks read the raw cells in columns 13 and 14, not the
                                // defaulted values. If only the end date is given, the default
                                // start filled in above is discarded and the row is rejected. If
                                // both are empty, both defaults are kept.
                                if (string.IsNullOrEmpty(tokens[12]) && !string.IsNullOrEmpty(tokens[13]))
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定样本开始日期"));
                                    continue;
                                }
                                else if (!string.IsNullOrEmpty(tokens[12]) && string.IsNullOrEmpty(tokens[13]))
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定样本结束日期"));
                                    continue;
                                }

                                // The times and dates are written only after every time and date
                                // check has passed, so a row rejected above leaves none of them on
                                // the comb order.
                                combOrder.szStartTime = szStartTimeString;
                                combOrder.szEndTime = szEndTimeString;

                                combOrder.iInterTime = interTime;
                                combOrder.szStartDate = szStartDate;
                                combOrder.szEndDate = szEndDate;

                                // VWAP accepts an interval of 0, unlike TWAP and TWAP+, and 0
                                // switches the interval type to 1.
                                if (combOrder.iInterTime == 0)
                                {
                                    combOrder.iInterTimeType = 1;
                                }

                                if (tokens.Length < 15)
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定VWAP算法的价格类型"));
                                    continue;
                                }

                                var priceTypeString = tokens[14];

                                // This is the same price-type table as TWAP, read from column 15
                                // because of the two date columns.
                                switch (priceTypeString)
                                {
                                    case "对手价一":
                                    case "对手价1":
                                        combOrder.PriceType = '1';
                                        combOrder.iPriceType = STYOrderPriceType.OP_BEST_PRICE;
                                        break;
                                    case "对手价二":
                                    case "对手价2":
                                        combOrder.PriceType = '2';
                                        combOrder.iPriceType = STYOrderPriceType.OP_SECOND_BEST_PRICE;
                                        break;
                                    case "对手价三":
                                    case "对手价3":
                                        combOrder.PriceType = '3';
                                        combOrder.iPriceType = STYOrderPriceType.OP_THIRD_BEST_PRICE;
                                        break;
                                    case "对手价四":
                                    case "对手价4":
                                        combOrder.PriceType = '4';
                                        combOrder.iPriceType = STYOrderPriceType.OP_FORTH_BEST_PRICE;
                                        break;
                                    case "对手价五":
                                    case "对手价5":
                                        combOrder.PriceType = '5';
                                        combOrder.iPriceType = STYOrderPriceType.OP_FIFTH_BEST_PRICE;
                                        break;

                                    case "市价":
                                    case "五档转撤销":
                                    case "最优五档转撤销":
                                        combOrder.PriceType = 'a'; combOrder.iPriceType = STYOrderPriceType.OP_QT_OK5P_CAN;
                                        break;
                                    case "本方价一":
                                    case "本方价1":
                                        combOrder.PriceType = '6'; combOrder.iPriceType = STYOrderPriceType.OP_BEST_PRICE_;
                                        break;
                                    case "本方价二":
                                    case "本方价2":
                                        combOrder.PriceType = '7'; combOrder.iPriceType = STYOrderPriceType.OP_SECOND_BEST_PRICE_;
                                        break;
                                    case "本方价三":
                                    case "本方价3":
                                        combOrder.PriceType = '8'; combOrder.iPriceType = STYOrderPriceType.OP_THIRD_BEST_PRICE_;
                                        break;
                                    case "本方价四":
                                    case "本方价4":
                                        combOrder.PriceType = '9'; combOrder.iPriceType = STYOrderPriceType.OP_FORTH_BEST_PRICE_;
                                        break;
                                    case "本方价五":
                                    case "本方价5":
                                        combOrder.PriceType = '0'; combOrder.iPriceType = STYOrderPriceType.OP_FIFTH_BEST_PRICE_;
                                        break;
                                    case "五档转限价":
                                    case "最优五档转限价":
                                        combOrder.PriceType = 'd'; combOrder.iPriceType = STYOrderPriceType.OP_QT_OK5P_LMT;
                                        break;
                                    case "本方最优":
                                        combOrder.PriceType = 'f'; combOrder.iPriceType = STYOrderPriceType.OP_BEST_PRICE_SAME;
                                        break;
                                    case "对手方最优":
                                        combOrder.PriceType = 'e'; combOrder.iPriceType = STYOrderPriceType.OP_BEST_PRICE_AGAINST;
                                        break;
                                    case "最新价":
                                        combOrder.PriceType = 'b'; combOrder.iPriceType = STYOrderPriceType.OP_CLOSE_QUOTATION;
                                        break;
                                    default:
                                        errorLog.Add(new ErrorLoadFileLog(i + 1, $"算法价格类型{priceTypeString}无法识别"));
                                        continue;
                                }

                                // The optional price sits in column 16 for VWAP. If it is absent,
                                // dPrice stays as it was, and if it is present but unparsable,
                                // dPrice becomes 0.
                                if (tokens.Length >= 16)
                                {
                                    var priceString = tokens[15];
                                    if (double.TryParse(priceString, out double price))
                                    {
                                        combOrder.dPrice = price;
                                    }
                                    else
                                    {
                                        combOrder.dPrice = 0;
                                    }
                                }

                                if (tokens.Length < 17)
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定VWAP算法的成交量类型"));
                                    continue;
                                }

                                // This cell is not trimmed, unlike the TWAP and TWAP+ volume-type
                                // cells.
                                var volTypeString = tokens[16];
                                switch (volTypeString)
                                {
                                    case "全部成交":
                                        combOrder.Priority = 'a';
                                        break;
                                    case "时间比例":
                                        combOrder.Priority = 'b';
                                        break;
                                    default:
                                        errorLog.Add(new ErrorLoadFileLog(i + 1, $"算法暂停后运行类型{volTypeString}无法识别"));
                                        continue;
                                }

                                if (tokens.Length >= 18 && !string.IsNullOrEmpty(tokens[17]))
                                {
                                    var orderTypeString = tokens[17];
                                    if (orderTypeString != "数量")
                                    {
                                        errorLog.Add(new ErrorLoadFileLog(i + 1, $"下单类型{orderTypeString}无法识别"));
                                        continue;
                                    }
                                }

                                // The float ratio and tick come from column 19 and follow the same
                                // success-or-reject rule as the other algorithms.
                                if (tokens.Length >= 19 && !string.IsNullOrEmpty(tokens[18]))
                                {
                                    var f_dFloatRatioString = tokens[18];

                                    double d_float_ratio = 1.0;
                                    int d_float_tick = 0;
                                    if (this.GetPriceDFloatVPriceTick(tokens[18], out d_float_ratio, out d_float_tick))
                                    {
                                        combOrder.dFloatRatio = d_float_ratio;
                                        combOrder.iPriceTick = d_float_tick;
                                    }
                                    else
                                    {
                                        errorLog.Add(new ErrorLoadFileLog(i + 1, $"价格浮动{f_dFloatRatioString}无法识别"));
                                        continue;
                                    }
                                }

                                // The limit type is read from column 20 and then forced to 'a' for
                                // the 'a' and 'd' price types, so the range calculation in column
                                // 21 receives 'a' in those cases.
                                if (tokens.Length >= 20 && !string.IsNullOrEmpty(tokens[19]))
                                {
                                    var priceRangeTypeString = tokens[19];

                                    switch (priceRangeTypeString)
                                    {
                                        case "不启用":
                                            combOrder.cPriceLimitType = 'a';
                                            break;
                                        case "启用上限":
                                            combOrder.cPriceLimitType = 'b';
                                            break;
                                        case "启用下限":
                                            combOrder.cPriceLimitType = 'c';
                                            break;
                                        case "启用上下限":
                                            combOrder.cPriceLimitType = 'd';
                                            break;
                                        default:
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, $"价格区间类型{priceRangeTypeString}无法识别"));
                                            continue;
                                    }

                                    if (combOrder.PriceType == 'a' || combOrder.PriceType == 'd')
                                    {
                                        combOrder.cPriceLimitType = 'a';
                                    }
                                }

                                if (tokens.Length >= 21 && !string.IsNullOrEmpty(tokens[20]))
                                {
                                    var priceRangeString = tokens[20];

                                    string secCodePlusExchangeID = combOrder.szSecurityID + "." + combOrder.ExchangeID;

                                    string errMsgCalLimitPrice = this.CalcLimitUpandDownPrice(combOrder.cPriceLimitType, secCodePlusExchangeID, i + 1, priceRangeString, out var LimitUpPrice, out var LimitDownPrice);
                                    if (!string.IsNullOrEmpty(errMsgCalLimitPrice))
                                    {
                                        errorLog.Add(new ErrorLoadFileLog(i + 1, errMsgCalLimitPrice));
                                        continue;
                                    }
                                    combOrder.dPriceUpperLimit = LimitUpPrice;
                                    combOrder.dPriceLowerLimit = LimitDownPrice;
                                }

                                // VWAP reads its minimum from column 23, and column 22 is not
                                // read. Any whole number is accepted and stored in iVolumeMin.
                                if (tokens.Length >= 23 && !string.IsNullOrEmpty(tokens[22]))
                                {
                                    var volMinString = tokens[22];
                                    int volMin = 0;
                                    if (!int.TryParse(volMinString, out volMin))
                                    {
                                        errorLog.Add(new ErrorLoadFileLog(i + 1, "单笔最小委托数量无法数量"));
                                        continue;
                                    }

                                    combOrder.iVolumeMin = volMin;
                                }

                                // This is the same retry-count helper and the same -100 check as
                                // TWAP, with a different message written to the log.
                                combOrder.iErrorNumber = this.GetCombOrderErroNum(tokens);
                                if (combOrder.iErrorNumber == -100)
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "TWAP格式有误[请检查错误重试次数格式]"));
                                    continue;
                                }
                            }
                            else if (child.ExetradeMethodType == TradeMethodType.OpportunicityAdd) // ICE算法
                            {

                                // Iceberg layout: 10 start, 11 end, 12 cancel interval, 13 price
                                // type, 14 send type, 15 minimum, 16 maximum, 17 float, 18 order
                                // type. There are no limit-range or retry-count columns, and
                                // iInterTimeType is never set in this branch.
                                var szStartTimeString = tokens[9];
                                if (!DateTime.TryParseExact(szStartTimeString, "HHmmss", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out var szStartTime))
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, $"开始时间{szStartTimeString}无法识别"));
                                    continue;
                                }

                                if (tokens.Length < 11)
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定ICE算法的结束时间"));
                                    continue;
                                }

                                var szEndTimeString = tokens[10];
                                if (!DateTime.TryParseExact(szEndTimeString, "HHmmss", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out var szEndTime))
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, $"结束时间{szEndTimeString}无法识别"));
                                    continue;
                                }

                                if (tokens.Length < 12)
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定ICE算法的撤单间隔"));
                                    continue;
                                }

                                var interTimeString = tokens[11].ToString();
                                if (!int.TryParse(interTimeString, out int interTime))
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, $"撤单间隔{interTimeString}无法识别"));
                                    continue;
                                }

                                // Zero is accepted as a cancel interval, and only negative values
                                // are rejected.
                                if (interTime < 0)
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "时间间隔大于0秒"));
                                    continue;
                                }

                                combOrder.szStartTime = szStartTimeString;
                                combOrder.szEndTime = szEndTimeString;
                                combOrder.iInterTime = interTime;

                                if (tokens.Length < 13)
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定ICE算法的价格类型"));
                                    continue;
                                }

                                var priceTypeString = tokens[12];

                                // Only the opponent-price, own-price and latest-price labels are
                                // accepted here. The five-level and best-price labels that TWAP
                                // allows fall to the default and reject an Iceberg row. PriceType
                                // therefore never becomes 'a' or 'd' here.
                                switch (priceTypeString)
                                {
                                    case "对手价一":
                                    case "对手价1":
                                        combOrder.PriceType = '1';
                                        combOrder.iPriceType = STYOrderPriceType.OP_BEST_PRICE;
                                        break;
                                    case "对手价二":
                                    case "对手价2":
                                        combOrder.PriceType = '2';
                                        combOrder.iPriceType = STYOrderPriceType.OP_SECOND_BEST_PRICE;
                                        break;
                                    case "对手价三":
                                    case "对手价3":
                                        combOrder.PriceType = '3';
                                        combOrder.iPriceType = STYOrderPriceType.OP_THIRD_BEST_PRICE;
                                        break;
                                    case "对手价四":
                                    case "对手价4":
                                        combOrder.PriceType = '4';
                                        combOrder.iPriceType = STYOrderPriceType.OP_FORTH_BEST_PRICE;
                                        break;
                                    case "对手价五":
                                    case "对手价5":
                                        combOrder.PriceType = '5';
                                        combOrder.iPriceType = STYOrderPriceType.OP_FIFTH_BEST_PRICE;
                                        break;

                                    case "本方价一":
                                    case "本方价1":
                                        combOrder.PriceType = '6'; combOrder.iPriceType = STYOrderPriceType.OP_BEST_PRICE_;
                                        break;
                                    case "本方价二":
                                    case "本方价2":
                                        combOrder.PriceType = '7'; combOrder.iPriceType = STYOrderPriceType.OP_SECOND_BEST_PRICE_;
                                        break;
                                    case "本方价三":
                                    case "本方价3":
                                        combOrder.PriceType = '8'; combOrder.iPriceType = STYOrderPriceType.OP_THIRD_BEST_PRICE_;
                                        break;
                                    case "本方价四":
                                    case "本方价4":
                                        combOrder.PriceType = '9'; combOrder.iPriceType = STYOrderPriceType.OP_FORTH_BEST_PRICE_;
                                        break;
                                    case "本方价五":
                                    case "本方价5":
                                        combOrder.PriceType = '0'; combOrder.iPriceType = STYOrderPriceType.OP_FIFTH_BEST_PRICE_;
                                        break;
                                    case "最新价":
                                        combOrder.PriceType = 'b'; combOrder.iPriceType = STYOrderPriceType.OP_CLOSE_QUOTATION;
                                        break;
                                    default:
                                        errorLog.Add(new ErrorLoadFileLog(i + 1, $"算法价格类型{priceTypeString}无法识别"));
                                        continue;
                                }

                                if (tokens.Length < 14)
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定ICE算法的发单类型"));
                                    continue;
                                }

                                var sendTypeString = tokens[13];
                                // "全成即补" gives SendType 1 and "部成即补" gives SendType 2. The cell is
                                // compared exactly, without trimming.
                                switch (sendTypeString)
                                {
                                    case "全成即补":
                                        combOrder.SendType = 1;
                                        break;
                                    case "部成即补":
                                        combOrder.SendType = 2;
                                        break;
                                    default:
                                        errorLog.Add(new ErrorLoadFileLog(i + 1, $"发量类型{sendTypeString}无法识别"));
                                        continue;
                                }

                                if (tokens.Length < 15)
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定ICE算法的委托最小数量"));
                                    continue;
                                }

                                var minVolString = tokens[14];
                                // The minimum is assigned before the positive check, but a
                                // non-positive value still skips the row.
                                if (int.TryParse(minVolString, out var minVol))
                                {
                                    combOrder.iMinVolume = minVol;
                                    if (minVol <= 0)
                                    {
                                        errorLog.Add(new ErrorLoadFileLog(i + 1, $"ICE算法的委托最小数量{minVolString}非法"));
                                        continue;
                                    }
                                }
                                else
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, $"最小数量{minVolString}无法识别"));
                                    continue;
                                }

                                if (tokens.Length < 16)
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定ICE算法的委托最大数量"));
                                    continue;
                                }

                                if (tokens.Length >= 16)
                                {
                                    var maxVolString = tokens[15];
                                    // Example: a minimum of 100 and a maximum of 500 set both
                                    // volume fields. A maximum of "0" is stored before the row is
                                    // rejected, but the rejected row is never added.
                                    if (int.TryParse(maxVolString, out var maxVol))
                                    {
                                        combOrder.iMaxVolume = maxVol;
                                        if (maxVol <= 0)
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, $"ICE算法的委托最大数量{maxVolString}非法"));
                                            continue;
                                        }
                                    }
                                    else
                                    {
                                        errorLog.Add(new ErrorLoadFileLog(i + 1, $"最大数量{maxVolString}无法识别"));
                                        continue;
                                    }
                                }

                                // The float column is optional and follows the same helper and
                                // failure rule as the other algorithms, in column 17.
                                if (tokens.Length >= 17 && !string.IsNullOrEmpty(tokens[16]))
                                {
                                    var f_dFloatRatioString = tokens[16];

                                    double d_float_ratio = 1.0;
                                    int d_float_tick = 0;
                                    if (this.GetPriceDFloatVPriceTick(tokens[16], out d_float_ratio, out d_float_tick))
                                    {
                                        combOrder.dFloatRatio = d_float_ratio;
                                        combOrder.iPriceTick = d_float_tick;
                                    }
                                    else
                                    {
                                        errorLog.Add(new ErrorLoadFileLog(i + 1, $"价格浮动{f_dFloatRatioString}无法识别"));
                                        continue;
                                    }
                                }

                                // For Iceberg, the order-type check comes after the float column
                                // instead of before it.
                                if (tokens.Length >= 18 && !string.IsNullOrEmpty(tokens[17]))
                                {
                                    var orderTypeString = tokens[17];
                                    if (orderTypeString != "数量")
                                    {
                                        errorLog.Add(new ErrorLoadFileLog(i + 1, $"下单类型{orderTypeString}无法识别"));
                                        continue;
                                    }
                                }
                            }

                            // Example: a stored start time of "93000" becomes "093000". Both times
                            // are checked for null, because POV rows never set them.
                            if (combOrder.szStartTime != null && combOrder.szStartTime.Length == 5)
                            {
                                combOrder.szStartTime = "0" + combOrder.szStartTime;
                            }

                            if (combOrder.szEndTime != null && combOrder.szEndTime.Length == 5)
                            {
                                combOrder.szEndTime = "0" + combOrder.szEndTime;
                            }

                            // This is the one volume check for all algorithm kinds. A volume such
                            // as "0.5" truncates to 0 and is rejected here, after every algorithm
                            // column has been validated.
                            if (child.exeVolume <= 0)
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, $"{child.SecurityID}数量[{child.exeVolume}]有误"));
                                continue;
                            }
                            // The strategy settings are built from the filled comb order. An
                            // insert frequency of 0 switches to insert type 1, and a direction of
                            // 0 falls back to the row's direction.
                            var strategySetting = new BTRStrategySetting(combOrder);
                            // The strategy setting is created only after all comb-order fields are
                            // final, so anything changed on combOrder after this point would not
                            // be seen by it.
                            if (strategySetting.OrderInsertFreq == 0)
                            {
                                strategySetting.OrderInsertType = 1;
                            }
                            child.childStragetSetting = strategySetting;
                            // A zero direction on the setting is replaced by the child's direction
                            // char, either '0' or '1', parsed from column 3.
                            if (child.childStragetSetting.Direction == 0)
                            {
                                child.childStragetSetting.Direction = child.Direction;
                            }

                            // In this method, iMinVolume and iMaxVolume are assigned only by the
                            // TWAP+ "指定" mode and by Iceberg. The other algorithms pass on
                            // whatever the comb order already held.
                            child.SingleMinVol = combOrder.iMinVolume;
                            child.SingleMaxVol = combOrder.iMaxVolume;
                            // The weight is reset to the final executable volume after the
                            // algorithm settings are applied.
                            child.weightVolume = child.exeVolume;

                            child.parentBasket = basket;
                            // AssignChildStrategyOrderStatus is called only for algorithm rows,
                            // after parentBasket is set and before the child joins the basket's
                            // list.
                            child.AssignChildStrategyOrderStatus(null);
                            basket.ChildOrderRecords.Add(child);
                            // Only children that were actually added are counted here, and this
                            // count together with commonOrderCount decides the mixed-basket
                            // rejection after the loop.
                            combOrderCount++;
                        }

                        // 普通下单
                        if (tradeMethodType == TradeMethodType.Normal)
                        {
                            // Normal layout: 1 code, 2 trade type, 3 direction, 4 price type, 5
                            // price, 6 volume, with 7 investor, 8 shareholder and 9 fixed money
                            // optional except for weighted rows. The tick columns are read by
                            // GetBasketPriceTick.
                            child.ExetradeMethodType = TradeMethodType.Normal;
                            // 股票代码
                            var szSecurityCode = tokens[0];
                            if (szSecurityCode == "")
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, $"股票代码[{szSecurityCode}]为空"));
                                continue;
                            }
                            var szCode = szSecurityCode.Split('.')[0];
                            char szExchangeID = 'Z';

                            // Exchange suffixes follow the same rules as for algorithm rows:
                            // case-insensitive SH/SZ/BJ or the exact Chinese labels, and a code
                            // without '.' throws and ends the load.
                            switch (szSecurityCode.Split('.')[1].ToUpper())
                            {
                                case "SH":
                                case "上海":
                                    szExchangeID = '1';
                                    break;
                                case "SZ":
                                case "深圳":
                                    szExchangeID = '2';
                                    break;
                                case "BJ":
                                case "北京":
                                    szExchangeID = '4';
                                    break;
                                default:
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, $"股票代码[{szSecurityCode}]无法识别交易所"));
                                    continue;
                            }

                            // 交易方向
                            var szDirectionStr = tokens[2];
                            char szDirection = 'Z';
                            if (szDirectionStr == "买入" || szDirectionStr == "买")
                            {
                                szDirection = '0';
                                buyChildOrderCount++;
                            }

                            else if (szDirectionStr == "卖出" || szDirectionStr == "卖")
                            {
                                szDirection = '1';
                                sellChildOrderCount++;
                            }
                            else
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, $"交易方向[{szDirectionStr}]无法识别"));
                                continue;
                            }
                            // 价格类型
                            string szPricingStr = tokens[3];
                            MonitorPriceType priceTypeEnum = MonitorPriceType.CloseSignalPrice;
                            // The label must match exactly. Both the short and the long wording
                            // are accepted for the two five-level types. "最新价" maps to the same
                            // value the local starts with.
                            switch (szPricingStr)
                            {
                                case "五档转撤销":
                                case "最优五档成交转撤销":
                                    priceTypeEnum = MonitorPriceType.BestFiveLevelsOfTransaction;
                                    break;
                                case "五档转限价":
                                case "最优五档成交转限价":
                                    priceTypeEnum = MonitorPriceType.BestFiveLevelsToLimit;
                                    break;
                                case "买一价":
                                    priceTypeEnum = MonitorPriceType.CloseBuyOneValuationPrice;
                                    break;
                                case "买二价":
                                    priceTypeEnum = MonitorPriceType.CloseBuyTwoValuationPrice;
                                    break;
                                case "买三价":
                                    priceTypeEnum = MonitorPriceType.CloseBuyThreeValuationPrice;
                                    break;
                                case "买四价":
                                    priceTypeEnum = MonitorPriceType.CloseBuyFourValuationPrice;
                                    break;
                                case "买五价":
                                    priceTypeEnum = MonitorPriceType.CloseBuyFiveValuationPrice;
                                    break;
                                case "最新价":
                                    priceTypeEnum = MonitorPriceType.CloseSignalPrice;
                                    break;
                                case "卖一价":
                                    priceTypeEnum = MonitorPriceType.CloseSellOneValuationPrice;
                                    break;
                                case "卖二价":
                                    priceTypeEnum = MonitorPriceType.CloseSellTwoValuationPrice;
                                    break;
                                case "卖三价":
                                    priceTypeEnum = MonitorPriceType.CloseSellThreeValuationPrice;
                                    break;
                                case "卖四价":
                                    priceTypeEnum = MonitorPriceType.CloseSellFourValuationPrice;
                                    break;
                                case "卖五价":
                                    priceTypeEnum = MonitorPriceType.CloseSellFiveValuationPrice;
                                    break;
                                case "自定义":
                                    priceTypeEnum = MonitorPriceType.CustomPriceStrategy;
                                    break;
                                case "涨停价":
                                    priceTypeEnum = MonitorPriceType.LimitUpper;
                                    break;
                                case "跌停价":
                                    priceTypeEnum = MonitorPriceType.LimitLow;
                                    break;
                                case "本方最优":
                                    priceTypeEnum = MonitorPriceType.BestSame;
                                    break;
                                case "对手方最优":
                                    priceTypeEnum = MonitorPriceType.BestAgainst;
                                    break;
                                case "立即成交转撤销":
                                    priceTypeEnum = MonitorPriceType.DealContinueRevoke;
                                    break;
                                case "全额成交转撤销":
                                    priceTypeEnum = MonitorPriceType.CompleteRevoke;
                                    break;
                                default:
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, $"价格类型[{szPricingStr}]无法识别"));
                                    continue;

                            }

                            string szPricePercent = tokens[4];//价格

                            // Example: code "123456.SH" with "本方最优" and price "10.2" sets exePrice
                            // to 10.2. The same row on ".SZ" ignores the price. "自定义" with "abc"
                            // is rejected, but an empty price cell is never rejected, even for
                            // "自定义".
                            if (!string.IsNullOrEmpty(szPricePercent))
                            {
                                // The price column is read only for the custom price type, or for
                                // the best-price and five-level types on the exchange coded '1'.
                                // For every other combination the value in that column is ignored.
                                if (((priceTypeEnum == MonitorPriceType.BestSame ||
                                    priceTypeEnum == MonitorPriceType.BestAgainst ||
                                    priceTypeEnum == MonitorPriceType.BestFiveLevelsOfSame ||
                                    priceTypeEnum == MonitorPriceType.BestFiveLevelsToLimit ||
                                    priceTypeEnum == MonitorPriceType.BestFiveLevelsOfTransaction) &&
                                    szExchangeID == '1') ||
                                    priceTypeEnum == MonitorPriceType.CustomPriceStrategy)
                                {
                                    if (double.TryParse(szPricePercent, out double price))
                                    {
                                        child.exePrice = price;
                                    }
                                    else
                                    {
                                        errorLog.Add(new ErrorLoadFileLog(i + 1, $"价格[{szPricePercent}]无法识别"));
                                        continue;
                                    }
                                }
                            }

                            // These fields are set only after the price checks, so a row rejected
                            // above never reaches them.
                            child.SecurityID = szCode;
                            child.ExchangeID = DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)szExchangeID);
                            child.ExeStatus = "新建";
                            child.isLoadBasketData = true;
                            child.priceTypeEnum = priceTypeEnum;
                            child.Direction = szDirection;
                            // The policy is taken from the whole line, and it decides what the
                            // volume column means. It can be a per-stock weight, a money amount,
                            // or a share count.
                            child.PolicyType = this.GetBasketTradePolicyType(line);
                            // The setting is given exeVolume as it stands here, which is before
                            // the volume column is parsed further down.
                            child.childStragetSetting = new BTRStrategySetting(child.Direction, child.exeVolume);
                            child.childStragetSetting.PriceTypeEnum = priceTypeEnum;
                            // For normal rows the investor and shareholder columns are optional
                            // and left unset when absent.
                            if (tokens.Length >= 7)
                            {
                                string szInvestorId = tokens[6];
                                child.investorID = szInvestorId;
                            }

                            if (tokens.Length >= 8)
                            {
                                string shareHolderID = tokens[7];
                                child.shareholderID = shareHolderID;
                            }
                            int iPriceTick = 0;
                            bool errorTick;
                            // A price tick may not be combined with the custom price type, so that
                            // row is rejected. The tick is applied only when no parse error came
                            // back.
                            bool getBasketPriceTick = this.GetBasketPriceTick(tokens, out iPriceTick, out errorTick);
                            // GetBasketPriceTick reports whether a tick was supplied, and through
                            // errorTick whether it failed to parse. The order of the checks means
                            // the custom-price message takes precedence over the parse error.
                            if (getBasketPriceTick)
                            {
                                if (child.priceTypeEnum == MonitorPriceType.CustomPriceStrategy)
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "价格类型为自定义时,价格浮动无效"));
                                    continue;
                                }

                                if (errorTick)
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "价格浮动无法识别"));
                                    continue;
                                }
                                child.PriceTick = iPriceTick;
                            }

                            // For normal rows the basket is created only after code, direction,
                            // price and tick all pass. It must exist before the volume block,
                            // because the weighted branch writes FixedMoney onto it. A row
                            // rejected on volume still leaves this basket in place.
                            if (basket == null)
                            {
                                basket = new BasketTradeRecordData();
                                basket.ChildOrderRecords = new List<BasketChildOrderRecordData>();

                                basket.priceType = MonitorPriceType.CloseValuationPrice;
                                basket.tradePolicyType = BasketTradePolicyType.Adapt;
                                basket.tradeStatusType = BasketTradeRecordDataStatus.New;
                                basket.tradeMethodType = tradeMethodType;
                                basket.targetBasket = new GBasketData(name);
                            }


                            string szVol = tokens[5];

                            double doubleWeightVolume = 0;

                            int intWeightVolume = 0;

                            // The volume column is read according to the policy. If the policy is
                            // none of the three handled here, the column is not parsed, and the
                            // row survives only if exeVolume already holds a positive value.
                            if (child.PolicyType == BasketTradePolicyType.StockWeightAdd)
                            {
                                // A weight must be a whole number, so "3" gives 3 and "3.5" is
                                // rejected. Both the weight and the executable volume are set to
                                // it.
                                if (!int.TryParse(szVol, out intWeightVolume))
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, $"单股权重[{szVol}]无法识别"));
                                    continue;
                                }

                                child.weightVolume = intWeightVolume;
                                child.exeVolume = intWeightVolume;


                                // Weighted rows must carry the fixed-money column 9. A shorter row
                                // is rejected with the column-position message.
                                if (tokens.Length >= 9)
                                {
                                    var szFixedMoneyTempString = tokens[8];
                                    if (!string.IsNullOrEmpty(szFixedMoneyTempString) && szFixedMoneyTempString.Length > 2)
                                    {
                                        // The first two characters of the fixed-money cell are
                                        // dropped before parsing, so "AB5000" gives 5000. A value
                                        // of two characters or fewer is rejected. The amount is
                                        // stored on the basket, so each later weighted row
                                        // overwrites it.
                                        var szFixedMoneyString = szFixedMoneyTempString.Substring(2);
                                        if (!double.TryParse(szFixedMoneyString, out doubleWeightVolume))
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, $"权重金额[{szFixedMoneyTempString}]无法识别"));
                                            continue;
                                        }
                                        // The last weighted row that parses decides the basket's
                                        // FixedMoney. Rows rejected after this line, for example
                                        // on a zero weight, have already written their amount.
                                        basket.FixedMoney = doubleWeightVolume;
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
                            else if (child.PolicyType == BasketTradePolicyType.ByMoney) //保留 过去的 委托金额方式
                            {
                                // The money amount may be a decimal. It is parsed with the current
                                // culture and then truncated as described below.
                                if (!double.TryParse(szVol, out doubleWeightVolume))
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, $"委托金额[{szVol}]无法识别"));
                                    continue;
                                }
                                // The money amount is truncated to an int, so 1234.56 is stored as
                                // 1234.
                                child.weightVolume = (int)doubleWeightVolume;
                                child.exeVolume = (int)doubleWeightVolume;
                            }
                            else if (child.PolicyType == BasketTradePolicyType.RatioAdd)
                            {
                                // Share counts must be whole numbers here, so "1000.0" is
                                // rejected, although algorithm rows accept and truncate decimal
                                // volumes.
                                if (!int.TryParse(szVol, out intWeightVolume))
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, $"委托数量[{szVol}]无法识别"));
                                    continue;
                                }
                                child.PaceByMoneyVolumeRead = true;
                                child.weightVolume = intWeightVolume;
                                child.exeVolume = intWeightVolume;
                            }
                            // This check covers every policy, so a weight, amount or share count
                            // of zero or less rejects the row, and its code and value are shown in
                            // the log.
                            if (child.exeVolume <= 0)
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, $"{child.SecurityID}数量[{child.exeVolume}]有误"));
                                continue;
                            }
                            // parentBasket is set here because the child was built while the
                            // basket could still be null.
                            child.parentBasket = basket;
                            basket.ChildOrderRecords.Add(child);
                            commonOrderCount++;
                        }
                        // Runs after both branches for every non-blank row with a known trade
                        // type. The first cell containing ':' that splits into exactly three parts
                        // sets the target time on the basket and the row, and switches the basket
                        // to Unify. Once the basket is Unify, later rows keep being checked.
                        if (basket.tradeMethodType == TradeMethodType.Normal || basket.tradeMethodType == TradeMethodType.Unify)//修正tradeMethodType
                        {
                            // A row can only reach this point after its child was added, so basket
                            // is never null here. The scan covers every cell, not one fixed
                            // column. "14:30:00" matches, while "14:30" splits into two parts and
                            // is ignored.
                            string szTime = tokens.FirstOrDefault(x => x.Contains(":"));
                            if (!string.IsNullOrEmpty(szTime) && szTime.Split(':').Length == 3)
                            {
                                // DateTime.Parse uses the current culture, and a time-only value
                                // takes today's date. A cell with three colon-separated parts that
                                // is not a valid time throws here, and the catch fails the whole
                                // load.
                                basket.TgtTime = DateTime.Parse(szTime);
                                child.TgtTime = DateTime.Parse(szTime);
                                basket.tradeMethodType = TradeMethodType.Unify;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception thrown inside the row loop abandons the whole load, and only
                    // this message is returned.
                    erroMsg = "加载出错，" + ex.Message;
                    return null;
                }

            }
            else
            {

                erroMsg = "读取文件有误";
            }

            // The buy and sell counts go up as soon as the direction parses. A row rejected
            // further on still counts toward this classification. Both sides present gives Reduce,
            // only buys gives Double_Buy, and only sells gives Double_Sell.
            if (basket != null)
            {
                // Example: three accepted buys and no sells gives Double_Buy. One buy and one sell
                // gives Reduce, even when the sell row was rejected later, because the counters go
                // up when the direction parses.
                if (buyChildOrderCount > 0 && sellChildOrderCount > 0)
                {
                    basket.directionType = ApiToraDirectionType.Reduce;
                }
                else
                {
                    if (buyChildOrderCount > 0 && sellChildOrderCount == 0)
                    {
                        basket.directionType = ApiToraDirectionType.Double_Buy;
                    }
                    else
                    {
                        if (buyChildOrderCount == 0 && sellChildOrderCount > 0)
                        {
                            basket.directionType = ApiToraDirectionType.Double_Sell;
                        }
                    }
                }

                // Normal and algorithm rows cannot share one basket. Any mix makes the whole load
                // fail, even when every row was valid on its own.
                if (commonOrderCount > 0 && combOrderCount > 0)
                {
                    // The per-row entries already in errorLog are still returned through the out
                    // parameter with this failure.
                    erroMsg = "委托类型应该全为普通或者全为算法";
                    return null;
                }


                // The basket's init time is stamped in HHmmss form.
                basket.InitTime = DateTime.Now.ToString("HHmmss");
            }

            // The dictionary keeps a count per key, but only the boolean flag is used to decide
            // the result.
            Dictionary<string, int> disCommonCount = new Dictionary<string, int>();
            bool isContinsSameKey = false;

            // Child orders are keyed by security code plus exchange. A second row with the same
            // key rejects the whole basket, not just that row.
            if (basket != null && basket.ChildOrderRecords.Count > 0)
            {
                basket.ChildOrderRecords.ForEach(x =>
                {
                    // Example: two rows for "123456.SH" give the same key, so the second one sets
                    // the flag. "123456.SH" and "123456.SZ" differ in ExchangeID and are both
                    // kept.
                    string key = $"{x.SecurityID}.{x.ExchangeID}";
                    if (!disCommonCount.ContainsKey(key))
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


            // A duplicate rejects the basket even after the mix check has passed. The per-row
            // errors collected in errorLog are kept.
            if (isContinsSameKey)
            {
                erroMsg = "暂不支持统一篮子中存在相同股票,请修改后重新加载";
                return null;

            }
            else
            {
                // The basket may still be null here, when no row got as far as basket creation.
                // The caller then gets null with an empty erroMsg and only errorLog to explain
                // why.
                return basket;
            }


        }
    }
}
