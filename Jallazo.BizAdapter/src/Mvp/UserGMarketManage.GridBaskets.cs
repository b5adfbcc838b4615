/*
 * Turns rows of user-entered text into futures conditional orders and basket-trading parameter
 * records, and writes and reads simple security-list files. The two futures loaders take an
 * already-split array of fields and check each field in turn. They collect every problem in a
 * queue but report only the first one, and they always return the order object, so the caller
 * decides by the error text alone. The basket loaders read a .csv file, or any other file through
 * the Excel reader, and check each row on its own. A bad row is logged with its 1-based row number
 * and skipped, while an exception aborts the whole file with a null result. The two private
 * lookups turn Chinese labels into the short codes the order fields carry.
 */
using Jallazo.Cache;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace Jallazo.BizAdapter.Mvp
{
    public partial class UserGMarketManage
    {
        /// <summary>
        /// Builds a stop-loss order from fields [1] instrument, [2] position side (多仓/空仓), [3]
        /// trigger text such as "最新价&lt;=3500", [4] price type, [5] limit price and [6] volume;
        /// field [0] is not read. An empty Ero means every check passed. A non-empty Ero still
        /// comes with a partly filled order, so callers must test Ero rather than the return value.
        /// </summary>
        public JallazoInputCondOrderField LoadFutureCondintalDataZSD(string[] tjdData, out string Ero)
        {
            JallazoInputCondOrderField condOrder = new JallazoInputCondOrderField();
            // Messages are queued in the order the checks run, so the single message handed back
            // is always the earliest failure, such as a bad instrument code before a bad volume.
            var erroMsgQueue = new Queue<string>();
            Ero = "";
            #region 止损单参数
            try
            {
                // The value is stored before it is checked, so an empty code still ends up on the
                // returned order next to the error text.
                condOrder.instrumentId = tjdData[1];
                if (string.IsNullOrEmpty(tjdData[1]))
                {
                    erroMsgQueue.Enqueue("条件单期货代码参数有误");
                }
                PresenterHelper.FindFutureCacheMarket(condOrder.instrumentId);


                string conditonGenLSType = tjdData[2];
                if (new[] { "多仓", "空仓" }.Contains(conditonGenLSType))
                {
                    // A long position (多仓) gets direction "1" and a short one (空仓) gets "0". These
                    // are the same codes LoadFutureCondintalDataJGTJD uses for 卖出 and 买入, so a
                    // stop-loss always trades against the position it protects.
                    condOrder.direction = conditonGenLSType == "多仓" ? "1" : "0";
                }
                else
                {
                    erroMsgQueue.Enqueue("止损单持仓多空方向有误");
                }
                condOrder.combOffsetFlag = "1"; //开平标志(0开仓,1平仓)

                string conditonStr = tjdData[3];
                // Splitting on '=' turns "最新价<=3500" into "最新价<" and "3500".
                var yzArr = conditonStr.Split('=');
                // When the text has no '=', yzArr has a single element, so reading yzArr[1] below
                // throws and the catch replaces every queued message with the generic one. Any
                // parts after a second '=' are ignored once this message is queued.
                if (yzArr.Length != 2)
                {
                    erroMsgQueue.Enqueue("止损单触发价格具体参数有误");
                }
                // Split drops the '=' separator, so it is added back to rebuild a key that
                // GetFutureContingentCodition recognises, such as "最新价<=".
                string opCondi = yzArr[0] + "=";
                string err;
                condOrder.contingentCondition = GetFutureContingentCodition(opCondi, out err);
                if (!string.IsNullOrEmpty(err))
                {
                    erroMsgQueue.Enqueue("止损单" + err);
                }
                // A long position accepts only the "<=" triggers, which map to codes 3, 5 and 7. A
                // short position accepts only the ">=" triggers, codes 2, 4 and 6. For example, 多仓
                // with "最新价>=3600" gives code "2" and is refused. With an unrecognised side
                // neither test applies, and only the side error stands.
                if ((conditonGenLSType.Equals("多仓") && !new[] { "3", "5", "7" }.Contains(condOrder.contingentCondition))
                    || (conditonGenLSType.Equals("空仓") && !new[] { "2", "4", "6" }.Contains(condOrder.contingentCondition)))
                {
                    erroMsgQueue.Enqueue("止损单触发价格类型有误");
                }
                double dp;
                // A failed parse leaves dp at 0, which the next check reports the same way as a
                // zero or negative price.
                double.TryParse(yzArr[1], out dp);
                if (dp <= 0)
                {
                    erroMsgQueue.Enqueue("止损单触发价格有误");
                }
                condOrder.conditionPrice = dp;

                string orderPriceType = tjdData[4];
                // Comparing from the literal means a null field simply falls through to the error
                // branch instead of throwing.
                if ("限价".Equals(orderPriceType))
                {
                    double limitPrice;
                    double.TryParse(tjdData[5], out limitPrice);
                    condOrder.limitPrice = limitPrice;
                    if (condOrder.limitPrice <= 0)
                    {
                        erroMsgQueue.Enqueue("止损单委托价格有误");
                    }
                    // The instrument is matched by exact SecurityId. When it is not in the future
                    // security list, the tick check is skipped and any positive price passes.
                    var ins = PresenterHelper.GetLkSecurity(AppAssetType.Future).FirstOrDefault(x => x.SecurityId == condOrder.instrumentId);
                    if (ins != null)
                    {
                        // The double price is converted to decimal before the modulo. For example,
                        // 3501.5 with PriceTick 1 leaves 0.5 and is refused, while 3501 leaves 0
                        // and passes.
                        var remainder = (decimal)limitPrice % ins.PriceTick;
                        if (remainder != decimal.Zero)
                        {
                            erroMsgQueue.Enqueue("止损单委托价格非最小单位的倍数");
                        }
                    }
                }
                else if ("市价".Equals(orderPriceType))
                {
                    // Only the market branch writes orderPriceType. A limit order leaves the field
                    // as the new object set it and carries its price in limitPrice.
                    condOrder.orderPriceType = "市价";
                }
                else
                {
                    erroMsgQueue.Enqueue("止损单委托价格类型有误");
                }

                int num;
                // Text that is not an integer, such as "2.5" or "", parses to 0 and is refused by
                // the check below. So is any value that overflows int.
                int.TryParse(tjdData[6], out num);
                condOrder.volumeTotalOriginal = num;
                if (num <= 0)
                {
                    erroMsgQueue.Enqueue("止损单委托数量有误");
                }

                // Later messages are dropped, so fixing one error may reveal the next one on the
                // following attempt.
                if (erroMsgQueue.Count > 0)
                {
                    Ero = erroMsgQueue.Dequeue();
                }
            }
            catch (Exception)
            {
                // Any exception, such as too few fields in tjdData, replaces the queued messages
                // with this one. The order is returned with whatever fields were filled before the
                // failure.
                Ero = "止损单参数有误";
                return condOrder;
            }
            #endregion
            return condOrder;
        }
        /// <summary>
        /// Builds a price conditional order from fields [1] instrument, [2] cross type, [3] trigger
        /// as a price or a percentage, [4] price type, [5] limit price, [6] volume, [7] buy or sell
        /// and [8] open or close. The error handling works as in LoadFutureCondintalDataZSD. The
        /// percentage form is returned through rate, not on the order.
        /// </summary>
        public JallazoInputCondOrderField LoadFutureCondintalDataJGTJD(string[] tjdData, out string Ero, out double rate)
        {
            JallazoInputCondOrderField condOrder = new JallazoInputCondOrderField();
            var erroMsgQueue = new Queue<string>();
            // rate keeps -10000 when the percentage text does not parse or an exception stops the
            // method before either branch below sets it, so callers can tell those cases from a
            // valid 0.
            rate = -10000;
            Ero = "";
            #region 价格条件单参数
            try
            {
                condOrder.instrumentId = tjdData[1];
                if (string.IsNullOrEmpty(tjdData[1]))
                {
                    erroMsgQueue.Enqueue("条件单期货代码参数有误");
                }
                PresenterHelper.FindFutureCacheMarket(condOrder.instrumentId);

                string conditonGenLSType = tjdData[2];
                if (conditonGenLSType == "上穿买卖")
                {
                    // 上穿买卖 and 下破买卖 get codes "2" and "3", the same codes
                    // GetFutureContingentCodition gives for 最新价>= and 最新价<=.
                    condOrder.contingentCondition = "2";
                }
                else if (conditonGenLSType == "下破买卖")
                {
                    condOrder.contingentCondition = "3";
                }
                else
                {
                    erroMsgQueue.Enqueue("价格条件单价格条件类型有误");
                }

                string conditonStr = tjdData[3];
                // A percentage such as "2%" splits into "2" and "", giving rate 0.02 with
                // conditionPrice 0, so only the rate carries the trigger. The percentage is not
                // range-checked: "-1.5%" gives -0.015, and "0%" gives rate 0, the same rate an
                // absolute price sets. Unparseable text is refused.
                if (conditonStr.Contains("%"))
                {
                    double per;
                    string[] cj = conditonStr.Split('%');
                    // cj[0] is the text before the first '%', and anything after it is ignored, so
                    // "2%abc" still gives rate 0.02.
                    if (double.TryParse(cj[0], out per))
                    {
                        rate = per / 100.0;
                        condOrder.conditionPrice = 0;
                    }
                    else
                    {
                        erroMsgQueue.Enqueue("价格条件单涨幅参数有误");
                    }
                }
                else
                {
                    double dp;
                    double.TryParse(tjdData[3], out dp);
                    condOrder.conditionPrice = dp;
                    // Zero marks the absolute-price form. The order's conditionPrice then carries
                    // the trigger.
                    rate = 0;
                    if (dp <= 0)
                    {
                        erroMsgQueue.Enqueue("价格条件单触发价格有误");
                    }
                }

                string orderPriceType = tjdData[4];
                if ("限价".Equals(orderPriceType))
                {
                    double limitPrice;
                    // This works as in the stop-loss loader: a parse failure gives 0 and is
                    // refused, and an instrument found in the future list must have a limit price
                    // that is an exact multiple of its PriceTick.
                    double.TryParse(tjdData[5], out limitPrice);
                    condOrder.limitPrice = limitPrice;
                    if (condOrder.limitPrice <= 0)
                    {
                        erroMsgQueue.Enqueue("价格条件单委托价格有误");
                    }

                    var ins = PresenterHelper.GetLkSecurity(AppAssetType.Future).FirstOrDefault(x => x.SecurityId == condOrder.instrumentId);
                    if (ins != null)
                    {
                        var remainder = (decimal)limitPrice % ins.PriceTick;
                        if (remainder != decimal.Zero)
                        {
                            erroMsgQueue.Enqueue("价格条件单委托价格非最小单位的倍数");
                        }
                    }
                }
                else if ("市价".Equals(orderPriceType))
                {
                    condOrder.orderPriceType = "市价";

                }
                else
                {
                    erroMsgQueue.Enqueue("价格条件单委托价格类型有误");
                }

                int num;
                int.TryParse(tjdData[6], out num);
                condOrder.volumeTotalOriginal = num;
                if (num <= 0)
                {
                    erroMsgQueue.Enqueue("价格条件单委托数量有误");
                }

                if (new[] { "买入", "卖出" }.Contains(tjdData[7]))
                {
                    // Here the direction comes straight from the user: 买入 gives "0" and 卖出 gives
                    // "1". A null or other value is refused.
                    condOrder.direction = "买入".Equals(tjdData[7]) ? "0" : "1";
                }
                else
                {
                    erroMsgQueue.Enqueue("价格条件单买卖方向有误");
                }
                string err;
                // Unlike the stop-loss, which always sets "1", the open/close flag comes from
                // field [8]. The helper's message gets the order-type prefix here.
                condOrder.combOffsetFlag = GetFutureCombOffsetFlag(tjdData[8], out err);
                if (!string.IsNullOrEmpty(err))
                {
                    erroMsgQueue.Enqueue("价格条件单" + err);
                }

                if (erroMsgQueue.Count > 0)
                {
                    // Only the earliest message is reported, as in the stop-loss loader.
                    Ero = erroMsgQueue.Dequeue();
                }
            }
            catch (Exception)
            {
                // An exception, for example fewer than nine fields, overrides every queued
                // message, and rate keeps whatever value it had reached.
                Ero = "价格条件单参数有误";
                return condOrder;
            }
            #endregion
            return condOrder;
        }
        /// <summary>
        /// The key must include its operator, as in "卖一价&gt;=", and matching is exact, so spaces or
        /// a full-width '=' fall to the default. An unknown key returns an empty string together
        /// with an unprefixed message, and the callers add their own prefix. The codes run from "2"
        /// for 最新价&gt;= to "7" for 买一价&lt;=, alternating &gt;= and &lt;= on even and odd codes.
        /// </summary>
        private string GetFutureContingentCodition(string conditonGenLSType, out string ero)
        {
            var en = string.Empty;
            ero = "";
            switch (conditonGenLSType)
            {
                case "最新价>=":
                    en = "2";
                    break;
                case "最新价<=":
                    en = "3";
                    break;
                case "卖一价>=":
                    en = "4";
                    break;
                case "卖一价<=":
                    en = "5";
                    break;
                case "买一价>=":
                    en = "6";
                    break;
                case "买一价<=":
                    en = "7";
                    break;
                default:
                    ero = "触发价格类型有误";
                    break;

            }
            return en;
        }

        private string GetFutureCombOffsetFlag(string combOffsetFlagStr, out string ero)
        {
            // An empty string is the result when the label is unknown. Callers rely on the error
            // text rather than on this value.
            var en = string.Empty;
            ero = "";
            // Only 开仓, 平仓 and 平今 are accepted, giving "0", "1" and "3". No label yields "2".
            switch (combOffsetFlagStr)
            {
                case "开仓":
                    en = "0";
                    break;
                case "平仓":
                    en = "1";
                    break;
                case "平今":
                    en = "3";
                    break;
                default:
                    ero = "开平方向有误";
                    break;
            }
            return en;
        }

        /// <summary>
        /// Writes a template file holding example codes for the given asset type, one per line, in
        /// the format LoadSecurityList reads. Returns false instead of throwing when the file
        /// cannot be written.
        /// </summary>
        public bool SaveSecurityList(string path, AppAssetType assetType)
        {
            var sb = new StringBuilder();
            // Any asset type without a case here writes an empty file, which still counts as
            // success.
            switch (assetType)
            {
                case AppAssetType.GP:
                    sb.AppendLine("600000.SH");
                    sb.AppendLine("300001.SZ");
                    sb.AppendLine("833454.BJ");
                    break;
                case AppAssetType.XIN3B:
                    sb.AppendLine("600000.SH");
                    sb.AppendLine("300001.SZ");
                    break;
                case AppAssetType.Future:
                    sb.AppendLine("ag2210");
                    sb.AppendLine("IC2210");
                    break;
                case AppAssetType.HK:
                    sb.AppendLine("10003993.SH");
                    sb.AppendLine("90000961.SZ");
                    break;
            }

            try
            {
                // The false argument overwrites an existing file instead of appending to it.
                StreamWriter sw = new StreamWriter(path, false, AppConstantString.SystemEncoding);//格式： 002160.SZ
                sw.Write(sb.ToString());
                sw.Close();
                return true;
            }
            catch (Exception)
            {
                // Any failure to create or write the file, such as a bad path or a locked file, is
                // reported only through this false result.
                return false;
            }
        }
        /// <summary>
        /// Reads one security per line and returns the codes in file order. Futures keep the bare
        /// code, and other assets get an exchange suffix. On failure it returns null with errMsg
        /// set, and an empty file gives an empty list.
        /// </summary>
        public List<string> LoadSecurityList(string fileName,AppAssetType assetType, out string errMsg)
        {
            var reList = new List<string>();
            CultureInfo cn = new CultureInfo("zh-CN", true);  //表示取得简体中文的书写格式
            errMsg = "";
            List<string> readDataList=null;
            var ext = Path.GetExtension(fileName);
            // The extension match is case-sensitive, so a file ending in ".CSV" goes through the
            // Excel reader.
            switch (ext)
            {
                case ".csv":
                    readDataList = SwBaseDataHelper.ReadFileAllLines(fileName);
                    break;
                default:
                    readDataList = SwBaseDataHelper.ReadFileLinesForExcel(fileName);
                    break;
            }
            // Only a null result counts as a read failure here. Rows are not checked for being
            // blank before the loop.
            if (readDataList == null)
            {
                errMsg = "无法读取文件，请检查文件是否已经被打开？";
                return null;
            }
            try
            {
                for (int i = 0; i < readDataList.Count; i++)
                {
                    string g = readDataList[i];
                    // Only the text before the first comma is used, so extra columns are ignored.
                    string[] fs = g.Split(',');
                    string s1 = fs[0];
                    string s2 = s1.Split('.')[0];
                    if (assetType == AppAssetType.Future)
                    {
                        // For futures the part before any '.' is kept, so "ag2210" and
                        // "ag2210.SHFE" both give "ag2210".
                        reList.Add(s2);
                    }
                    else
                    {
                        var exc = string.Empty;
                        // For non-futures a line without '.' throws here, and the catch below
                        // discards the whole list, not just that line.
                        switch (s1.Split('.')[1].ToUpper())
                        {
                            case "SH":
                            case "上海":
                                exc = "SSE";
                                break;
                            case "SZ":
                            case "深圳":
                                exc = "SZSE";
                                break;
                            case "BJ":
                            case "北京":
                                exc = "BSE";
                                break;
                            case "HK":
                            case "香港":
                                exc = "HK";
                                break;
                        }
                        // "600000.SH" becomes "600000.SSE" and "300001.深圳" becomes "300001.SZSE".
                        // An unknown suffix leaves exc empty, giving "600000." with a trailing
                        // dot.
                        reList.Add($"{s2}.{exc}");
                    }
                }
            }
            catch (Exception)
            {
                // Any exception in any row fails the whole load with a null list.
                errMsg = "读取格式有误";
                return null;
            }
            return reList;
        }
        /// <summary>
        /// Reads basket parameters with one row per security. The row layout is [0] code.exchange,
        /// [1] volume, [2] base price, [3] upper range, [4] lower range, [5] price max, [6] price
        /// min, [7] trigger type, [8] start date, [9] end date, [10] max net buy, [11] max net
        /// sell, [12] max rounds, and an optional [13] investor ID and [14] shareholder ID. A row
        /// failing a field check is logged and skipped, while an exception returns null for the
        /// whole file.
        /// </summary>
        public List<BelsaRioParmData> LoadBelsaRioBasketData(string fileName, string name, List<AppInstrumentData> mLkSecuritySrc, out string erroMsg, out List<ErrorLoadFileLog> errorLogs)
        {
            errorLogs = new List<ErrorLoadFileLog>();
            var reList = new List<BelsaRioParmData>();
            CultureInfo cn = new CultureInfo("zh-CN", true);  //表示取得简体中文的书写格式
            erroMsg = "";
            List<string> readDataList=null;
            var ext = Path.GetExtension(fileName);
            switch (ext)
            {
                case ".csv":
                    readDataList = SwBaseDataHelper.ReadFileAllLines(fileName);
                    break;
                default:
                    string sheetName;
                    readDataList = SwBaseDataHelper.ReadFileLinesForExcel(fileName,out sheetName);
                    break;
            }
            // An empty file is refused here with the same message as one that cannot be opened.
            if(readDataList==null || readDataList.Count <= 0)
            {
                erroMsg = "文件已经被打开或数据为空.";
                return null;
            }
            try
            {
                if (name.Contains("上证180ETF"))
                {
                    // A name containing 上证180ETF switches to the short row layout, and that
                    // method's error text and log replace the ones set here.
                    return LoadBelsaRioBasketData_gen(readDataList, mLkSecuritySrc, out erroMsg, out errorLogs);
                }
                for (int i = 0; i < readDataList.Count; i++)
                {
                    string g = readDataList[i];
                    if (string.IsNullOrEmpty(g.Trim()))
                    {
                        // Row numbers in the log are 1-based, so the first line of the file is row
                        // 1.
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, $"空行"));
                        continue;
                    }
                    // A row made only of commas, as spreadsheets often export for blank lines, is
                    // logged as empty too.
                    var lineStr = g.Replace(",","").Trim();
                    if (string.IsNullOrEmpty(lineStr))
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, $"空行"));
                        continue;
                    }
                    string[] fs = g.Split(',');
                    if (fs.Length == 1)
                    {
                        // A row with no comma at all aborts the whole file through the catch
                        // below, unlike the per-field checks that only skip their row.
                        throw new Exception("格式有误");
                    }
                    // Every row that reaches the field checks needs at least 13 fields. A shorter
                    // row throws when a missing index is read, and the whole file fails.
                    BelsaRioParmData belsaRio = new BelsaRioParmData();
                   
                    #region 证券代码
                    string stockIdStr = fs[0];
                    if (string.IsNullOrEmpty(stockIdStr))
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, $"请填入股票代码"));
                        continue;
                    }
                    var preArr = stockIdStr.Split('.');
                    if (preArr.Length != 2)
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, stockIdStr + "格式有误"));
                        continue;
                    }
                    string s2 = preArr[0];
                    char exId = ' ';
                    // An unknown exchange suffix is not logged. The row is kept with exId left as
                    // a space.
                    switch (preArr[1].ToUpper())
                    {
                        case "SH":
                        case "上海":
                            exId = AppConstantString.TTORATstpExchangeIDType_SSE;
                            break;
                        case "SZ":
                        case "深圳":
                            exId = AppConstantString.TTORATstpExchangeIDType_SZSE;
                            break;
                        case "北京":
                        case "BJ":
                            exId = AppConstantString.TTORATstpExchangeIDType_BSE;
                            break;
                    }
                    belsaRio.szSecurityID = s2;
                    belsaRio.cExchangeID = exId;
                    #endregion
                    #region 数量
                    string volumeStr = fs[1];
                    int num = 0;
                    // An unparseable volume parses to 0 and is refused like a zero volume, and so
                    // does one that overflows int.
                    int.TryParse(volumeStr, out num);
                    if (num <= 0)
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, s2 + "数量有误"));
                        continue;
                    }
                    belsaRio.iVolume = num;

                    #endregion
                    #region 启动价格
                    double price = 0;
                    string priceStr = fs[2];
                    // Any text containing 默认 sets the base price to 0. Any other text must parse
                    // to a positive price, or the row is skipped.
                    if (priceStr.Contains("默认"))
                    {
                        price = 0;
                    }
                    else
                    {
                        double.TryParse(priceStr, out price);
                        if (price <= 0)
                        {
                            errorLogs.Add(new ErrorLoadFileLog(i + 1, s2 + "启动价格设置有误"));
                            continue;
                        }
                    }
                    belsaRio.dBasePrice = price;
                    #endregion
                    #region 涨跌范围
                    if (string.IsNullOrEmpty(fs[3]))
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, $"请输入涨卖的价格"));
                        continue;
                    }
                    if (string.IsNullOrEmpty(fs[4]))
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, $"请输入跌买的价格"));
                        continue;
                    }
                    string upStr = fs[3];
                    string loStr = fs[4];
                    double up = 0;
                    double lo = 0;
                    char priceType = '0';
                    // Both ranges must be percentages or both must be plain numbers. A mixed pair
                    // such as "1%" with "5" is refused.
                    if (upStr.Contains("%") && !loStr.Contains("%"))
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, s2 + "上卖和下买的类型应该一致(同为比例或者Tick)"));
                        continue;
                    }
                    else if (!upStr.Contains("%") && loStr.Contains("%"))
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, s2 + "上卖和下买的类型应该一致(同为比例或者Tick)"));
                        continue;
                    }
                    else
                    {
                        if (upStr.Contains("%"))
                        {
                            priceType = AppConstantString.TriggerTypeStr_JG;
                            // The last character is dropped on the assumption that it is the '%'.
                            // "1.5%" and "-1%" give 0.015 and -0.01, while text whose '%' is not
                            // last fails to parse and gives 0 without an error.
                            double.TryParse(upStr.Substring(0, upStr.Length - 1), out up);
                            double.TryParse(loStr.Substring(0, loStr.Length - 1), out lo);
                            up = up / 100.0;
                            lo = lo / 100.0;
                        }
                        else
                        {
                            priceType = AppConstantString.TriggerTypeStr_TICK;
                            // Plain ranges are stored as entered, with price type TICK.
                            // Unparseable text becomes 0 without an error, and neither range is
                            // checked for sign or size.
                            double.TryParse(upStr, out up);
                            double.TryParse(loStr, out lo);
                        }
                        belsaRio.dUpperRange = up;
                        belsaRio.dLowerRange = lo;
                        belsaRio.cPriceType = priceType;
                    }
                    #endregion
                    #region 区间价格
                    #region 价格上限
                    double max = 0;
                    string maxStr = fs[5];
                    if (string.IsNullOrEmpty(fs[5]))
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, $"请输入区间价格上限"));
                        continue;
                    }
                    else
                    {
                        // The instrument is found by matching the whole code text, such as
                        // "600000.SH", against PrmKey. When none matches, 涨停 and 跌停 leave the
                        // maximum at 0.
                        var lsk = mLkSecuritySrc.Find(x => x.PrmKey == stockIdStr);
                        // The checks run in order 涨停, 跌停, '%', then number, so a maximum may also
                        // be set to the lower limit price.
                        if (maxStr.Contains("涨停"))
                        {
                            if (lsk != null)
                            {
                                max = lsk.UpperLimitPrice;
                            }
                        }
                        else if (maxStr.Contains("跌停"))
                        {
                            if (lsk != null)
                            {
                                max = lsk.LowerLimitPrice;
                            }
                        }
                        else if (maxStr.Contains("%"))
                        {
                            // The percentage path passes lsk to GetPriceByPencent even when no
                            // instrument was found.
                            max = GetPriceByPencent(lsk, GetPencentByString(maxStr));
                        }
                        else
                        {
                            // An unparseable maximum becomes 0 without an error. The maximum and
                            // minimum are never compared with each other.
                            double.TryParse(fs[5], out max);
                        }
                        belsaRio.dPriceMax = max;
                    }
                    #endregion
                    #region 价格下限
                    double min = 0;
                    if (string.IsNullOrEmpty(fs[6]))
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, $"请输入区间价格下限"));
                        continue;
                    }
                    else
                    {
                        string minStr = fs[6];
                        // The same instrument lookup is repeated for the minimum, which follows
                        // the same rules as the maximum.
                        var lsk = mLkSecuritySrc.Find(x => x.PrmKey == stockIdStr);
                        if (minStr.Contains("涨停"))
                        {
                            if (lsk != null)
                            {
                                min = lsk.UpperLimitPrice;
                            }
                        }
                        else if (minStr.Contains("跌停"))
                        {
                            if (lsk != null)
                            {
                                min = lsk.LowerLimitPrice;
                            }
                        }
                        else if (minStr.Contains("%"))
                        {
                            min = GetPriceByPencent(lsk, GetPencentByString(minStr));
                        }
                        else
                        {
                            double.TryParse(fs[6], out min);
                        }
                        belsaRio.dPriceMin = min;
                    }
                    #endregion
                    #endregion
                    #region 触发类型
                    string triggerTypeStr = fs[7];
                    char cTriggerType = '0';
                    // This is a substring match. Text containing both phrases counts as 成交触发
                    // because it is tested first.
                    if (triggerTypeStr.Contains("成交触发"))
                    {
                        cTriggerType = AppConstantString.OrderTriggerTypeStr_DUDU;
                    }
                    else if (triggerTypeStr.Contains("到价触发"))
                    {
                        cTriggerType = AppConstantString.OrderTriggerTypeStr_DJ;
                    }
                    else
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, s2 + "触发类型有误应为(成交触发|到价触发)"));
                        continue;
                    }
                    belsaRio.cTriggerType = cTriggerType;
                    // The user's raw text is kept alongside the code.
                    belsaRio.cTriggerTypeStrUser = triggerTypeStr;
                    #endregion
                    #region 时间触发
                    #region 开始日期
                    if (string.IsNullOrEmpty(fs[8]))
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, $"请输入开始日期"));
                        continue;
                    }
                    // Dates are only trimmed. They are not parsed and not checked against each
                    // other.
                    string startDate = fs[8].Trim();
                    #endregion
                    #region 结束日期
                    if (string.IsNullOrEmpty(fs[9]))
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, $"请输入区间结束日期"));
                        continue;
                    }
                    string endDate = fs[9].Trim();
                    #endregion
                    belsaRio.szStartDate = startDate;
                    belsaRio.szEndDate = endDate;
                    #endregion
                    #region 风控限制
                    #region 净买量
                    int maxNetBuyVolume = 0;
                    string maxBuyStr = fs[10];
                    // Both net limits must be positive integers. For example, "0" or "1e3" is
                    // refused.
                    int.TryParse(maxBuyStr, out maxNetBuyVolume);
                    if (maxNetBuyVolume <= 0)
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, s2 + "最大净买量有误"));
                        continue;
                    }
                    belsaRio.iMaxNetBuyVolume = maxNetBuyVolume;
                    #endregion
                    #region 净卖量
                    int maxNetSellVolume = 0;
                    string maxSellStr = fs[11];
                    int.TryParse(maxSellStr, out maxNetSellVolume);
                    if (maxNetSellVolume <= 0)
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, s2 + "最大净卖量有误"));
                        continue;
                    }
                    belsaRio.iMaxNetSellVolume = maxNetSellVolume;
                    #endregion
                    #region 轮次限制
                    if (string.IsNullOrEmpty(fs[12]))
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, $"请输入当日轮次"));
                        continue;
                    }
                    string maxRoundStr = fs[12];
                    int maxRound = -1;
                    // Text containing 无 means 0 rounds. Other text that fails to parse also
                    // becomes 0 and is accepted, so only a negative number such as "-1" is
                    // refused.
                    if(maxRoundStr.Contains("无"))
                    {
                        maxRound = 0;
                    }
                    else
                    {
                        int.TryParse(maxRoundStr, out maxRound);
                        if (maxRound < 0)
                        {
                            errorLogs.Add(new ErrorLoadFileLog(i + 1, s2 + "轮次限制有误"));
                            continue;
                        }
                    }
                    belsaRio.iMaxRound = maxRound;
                    #endregion
                    #endregion
                    #region 信用交易
                    belsaRio.cCreditType = AppConstantString.BelsaRioCreditType_SPOT;
                    // The IDs are optional columns and stay unset when the row is shorter. The
                    // credit type is always the spot constant.
                    if (fs.Length >= 14)
                    {
                        belsaRio.szInvestorID = fs[13];
                    }
                    if (fs.Length >= 15)
                    {
                        belsaRio.szShareholderID = fs[14];
                    }
                    #endregion
                    reList.Add(belsaRio);
                }
            }
            catch (Exception ex)
            {
                // The exception text is appended to the message. Log entries gathered before the
                // failure stay in errorLogs, but the result list is dropped.
                erroMsg = "读文件出错:" + ex.Message;
                return null;
            }
            return reList;
        }

        /// <summary>
        /// Reads only the code and volume of each row and fills every other parameter with fixed
        /// values. Blank rows, single-field rows, the code format and the volume are checked as in
        /// LoadBelsaRioBasketData. It needs at least two fields per row.
        /// </summary>
        public List<BelsaRioParmData> LoadBelsaRioBasketData_v2(string fileName, string name, List<AppInstrumentData> mLkSecuritySrc, out string erroMsg, out List<ErrorLoadFileLog> errorLogs)
        {
            errorLogs = new List<ErrorLoadFileLog>();
            var reList = new List<BelsaRioParmData>();
            CultureInfo cn = new CultureInfo("zh-CN", true);  //表示取得简体中文的书写格式
            erroMsg = "";
            List<string> dataReadList=null;
            var ext = Path.GetExtension(fileName);
            switch (ext)
            {
                case ".csv":
                    dataReadList = SwBaseDataHelper.ReadFileAllLines(fileName);
                    break;
                default:
                    string processMsg;
                    dataReadList = SwBaseDataHelper.ReadFileLinesForExcel(fileName,out processMsg);
                    break;
            }
            if (dataReadList == null || dataReadList.Count <= 0)
            {
                erroMsg = "文件已经被打开或数据为空.";
                return null;
            }
            try
            {
                for (int i = 0; i < dataReadList.Count; i++)
                {
                    string g = dataReadList[i];
                    if (string.IsNullOrEmpty(g.Trim()))
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, $"空行"));
                        continue;
                    }
                    var lineStr = g.Replace(",", "").Trim();
                    if (string.IsNullOrEmpty(lineStr))
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, $"空行"));
                        continue;
                    }
                    string[] fs = g.Split(',');
                    if (fs.Length == 1)
                    {
                        throw new Exception("格式有误");
                    }

                    BelsaRioParmData belsaRio = new BelsaRioParmData();
                  
                    #region 证券代码
                    string stockIdStr = fs[0];
                    if (string.IsNullOrEmpty(stockIdStr))
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, $"请填入股票代码"));
                        continue;
                    }
                    var preArr = stockIdStr.Split('.');
                    if (preArr.Length != 2)
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, stockIdStr + "格式有误"));
                        continue;
                    }
                    string s2 = preArr[0];
                    // An unknown exchange suffix leaves '\0' here, and the row is still kept.
                    char exId = '\0';
                    switch (preArr[1].ToUpper())
                    {
                        case "SH":
                        case "上海":
                            exId = '1';
                            break;
                        case "SZ":
                        case "深圳":
                            exId = '2';
                            break;
                        case "北京":
                        case "BJ":
                            exId = '4';
                            break;
                    }
                    belsaRio.szSecurityID = s2;
                    belsaRio.cExchangeID = exId;
                    #endregion
                    #region 数量
                    string volumeStr = fs[1];
                    int num = 0;
                    int.TryParse(volumeStr, out num);
                    if (num <= 0)
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, s2 + "数量有误"));
                        continue;
                    }
                    belsaRio.iVolume = num;

                    #endregion
                    #region 启动价格
                  
                    belsaRio.dBasePrice = 0;
                    #endregion
                    #region 涨跌范围
                  
                    // These fixed ranges are stored with price type 'a', not with the TRIGGER
                    // constants the full loader uses.
                    belsaRio.dUpperRange = 0.01;
                    belsaRio.dLowerRange = -0.01;
                    belsaRio.cPriceType = 'a';
                    #endregion
                    #region 区间价格
                    #region 价格上限
                    // The lookup uses belsaRio.PrmKey, read after the code and exchange are set
                    // above. When no instrument is found, dPriceMax and dPriceMin keep their
                    // defaults.
                    var lsk = PresenterHelper.FindSecurity(belsaRio.PrmKey);
                    if (null != lsk)
                    {
                        belsaRio.dPriceMax = lsk.UpperLimitPrice;
                        belsaRio.dPriceMin = lsk.LowerLimitPrice;
                    }
                  
                    #endregion
                    #region 价格下限
                   
                    #endregion
                    #endregion
                    #region 触发类型
                   
                    belsaRio.cTriggerType = 'a';
                   
                    #endregion
                    #region 时间触发
                    #region 开始日期
                    // Both dates are the local current day in yyyyMMdd form, so each row covers
                    // only the day it was loaded.
                    belsaRio.szStartDate = DateTime.Now.ToString("yyyyMMdd");
                    #endregion
                    #region 结束日期
                    belsaRio.szEndDate = DateTime.Now.ToString("yyyyMMdd");
                    #endregion
      
                    #endregion
                    #region 风控限制
                    #region 净买量
                 
                    // The net buy and sell limits are fixed at 1000 whatever volume the row asks
                    // for.
                    belsaRio.iMaxNetBuyVolume = 1000;
                   
                    #endregion
                    #region 净卖量
                    belsaRio.iMaxNetSellVolume = 1000;
                    #endregion
                    #region 轮次限制
                    belsaRio.iMaxRound = 0;

                    #endregion
                    #endregion
                    #region 信用交易
                    // The credit type and both IDs are fixed, so no row can name an account.
                    belsaRio.cCreditType = 'a';
                   belsaRio.szInvestorID = "";
                   belsaRio.szShareholderID = "";             
                    #endregion
                    reList.Add(belsaRio);
                }
            }
            catch (Exception ex)
            {
                erroMsg = "读文件出错:" + ex.Message;
                return null;
            }
            return reList;
        }

        /// <summary>
        /// Uses the same fixed values as LoadBelsaRioBasketData_v2, tagged ETFGT, with an optional
        /// investor ID in [2] and shareholder ID in [3]. Its only caller has already rejected a
        /// null or empty list.
        /// </summary>
        private List<BelsaRioParmData> LoadBelsaRioBasketData_gen(List<string> readDataList, List<AppInstrumentData> mLkSecuritySrc, out string erroMsg, out List<ErrorLoadFileLog> errorLogs)
        {
            // Reading stops at the first exception, which returns null and keeps only the log
            // lines gathered up to that row.
            erroMsg = "";
            errorLogs = new List<ErrorLoadFileLog>();
            var reList = new List<BelsaRioParmData>();
            try
            {
                for (int i = 0; i < readDataList.Count; i++)
                {
                    string g = readDataList[i];
                    if (string.IsNullOrEmpty(g.Trim()))
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, $"空行"));
                        continue;
                    }
                    var lineStr = g.Replace(",", "").Trim();
                    if (string.IsNullOrEmpty(lineStr))
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, $"空行"));
                        continue;
                    }
                    string[] fs = g.Split(',');
                    if (fs.Length == 1)
                    {
                        throw new Exception("格式有误");
                    }
  
                    BelsaRioParmData belsaRio = new BelsaRioParmData();
                    // The ETFGT tag is the only field that sets these rows apart from the rows
                    // LoadBelsaRioBasketData_v2 builds.
                    belsaRio.BelsaRioType = BelsaRioType.ETFGT;

                    #region 证券代码
                    string stockIdStr = fs[0];
                    if (string.IsNullOrEmpty(stockIdStr))
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, $"请填入股票代码"));
                        continue;
                    }
                    var preArr = stockIdStr.Split('.');
                    if (preArr.Length != 2)
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, stockIdStr + "格式有误"));
                        continue;
                    }
                    string s2 = preArr[0];
                    char exId = '\0';
                    switch (preArr[1].ToUpper())
                    {
                        case "SH":
                        case "上海":
                            exId = '1';
                            break;
                        case "SZ":
                        case "深圳":
                            exId = '2';
                            break;
                        case "北京":
                        case "BJ":
                            exId = '4';
                            break;
                        default:
                            // Unlike the other two loaders, an unknown exchange suffix is logged
                            // and the row is skipped. In C#, continue inside a switch moves on to
                            // the next iteration of the enclosing for loop.
                            errorLogs.Add(new ErrorLoadFileLog(i + 1, stockIdStr + "格式有误"));
                            continue;
                    }
                    belsaRio.szSecurityID = s2;
                    belsaRio.cExchangeID = exId;
                    #endregion
                    #region 数量
                    string volumeStr = fs[1];
                    int num = 0;
                    int.TryParse(volumeStr, out num);
                    // As in the other loaders, a volume that does not parse counts as 0 and the
                    // row is skipped.
                    if (num <= 0)
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, s2 + "数量有误"));
                        continue;
                    }
                    belsaRio.iVolume = num;

                    #endregion
                    #region 启动价格

                    belsaRio.dBasePrice = 0;
                    #endregion
                    #region 涨跌范围

                    belsaRio.dUpperRange = 0.01;
                    belsaRio.dLowerRange = -0.01;
                    belsaRio.cPriceType = 'a';
                    #endregion
                    #region 区间价格
                    #region 价格上限
                    // The lookup works as in LoadBelsaRioBasketData_v2. When no security is found,
                    // both price limits keep their defaults.
                    var lsk = PresenterHelper.FindSecurity(belsaRio.PrmKey);
                    if (null != lsk)
                    {
                        belsaRio.dPriceMax = lsk.UpperLimitPrice;
                        belsaRio.dPriceMin = lsk.LowerLimitPrice;
                    }
                    #endregion
                    #region 价格下限

                    #endregion
                    #endregion
                    #region 触发类型

                    belsaRio.cTriggerType = 'a';
                    #endregion
                    #region 时间触发
                    #region 开始日期
                    belsaRio.szStartDate = DateTime.Now.ToString("yyyyMMdd");
                    #endregion
                    #region 结束日期
                    belsaRio.szEndDate = DateTime.Now.ToString("yyyyMMdd");
                    #endregion

                    #endregion
                    #region 风控限制
                    #region 净买量

                    belsaRio.iMaxNetBuyVolume = 1000;
                    #endregion
                    #region 净卖量
                    belsaRio.iMaxNetSellVolume = 1000;
                    #endregion
                    #region 轮次限制
                    belsaRio.iMaxRound = 0;
                    #endregion
                    #endregion
                    #region 信用交易
                    belsaRio.cCreditType = 'a';
                    belsaRio.szInvestorID = "";
                    belsaRio.szShareholderID = "";
                    // For example, the row "510180.SH,1000,A1,S1" gives investor ID "A1" and
                    // shareholder ID "S1". A two-field row keeps both IDs empty.
                    if (fs.Length >= 3)
                    {
                        belsaRio.szInvestorID = fs[2];
                    }
                    if (fs.Length >= 4)
                    {
                        belsaRio.szShareholderID = fs[3];
                    }
                    #endregion
                    reList.Add(belsaRio);
                }
            }
            catch (Exception ex)
            {
                erroMsg = "读文件出错:" + ex.Message;
                return null;
            }
            return reList;
        }
    }
}
