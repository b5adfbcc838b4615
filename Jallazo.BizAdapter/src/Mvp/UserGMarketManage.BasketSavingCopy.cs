/*
 * Holds the combination-order and basket-file helpers of the UserGMarketManage partial class. It
 * parses a price parameter into a ratio or a tick count and fills order codes on an
 * S05CombOrderData from its algorithm name. It writes fixed sample basket rows, or text from the
 * caller, to disk, and reads an error count from text lines. It also loads a five-column account
 * file into a BasketDeepOrderRecordData. The methods share no state and report failure through a
 * bool, a sentinel int, or null with out messages.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace Jallazo.BizAdapter.Mvp
{
    /// <summary>
    /// GUI参数处理
    /// </summary>
    public partial class UserGMarketManage
    {
        #region 组合单
        /// <summary>
        /// Parses parme two ways. If it contains "浮动", the text after its first two characters
        /// becomes priceTick and floatRadio stays 1. Otherwise the whole string is read as a
        /// percentage and turned into a multiplier. The return value alone says whether the parse
        /// worked.
        /// </summary>
        private bool GetPriceDFloatVPriceTick(string parme,out double floatRadio,out int priceTick)
        {
            // These defaults cover every return path, but a failed TryParse sets its own target to
            // 0. A bad percentage therefore leaves floatRadio at 0, not 1.
            floatRadio = 1;
            priceTick = 0;
            if (parme.Contains("浮动"))
            {
                // The code expects the two-character marker to come first, so "浮动3" yields
                // priceTick 3.
                if (int.TryParse(parme.Substring(2), out priceTick))
                    return true;
                else return false;
            }
            else { 
                if (double.TryParse(parme, out floatRadio))
                {
                    // Percent to multiplier: "0.5" gives 0.5/100+1 = 1.005, and "-2" gives 0.98.
                    floatRadio = floatRadio / 100 + 1;
                    return true;
                }
                else { return false; }
            }
        }

        /// <summary>
        /// 1GMarket接口修改
        /// </summary>
        /// <param name="data"></param>

        public void GenS05CombOrderDataCS(S05CombOrderData data, bool isStock)
        {
            // The same market flag goes into VIPType in every handled case: 'S' for stock, 'M'
            // otherwise.
            char isStock_ = isStock ? 'S' : 'M';
            // An algorithm name that no case matches leaves data untouched, with no error.
            switch (data.SuanFaMing)
            {
                case "POV":
                    {
                        data.PriceType = 'a';
                        data.Priority = 'a';
                        data.VIPType = isStock_;
                        data.OrderType = 'c';
                    }
                    break;
                // "TWAP+" falls through to the "TWAP" block, so both get OrderType 'a'. The other
                // cases differ only in OrderType: POV gets 'c' and VWAP gets 'b'.
                case "TWAP+":
                case "TWAP":
                    {
                        data.PriceType = 'a';
                        data.Priority = 'a';
                        data.VIPType = isStock_;
                        data.OrderType = 'a';
                    }
                    break;
                case "VWAP":
                    {
                        data.PriceType = 'a';
                        data.Priority = 'a';
                        data.VIPType = isStock_;
                        data.OrderType = 'b';
                    }
                    break;
                //20180322GUI支持Ice参数,为了能快速保存打开，将参数映射到算法。
                case "Iceberg":
                    {
                        // Iceberg is the only case that sets SendType and dRatio. It also uses
                        // PriceType '1' where the other cases use 'a'.
                        data.PriceType = '1';
                        data.SendType = 1;
                        data.OrderType = 'd';
                        data.VIPType = isStock_;
                        data.Priority = 'a';
                        data.dRatio = 0.05;
                    }
                    break;
                
            }
        }
        #endregion



        #region 篮子单构造

        /// <summary>
        /// Writes six fixed comma-separated sample rows to path, replacing any existing file, in
        /// AppConstantString.SystemEncoding. Returns false on any exception and logs nothing.
        /// </summary>
        public bool SaveBasketNormalStandData(string path)
        {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("600000.SH,普通,买入,买一价,0,1000");
                sb.AppendLine("600004.SH,普通,买入,五档转撤销,18.32,1000");
                sb.AppendLine("600006.SH,普通,卖出,卖一价,0,1000");
                sb.AppendLine("600007.SH,普通,卖出,本方最优,7.59,1000");
                // Only the last two rows carry the three extra trailing fields ending in "数量".
                sb.AppendLine("300001.SZ,普通,卖出,自定义,21.58,10000,,,数量");
                sb.AppendLine("002001.SZ,普通,卖出,自定义,18.12,10000,,,数量");
                try
                {

                    // The false argument truncates an existing file instead of appending to it.
                    StreamWriter sw = new StreamWriter(path, false, AppConstantString.SystemEncoding);
                    sw.Write(sb.ToString());
                    sw.Close();
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }

        }
        /// <summary>
        /// Writes the same six rows as SaveBasketNormalStandData, except that each ends with a
        /// "权重500000" field instead.
        /// </summary>
        public bool SaveBasketNormalQZStandData(string path)
        {
            StringBuilder sb = new StringBuilder();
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
            catch (Exception)
            {
                return false;
            }

        }
        /// <summary>
        /// Writes three sample rows that each end with a "09:45:00" field. The second and third
        /// rows insert extra fields before it. The using block disposes the writer, and any failure
        /// is logged through TraceHelper before false is returned.
        /// </summary>
        public bool SaveBasketNormalYMDStandData(string path)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("600000.SH,普通,买入,买一价,0,1000,09:45:00");
                sb.AppendLine("600004.SH,普通,卖出,自定义,11.4,10000,,,金额,09:45:00");
                sb.AppendLine("600009.SH,普通,卖出,自定义,11.4,10000,,,权重10000000,09:45:00");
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
        /// 深证对手方交易信息
        /// </summary>
        /// <returns></returns>
        public bool SaveBasketData(string path)
        {
            // Writes a single fixed two-field row, using the same overwrite and
            // log-then-return-false handling as the method above.
            try
            {
                StringBuilder sb = new StringBuilder();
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
        /// Kept only for its two fixed algorithm rows. The overload below writes content supplied
        /// by the caller.
        /// </summary>
        [Obsolete]
        public bool SaveBasketSufanStandData(string path)
        {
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
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Writes info exactly as given, so the caller builds every row and line ending. Errors are
        /// logged and turned into false.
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

        #endregion
        #region 组合单

        /// <summary>
        /// Finds the first line containing "次数" and parses the text after its first two characters
        /// as an int. Returns the parsed number, -1 when no line matches, or -100 when parsing
        /// fails or throws. For example, "次数5" gives 5.
        /// </summary>
        public int GetCombOrderErroNum(string[] lines)
        {
            // List.Find returns null when nothing matches, which leads to the -1 result below.
            var vl = lines.ToList().Find(x => x.Contains("次数"));
            if (vl != null)
            {
                try {
                    var con = vl.Substring(2);
                    int m;
                    var re = int.TryParse(con, out m);
                    if (!re)
                        return -100;
                    return m;
                }
                catch { return -100; }
            }
            return -1;
        }
        #endregion

        /// <summary>
        /// 读取 篮子深证对手方格式 的限价单
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public BasketDeepOrderRecordData LoadDeepOrderRecordData(string fileName, string name, out string erroMsg, out List<ErrorLoadFileLog> errorLog)
        {
            // Reads the file into lines, checks each row, and gathers valid rows into one record.
            // Rejected rows go into errorLog with a reason, and the method moves on to the next
            // row. Null is returned on a read failure, an empty file or an exception, and erroMsg
            // is set only for a read failure or an exception.
            BasketDeepOrderRecordData readRes = null; erroMsg = "";
            errorLog = new List<ErrorLoadFileLog>();
            IFormatProvider iCult = new CultureInfo("zh-CN", true);
            List<string> cpyList = null;

            var extenName = System.IO.Path.GetExtension(fileName);

            // The extension match is exact and case-sensitive, so only ".csv" is read as text. Any
            // other extension, ".CSV" included, goes through the Excel reader.
            switch (extenName)
            {
                case ".csv":
                    string readErr;
                    cpyList = SwBaseDataHelper.ReadFileAllLines(fileName, out readErr);
                    if (!string.IsNullOrEmpty(readErr))
                    {
                        // A read error returns null with erroMsg filled and errorLog still empty.
                        erroMsg = readErr; return null;
                    }
                    break;
                default:
                    string erromsg;
                    cpyList = SwBaseDataHelper.ReadFileLinesForExcel(fileName, out erromsg);
                    if (!string.IsNullOrEmpty(erromsg))
                    {
                        erroMsg = erromsg; return null;
                    }
                    break;
            }




            // One timestamp serves as both the name suffix and LoadTime. For example, name "A"
            // loaded at 14:05:09 gives FileName "A_140509".
            var curTime = DateTime.Now.ToString("HHmmss");
            var nwNm = name + "_" + curTime;//策略名称；
            // A null or empty line list returns null with erroMsg left empty, which tells it apart
            // from a read error.
            if (cpyList != null && cpyList.Count > 0)
            {
                try
                {
                    readRes = new BasketDeepOrderRecordData();
                    readRes.ExeSelected = true;
                    readRes.FileName = nwNm;
                    readRes.NodeInfo = TerminalInfoManager.Default.GetLocalDeviceInfo(AppAssetType.SelfApp);
                    readRes.LoadTime = curTime;
                    // Log entries use i + 1, so row numbers count from 1 over every line, header
                    // included.
                    for (int i = 0; i < cpyList.Count; i++)
                    {
                        var curLn = cpyList[i];
                        if (string.IsNullOrEmpty(curLn.Trim()))
                        {
                            errorLog.Add(new ErrorLoadFileLog(i + 1, "空行"));
                            continue;
                        }
                        else
                        {
                            // Lines made only of commas, such as ",,,,", are logged as blank, just
                            // like whitespace-only lines.
                            var cpPLn = curLn.Replace(",", "").Trim();
                            if (string.IsNullOrEmpty(cpPLn))
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, "空行"));
                                continue;
                            }
                            // Any line containing "fundAccount" is treated as a header and skipped
                            // without a log entry.
                            if (curLn.Contains("fundAccount"))
                                continue;
                            var curLines = curLn.Split(',');
                            // Splits on every comma, so a row needs exactly five fields: account,
                            // code, market, a quantity and an amount.
                            if (curLines.Length != 5)
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, "数据有误,应该为5列"));
                                continue;
                            }

                            string curAccountID = curLines[0];
                            if (string.IsNullOrEmpty(curAccountID))
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, "资金账号为空"));
                                continue;
                            }
                            else
                            {
                                // The record takes the first valid row's account. Later rows with
                                // other accounts are still added under their own AccountId.
                                if (string.IsNullOrEmpty(readRes.AccountId))
                                {
                                    readRes.AccountId = curAccountID;
                                }
                            }
                            string curStockCode = curLines[1];
                            if (string.IsNullOrEmpty(curStockCode))
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, "证券代码为空"));
                                continue;
                            }
                            string curMarket = curLines[2];
                            if (string.IsNullOrEmpty(curMarket))
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, "证券市场为空"));
                                continue;
                            }

                            string curPrice = curLines[3];
                            if (string.IsNullOrEmpty(curPrice))
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, "委托数量为空"));
                                continue;
                            }

                            int curOrderB = 0;
                            double curPrice2;
                            // The field is parsed as a double and then truncated toward zero, so
                            // "1500.9" becomes OrderVl 1500.
                            if (double.TryParse(curPrice, out curPrice2))
                                curOrderB = (int)curPrice2;
                            else
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, string.Format("委托数量{0}无法识别", curPrice)));
                                continue;
                            }


                            string curAmountStr = curLines[4];
                            if (string.IsNullOrEmpty(curAmountStr))
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, "授权资金为空"));
                                continue;
                            }
                            var curAmount = 0.0;
                            double curAmount2;
                            // The amount keeps its full double value, with no truncation.
                            if (double.TryParse(curAmountStr, out curAmount2))
                                curAmount = curAmount2;
                            else
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, string.Format("授权资金{0}无法识别", curAmountStr)));
                                continue;
                            }
                            BasketDeepOrderChildRecordData temRes = new BasketDeepOrderChildRecordData();

                            // Every child loaded here starts with DeepStatus 7.
                            temRes.DeepStatus = 7;
                            temRes.AccountId = curAccountID;
                            temRes.StockId = curStockCode;
                            temRes.MarketType = curMarket;
                            temRes.OrderVl = curOrderB;
                            temRes.AccessAmount = curAmount;
                            temRes.CustomId = readRes.CustomId;
                            // The list is created only when the first row is accepted. If all rows
                            // are rejected, a non-null record is returned with deepOrderData still
                            // null.
                            if (readRes.deepOrderData == null)
                                readRes.deepOrderData = new List<BasketDeepOrderChildRecordData>();
                            readRes.deepOrderData.Add(temRes);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception discards the partial record, but errorLog keeps the entries
                    // added before it.
                    erroMsg = "加载出错，" + ex.Message;
                    return null;
                }
            }
            else
            {
                return null;
            }

            return readRes;
        }
    }
}
