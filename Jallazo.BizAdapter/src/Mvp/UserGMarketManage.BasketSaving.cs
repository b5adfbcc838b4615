/*
 * Writes sample basket template files in several CSV layouts, fills in single-character algorithm
 * order codes, and parses deep-order basket files into a BasketDeepOrderRecordData.
 * LoadDeepOrderRecordData reads the file's lines through SwBaseDataHelper and splits each line on
 * commas. It removes an optional node column, then walks a variable layout: side, transfer amount,
 * algorithm type, an optional auto-transfer flag, start and end times, and three extra settings
 * for algorithm type 2. Because later column positions shift with what earlier cells look like,
 * the private predicates below decide how each cell is read. A rejected line is logged with its
 * 1-based number and skipped, and the first kept row fixes the algorithm type, times and settings
 * that every later row must match.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using System.IO;
using System.Globalization;

using Jallazo.Common;
using Jallazo.Common.Utility;
using Jallazo.Common.MetaData;

namespace Jallazo.BizAdapter.Mvp
{
    public partial class UserGMarketManage
    {
        /// <summary>
        /// When parme contains "浮动", the text after its first two characters is read as a whole
        /// tick count, so "浮动3" gives priceTick 3. Otherwise parme is read as a percentage and
        /// turned into a multiplier, so "5" gives 1.05 and "-2" gives 0.98.
        /// </summary>
        private bool GetPriceDFloatVPriceTick(string parme, out double floatRadio, out int priceTick)
        {
            // On the tick path floatRadio stays 1, so a caller that applies it leaves the price
            // unscaled.
            floatRadio = 1;
            priceTick = 0;
            if (parme.Contains("浮动"))
            {
                if (int.TryParse(parme.Substring(2), out priceTick))
                    return true;
                else
                    return false;
            }
            else
            {
                // If this parse fails, TryParse sets floatRadio to 0, not the 1 set above, and the
                // method returns false.
                if (double.TryParse(parme, out floatRadio))
                {
                    floatRadio = floatRadio / 100 + 1;
                    return true;
                }
                else
                    return false;
            }
        }
        /// <summary>
        /// 用于算法拆单，要把它转换为标准算法拆单类型
        /// </summary>
        /// <param name="data"></param>
        public void GenS05CombOrderDataCS(S05CombOrderData data, bool isStock)
        {
            // Every recognised algorithm stores this code in VIPType: 'S' when isStock is true,
            // 'M' otherwise.
            char combType = isStock ? 'S' : 'M';
            // Maps the algorithm name to single-character codes. Names not listed here leave data
            // untouched, and the match is exact and case-sensitive.
            switch (data.SuanFaMing)
            {
                // POV, TWAP, TWAP+ and VWAP share PriceType 'a' and Priority 'a' and differ only
                // in OrderType: 'c', 'a' and 'b'.
                case "POV":
                    data.PriceType = 'a';
                    data.Priority = 'a';
                    data.VIPType = combType;
                    data.OrderType = 'c';
                    break;
                case "TWAP+":
                case "TWAP":
                    data.PriceType = 'a';
                    data.Priority = 'a';
                    data.VIPType = combType;
                    data.OrderType = 'a';
                    break;
                case "VWAP":
                    data.PriceType = 'a';
                    data.Priority = 'a';
                    data.VIPType = combType;
                    data.OrderType = 'b';
                    break;
                // Iceberg uses a different PriceType ('1'), sets SendType 1 and OrderType 'd', and
                // fixes dRatio at 0.05.
                case "Iceberg":
                    data.PriceType = '1';
                    data.SendType = 1;
                    data.OrderType = 'd';
                    data.VIPType = combType;
                    //也不能没有
                    data.Priority = 'a';
                    data.dRatio = 0.05;
                    break;
            }
        }

        /// <summary>
        /// 保存为普通标准格式
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public bool SaveBasketNormalStandData(string path)
        {
            // Six fixed sample rows, each in the form security.market, order kind, side, price
            // type, price, quantity. The last two rows add two empty columns and a trailing
            // quantity-mode column.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("600000.SH,普通,买入,买一价,0,1000");
            sb.AppendLine("600004.SH,普通,买入,五档转撤销,18.32,1000");
            sb.AppendLine("600006.SH,普通,卖出,卖一价,0,1000");
            sb.AppendLine("600007.SH,普通,卖出,本方最优,7.59,1000");
            sb.AppendLine("300001.SZ,普通,卖出,自定义,21.58,10000,,,数量");
            sb.AppendLine("002001.SZ,普通,卖出,自定义,18.12,10000,,,数量");

            try
            {
                // The second argument false makes the writer overwrite any existing file. Any
                // exception returns false with nothing logged.
                StreamWriter sw = new StreamWriter(path, false, AppConstantString.SystemEncoding);
                sw.Write(sb.ToString());
                sw.Close();
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// 保存为普通标准格式
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public bool SaveBasketNormalQZStandData(string path)
        {
            StringBuilder sb = new StringBuilder();
            // Same six securities and price types as the plain template, but every row ends with
            // two empty columns and a weight column.
            sb.AppendLine("600000.SH,普通,买入,买一价,0,1000,,,权重500000");
            sb.AppendLine("600004.SH,普通,买入,五档转撤销,18.32,1000,,,权重500000");
            sb.AppendLine("600006.SH,普通,卖出,卖一价,0,1000,,,权重500000");
            sb.AppendLine("600007.SH,普通,卖出,本方最优,7.59,1000,,,权重500000");
            sb.AppendLine("300001.SZ,普通,卖出,自定义,21.58,10000,,,权重500000");
            sb.AppendLine("002001.SZ,普通,卖出,自定义,18.12,10000,,,权重500000");

            try
            {
                StreamWriter sw = new StreamWriter(path, false, AppConstantString.SystemEncoding);
                sw.Write(sb.ToString());
                sw.Close();
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// 保存为普通标准格式
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public bool SaveBasketNormalYMDStandData(string path)
        {
            try
            {
                // Three rows that all end in a 09:45:00 time column. The second and third insert
                // two empty columns and a mode column ("金额" or a weight) before the time.
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("600000.SH,普通,买入,买一价,0,1000,09:45:00");
                sb.AppendLine("600004.SH,普通,卖出,自定义,11.4,10000,,,金额,09:45:00");
                sb.AppendLine("600009.SH,普通,卖出,自定义,11.4,10000,,,权重10000000,09:45:00");
                // The using block disposes the writer even when Write throws. The exception is
                // then logged through TraceHelper before false is returned.
                using (StreamWriter sw = new StreamWriter(path, false, AppConstantString.SystemEncoding))
                {
                    sw.Write(sb.ToString());
                }
                return true;
            }
            catch (Exception ex)
            {
                TraceHelper.Default.Error(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 保存为普通标准格式
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public bool SaveBasketData(string path)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                // Minimal two-column layout: security code with market suffix, then quantity.
                sb.AppendLine("600000.SH,1000");
                using (StreamWriter sw = new StreamWriter(path, false, AppConstantString.SystemEncoding))
                {
                    sw.Write(sb.ToString());
                }
                return true;
            }
            catch (Exception ex)
            {
                TraceHelper.Default.Error(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 保存为算法格式
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        [Obsolete]
        public bool SaveBasketSufanStandData(string path)
        {
            // Two algorithm rows. After the quantity and two empty columns, each gives an
            // algorithm name followed by three algorithm parameters: a price choice, ratio and
            // number for POV, and two compact times and a number for TWAP.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("600000.SH,算法,买入,五档转撤销,0,1000,,,POV,对手价一,0.5,30");
            sb.AppendLine("600004.SH,算法,卖出,最新价,0,1000,,,TWAP,094500,112500,30");

            try
            {
                StreamWriter sw = new StreamWriter(path, false, AppConstantString.SystemEncoding);
                sw.Write(sb.ToString());
                sw.Close();
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Writes the caller's text unchanged, overwriting the file. Failures are logged and
        /// reported as false.
        /// </summary>
        public bool SaveBasketSufanStandData(string path, string info)
        {
            try
            {
                using (StreamWriter sw = new StreamWriter(path, false, AppConstantString.SystemEncoding))
                {
                    sw.Write(info);
                }
                return true;
            }
            catch (Exception ex)
            {
                TraceHelper.Default.Error(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Returns the integer after the first two characters of the first line containing "次数", so
        /// "次数5" gives 5. It returns -1 when no line contains that marker and -100 when the
        /// remainder does not parse; a bare "次数" leaves an empty string and so also gives -100.
        /// </summary>
        public int GetCombOrderErroNum(string[] lines)
        {
            var list = lines.ToList<String>();
            var line = list.Find(x => x.Contains("次数"));
            if (line != null)
            {
                try
                {
                    var subL = line.Substring(2);
                    int num = 0;
                    if (!int.TryParse(subL, out num))
                        return -100;

                    return num;
                }
                catch
                {
                    return -100;
                }
            }
            else
                return -1;
        }

        /// <summary>
        /// 加载深度外包数据
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="name"></param>
        /// <param name="erroMsg"></param>
        /// <param name="errorLog"></param>
        /// <returns></returns>
        public BasketDeepOrderRecordData LoadDeepOrderRecordData(string fileName, string name, out string erroMsg, out List<ErrorLoadFileLog> errorLog, string expectFundAccount = null)
        {
            // Returns null with erroMsg set when the reader reports an error or parsing throws,
            // and null with erroMsg empty when the file yields no lines. Otherwise a basket is
            // returned even if every row was rejected; in that case deepOrderData stays null and
            // errorLog explains each row.
            BasketDeepOrderRecordData basketData = null;

            erroMsg = "";
            errorLog = new List<ErrorLoadFileLog>();
            CultureInfo cultureInfo = new CultureInfo("zh-CN", true);

            List<string> lines = null;

            var ext = Path.GetExtension(fileName);

            // The extension match is exact, so only a lowercase ".csv" goes to the text reader.
            // Every other extension, including ".CSV", goes to the Excel reader.
            switch (ext)
            {
                case ".csv":
                    string readMsg;
                    lines = SwBaseDataHelper.ReadFileAllLines(fileName, out readMsg);
                    if (!string.IsNullOrEmpty(readMsg))
                    {
                        erroMsg = readMsg;
                        return null;
                    }
                    break;
                default:
                    string getMsg = null;
                    lines = SwBaseDataHelper.ReadFileLinesForExcel(fileName, out getMsg);
                    if (!string.IsNullOrEmpty(getMsg))
                    {
                        erroMsg = getMsg;
                        return null;
                    }
                    break;
            }

            // One timestamp is used for both the name suffix and LoadTime so the two agree. For
            // example, name "A" loaded at 10:05:30 becomes "A_100530".
            var dt = DateTime.Now.ToString("HHmmss");

            var name1 = name + "_" + dt;

            if (lines != null && lines.Count > 0)
            {
                try
                {
                    basketData = new BasketDeepOrderRecordData();
                    basketData.ExeSelected = true;
                    basketData.FileName = name1;
                    basketData.NodeInfo = TerminalInfoManager.Default.GetLocalDeviceInfo(AppAssetType.TestX9);
                    basketData.LoadTime = BasketDeepOrderRecordData.FormatLoadTime(dt);
                    // Each rejection logs i + 1, a 1-based line number, and continues, so one bad
                    // row never stops the rest from loading.
                    for (int i = 0; i < lines.Count; i++)
                    {
                        var line = lines[i];

                        if (string.IsNullOrEmpty(line.Trim()))
                        {
                            errorLog.Add(new ErrorLoadFileLog(i + 1, "空行"));
                            continue;
                        }

                        // A line made only of commas, such as ",,,,", is also treated as blank.
                        var source = line.Replace(",", "").Trim();

                        if (string.IsNullOrEmpty(source))
                        {
                            errorLog.Add(new ErrorLoadFileLog(i + 1, "空行"));
                            continue;
                        }

                        // Lines containing "fundAccount" are skipped without a log entry.
                        if (line.Contains("fundAccount"))
                            continue;

                        var cols = line.Split(new char[] { ',' });
                        string loadedNode;

                        // Strips a node column so the rest of the parsing sees fixed positions for
                        // account, code, market and quantity. The node value and the return value
                        // are not used afterwards, and loadedNode is reused below as a scratch
                        // output for time checks.
                        TryTakeOptionalNodeColumn(ref cols, out loadedNode);

                        // The 4–13 column rule applies after any node column is removed. For
                        // example, "A1,600000,SH,100" has 4 columns and passes.
                        if (cols.Length < 4 || cols.Length > 13)
                        {
                            errorLog.Add(new ErrorLoadFileLog(i + 1, "数据有误,应为4~13列(资金账号[,节点号],股票代码,市场,数量[,买卖方向][,划拨资金][,算法类型][,资金自动划拨][,开始时间][,结束时间][,激进程度][,涨跌停设置][,过期设置])"));
                            continue;
                        }

                        var account = (cols[0] ?? "").Trim();

                        if (string.IsNullOrEmpty(account))
                        {
                            errorLog.Add(new ErrorLoadFileLog(i + 1, "资金账号为空"));
                            continue;
                        }

                        // A null or blank expectFundAccount disables this filter. Otherwise the
                        // account must match ignoring case.
                        var expect = (expectFundAccount ?? "").Trim();

                        if (!string.IsNullOrEmpty(expect) && !string.Equals(account, expect, StringComparison.OrdinalIgnoreCase))
                        {
                            errorLog.Add(new ErrorLoadFileLog(i + 1, "资金账号" + account + "与当前账号" + expect + "不一致"));
                            continue;
                        }

                        // AccountId comes from the first row whose account passes the filter, set
                        // before that row's other checks. It can therefore come from a row that is
                        // later rejected.
                        if (string.IsNullOrEmpty(basketData.AccountId))
                        {
                            basketData.AccountId = account;
                        }

                        // Code and market are kept as written, without trimming, and are only
                        // checked for being non-empty.
                        var stockId = cols[1];

                        if (string.IsNullOrEmpty(stockId))
                        {
                            errorLog.Add(new ErrorLoadFileLog(i + 1, "证券代码为空"));
                            continue;
                        }

                        var marketType = cols[2];

                        if (string.IsNullOrEmpty(marketType))
                        {
                            errorLog.Add(new ErrorLoadFileLog(i + 1, "证券市场为空"));
                            continue;
                        }

                        var strQty = cols[3];

                        if (string.IsNullOrEmpty(strQty))
                        {
                            errorLog.Add(new ErrorLoadFileLog(i + 1, "委托数量为空"));
                            continue;
                        }

                        var vw = 0;
                        double doubleVw;
                        // The quantity is parsed as a double and cast to int, which drops any
                        // fraction, so "100.9" becomes 100.
                        if (double.TryParse(strQty, out doubleVw))
                            vw = (int)doubleVw;
                        else
                        {
                            errorLog.Add(new ErrorLoadFileLog(i + 1, "委托数量" + strQty + "无法识别"));
                            continue;
                        }

                        // Defaults when no side column is recognised: side 1, and the transfer
                        // amount is looked for at column 4. buy records whether column 4 was taken
                        // as the side.
                        var diff = 1;
                        var access = 4;
                        bool buy = false;
                        if (cols.Length >= 5)
                        {
                            var strD = cols[4].Trim();
                            int sideParsed = 1;
                            // Column 4 counts as the side when it is blank, or when it parses as a
                            // side and does not look like an amount. "2" therefore becomes side 2
                            // and moves the amount to column 5, while "100" looks like an amount
                            // and is not a side.
                            bool allowAsSide = string.IsNullOrEmpty(strD)
                                || (TryParseDeepOrderSide(strD, out sideParsed) && !LooksLikeDeepOrderAmount(strD));
                            if (allowAsSide)
                            {
                                buy = true;
                                if (!string.IsNullOrEmpty(strD))
                                    diff = sideParsed;
                                access = 5;
                            }
                            else if (IsInvalidDeepOrderSideColumn(cols))
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, "买卖方向" + strD + "无法识别(1:T0 2:买 3:卖，空则默认1)"));
                                continue;
                            }
                        }

                        // cnt defaults to 0 when no amount is given. algoColumn stays at access
                        // when the cell there is the algorithm type rather than an amount.
                        var cnt = 0.0;
                        var algoColumn = access;

                        if (cols.Length > access)
                        {
                            var c = (cols[access] ?? "").Trim();
                            // nextTime is true when the following cell is missing, blank or a
                            // valid time. A cell is only taken as an algorithm token if what
                            // follows it fits that reading.
                            var nextTime = cols.Length > access + 1 && !string.IsNullOrWhiteSpace(cols[access + 1])
                                ? TryParseDeepOrderTime(cols[access + 1].Trim(), out loadedNode)
                                : true;

                            // For example, "A,600000,SH,100,2,TWAP,09:30" gives side 2 and access
                            // 5. "TWAP" is an algorithm token followed by a time, so there is no
                            // amount and the algorithm is read at column 5.
                            if (!string.IsNullOrEmpty(c) && buy && IsDeepOrderAlgoToken(c) && !LooksLikeDeepOrderAmount(c) && nextTime)
                            {
                                // 空划拨 + 算法类型
                                algoColumn = access;
                            }
                            else if (string.IsNullOrEmpty(c))
                            {
                                // A blank amount cell keeps cnt at 0, and the algorithm type is
                                // read from the next column.
                                algoColumn = access + 1;
                            }
                            else
                            {
                                var cc = 0.0;
                                // A numeric cell such as "50000" becomes the transfer amount, and
                                // the algorithm type moves to the next column.
                                if (double.TryParse(c, out cc))
                                {
                                    cnt = cc;
                                    algoColumn = access + 1;
                                }
                                else
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "划拨资金" + c + "无法识别"));
                                    continue;
                                }
                            }
                        }

                        // Algorithm type 1 is the default when the column is absent or blank. "1"
                        // or "T0" gives 1; "2", or any text containing TWAP (any case) or "拆单",
                        // gives 2. These are the same tokens IsDeepOrderAlgoToken accepts.
                        var algoType = 1;
                        if (cols.Length > algoColumn && !string.IsNullOrWhiteSpace(cols[algoColumn]))
                        {
                            var algoRaw = cols[algoColumn].Trim();

                            int algoParsed;
                            if (!string.IsNullOrEmpty(algoRaw) && int.TryParse(algoRaw, out algoParsed) && (algoParsed == 1 || algoParsed == 2))
                                algoType = algoParsed;
                            else if (string.Equals(algoRaw, "T0", StringComparison.OrdinalIgnoreCase))
                                algoType = 1;
                            else if (algoRaw.IndexOf("TWAP", StringComparison.OrdinalIgnoreCase) >= 0 || algoRaw.Contains("拆单"))
                                algoType = 2;
                            else
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, "算法类型" + algoRaw + "无法识别(1/T0 或 2/拆单)，空则默认T0"));
                                continue;
                            }
                        }

                        // 资金自动划拨列可选；不填时此列直接是开始时间
                        var autoTransferCol = algoColumn + 1;
                        // A flag-like value (0/1, true/false, 是/否, 开/关) is stepped over only when
                        // the next cell is missing, blank or a time. The flag's value itself is
                        // not stored.
                        if (cols.Length > autoTransferCol && !string.IsNullOrWhiteSpace(cols[autoTransferCol]))
                        {
                            var autoRaw = cols[autoTransferCol].Trim();
                            bool looksLikeLegacyStartTime = autoRaw == "0" || autoRaw == "1"
                                || string.Equals(autoRaw, "true", StringComparison.OrdinalIgnoreCase)
                                || string.Equals(autoRaw, "false", StringComparison.OrdinalIgnoreCase)
                                || autoRaw == "是" || autoRaw == "否" || autoRaw == "开" || autoRaw == "关";
                            if (looksLikeLegacyStartTime)
                            {
                                var afterAuto = cols.Length > autoTransferCol + 1 && !string.IsNullOrWhiteSpace(cols[autoTransferCol + 1])
                                    ? TryParseDeepOrderTime(cols[autoTransferCol + 1].Trim(), out loadedNode)
                                    : true;
                                if (afterAuto)
                                    autoTransferCol++;
                            }
                        }

                        // All later positions are fixed offsets from the start-time column. For
                        // example, with the algorithm at column 5 and no flag, start is 6, end 7,
                        // aggressiveness 8, limit 9 and after-action 10.
                        var colEnd = autoTransferCol + 1;
                        var colAgg = autoTransferCol + 2;
                        var colLimit = autoTransferCol + 3;
                        string timeStart = null;
                        if (cols.Length > autoTransferCol && !string.IsNullOrWhiteSpace(cols[autoTransferCol]))
                        {
                            if (!TryParseDeepOrderTime(cols[autoTransferCol].Trim(), out timeStart))
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, "开始时间" + cols[autoTransferCol].Trim() + "无法识别(HH:mm)"));
                                continue;
                            }
                        }

                        string timeEnd = null;
                        if (cols.Length > colEnd && !string.IsNullOrWhiteSpace(cols[colEnd]))
                        {
                            if (!TryParseDeepOrderTime(cols[colEnd].Trim(), out timeEnd))
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, "结束时间" + cols[colEnd].Trim() + "无法识别(HH:mm)"));
                                continue;
                            }
                        }

                        // Ordinal comparison works because TryParseDeepOrderTime always returns
                        // zero-padded "HH:mm", so "9:30" becomes "09:30", which sorts before
                        // "14:57". Equal times are rejected.
                        if (!string.IsNullOrEmpty(timeStart) && !string.IsNullOrEmpty(timeEnd) && string.CompareOrdinal(timeStart, timeEnd) >= 0)
                        {
                            errorLog.Add(new ErrorLoadFileLog(i + 1, "开始时间须早于结束时间(" + timeStart + "-" + timeEnd + ")"));
                            continue;
                        }

                        int? aggressiveness = null;
                        int? limitAction = null;
                        int? afterAction = null;

                        // Type 2 rows default all three settings to 1. Type 1 rows keep them null
                        // and never read those columns.
                        if (algoType == 2)
                        {
                            aggressiveness = 1;
                            limitAction = 1;
                            afterAction = 1;

                            if (cols.Length > colAgg && !string.IsNullOrWhiteSpace(cols[colAgg]))
                            {
                                int aggVal;
                                // Aggressiveness must be 1–3. The limit and after-expiry settings
                                // below accept only 1 or 2.
                                if (int.TryParse(cols[colAgg].Trim(), out aggVal) && aggVal >= 1 && aggVal <= 3)
                                    aggressiveness = aggVal;
                                else
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "激进程度" + cols[colAgg].Trim() + "无法识别(1/2/3)"));
                                    continue;
                                }
                            }

                            if (cols.Length > colLimit && !string.IsNullOrWhiteSpace(cols[colLimit]))
                            {
                                int limVal;
                                if (int.TryParse(cols[colLimit].Trim(), out limVal) && (limVal == 1 || limVal == 2))
                                    limitAction = limVal;
                                else
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "涨跌停设置" + cols[colLimit].Trim() + "无法识别(1/2)"));
                                    continue;
                                }
                            }

                            var afterCol = colLimit + 1;
                            if (cols.Length > afterCol && !string.IsNullOrWhiteSpace(cols[afterCol]))
                            {
                                int afterVal;
                                if (int.TryParse(cols[afterCol].Trim(), out afterVal) && (afterVal == 1 || afterVal == 2))
                                    afterAction = afterVal;
                                else
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "过期设置" + cols[afterCol].Trim() + "无法识别(1/2)"));
                                    continue;
                                }
                            }
                        }

                        // Until a row is actually added, each passing row overwrites the basket's
                        // algorithm type and times. Missing times default to 09:30 and 14:57, so a
                        // row rejected further down does not pin these values.
                        if (basketData.deepOrderData == null || basketData.deepOrderData.Count == 0)
                        {
                            basketData.AlgoType = algoType;
                            basketData.TimeStart = string.IsNullOrEmpty(timeStart) ? "09:30" : timeStart;
                            basketData.TimeEnd = string.IsNullOrEmpty(timeEnd) ? "14:57" : timeEnd;
                        }
                        else
                        {
                            // Later rows must match the basket. A blank start or end time on a
                            // later row is accepted and inherits the basket value.
                            if (basketData.AlgoType != algoType)
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, "算法类型与首行不一致"));
                                continue;
                            }
                            if (!string.IsNullOrEmpty(timeStart) && basketData.TimeStart != timeStart)
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, "开始时间与首行不一致"));
                                continue;
                            }
                            if (!string.IsNullOrEmpty(timeEnd) && basketData.TimeEnd != timeEnd)
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, "结束时间与首行不一致"));
                                continue;
                            }
                            if (algoType == 2 && basketData.deepOrderData != null && basketData.deepOrderData.Count > 0)
                            {
                                var first = basketData.deepOrderData[0];
                                // Settings are compared with the first stored row. For type 2
                                // rows, both sides are non-null here.
                                if (first.Aggressiveness != aggressiveness)
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "激进程度与首行不一致"));
                                    continue;
                                }
                                if (first.LimitAction != limitAction)
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "涨跌停设置与首行不一致"));
                                    continue;
                                }
                                if (first.AfterAction != afterAction)
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "过期设置与首行不一致"));
                                    continue;
                                }
                            }
                        }

                        // Side 1 is the default when the side column is blank or absent, so a type
                        // 2 row must state 2 or 3 explicitly.
                        if (algoType == 2 && diff == 1)
                        {
                            errorLog.Add(new ErrorLoadFileLog(i + 1, "TWAP算法必须填写买卖方向(2:买 3:卖)，T0仅适用于T0算法"));
                            continue;
                        }

                        // DeepStatus starts at -1, and the parsed quantity fills both OrderVl and
                        // LoadedQty. Times are copied from the basket, not the row, so rows with
                        // blank times inherit them.
                        var sdata = new BasketDeepOrderChildRecordData();
                        sdata.DeepStatus = -1;
                        sdata.AccountId = account;
                        sdata.StockId = stockId;
                        sdata.MarketType = marketType;
                        sdata.OrderVl = vw;
                        sdata.LoadedQty = vw;
                        sdata.Side = diff;
                        sdata.AccessAmount = cnt;
                        sdata.AlgoType = algoType;
                        sdata.TimeStart = basketData.TimeStart;
                        sdata.TimeEnd = basketData.TimeEnd;
                        sdata.Aggressiveness = aggressiveness;
                        sdata.LimitAction = limitAction;
                        sdata.AfterAction = afterAction;
                        sdata.CustomId = basketData.CustomId;

                        if (basketData.deepOrderData == null)
                        {
                            basketData.deepOrderData = new List<BasketDeepOrderChildRecordData>();
                        }

                        basketData.deepOrderData.Add(sdata);
                    }

                    if (basketData != null)
                    {
                        // Also catches a basket where no row was accepted and the times were never
                        // set, and replaces a "--" placeholder.
                        if (string.IsNullOrEmpty(basketData.TimeStart) || basketData.TimeStart == "--")
                            basketData.TimeStart = "09:30";
                        if (string.IsNullOrEmpty(basketData.TimeEnd) || basketData.TimeEnd == "--")
                            basketData.TimeEnd = "14:57";
                        // Both transfer lists are replaced with new empty lists on every
                        // successful load.
                        basketData.FundTransferItems = new List<DeepOrderFundTransferItem>();
                        basketData.PosTransferItems = new List<DeepOrderPosTransferItem>();
                    }
                }
                catch (Exception ex)
                {
                    // On an exception the entries already added to errorLog are kept, and erroMsg
                    // carries the exception message.
                    erroMsg = "加载出错，" + ex.Message;
                    return null;
                }
            }
            else
            {
                return null;
            }
            return basketData;
        }

        /// <summary>
        /// 第二列为纯数字节点号（或为空）时，将其从列中取出
        /// </summary>
        private static bool TryTakeOptionalNodeColumn(ref string[] cols, out string nodeId)
        {
            // Needs at least 6 columns. Column 1 is removed when it is blank or 1–4 digits, column
            // 2 is a security code and column 3 is a market. For example, "A1,12,600000,SH,100,2"
            // becomes "A1,600000,SH,100,2" with nodeId "12". Without a node, "600000" sits at
            // column 1 and is too long to be a node, so nothing is stripped.
            nodeId = null;
            if (cols == null || cols.Length < 6)
                return false;

            var c1 = (cols[1] ?? "").Trim();
            var c2 = (cols[2] ?? "").Trim();
            var c3 = (cols[3] ?? "").Trim();

            var c1IsNode = string.IsNullOrEmpty(c1) || IsNodeIdToken(c1);
            if (!(c1IsNode && IsSecurityIdToken(c2) && IsMarketToken(c3)))
                return false;

            nodeId = string.IsNullOrEmpty(c1) ? null : c1;
            // Builds a new array one shorter, skipping index 1, and hands it back through the ref
            // parameter.
            var stripped = new string[cols.Length - 1];
            stripped[0] = cols[0];
            for (var i = 2; i < cols.Length; i++)
                stripped[i - 1] = cols[i];
            cols = stripped;
            return true;
        }

        /// <summary>
        /// 疑似划拨金额，而非买卖方向（第5列）
        /// </summary>
        private static bool LooksLikeDeepOrderAmount(string s)
        {
            // True for numbers above 3, with a dot, or longer than one character. So "1", "2", "3"
            // and "0" are false, while "4", "2.0", "02" and "-1" are true.
            if (string.IsNullOrWhiteSpace(s))
                return false;
            var t = s.Trim();
            double n;
            return double.TryParse(t, out n) && (n > 3 || t.IndexOf('.') >= 0 || t.Length > 1);
        }

        /// <summary>
        /// 疑似算法类型：1/2 或 T0/TWAP/拆单文案
        /// </summary>
        private static bool IsDeepOrderAlgoToken(string s)
        {
            // Accepts the same tokens as the algorithm-type parsing in LoadDeepOrderRecordData, so
            // a cell judged an algorithm token here will also parse there.
            if (string.IsNullOrWhiteSpace(s))
                return false;
            var t = s.Trim();
            int a;
            if (int.TryParse(t, out a) && (a == 1 || a == 2))
                return true;
            if (string.Equals(t, "T0", StringComparison.OrdinalIgnoreCase))
                return true;
            return t.IndexOf("TWAP", StringComparison.OrdinalIgnoreCase) >= 0 || t.Contains("拆单");
        }

        /// <summary>
        /// Node ids are 1–4 characters, each passing char.IsDigit.
        /// </summary>
        private static bool IsNodeIdToken(string s)
        {
            if (string.IsNullOrEmpty(s) || s.Length > 4)
                return false;
            foreach (var ch in s)
            {
                if (!char.IsDigit(ch))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Security codes need at least 5 digit characters with no upper limit, so a suffixed code
        /// such as "600000.SH" does not qualify.
        /// </summary>
        private static bool IsSecurityIdToken(string s)
        {
            if (string.IsNullOrEmpty(s) || s.Length < 5)
                return false;
            foreach (var ch in s)
            {
                if (!char.IsDigit(ch))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Any text containing 沪 or 深 counts as a market, as do "1", "2" and SH/SZ/SSE/SZSE in any
        /// case.
        /// </summary>
        private static bool IsMarketToken(string s)
        {
            if (string.IsNullOrEmpty(s))
                return false;
            if (s == "1" || s == "2" || s == "沪" || s == "深" || s == "上海" || s == "深圳")
                return true;
            if (s.IndexOf("沪", StringComparison.Ordinal) >= 0 || s.IndexOf("深", StringComparison.Ordinal) >= 0)
                return true;
            return string.Equals(s, "SH", StringComparison.OrdinalIgnoreCase)
                || string.Equals(s, "SZ", StringComparison.OrdinalIgnoreCase)
                || string.Equals(s, "SSE", StringComparison.OrdinalIgnoreCase)
                || string.Equals(s, "SZSE", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Tries the listed formats with the invariant culture first, then falls back to
        /// DateTime.TryParse with the current culture. The result is always "HH:mm" with seconds
        /// dropped, so "093000" and "9:30:15" both give "09:30".
        /// </summary>
        private static bool TryParseDeepOrderTime(string raw, out string hhmm)
        {
            hhmm = null;
            if (string.IsNullOrWhiteSpace(raw))
                return false;
            var t = raw.Trim();
            var formats = new[]{ "HH:mm", "H:mm", "HH:mm:ss", "H:mm:ss", "HHmm",
                "Hmmss", "HHmmss" };
            DateTime dt;
            if (DateTime.TryParseExact(t, formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt))
            {
                hhmm = dt.ToString("HH:mm");
                return true;
            }
            if (DateTime.TryParse(t, out dt))
            {
                hhmm = dt.ToString("HH:mm");
                return true;
            }
            return false;
        }

        /// <summary>
        /// 第5列既不是买卖方向，又不符合划拨资金列的排列时，视为买卖方向无法识别
        /// </summary>
        private static bool IsInvalidDeepOrderSideColumn(string[] cols)
        {
            // Returns true when column 4 is neither blank nor a side and either is not numeric
            // (e.g. "abc"), or the following cells fit the layout in which column 4 would be the
            // side. For example, "A,600000,SH,100,5,,2,09:30" returns true, so the row is
            // rejected. "A,600000,SH,100,5,2,09:30" has only 7 columns, returns false, and "5" is
            // read as the amount.
            if (cols == null || cols.Length < 5)
                return false;
            var m = (cols[4] ?? "").Trim();
            if (string.IsNullOrEmpty(m) || TryParseDeepOrderSide(m, out var _))
                return false;
            double tmpNum;
            if (!double.TryParse(m, out tmpNum))
                return true;
            // Fewer than 8 columns cannot hold side, amount, algorithm and a time, so a numeric
            // column 4 is left to be read as the amount.
            if (cols.Length < 8)
                return false;

            // In the side layout, column 5 would be the amount and column 6 the algorithm type. A
            // cell that fits neither means the layout does not apply.
            var c6 = (cols[5] ?? "").Trim();
            if (!string.IsNullOrEmpty(c6) && !double.TryParse(c6, out tmpNum))
                return false;

            var c7 = (cols[6] ?? "").Trim();
            if (!string.IsNullOrEmpty(c7) && !IsDeepOrderAlgoToken(c7))
                return false;

            var c8Col = 7;
            if (!string.IsNullOrWhiteSpace(cols[7]))
            {
                var autoRaw = cols[7].Trim();
                bool looksLegacy = autoRaw == "0" || autoRaw == "1"
                    || string.Equals(autoRaw, "true", StringComparison.OrdinalIgnoreCase)
                    || string.Equals(autoRaw, "false", StringComparison.OrdinalIgnoreCase)
                    || autoRaw == "是" || autoRaw == "否" || autoRaw == "开" || autoRaw == "关";
                if (looksLegacy)
                {
                    // Mirrors the flag-skipping rule used when loading, so both read the
                    // start-time column at the same index.
                    var afterAuto = cols.Length <= 8 || string.IsNullOrWhiteSpace(cols[8])
                        || TryParseDeepOrderTime(cols[8].Trim(), out var _);
                    if (afterAuto)
                        c8Col++;
                }
            }

            if (cols.Length > c8Col && !string.IsNullOrWhiteSpace(cols[c8Col])
                && TryParseDeepOrderTime(cols[c8Col].Trim(), out var tStart))
                return true;

            // Also matches when the start cell is blank but the end cell holds a valid time.
            // tStart is reused only as a scratch output.
            var col9 = c8Col + 1;
            return cols.Length > col9
                && (cols.Length <= c8Col || string.IsNullOrWhiteSpace(cols[c8Col]))
                && !string.IsNullOrWhiteSpace(cols[col9])
                && TryParseDeepOrderTime(cols[col9].Trim(), out tStart);
        }

        /// <summary>
        /// 1 T0  2 买入  3 卖出
        /// </summary>
        private static bool TryParseDeepOrderSide(string raw, out int side)
        {
            // Accepts 1–3, "T0", 买/买入/buy and 卖/卖出/sell. On failure side is left at 1, and numeric
            // forms such as "02" also parse.
            side = 1;
            if (string.IsNullOrWhiteSpace(raw))
                return false;
            var xTrim = raw.Trim();
            int parsed;
            if (int.TryParse(xTrim, out parsed) && parsed >= 1 && parsed <= 3)
            {
                side = parsed;
                return true;
            }
            if (string.Equals(xTrim, "T0", StringComparison.OrdinalIgnoreCase))
            {
                side = 1;
                return true;
            }
            if (xTrim == "买" || xTrim == "买入" || string.Equals(xTrim, "buy", StringComparison.OrdinalIgnoreCase))
            {
                side = 2;
                return true;
            }
            if (xTrim == "卖" || xTrim == "卖出" || string.Equals(xTrim, "sell", StringComparison.OrdinalIgnoreCase))
            {
                side = 3;
                return true;
            }
            return false;
        }
    }
}
