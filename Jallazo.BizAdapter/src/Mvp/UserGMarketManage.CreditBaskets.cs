/*
 * Turns a credit basket file, CSV or spreadsheet, into a BasketCreditTradeRecordData that holds
 * one child order per accepted row. LoadCreditBasketData reads every line through
 * SwBaseDataHelper. If every line has at most four comma fields, it hands the file to
 * LoadCreditStandBasketDataV2; otherwise it parses each row as an algorithmic order (column 2 is
 * "算法") or a normal order ("普通"). A bad row is logged in errorLog with its 1-based line number and
 * skipped. File-level problems make the whole call return null with erroMsg set: mixed order
 * kinds, partial smart buys or repeated securities. The private Parse*Setting helpers read the
 * trailing algorithm columns into the shared S05CombOrderData argument and report failure by
 * returning a message instead of throwing, while the Apply*, Set* and TryGet* helpers each fill
 * one group of fields on that argument.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Common;
using Jallazo.Common4;
using System.IO;
using Jallazo.Common.structs;
using System.Globalization;


namespace Jallazo.BizAdapter.Mvp
{
    /// <summary>
    /// 信用篮子
    /// </summary>
    public partial class UserGMarketManage
    {
        /// <summary>
        /// 从excel或者csv文件中读取两融篮子
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public BasketCreditTradeRecordData LoadCreditBasketData(string fileName, string name, out string erroMsg, out List<ErrorLoadFileLog> errorLog, out bool isStandBasket)
        {
            //错误日志
            errorLog = new List<ErrorLoadFileLog>();

            //返回的错误消息的长度现在不考虑，不予截取
            isStandBasket = false;
            BasketCreditTradeRecordData target = null;
            IFormatProvider iFormatProvider = new CultureInfo("zh-CN", true);
            erroMsg = "";
            List<string> strs = null;
            //获取后缀名
            string ext = Path.GetExtension(fileName);
            if (ext == ".csv")
            {
                // The reader reports failure only through erroMsg; a non-empty message is the sole
                // signal checked here.
                strs = SwBaseDataHelper.ReadFileAllLines(fileName, out erroMsg);
                if (!string.IsNullOrEmpty(erroMsg))
                {
                    // The reader's message is passed through unchanged to the caller, and errorLog
                    // stays empty.
                    return null;
                }

            }
            else
            {
                // Every extension other than the exact ".csv" reaches this reader, which also
                // returns lines as comma-joined text for the same column parsing below.
                strs = SwBaseDataHelper.ReadFileLinesForExcel(fileName, out erroMsg);
                if (string.IsNullOrEmpty(erroMsg))
                {

                }
                else
                {
                    // As with the CSV path, the reader's own erroMsg becomes the caller's message.
                    return null;
                }
            }

            // Hour, minute and second of the load, e.g. 09:30:15 gives "093015"; it makes
            // basketName distinct across loads within one day.
            var sTime = DateTime.Now.ToString("HHmmss");
            var files = name;
            // Names longer than 15 characters are cut, e.g. "ABCDEFGHIJKLMNOPQ" (17 chars) becomes
            // "ABCDEFGHIJKLMNO"; the untruncated name is still used for GBasketData below.
            if (files.Length > 15)
                files = files.Substring(0, 15);

            // With the example above this yields "ABCDEFGHIJKLMNO_093015"; it is only used as
            // szBasket on the algorithm argument of each algorithmic row.
            var basketName = files + "_" + sTime;
            // A row counts as standard when splitting on commas gives at most four fields, e.g.
            // "600000.SH,1000" gives 2. An empty line gives one field and also qualifies, so only
            // lines with five or more fields push the file into the detailed parser.
            var standBasketstrs = strs.FindAll(x => x.Split(new char[] { ',' }).Length <= 4);
            // The delegate path is taken only when every line qualifies; a single row with five
            // fields sends the whole file to the parser below.
            if (standBasketstrs != null && standBasketstrs.Count == strs.Count)//标准篮子解析
            {
                // The standard loader receives the truncated name and replaces both erroMsg and
                // errorLog, so nothing logged earlier survives this return.
                var creditBasket = this.LoadCreditStandBasketDataV2(strs, files, out erroMsg, out errorLog);
                isStandBasket = true;
                return creditBasket;
            }

            // Per-direction counters used after the loop to derive the basket direction. buyNum,
            // sellNum and buyCreditNum are incremented when the direction column is read, before
            // price, volume or algorithm checks, so they also count rows rejected later in the
            // same iteration.
            int buyNum = 0;
            int sellNum = 0;
            int buyCreditNum = 0;
            int buyDirectCreditNum = 0;
            int sellReturnNum = 0;
            int sellDirectReturnNum = 0;
            // normalNum and algoNum, by contrast, are incremented only once a row has passed every
            // check of its branch, and together they enforce that a basket is all-normal or
            // all-algorithmic.
            int normalNum = 0;
            int algoNum = 0;
            int smartOrder = 0;
            if (strs != null)
            {
                // One try covers the whole loop. Any exception from any row aborts the entire load
                // through the catch below, not just that row. Examples are reading a column index
                // that the row does not have, or DateTime.Parse failing on the time column.
                try
                {
                    for (int i = 0; i < strs.Count; i++)
                    {
                        string strRecord = strs[i];
                        // Blank lines are logged as "空行" rather than silently skipped, so errorLog
                        // also reports them with their 1-based position in strs.
                        if (string.IsNullOrEmpty(strRecord.Trim()))
                        {
                            errorLog.Add(new ErrorLoadFileLog(i + 1, "空行"));
                            continue;
                        }

                        // Removing commas catches rows that only contain separators, e.g. ",,,,"
                        // from an empty spreadsheet row, which are logged as blank the same way.
                        string strRecord2 = strRecord.Replace(",", "").Trim();
                        if (string.IsNullOrEmpty(strRecord2))
                        {
                            errorLog.Add(new ErrorLoadFileLog(i + 1, "空行"));
                            continue;
                        }

                        // Fields are split on every comma with no quote handling, so column
                        // positions hold only when no field itself contains a comma.
                        string[] strings = strRecord.Split(new char[] { ',' });

                        // Column index 1 selects the order kind; only "算法" (algorithmic) and "普通"
                        // (normal) pass, and the exact text is compared with no trimming.
                        var strTradeMethodType = strings[1];
                        if (strTradeMethodType != "算法" && strTradeMethodType != "普通")
                        {
                            errorLog.Add(new ErrorLoadFileLog(i + 1, "委托类型有误，应当为：普通或者算法"));
                            continue;
                        }
                        // After the check above exactly two values remain, mapped to
                        // ExecStrategyOrder and NormalTrade respectively.
                        TradeMethodType tmd = TradeMethodType.None;
                        if (strTradeMethodType == "算法")
                        {
                            tmd = TradeMethodType.ExecStrategyOrder;
                        }
                        else if (strTradeMethodType == "普通")
                        {
                            tmd = TradeMethodType.NormalTrade;
                        }
                        else
                        {
                            errorLog.Add(new ErrorLoadFileLog(i + 1, "交易类型[" + strTradeMethodType + "]无法识别"));
                            continue;
                        }
                        // The record is given the current target, which is still null for the
                        // first accepted row because target is created lazily further down;
                        // parentBasket is assigned explicitly before the record is added.
                        BasketCreditChildOrderRecordData record = new BasketCreditChildOrderRecordData(target);


                        // Algorithmic rows use column 0 for the code with exchange, 2 for
                        // direction, 5 for volume, 6 for investor, 7 for shareholder, 8 for the
                        // algorithm name, and 9 onward for algorithm parameters. Columns 3 and 4
                        // (price type and price) are not read in this branch.
                        if (tmd == TradeMethodType.ExecStrategyOrder)
                        {

                            var sInvestID = strings[6];
                            var sShareID = strings[7];
                            string ssSecurityID = strings[0];
                            // An empty code column is rejected here before the dot check, which
                            // would otherwise report it as a format error.
                            if (ssSecurityID == "")
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, "股票代码" + ssSecurityID + "为空"));
                                continue;
                            }
                            //判断股票代码格式是否正确
                            if (!(ssSecurityID.Split(new char[] { '.' }).Length == 2))
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, "股票代码格式有误"));
                                continue;
                            }
                            // The part before the dot becomes SecurityID, e.g. "600000" from
                            // "600000.SH".
                            var sSecurityID = ssSecurityID.Split(new char[] { '.' })[0];

                            int tCreditType = -1;
                            // ToUpper makes "sh" and "Sh" match "SH"; the Chinese exchange names
                            // are unaffected by it.
                            string sExchangeType = ssSecurityID.Split(new char[] { '.' })[1].ToUpper();
                            char exchangeID = '\0';
                            // Both the Latin abbreviation and the Chinese name are accepted for
                            // each of the three exchanges; anything else rejects the row.
                            switch (sExchangeType)
                            {
                                case "SH":
                                case "上海":
                                    exchangeID = (char)TTORATstpExchangeIDType.SH;
                                    break;
                                case "SZ":
                                case "深圳":
                                    exchangeID = (char)TTORATstpExchangeIDType.SZ;
                                    break;
                                case "北京":
                                case "BJ":
                                    exchangeID = (char)TTORATstpExchangeIDType.BJ;
                                    break;
                                default:
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "股票代码" + ssSecurityID + "的交易所无法识别"));
                                    continue;
                            }

                            var sdirection = strings[2];
                            char cdirection = '\0';
                            // Algorithmic rows accept buy, sell and financed buy (融资买入); the
                            // smart-buy direction is only understood by the normal branch below.
                            switch (sdirection)
                            {
                                case "买":
                                case "买入":
                                    cdirection = (char)TTORATstpDirectionType.Buy;
                                    buyNum++;
                                    break;
                                case "卖":
                                case "卖出":
                                    cdirection = (char)TTORATstpDirectionType.Sell;
                                    sellNum++;
                                    break;
                                case "融资买入":
                                    cdirection = (char)TTORATstpDirectionType.CreditBuy;
                                    buyCreditNum++;
                                    break;
                                default:
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "交易方向" + sdirection + "无法识别"));
                                    continue;
                            }

                            // Column 5 is a share count here. It is parsed as a double and
                            // truncated, so "1000.7" becomes 1000 and "0.4" becomes 0; the zero is
                            // rejected later, after the algorithm columns have been parsed.
                            var sVolume = strings[5];
                            int nVolume = 0;
                            double dVolume;
                            if (double.TryParse(sVolume, out dVolume))
                            {
                                nVolume = (int)dVolume;
                            }
                            else
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, "委托数量" + sVolume + "无法识别"));
                                continue;
                            }
                            //为股票代码赋值
                            record.investorID = sInvestID;
                            record.shareholderID = sShareID;
                            record.weightVolume = nVolume;
                            record.exeVolume = nVolume;
                            record.SecurityID = sSecurityID;
                            record.ExchangeID = DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)exchangeID);
                            record.ExeStatus = "新建";
                            record.priceTypeEnum = MonitorPriceType.AlgoPrice;
                            record.Direction = cdirection;
                            record.CreditType = tCreditType;
                            record.PolicyType = BasketTradePolicyType.ShareFix;
                            // The basket is created from the first row that reaches this point, so
                            // its tradeMethodType comes from that row. Because creation happens
                            // before the algorithm columns are checked, a file whose algorithmic
                            // rows all fail afterwards returns a basket with an empty
                            // ChildOrderRecords list instead of null.
                            if (target == null)
                            {
                                target = new BasketCreditTradeRecordData();
                                target.ChildOrderRecords = new List<BasketCreditChildOrderRecordData>();
                                target.priceType = MonitorPriceType.CurrentPrice;
                                target.tradePolicyType = BasketTradePolicyType.CreditFix;
                                target.tradeStatusType = BasketTradeRecordDataStatus.DataInitialized;
                                target.tradeMethodType = tmd;
                                target.targetBasket = new GBasketData(name);
                            }

                            if (tmd != TradeMethodType.NormalTrade)
                            {
                                // The algorithm argument is filled from the fields already parsed
                                // for this row. iCommand is read from target, which is why target
                                // must exist before this block.
                                var arg = new S05CombOrderData();
                                arg.szSecurityID = sSecurityID;
                                arg.iExchangeID = exchangeID;
                                arg.iDirection = cdirection;
                                arg.InvestorID = sInvestID;
                                arg.ShareHolderID = sShareID;
                                arg.iTarget = nVolume;
                                arg.iCommand = target.basketRecordID;
                                arg.szBasket = basketName;

                                // The algorithm name sits in column index 8, so a row needs at
                                // least nine fields before any algorithm is chosen.
                                if (strings.Length < 9)
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定算法的类型"));
                                    continue;
                                }

                                var sStrayageType = strings[8];
                                string algoError = null;
                                // Each case follows the same order: set the algorithm name, set
                                // the record's execution method, call GenS05CombOrderDataCS,
                                // require column index 9, then run its parser. Any field set both
                                // by GenS05CombOrderDataCS and by the parser ends with the parsed
                                // value.
                                switch (sStrayageType)
                                {
                                    case "POV":
                                        arg.SuanFaMing = "POV";
                                        record.ExetradeMethodType = TradeMethodType.SimpleStrategyPOVOrder;
                                        this.GenS05CombOrderDataCS(arg, false);
                                        // POV has no separate parser; after confirming column
                                        // index 9 exists, its depth, ratio and interval are read
                                        // in the block after this switch.
                                        if (strings.Length < 10)
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定POV的触发深度"));
                                            continue;
                                        }

                                        break;
                                    case "TWAP":
                                        arg.SuanFaMing = "TWAP";
                                        record.ExetradeMethodType = TradeMethodType.SimpleStrategyTWAPOrder;
                                        this.GenS05CombOrderDataCS(arg, false);

                                        if (strings.Length < 10)
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定TWAP的开始时间"));
                                            continue;
                                        }
                                        // The parser returns null on success or a message, which
                                        // is checked after the switch so that all cases share one
                                        // rejection path.
                                        algoError = this.ParseCreditTwapSetting(strings, arg, i + 1);
                                        break;
                                    case "VWAP":
                                        arg.SuanFaMing = "VWAP";
                                        record.ExetradeMethodType = TradeMethodType.SimpleStrategyVWAPOrder;
                                        this.GenS05CombOrderDataCS(arg, false);

                                        if (strings.Length < 10)
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定VWAP的开始时间"));
                                            continue;
                                        }
                                        algoError = this.ParseCreditVwapSetting(strings, arg, i + 1);
                                        break;
                                    // "ICE" and "Iceberg" are synonyms and both store the
                                    // algorithm name "Iceberg".
                                    case "ICE":
                                    case "Iceberg":
                                        arg.SuanFaMing = "Iceberg";
                                        record.ExetradeMethodType = TradeMethodType.SimpleStrategyIcebergOrder;
                                        this.GenS05CombOrderDataCS(arg, false);

                                        if (strings.Length < 10)
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定ICE的开始时间"));
                                            continue;
                                        }
                                        algoError = this.ParseCreditIcebergSetting(strings, arg, i + 1);
                                        break;
                                    // TWAP+ is the only case that sets arg.MethodType before
                                    // generation and the only one that passes true to
                                    // GenS05CombOrderDataCS.
                                    case "TWAP+":
                                        arg.SuanFaMing = "TWAP+";
                                        arg.MethodType = TradeMethodType.SimpleStrategyTWAPEnhanceOrder;
                                        record.ExetradeMethodType = TradeMethodType.SimpleStrategyTWAPEnhanceOrder;
                                        this.GenS05CombOrderDataCS(arg, true);
                                        if (strings.Length < 10)
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定TWAP+算法的开始时间"));
                                            continue;
                                        }
                                        algoError = this.ParseCreditTwapEnhanceSetting(strings, arg, i + 1);
                                        break;
                                    // An unknown algorithm name rejects the row before any
                                    // parameters are read.
                                    default:
                                        errorLog.Add(new ErrorLoadFileLog(i + 1, "算法类型" + sStrayageType + "无法识别"));
                                        continue;
                                }

                                // Rejects the row with the parser's message, e.g. an end time that
                                // does not fit HHmmss.
                                if (!string.IsNullOrEmpty(algoError))
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, algoError));
                                    continue;
                                }

                                // POV reads index 9 for depth, 10 for ratio, 11 for interval, and
                                // optionally 12 for order type, 13 for price limit type and 14 for
                                // price limit.
                                if (sStrayageType == "POV")
                                {
                                    string sDepth = strings[9];
                                    int nDepth = 1;
                                    // The opposite-side level names map to depths 1 to 5, e.g.
                                    // "对手价三" gives 3. nDepth starts at 1, but every non-matching
                                    // text is rejected, so that start value is never used as a
                                    // fallback.
                                    switch (sDepth)
                                    {
                                        case "对手价一":
                                            nDepth = 1;
                                            break;
                                        case "对手价二":
                                            nDepth = 2;
                                            break;
                                        case "对手价三":
                                            nDepth = 3;
                                            break;
                                        case "对手价四":
                                            nDepth = 4;
                                            break;
                                        case "对手价五":
                                            nDepth = 5;
                                            break;
                                        default:
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "触发深度" + sDepth + "无法识别"));
                                            continue;
                                    }
                                    arg.iDepth = nDepth;

                                    if (strings.Length < 11)
                                    {
                                        errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定POV的执行比例"));
                                        continue;
                                    }
                                    // Any text double.TryParse accepts is stored, e.g. "0.1"
                                    // becomes 0.1.
                                    string sRatio = strings[10].ToString();
                                    double nRatio;
                                    if (double.TryParse(sRatio, out nRatio))
                                    {
                                        arg.dRatio = nRatio;
                                    }
                                    else
                                    {
                                        errorLog.Add(new ErrorLoadFileLog(i + 1, "执行比例" + sRatio + "无法识别"));
                                        continue;
                                    }


                                    if (strings.Length < 12)
                                    {
                                        errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定POV的下单间隔"));
                                        continue;
                                    }
                                    string sTimeInter = strings[11].ToString();
                                    int nTimeInter;
                                    // The interval must be a whole number; "1.5" fails
                                    // int.TryParse and rejects the row.
                                    if (int.TryParse(sTimeInter, out nTimeInter))
                                    {
                                        arg.iInterTime = nTimeInter;
                                    }
                                    else
                                    {
                                        errorLog.Add(new ErrorLoadFileLog(i + 1, "下单间隔" + sTimeInter + "无法识别"));
                                        continue;
                                    }

                                    // The order type column is optional: an empty or missing value
                                    // is skipped, and the only accepted text is "数量".
                                    if (strings.Length >= 13 && !string.IsNullOrEmpty(strings[12]))
                                    {
                                        string sOrderType = strings[12];
                                        if (sOrderType != "数量")
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "下单类型" + sOrderType + "无法识别"));
                                            continue;
                                        }
                                    }

                                    if (strings.Length >= 14 && !string.IsNullOrEmpty(strings[13]))
                                    {
                                        char cPriceLimitType;
                                        // The limit type is parsed before the limit value so that
                                        // ApplyCreditPriceLimit sees the new cPriceLimitType when
                                        // it computes the bounds.
                                        if (!TryGetCreditPriceLimitType(strings[13], out cPriceLimitType))
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "价格区间类型" + strings[13] + "无法识别"));
                                            continue;
                                        }
                                        arg.cPriceLimitType = cPriceLimitType;
                                    }

                                    // The limit text is only applied when present; if it is
                                    // absent, the upper and lower limits on arg are left as they
                                    // were.
                                    if (strings.Length >= 15 && !string.IsNullOrEmpty(strings[14]))
                                    {
                                        string limitError = this.ApplyCreditPriceLimit(arg, i + 1, strings[14]);
                                        if (!string.IsNullOrEmpty(limitError))
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, limitError));
                                            continue;
                                        }
                                    }
                                }

                                #region 赋值策略设置中启用及追价开关，并保存指令

                                // This check runs after all algorithm columns have been validated,
                                // so a volume of "0.4" (truncated to 0) is reported only once the
                                // rest of the row is valid.
                                if (record.exeVolume <= 0)
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, string.Format("{0}数量[{1}]有误", record.SecurityID, record.exeVolume)));
                                    continue;
                                }
                                // Counted only here, after every check, so rejected rows never
                                // count toward the normal/algorithmic mix rule.
                                algoNum++;

                                // When the direction char equals 'j', the depth is replaced by
                                // tCreditType, which is -1 throughout this branch.
                                if (arg.iDirection == 'j')
                                {
                                    arg.iDepth = tCreditType;
                                }
                                // The strategy setting is built from the fully populated argument,
                                // so every parsed column must already be on arg at this point.
                                BTRStrategySetting set = new BTRStrategySetting(arg);
                                // A zero insert frequency makes OrderInsertType 1.
                                if(set.OrderInsertFreq==0)
                                {
                                    set.OrderInsertType = 1;
                                }
                                record.childStragetSetting = set;
                                #endregion

                                // The setting's own direction is used unless it is 0, in which
                                // case the row's direction is copied in.
                                if (record.childStragetSetting.Direction == 0)
                                    record.childStragetSetting.Direction = record.Direction;
                                // The min and max volumes come from arg. They are set by the
                                // Iceberg parser, and by the TWAP+ parser when "指定" is chosen; for
                                // other algorithms they keep whatever value arg already held.
                                record.SingleMinVol = arg.iMinVolume;
                                record.SingleMaxVol = arg.iMaxVolume;
                                record.weightVolume = record.exeVolume;
                                record.parentBasket = target;
                                record.AssignChildStrategyOrderStatus(null);
                                record.childStragetSetting = set;
                            }
                            else
                            {
                                normalNum++;
                            }
                            // Records are appended in file order, and each one points back to the
                            // shared basket.
                            record.parentBasket = target;
                            //添加数据到Target
                            target.ChildOrderRecords.Add(record);
                        }


                        // Normal rows use column 0 for the code, 2 for direction, 3 for price
                        // type, 4 for price, and 5 for a quantity, weight or amount chosen by
                        // policy type. Columns 6 and 7 are optional investor and shareholder
                        // fields, index 8 holds the weight money, and any field containing ':' can
                        // give a target time.
                        if (tmd == TradeMethodType.NormalTrade)
                        {
                            record.ExetradeMethodType = TradeMethodType.NormalTrade;
                            string ssSecurityID = strings[0];
                            if (ssSecurityID == "")
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, "股票代码[" + ssSecurityID + "]为空"));
                                continue;
                            }
                            // Unlike the algorithmic branch, the dot count is not checked first;
                            // the part before the first dot becomes SecurityID.
                            string sSecurityID = ssSecurityID.Split(new char[] { '.' })[0];

                            int tCreditType = -1;
                            char exchangeID = '\0';
                            string sExchangeType = ssSecurityID.Split(new char[] { '.' })[1].ToUpper();
                            switch (sExchangeType)
                            {
                                case "SH":
                                case "上海":
                                    exchangeID = (char)TTORATstpExchangeIDType.SH;
                                    break;
                                case "SZ":
                                case "深圳":
                                    exchangeID = (char)TTORATstpExchangeIDType.SZ;
                                    break;
                                case "北京":
                                case "BJ":
                                    exchangeID = (char)TTORATstpExchangeIDType.BJ;
                                    break;
                                default:
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "股票代码[" + ssSecurityID + "]无法识别交易所"));
                                    continue;
                            }

                            var sdirection = strings[2];
                            char cdirection = '\0';
                            // Besides buy, sell and financed buy, normal rows accept smart buy
                            // (智能买入), which leaves cdirection as '\0'.
                            switch (sdirection)
                            {
                                case "买":
                                case "买入":
                                    cdirection = (char)TTORATstpDirectionType.Buy;
                                    buyNum++;

                                    break;
                                case "卖":
                                case "卖出":
                                    cdirection = (char)TTORATstpDirectionType.Sell;
                                    sellNum++;

                                    break;
                                case "融资买入":
                                    cdirection = (char)TTORATstpDirectionType.CreditBuy;
                                    buyCreditNum++;
                                    tCreditType = 0;
                                    break;
                                // With smart buy enabled in CreditSmartBuyConfig, a
                                // BasketSmartBuyType of 0 gives SmartBasketV1 and 1 gives SmartV2;
                                // any other value leaves SmartType unchanged. With it disabled,
                                // the row is marked UnableSmart. Either way the row is counted in
                                // smartOrder.
                                case "智能买入":
                                    if (Jallazo.Common.MetaData.CreditSmartBuyConfig.Cfg.BasketEnableSmartBuy)
                                    {
                                        if (CreditSmartBuyConfig.Cfg.BasketSmartBuyType == 0)//通道一
                                        {
                                        
                                            record.SmartType = BasketSmartType.SmartBasketV1;
                                            
                                        }
                                        if ( CreditSmartBuyConfig.Cfg.BasketSmartBuyType == 1)//通道二
                                        {
                                            record.SmartType = BasketSmartType.SmartV2;
                                            
                                        }

                                    }
                                    else
                                    {
                                        record.SmartType = BasketSmartType.UnableSmart;

                                    }
                                    // smartOrder is incremented before the price, volume and time
                                    // checks, so a smart row rejected later still counts toward
                                    // the all-or-none rule after the loop.
                                    smartOrder++;
                                    break;
                                default:
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "交易方向[" + sdirection + "]无法识别"));
                                    continue;
                            }
                           
                            // Column index 3 is matched exactly against the listed Chinese labels;
                            // both the short and long names of the five-level types map to the
                            // same MonitorPriceType.
                            var sPriceType = strings[3];
                            var cPriceType = MonitorPriceType.CurrentPrice;
                            switch (sPriceType)
                            {
                                case "五档转撤销":
                                case "最优五档成交转撤销":
                                    cPriceType = MonitorPriceType.FiveLevelMatchCancel;
                                    break;
                                case "五档转限价":
                                case "最优五档成交转限价":
                                    cPriceType = MonitorPriceType.FiveLevelMatchLimitPrice;
                                    break;
                                case "买一价":
                                    cPriceType = MonitorPriceType.BidPrice1;
                                    break;
                                case "买二价":
                                    cPriceType = MonitorPriceType.BidPrice2;
                                    break;
                                case "买三价":
                                    cPriceType = MonitorPriceType.BidPrice3;
                                    break;
                                case "买四价":
                                    cPriceType = MonitorPriceType.BidPrice4;
                                    break;
                                case "买五价":
                                    cPriceType = MonitorPriceType.BidPrice5;
                                    break;
                                case "最新价":
                                    cPriceType = MonitorPriceType.CurrentPrice;
                                    break;
                                case "卖一价":
                                    cPriceType = MonitorPriceType.AskPrice1;
                                    break;
                                case "卖二价":
                                    cPriceType = MonitorPriceType.AskPrice2;
                                    break;
                                case "卖三价":
                                    cPriceType = MonitorPriceType.AskPrice3;
                                    break;
                                case "卖四价":
                                    cPriceType = MonitorPriceType.AskPrice4;
                                    break;
                                case "卖五价":
                                    cPriceType = MonitorPriceType.AskPrice5;
                                    break;
                                case "自定义":
                                    cPriceType = MonitorPriceType.CustomBid;
                                    break;
                                case "涨停价":
                                    cPriceType = MonitorPriceType.RiseLimitValue;
                                    break;
                                case "跌停价":
                                    cPriceType = MonitorPriceType.FallLimitValue;
                                    break;
                                case "本方最优":
                                    cPriceType = MonitorPriceType.Maker;
                                    break;
                                case "对手方最优":
                                    cPriceType = MonitorPriceType.Taker;
                                    break;
                                case "立即成交转撤销":
                                    cPriceType = MonitorPriceType.EnAllTradeToCancel;
                                    break;
                                case "全额成交转撤销":
                                    cPriceType = MonitorPriceType.FillTradeToCancel;
                                    break;
                                default:
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "价格类型[" + sPriceType + "]无法识别"));
                                    continue;
                            }

                            var sPrice = strings[4];
                            // The price column is only read for CustomBid on any exchange, or for
                            // Maker, Taker and the two five-level types on the SH exchange. For
                            // example, "自定义" with "10.5" sets exePrice to 10.5. "本方最优" with a
                            // price on SZ ignores the column, and an empty price is always
                            // ignored.
                            if (!string.IsNullOrEmpty(sPrice)
                                 && (((cPriceType == MonitorPriceType.Maker || cPriceType == MonitorPriceType.Taker
                                       || cPriceType == MonitorPriceType.FiveLevelMatchCancel || cPriceType == MonitorPriceType.FiveLevelMatchLimitPrice)
                                      && exchangeID == (char)TTORATstpExchangeIDType.SH)
                                     || cPriceType == MonitorPriceType.CustomBid))
                            {
                                double sDPrice;
                                // The row is rejected only when a price is both considered and
                                // unreadable; prices in ignored cases are never parsed.
                                if (Double.TryParse(sPrice, out sDPrice))
                                {
                                    record.exePrice = sDPrice;
                                }
                                else
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "价格[" + sPrice + "]无法识别"));
                                    continue;
                                }
                            }
                           
                            //为股票代码赋值
                            record.SecurityID = sSecurityID;
                            // ExchangeID is stored as the enum's description text, and that text
                            // also forms part of the duplicate-check key after the loop.
                            record.ExchangeID = DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)exchangeID);
                            record.ExeStatus = "新建";
                            record.priceTypeEnum = cPriceType;
                            record.Direction = cdirection;
                            // The policy type is decided from the whole raw line, before column 5
                            // is interpreted below.
                            record.PolicyType = GetBasketTradePolicyType(strRecord);
                            // The setting is built from record.exeVolume as it stands here; the
                            // volume columns are parsed further down.
                            record.childStragetSetting = new BTRStrategySetting(record.Direction, record.exeVolume);
                            record.childStragetSetting.PriceTypeEnum = cPriceType;



                            #region 6个扩展字段
                            // The investor and shareholder fields are optional: short rows skip
                            // them instead of failing.
                            if (strings.Length >= 7)
                            {
                                string sInvestID = strings[6];                      
                                record.investorID = sInvestID;

                            }
                            if (strings.Length >= 8)
                            {
                               
                                string sShareID = strings[7];                                    
                                record.shareholderID = sShareID;
                               
                            }
                            int nPriceTick = 0;
                            bool bStatus;
                            // validStatus gates the block below, and bStatus, when true, marks the
                            // price float as unreadable. nPriceTick is only stored when
                            // validStatus is true and bStatus is false.
                            bool validStatus = GetBasketPriceTick(strings, out nPriceTick, out bStatus);

                            #region S06策略扩展
                            if (validStatus)
                            {
                                // A price float is refused for custom and ProPriceBuyCardStyle
                                // prices, even when its value would parse.
                                if (record.priceTypeEnum == MonitorPriceType.ProPriceBuyCardStyle || record.priceTypeEnum == MonitorPriceType.CustomBid)
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "价格类型为自定义时,价格浮动无效"));
                                    continue;
                                }
                                if (bStatus)
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "价格浮动无法识别"));
                                    continue;
                                }
                                else
                                {
                                    record.PriceTick = nPriceTick;
                                }
                            
                               
                            }
                            #endregion
                            #endregion
                           
                            // Normal baskets start with price type UseDefault, whereas baskets
                            // created from an algorithmic first row use CurrentPrice.
                            if (target == null)
                            {
                                target = new BasketCreditTradeRecordData();
                                target.ChildOrderRecords = new List<BasketCreditChildOrderRecordData>();
                                target.priceType = MonitorPriceType.UseDefault;
                                target.tradePolicyType = BasketTradePolicyType.CreditFix;
                                target.tradeStatusType = BasketTradeRecordDataStatus.DataInitialized;
                                target.targetBasket = new GBasketData(name);
                                target.tradeMethodType = tmd;
                            }

                            string sWeight = strings[5];
                            double sAmount = 0;
                            int nWeight = 0;
                            // Column 5 means a weight for a line naming 权重 (WeightFix), a money
                            // amount for one naming 金额 (Value), and a share count for any other (All).
                            if (record.PolicyType == BasketTradePolicyType.WeightFix)
                            {
                                // Weights must be whole numbers: "12.5" is rejected, while "30"
                                // sets both volumes to 30.
                                if (!int.TryParse(sWeight, out nWeight))
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "单股权重[" + sWeight + "]无法识别"));
                                    continue;
                                }
                                record.weightVolume = nWeight;
                                record.exeVolume = nWeight;

                                //权重金额
                                if (!(strings.Length < 9))
                                {
                                    var sFixMoney = strings[8];
                                    // The money text must be longer than two characters, and its
                                    // first two characters are dropped before parsing, e.g.
                                    // "XY50000" gives 50000.
                                    if (!string.IsNullOrEmpty(sFixMoney)
                                        && sFixMoney.Length > 2)
                                    {
                                        var tmpStr = sFixMoney.Substring(2);

                                        if (!double.TryParse(tmpStr, out sAmount))
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "权重金额[" + sFixMoney + "]无法识别"));
                                            continue;
                                        }
                                        // FixedMoney lives on the basket, not the row, so each
                                        // weight row overwrites it and the last accepted weight
                                        // row's value wins.
                                        target.FixedMoney = sAmount;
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
                            else if (record.PolicyType == BasketTradePolicyType.Value)
                            {
                                // An amount is parsed as a double but stored truncated in the
                                // volume fields, e.g. "12345.67" gives 12345.
                                if (!double.TryParse(sWeight, out sAmount))
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "委托金额[" + sWeight + "]无法识别"));
                                    continue;
                                }
                                //处理股票数量
                                record.weightVolume = (int)sAmount;
                                record.exeVolume = (int)sAmount;
                            }
                            else if (record.PolicyType == BasketTradePolicyType.All)
                            {
                                // The plain quantity must be an integer; "100.0" is rejected here,
                                // whereas the algorithmic branch would accept it.
                                if (!int.TryParse(sWeight, out nWeight))
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "委托数量[" + sWeight + "]无法识别"));
                                    continue;
                                }
                                record.weightVolume = nWeight;
                                record.exeVolume = nWeight;
                            }
                            // Catches zero or negative results from any policy, e.g. a weight of
                            // "0" or an amount of "0.9".
                            if (record.exeVolume <= 0)
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, string.Format("{0}数量[{1}]有误", record.SecurityID, record.exeVolume)));
                                continue;
                            }

                            record.parentBasket = target;
                            target.ChildOrderRecords.Add(record);

                            normalNum++;
                        }


                        // The time lookup depends on the basket's method type, taken from its
                        // first row, so it runs for normal baskets and TwapTradeStrategy but never
                        // for algorithmic ones.
                        if (target.tradeMethodType == TradeMethodType.NormalTrade || target.tradeMethodType == TradeMethodType.TwapTradeStrategy)
                        {
                                // The first field containing ':' is used, and only when it has
                                // exactly three colon parts: "14:30:00" is parsed, while "14:30"
                                // is ignored. An unparseable three-part value throws and aborts
                                // the whole load through the catch.
                                var sDT = strings.FirstOrDefault(x => x.Contains(":"));
                                if (!string.IsNullOrEmpty(sDT) && sDT.Split(new char[] { ':' }).Length == 3)
                                {
                                    // The basket's TgtTime is overwritten by every row that
                                    // carries a time, so the last such row decides it, while each
                                    // record keeps its own.
                                    target.TgtTime = DateTime.Parse(sDT);
                                    record.TgtTime = DateTime.Parse(sDT);
                                }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception fails the whole load, with its message after the prefix; rows
                    // already logged remain in errorLog.
                    erroMsg = string.Concat("加载出错，", ex.Message);
                    return null;
                }
            }
            else
            {
                // Set when no line list came back from the reader even though no error message was
                // reported.
                erroMsg = "读取文件有误";
            }

            if (target != null)
            {
                // Starts as None and changes only when exactly one direction counter is non-zero.
                // For example, 3 buys and 0 sells give Buy; 2 buys and 1 sell stay None; a basket
                // of only smart buys stays None because smartOrder is not among the counters.
                target.directionType = ApiCreditDirectionType.None;
                if (buyNum > 0 && sellNum == 0 && buyCreditNum == 0 && buyDirectCreditNum == 0 && sellReturnNum == 0 && sellDirectReturnNum == 0)
                {
                    //构造为买入
                    target.directionType = ApiCreditDirectionType.Buy;
                }
                if (buyNum == 0 && sellNum > 0 && buyCreditNum == 0 && buyDirectCreditNum == 0 && sellReturnNum == 0 && sellDirectReturnNum == 0)
                {
                    //构造为卖出
                    target.directionType = ApiCreditDirectionType.Sell;
                }
                if (buyNum == 0 && sellNum == 0 && buyCreditNum > 0 && buyDirectCreditNum == 0 && sellReturnNum == 0 && sellDirectReturnNum == 0)
                {
                    //构造为融资买入
                    target.directionType = ApiCreditDirectionType.CreditBuy;
                }
                if (buyNum == 0 && sellNum == 0 && buyCreditNum == 0 && buyDirectCreditNum > 0 && sellReturnNum == 0 && sellDirectReturnNum == 0)
                {
                    //构造为卖券还款
                    target.directionType = ApiCreditDirectionType.CrdEStockSell;
                }
                if (buyNum == 0 && sellNum == 0 && buyCreditNum == 0 && buyDirectCreditNum == 0 && sellReturnNum > 0 && sellDirectReturnNum == 0)
                {
                    //构造为现金还款
                    target.directionType = ApiCreditDirectionType.SellCashReturn;
                }
                if (buyNum == 0 && sellNum == 0 && buyCreditNum == 0 && buyDirectCreditNum == 0 && sellReturnNum == 0 && sellDirectReturnNum > 0)
                {
                    //构造为 直接还券
                    target.directionType = ApiCreditDirectionType.SellStockReturn;
                }

                // Mixing accepted normal and algorithmic rows discards the basket even though it
                // has been built.
                if (normalNum > 0 && algoNum > 0)
                {
                    erroMsg = "委托类型应该全为普通或者全为算法";
                    return null;
                }
                // Every accepted record must be a smart buy once any row was counted as one. For
                // example, 3 records with smartOrder 2 are refused, as is a basket where a smart
                // row was counted but later rejected.
                if (smartOrder > 0 && smartOrder != target.ChildOrderRecords.Count)
                {
                    erroMsg = "委托方向应该全为智能买入";
                    return null;
                }



                // Stamped only when a basket exists, in the same HHmmss form as basketName's
                // suffix.
                target.InitTime = DateTime.Now.ToString("HHmmss");
            }


            #region  判断、处理是否存在重复交易对的下单
            // Counts rows per security and exchange pair; direction is not part of the key, so a
            // buy and a sell of the same stock count as a repeat.
            Dictionary<string, int> disCommonCount = new Dictionary<string, int>();
            //标记是否包含相同的key
            bool isContinsSameKey = false;
            if (target != null && target.ChildOrderRecords.Count > 0)
            {
                target.ChildOrderRecords.ForEach(x =>
                {
                    // For example, SecurityID "600000" with the SH description gives "600000."
                    // followed by that description text.
                    var key = x.SecurityID + "." + x.ExchangeID;
                    if (!disCommonCount.ContainsKey(key))
                    {
                        disCommonCount.Add(key, 1);
                    }
                    else
                    {
                        disCommonCount[key] += 1;
                        // One repeat is enough to reject the whole basket; the counts themselves
                        // are not read afterwards.
                        isContinsSameKey = true;
                    }

                });
            }

            //目前对相反交易方向的单子不做处理。

            if (isContinsSameKey)
            {
                // Returned even when every row parsed, so a file with two rows of the same code on
                // the same exchange never loads.
                erroMsg = "暂不支持统一篮子中存在相同股票,请修改后重新加载";
                return null;
            }
            else
                return target;
            #endregion
        }

        /// <summary>
        /// 设置算法的价格类型
        /// </summary>
        private static void SetCreditAlgoPriceType(S05CombOrderData arg, char priceType)
        {
            // The same char is stored twice, once raw and once cast to STYOrderPriceType, so the
            // two fields always agree.
            arg.PriceType = priceType;
            arg.iPriceType = (STYOrderPriceType)priceType;
        }

        /// <summary>
        /// 解析价格区间类型
        /// </summary>
        private static bool TryGetCreditPriceLimitType(string text, out char priceLimitType)
        {
            // Maps the four Chinese limit options to 'a' to 'd'; any other text returns false with
            // '\0', and callers turn that into a row error.
            switch (text)
            {
                case "不启用":
                    priceLimitType = 'a';
                    return true;
                case "启用上限":
                    priceLimitType = 'b';
                    return true;
                case "启用下限":
                    priceLimitType = 'c';
                    return true;
                case "启用上下限":
                    priceLimitType = 'd';
                    return true;
                default:
                    priceLimitType = '\0';
                    return false;
            }
        }

        /// <summary>
        /// 计算并设置价格区间上下限，返回错误消息
        /// </summary>
        private string ApplyCreditPriceLimit(S05CombOrderData arg, int lineNo, string limitText)
        {
            // The caller must set cPriceLimitType first, because the bound calculation receives it
            // together with the code and line number.
            double upperLimit;
            double lowerLimit;
            string key = arg.szSecurityID + "." + arg.ExchangeID;
            // Any non-empty message from the calculation is returned unchanged, and the argument's
            // limits stay untouched.
            string error = CalcCreditLimitUpandDownPrice(arg.cPriceLimitType, key, lineNo, limitText, out upperLimit, out lowerLimit);
            if (!string.IsNullOrEmpty(error))
            {
                return error;
            }
            // Both bounds are written only on success, always as a pair.
            arg.dPriceUpperLimit = upperLimit;
            arg.dPriceLowerLimit = lowerLimit;
            return null;
        }

        /// <summary>
        /// 设置价格浮动
        /// </summary>
        private bool ApplyCreditPriceFloat(S05CombOrderData arg, string floatText)
        {
            // The starting values 1 and 0 are never written to arg on failure, because the method
            // returns before assigning.
            double floatRatio = 1d;
            int priceTick = 0;
            if (!GetPriceDFloatVPriceTick(floatText, out floatRatio, out priceTick))
            {
                return false;
            }
            // Both float fields are set together only when the text parses.
            arg.dFloatRatio = floatRatio;
            arg.iPriceTick = priceTick;
            return true;
        }

        /// <summary>
        /// 解析委托价格
        /// </summary>
        private static void ApplyCreditAlgoPrice(S05CombOrderData arg, string priceText)
        {
            // This price never rejects a row: empty or unreadable text becomes 0, e.g. "" gives 0
            // and "9.8" gives 9.8.
            double dPrice;
            if (double.TryParse(priceText, out dPrice))
            {
                arg.dPrice = dPrice;
            }
            else
            {
                arg.dPrice = 0d;
            }
        }

        /// <summary>
        /// 解析TWAP算法参数，返回错误消息
        /// </summary>
        private string ParseCreditTwapSetting(string[] strings, S05CombOrderData arg, int lineNo)
        {
            // TWAP columns are: index 9 start, 10 end, 11 interval, 12 price type, 13 optional
            // price, 14 volume type, 15 order type, 16 price float, 17 limit type, 18 limit and 20
            // minimum volume. The caller has already guaranteed index 9 exists.
            string sStartTime = strings[9];
            DateTime startTime;
            // Times must be exactly six digits in HHmmss, e.g. "093000" passes and "9:30:00"
            // fails. The parsed value is only used for validation, and the original text is what
            // gets stored.
            if (!DateTime.TryParseExact(sStartTime, "HHmmss", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out startTime))
            {
                return "开始时间" + sStartTime + "无法识别";
            }
            if (strings.Length < 11)
            {
                return "请指定TWAP的结束时间";
            }
            string sEndTime = strings[10];
            DateTime endTime;
            if (!DateTime.TryParseExact(sEndTime, "HHmmss", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out endTime))
            {
                return "结束时间" + sEndTime + "无法识别";
            }
            if (strings.Length < 12)
            {
                return "请指定TWAP的下单间隔";
            }
            string sTimeInter = strings[11].Trim();
            int nTimeInter;
            if (!int.TryParse(sTimeInter, out nTimeInter))
            {
                return "下单间隔" + sTimeInter + "无法识别";
            }
            // Only values of 0 or less are refused here; an interval of 1 passes.
            if (nTimeInter <= 0)
            {
                return "时间间隔大于等于3秒";
            }
            // Start, end and interval are written together only after all three have been
            // validated.
            arg.szStartTime = sStartTime;
            arg.szEndTime = sEndTime;
            arg.iInterTime = nTimeInter;

            if (strings.Length < 13)
            {
                return "请指定TWAP的价格类型";
            }
            string sPriceType = strings[12];
            // TWAP accepts four price type families: opposite level one, market or five-level
            // cancel, own level one and latest price, each written through SetCreditAlgoPriceType.
            switch (sPriceType)
            {
                case "对手价一":
                case "对手价1":
                    SetCreditAlgoPriceType(arg, '1');
                    break;
                case "市价":
                case "最优五档转撤销":
                case "五档转撤销":
                    SetCreditAlgoPriceType(arg, 'a');
                    break;
                case "本方价一":
                case "本方价1":
                    SetCreditAlgoPriceType(arg, '6');
                    break;
                case "最新价":
                    SetCreditAlgoPriceType(arg, 'b');
                    break;
                default:
                    return "算法价格类型" + sPriceType + "无法识别";
            }
            // The price column is optional, and its value never causes an error because
            // ApplyCreditAlgoPrice falls back to 0.
            if (strings.Length >= 14)
            {
                ApplyCreditAlgoPrice(arg, strings[13]);
            }
            if (strings.Length < 15)
            {
                return "请指定TWAP的成交量类型";
            }
            string sPriority = strings[14].Trim();
            // The volume type at index 14 is required and trimmed; only "全部成交" ('a') and "时间比例"
            // ('b') are accepted.
            switch (sPriority)
            {
                case "全部成交":
                    arg.Priority = 'a';
                    break;
                case "时间比例":
                    arg.Priority = 'b';
                    break;
                default:
                    return "算法暂停后运行类型" + sPriority + "无法识别";
            }
            if (strings.Length >= 16 && !string.IsNullOrEmpty(strings[15]))
            {
                if (strings[15] != "数量")
                {
                    return "下单类型" + strings[15] + "无法识别";
                }
            }
            // These fixed values are written only when parsing gets this far; rows rejected
            // earlier never carry them.
            arg.VIPType = 'M';
            arg.OrderType = 'a';
            if (strings.Length >= 17 && !string.IsNullOrEmpty(strings[16]))
            {
                if (!this.ApplyCreditPriceFloat(arg, strings[16]))
                {
                    return "价格浮动" + strings[16] + "无法识别";
                }
            }
            // When the price type is 'a' or 'd', any parsed limit type is replaced by 'a'.
            if (strings.Length >= 18 && !string.IsNullOrEmpty(strings[17]))
            {
                char cPriceLimitType;
                if (!TryGetCreditPriceLimitType(strings[17], out cPriceLimitType))
                {
                    return "价格区间类型" + strings[17] + "无法识别";
                }
                arg.cPriceLimitType = cPriceLimitType;
                if (arg.PriceType == 'a' || arg.PriceType == 'd')
                {
                    arg.cPriceLimitType = 'a';
                }
            }
            // The limit is applied after the limit type so that ApplyCreditPriceLimit computes
            // with the final cPriceLimitType.
            if (strings.Length >= 19 && !string.IsNullOrEmpty(strings[18]))
            {
                string limitError = this.ApplyCreditPriceLimit(arg, lineNo, strings[18]);
                if (!string.IsNullOrEmpty(limitError))
                {
                    return limitError;
                }
            }
            // The retry count comes from GetCombOrderErroNum, with -100 signalling a bad format.
            // Here it is checked after the minimum volume, so a bad minimum volume is reported
            // first.
            arg.iErrorNumber = GetCombOrderErroNum(strings);
            // The minimum volume at index 20 is optional, and any integer is stored, including
            // zero.
            if (strings.Length >= 21 && !string.IsNullOrEmpty(strings[20]))
            {
                int nVolumeMin = 0;
                if (!int.TryParse(strings[20], out nVolumeMin))
                {
                    return "单笔最小委托数量无法数量";
                }
                arg.iVolumeMin = nVolumeMin;
            }
            if (arg.iErrorNumber == -100)
            {
                return "TWAP格式有误[请检查错误重试次数格式]";
            }
            return null;
        }

        /// <summary>
        /// 解析VWAP算法参数，返回错误消息
        /// </summary>
        private string ParseCreditVwapSetting(string[] strings, S05CombOrderData arg, int lineNo)
        {
            // VWAP columns are: index 9 start, 10 end, 11 interval, 12 and 13 sample start and end
            // dates, 14 price type, 15 price, 16 volume type, 17 order type, 18 float, 19 limit
            // type, 20 limit and 22 minimum volume.
            string sStartTime = strings[9];
            DateTime startTime;
            if (!DateTime.TryParseExact(sStartTime, "HHmmss", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out startTime))
            {
                return "开始时间" + sStartTime + "无法识别";
            }
            if (strings.Length < 11)
            {
                return "请指定VWAP的结束时间";
            }
            string sEndTime = strings[10];
            DateTime endTime;
            if (!DateTime.TryParseExact(sEndTime, "HHmmss", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out endTime))
            {
                return "结束时间" + sEndTime + "无法识别";
            }
            if (strings.Length < 12)
            {
                return "请指定VWAP的下单间隔";
            }
            string sTimeInter = strings[11].ToString();
            int nTimeInter;
            if (!int.TryParse(sTimeInter, out nTimeInter))
            {
                return "下单间隔" + sTimeInter + "无法识别";
            }
            if (nTimeInter <= 0)
            {
                return "时间间隔大于等于3秒";
            }
            if (strings.Length < 13)
            {
                return "请指定VWAP的样本开始日期";
            }
            string sStartDate = strings[12];
            // An empty sample start date defaults to seven days before today in yyyyMMdd; a given
            // one must parse in that format.
            if (string.IsNullOrEmpty(sStartDate))
            {
                sStartDate = DateTime.Now.AddDays(-7d).ToString("yyyyMMdd");
            }
            else
            {
                DateTime startDate;
                if (!DateTime.TryParseExact(sStartDate, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out startDate))
                {
                    return "样本开始日期" + sStartDate + "无法识别";
                }
            }
            if (strings.Length < 14)
            {
                return "请指定VWAP算法的样本结束日期";
            }
            string sEndDate = strings[13];
            // An empty sample end date defaults to yesterday in yyyyMMdd.
            if (string.IsNullOrEmpty(sEndDate))
            {
                sEndDate = DateTime.Now.AddDays(-1d).ToString("yyyyMMdd");
            }
            else
            {
                DateTime endDate;
                if (!DateTime.TryParseExact(sEndDate, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out endDate))
                {
                    return "样本结束日期" + sEndDate + "无法识别";
                }
            }
            // These checks read the raw columns, not the defaulted values, so both defaults apply
            // only when both dates are empty; a half-filled range is rejected.
            if (string.IsNullOrEmpty(strings[12]) && !string.IsNullOrEmpty(strings[13]))
            {
                return "请指定样本开始日期";
            }
            if (!string.IsNullOrEmpty(strings[12]) && string.IsNullOrEmpty(strings[13]))
            {
                return "请指定样本结束日期";
            }
            // All five timing fields are written together only after both times, the interval and
            // both dates have passed.
            arg.szStartTime = sStartTime;
            arg.szEndTime = sEndTime;
            arg.iInterTime = nTimeInter;
            arg.szStartDate = sStartDate;
            arg.szEndDate = sEndDate;

            if (strings.Length < 15)
            {
                return "请指定VWAP的价格类型";
            }
            string sPriceType = strings[14];
            switch (sPriceType)
            {
                case "对手价一":
                case "对手价1":
                    SetCreditAlgoPriceType(arg, '1');
                    break;
                case "市价":
                case "五档转撤销":
                case "最优五档转撤销":
                    SetCreditAlgoPriceType(arg, 'a');
                    break;
                case "本方价一":
                case "本方价1":
                    SetCreditAlgoPriceType(arg, '6');
                    break;
                case "最新价":
                    SetCreditAlgoPriceType(arg, 'b');
                    break;
                default:
                    return "算法价格类型" + sPriceType + "无法识别";
            }
            if (strings.Length >= 16)
            {
                ApplyCreditAlgoPrice(arg, strings[15]);
            }
            if (strings.Length < 17)
            {
                return "请指定VWAP的成交量类型";
            }
            string sPriority = strings[16];
            // An empty volume type and an unknown one return different messages; only the two
            // listed values are accepted.
            switch (sPriority)
            {
                case "全部成交":
                    arg.Priority = 'a';
                    break;
                case "时间比例":
                    arg.Priority = 'b';
                    break;
                default:
                    if (string.IsNullOrEmpty(sPriority))
                    {
                        return "算法成交量类型" + sPriority + "无法识别";
                    }
                    return "算法暂停后运行类型" + sPriority + "无法识别";
            }
            if (strings.Length >= 18 && !string.IsNullOrEmpty(strings[17]))
            {
                if (strings[17] != "数量")
                {
                    return "下单类型" + strings[17] + "无法识别";
                }
            }
            if (strings.Length >= 19 && !string.IsNullOrEmpty(strings[18]))
            {
                if (!this.ApplyCreditPriceFloat(arg, strings[18]))
                {
                    return "价格浮动" + strings[18] + "无法识别";
                }
            }
            if (strings.Length >= 20 && !string.IsNullOrEmpty(strings[19]))
            {
                char cPriceLimitType;
                if (!TryGetCreditPriceLimitType(strings[19], out cPriceLimitType))
                {
                    return "价格区间类型" + strings[19] + "无法识别";
                }
                arg.cPriceLimitType = cPriceLimitType;
                if (arg.PriceType == 'a' || arg.PriceType == 'd')
                {
                    arg.cPriceLimitType = 'a';
                }
            }
            if (strings.Length >= 21 && !string.IsNullOrEmpty(strings[20]))
            {
                string limitError = this.ApplyCreditPriceLimit(arg, lineNo, strings[20]);
                if (!string.IsNullOrEmpty(limitError))
                {
                    return limitError;
                }
            }
            // Unlike TWAP, the retry count is checked before the optional minimum volume at index
            // 22.
            arg.iErrorNumber = GetCombOrderErroNum(strings);
            if (arg.iErrorNumber == -100)
            {
                return "TWAP格式有误[请检查错误重试次数格式]";
            }
            if (strings.Length >= 23 && !string.IsNullOrEmpty(strings[22]))
            {
                int nVolumeMin = 0;
                if (!int.TryParse(strings[22], out nVolumeMin))
                {
                    return "单笔最小委托数量无法数量";
                }
                arg.iVolumeMin = nVolumeMin;
            }
            return null;
        }

        /// <summary>
        /// 解析冰山算法参数，返回错误消息
        /// </summary>
        private string ParseCreditIcebergSetting(string[] strings, S05CombOrderData arg, int lineNo)
        {
            // Iceberg columns are: index 9 start, 10 end, 11 cancel interval, 12 price type, 13
            // send type, 14 minimum volume, 15 maximum volume, 16 price float and 17 order type.
            // It has no price limit or retry count columns.
            string sStartTime = strings[9];
            DateTime startTime;
            if (!DateTime.TryParseExact(sStartTime, "HHmmss", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out startTime))
            {
                return "开始时间" + sStartTime + "无法识别";
            }
            if (strings.Length < 11)
            {
                return "请指定ICE的结束时间";
            }
            string sEndTime = strings[10];
            DateTime endTime;
            if (!DateTime.TryParseExact(sEndTime, "HHmmss", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out endTime))
            {
                return "结束时间" + sEndTime + "无法识别";
            }
            if (strings.Length < 12)
            {
                return "请指定ICE的撤单间隔";
            }
            string sTimeInter = strings[11].ToString();
            int nTimeInter;
            if (!int.TryParse(sTimeInter, out nTimeInter))
            {
                return "撤单间隔" + sTimeInter + "无法识别";
            }
            // Unlike the other algorithms, an interval of 0 is accepted here; only negative values
            // fail.
            if (nTimeInter < 0)
            {
                return "时间间隔大于等于0秒";
            }
            arg.szStartTime = sStartTime;
            arg.szEndTime = sEndTime;
            arg.iInterTime = nTimeInter;

            if (strings.Length < 13)
            {
                return "请指定ICE的价格类型";
            }
            string sPriceType = strings[12];
            // Only three price types are accepted; "市价" and the five-level types reject the row.
            switch (sPriceType)
            {
                case "对手价一":
                case "对手价1":
                    SetCreditAlgoPriceType(arg, '1');
                    break;
                case "本方价一":
                case "本方价1":
                    SetCreditAlgoPriceType(arg, '6');
                    break;
                case "最新价":
                    SetCreditAlgoPriceType(arg, 'b');
                    break;
                default:
                    return "算法价格类型" + sPriceType + "无法识别";
            }
            if (strings.Length < 14)
            {
                return "请指定ICE的发量类型";
            }
            string sSendType = strings[13];
            // The send type maps "全成即补" to 1 and "部成即补" to 2, with no default.
            switch (sSendType)
            {
                case "全成即补":
                    arg.SendType = 1;
                    break;
                case "部成即补":
                    arg.SendType = 2;
                    break;
                default:
                    return "发量类型" + sSendType + "无法识别";
            }
            if (strings.Length < 15)
            {
                return "请指定ICE的最小委托数量";
            }
            string sMinVolume = strings[14];
            int nMinVolume;
            // The value is stored before its sign is checked, but a non-positive value still
            // rejects the row, so the stored value is discarded with it.
            if (int.TryParse(sMinVolume, out nMinVolume))
            {
                arg.iMinVolume = nMinVolume;
                if (nMinVolume <= 0)
                {
                    return "ICE算法的委托最小数量" + sMinVolume + "非法";
                }
            }
            else
            {
                return "最小数量" + sMinVolume + "无法识别";
            }
            if (strings.Length < 16)
            {
                return "请指定ICE的最大委托数量";
            }
            string sMaxVolume = strings[15];
            int nMaxVolume;
            // The maximum volume follows the same rules as the minimum: it is required and must be
            // a positive integer.
            if (int.TryParse(sMaxVolume, out nMaxVolume))
            {
                arg.iMaxVolume = nMaxVolume;
                if (nMaxVolume <= 0)
                {
                    return "ICE算法的委托最大数量" + sMaxVolume + "非法";
                }
            }
            else
            {
                return "最大数量" + sMaxVolume + "无法识别";
            }
            // The price float is read before the order type here, the reverse of the TWAP and VWAP
            // column order.
            if (strings.Length >= 17 && !string.IsNullOrEmpty(strings[16]))
            {
                if (!this.ApplyCreditPriceFloat(arg, strings[16]))
                {
                    return "价格浮动" + strings[16] + "无法识别";
                }
            }
            if (strings.Length >= 18 && !string.IsNullOrEmpty(strings[17]))
            {
                if (strings[17] != "数量")
                {
                    return "下单类型" + strings[17] + "无法识别";
                }
            }
            return null;
        }

        /// <summary>
        /// 解析TWAP+算法参数，返回错误消息
        /// </summary>
        private string ParseCreditTwapEnhanceSetting(string[] strings, S05CombOrderData arg, int lineNo)
        {
            // TWAP+ shares TWAP's columns 9 to 18, then uses index 19 for the volume calculation
            // type, 20 and 21 for min and max volume, and 22 for tail-order handling.
            string sStartTime = strings[9];
            DateTime startTime;
            if (!DateTime.TryParseExact(sStartTime, "HHmmss", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out startTime))
            {
                return "开始时间" + sStartTime + "无法识别";
            }
            if (strings.Length < 11)
            {
                return "请指定TWAP+算法的结束时间";
            }
            string sEndTime = strings[10];
            DateTime endTime;
            if (!DateTime.TryParseExact(sEndTime, "HHmmss", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out endTime))
            {
                return "结束时间" + sEndTime + "无法识别";
            }
            if (strings.Length < 12)
            {
                return "请指定TWAP+算法的下单间隔";
            }
            string sTimeInter = strings[11].Trim();
            int nTimeInter;
            if (!int.TryParse(sTimeInter, out nTimeInter))
            {
                return "下单间隔" + sTimeInter + "无法识别";
            }
            if (nTimeInter <= 0)
            {
                return "时间间隔大于等于3秒";
            }
            arg.szStartTime = sStartTime;
            arg.szEndTime = sEndTime;
            arg.iInterTime = nTimeInter;

            if (strings.Length < 13)
            {
                return "请指定TWAP+算法的价格类型";
            }
            string sPriceType = strings[12];
            // Opposite levels one to five map to '1' to '5', and own levels one to five map to
            // '6', '7', '8', '9', '0'. Each level accepts its Chinese numeral or its digit, e.g.
            // "本方价3" gives '8'.
            switch (sPriceType)
            {
                case "对手价一":
                case "对手价1":
                    SetCreditAlgoPriceType(arg, '1');
                    break;
                case "对手价二":
                case "对手价2":
                    SetCreditAlgoPriceType(arg, '2');
                    break;
                case "对手价三":
                case "对手价3":
                    SetCreditAlgoPriceType(arg, '3');
                    break;
                case "对手价四":
                case "对手价4":
                    SetCreditAlgoPriceType(arg, '4');
                    break;
                case "对手价五":
                case "对手价5":
                    SetCreditAlgoPriceType(arg, '5');
                    break;
                case "市价":
                case "最优五档转撤销":
                case "五档转撤销":
                    SetCreditAlgoPriceType(arg, 'a');
                    break;
                case "本方价一":
                case "本方价1":
                    SetCreditAlgoPriceType(arg, '6');
                    break;
                case "本方价二":
                case "本方价2":
                    SetCreditAlgoPriceType(arg, '7');
                    break;
                case "本方价三":
                case "本方价3":
                    SetCreditAlgoPriceType(arg, '8');
                    break;
                case "本方价四":
                case "本方价4":
                    SetCreditAlgoPriceType(arg, '9');
                    break;
                case "本方价五":
                case "本方价5":
                    SetCreditAlgoPriceType(arg, '0');
                    break;
                case "五档转限价":
                case "最优五档转限价":
                    SetCreditAlgoPriceType(arg, 'd');
                    break;
                case "本方最优":
                    SetCreditAlgoPriceType(arg, 'f');
                    break;
                case "对手方最优":
                    SetCreditAlgoPriceType(arg, 'e');
                    break;
                case "最新价":
                    SetCreditAlgoPriceType(arg, 'b');
                    break;
                default:
                    return "算法价格类型" + sPriceType + "无法识别";
            }
            if (strings.Length >= 14)
            {
                ApplyCreditAlgoPrice(arg, strings[13]);
            }
            if (strings.Length < 15)
            {
                return "请指定TWAP+算法的成交量类型";
            }
            string sPriority = strings[14].Trim();
            switch (sPriority)
            {
                case "全部成交":
                    arg.Priority = 'a';
                    break;
                case "时间比例":
                    arg.Priority = 'b';
                    break;
                default:
                    return "算法暂停后运行类型" + sPriority + "无法识别";
            }
            if (strings.Length >= 16 && !string.IsNullOrEmpty(strings[15]))
            {
                if (strings[15] != "数量")
                {
                    return "下单类型" + strings[15] + "无法识别";
                }
            }
            if (strings.Length >= 17 && !string.IsNullOrEmpty(strings[16]))
            {
                if (!this.ApplyCreditPriceFloat(arg, strings[16]))
                {
                    return "价格浮动" + strings[16] + "无法识别";
                }
            }
            if (strings.Length >= 18 && !string.IsNullOrEmpty(strings[17]))
            {
                char cPriceLimitType;
                if (!TryGetCreditPriceLimitType(strings[17], out cPriceLimitType))
                {
                    return "价格区间类型" + strings[17] + "无法识别";
                }
                arg.cPriceLimitType = cPriceLimitType;
                // This is the only parser whose price type list can produce 'd', so
                // five-level-to-limit prices also force the limit type to 'a'.
                if (arg.PriceType == 'a' || arg.PriceType == 'd')
                {
                    arg.cPriceLimitType = 'a';
                }
            }
            if (strings.Length >= 19 && !string.IsNullOrEmpty(strings[18]))
            {
                string limitError = this.ApplyCreditPriceLimit(arg, lineNo, strings[18]);
                if (!string.IsNullOrEmpty(limitError))
                {
                    return limitError;
                }
            }
            // Reset first, so an absent or empty index 19 means "自动" (0).
            arg.TwapAddAutoVolIndex = 0;
            if (strings.Length >= 20 && !string.IsNullOrEmpty(strings[19]))
            {
                string sVolType = strings[19].Trim();
                // The four volume calculation labels map to 0 to 3; only 3 ("指定") makes min and
                // max volumes mandatory.
                switch (sVolType)
                {
                    case "自动":
                        arg.TwapAddAutoVolIndex = 0;
                        break;
                    case "低费用":
                        arg.TwapAddAutoVolIndex = 1;
                        break;
                    case "低冲击":
                        arg.TwapAddAutoVolIndex = 2;
                        break;
                    case "指定":
                        arg.TwapAddAutoVolIndex = 3;
                        break;
                    default:
                        return "数量计算类型" + sVolType + "无法识别";
                }
            }
            if (arg.TwapAddAutoVolIndex == 3)
            {
                // With "指定", the minimum volume must be present and positive, e.g. "0" or ""
                // rejects the row.
                if (strings.Length < 21 || string.IsNullOrEmpty(strings[20]))
                {
                    return "最小委托数量未指定";
                }
                string sMinVolume = strings[20].Trim();
                int nMinVolume;
                if (!int.TryParse(sMinVolume, out nMinVolume))
                {
                    return "最小委托数量" + sMinVolume + "无法识别";
                }
                if (nMinVolume <= 0)
                {
                    return "最小委托数量" + sMinVolume + "非法";
                }
                arg.iMinVolume = nMinVolume;
            }
            if (arg.TwapAddAutoVolIndex == 3)
            {
                // The maximum volume likewise must be present and positive under "指定".
                if (strings.Length < 22 || string.IsNullOrEmpty(strings[21]))
                {
                    return "最大委托数量未指定";
                }
                string sMaxVolume = strings[21].Trim();
                int nMaxVolume;
                if (!int.TryParse(sMaxVolume, out nMaxVolume))
                {
                    return "最大委托数量" + sMaxVolume + "无法识别";
                }
                if (nMaxVolume <= 0)
                {
                    return "最大委托数量" + sMaxVolume + "非法";
                }
                arg.iMaxVolume = nMaxVolume;
            }
            // The tail-order column at index 22 is required in every case, so rows need at least
            // 23 fields even when the volume columns are empty.
            if (strings.Length < 23)
            {
                return "请指定TWAP+算法的补单类型";
            }
            // "全部成交" gives 'b' and "忽略" gives 'a'; any other text rejects the row.
            switch (strings[22])
            {
                case "全部成交":
                    arg.cFinalOrder = 'b';
                    break;
                case "忽略":
                    arg.cFinalOrder = 'a';
                    break;
                default:
                    return "尾单处理类型" + strings[22] + "无法识别";
            }
            // As in TWAP, these fixed fields are set only at the end of a successful parse.
            arg.VIPType = 'M';
            arg.OrderType = 'a';
            return null;
        }
    }
}
