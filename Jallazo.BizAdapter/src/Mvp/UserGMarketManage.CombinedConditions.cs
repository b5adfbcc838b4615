/*
 * Turns uploaded basket files into order parameter objects for two kinds of order.
 * LoadCreditBelsaRioBasketData_v3 reads CSV or spreadsheet lines and passes them to a row parser.
 * That parser checks each comma-separated field, builds a BelsaRioParmData for each good row and
 * logs an ErrorLoadFileLog with a one-based row number for each bad row. LoadCombCondData does the
 * same for combined condition orders: it hands each row to ParseCombCondData, which validates the
 * condition strings through VerifyCondParams and VerifyCondLogic. The price helpers and
 * CalcCondPrice derive prices from the previous close or a cached position cost, and the methods
 * here keep no state of their own between calls.
 */
using System.Collections.Generic;
using System;
using System.IO;
using System.Linq;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Common4;

using System.Globalization;
using Jallazo.WorkingFlow4;
using Jallazo.Cache;

namespace Jallazo.BizAdapter.Mvp
{
    public partial class UserGMarketManage
    {

        /// <summary>
        /// Parses already-read lines into BelsaRioParmData rows. Column order: 0 code.exchange, 1
        /// volume, 2 base price, 3 price type, 4 lower range, 5 upper range, 6 max price, 7 min
        /// price, 8 trigger type, 9 and 10 dates, 11 max net buy, 12 max net sell, 13 round limit,
        /// 14 to 16 Y/N flags, 17 investor, 18 shareholder. A bad row is logged and skipped while
        /// later rows are still parsed. Only an exception ends the parse, and it returns null.
        /// </summary>
        private List<BelsaRioParmData> LoadBelsaRioBasketData_credit_nm(List<string> readDataList, List<AppCreditSecurityData> mLkSecuritySrc, out string erroMsg, out List<ErrorLoadFileLog> errorLogs)
        {
            erroMsg = "";
            errorLogs = new List<ErrorLoadFileLog>();
            List<BelsaRioParmData> belsaRioBasketDatas = new List<BelsaRioParmData>();
            try
            {

                for (int i = 0; i < readDataList.Count; i++)
                {
                    string lineStr = readDataList[i];
                    if (string.IsNullOrEmpty(lineStr.Trim()))
                    {
                        // Row numbers in the log are i + 1, so the first line of the file is
                        // reported as row 1.
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, "空行"));
                        continue;
                    }
                    // A line made only of commas, such as ",,,", has no content left after the
                    // commas are removed and is also logged as an empty line.
                    string tmpStr = lineStr.Replace(",", "").Trim();
                    if (string.IsNullOrEmpty(tmpStr))
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, "空行"));
                        continue;
                    }
                    // The split keeps empty fields, so a field index always matches its column
                    // even when earlier columns are blank.
                    string[] paramStr = lineStr.Split(',');

                    BelsaRioParmData gt = new BelsaRioParmData();
                    gt.BelsaRioType = Common.BelsaRioType.Trend_GT;

                    string sltSecurityStr = "";
                    char cExchangeID = '\0';
                    if (paramStr.Length >= 1)
                    {
                        string tmpSecurity = paramStr[0];
                        if (string.IsNullOrEmpty(tmpSecurity))
                        {
                            errorLogs.Add(new ErrorLoadFileLog(i + 1, "股票代码不能为空"));
                            continue;
                        }
                        // The code must have exactly one dot, as in "600000.SH". Both "600000"
                        // with no dot and "600000.SH.X" are rejected.
                        string[] tmpSecurityStr = tmpSecurity.Split('.');
                        if (tmpSecurityStr.Length != 2)
                        {
                            errorLogs.Add(new ErrorLoadFileLog(i + 1, tmpSecurity + "格式有误"));
                            continue;
                        }
                        sltSecurityStr = tmpSecurityStr[0];
                        // ToUpper makes the Latin suffixes case-insensitive, so "sh" is accepted
                        // as well. The Chinese exchange names are matched as written.
                        switch (tmpSecurityStr[1].ToUpper())
                        {
                            case "SH":
                            case "上海":
                                cExchangeID = (char)TTORATstpExchangeIDType.TORA_TSTP_EXD_SSE;
                                break;
                            case "SZ":
                            case "深圳":
                                cExchangeID = (char)TTORATstpExchangeIDType.TORA_TSTP_EXD_SZSE;
                                break;
                            case "BJ":
                            case "北京":
                                cExchangeID = (char)TTORATstpExchangeIDType.TORA_TSTP_EXD_BSE;
                                break;
                            default:
                                // In C#, a continue inside a switch applies to the enclosing for
                                // loop, so an unknown suffix skips the whole row.
                                errorLogs.Add(new ErrorLoadFileLog(i + 1, tmpSecurity + "格式有误"));
                                continue;
                        }
                        gt.szSecurityID = sltSecurityStr;
                        gt.cExchangeID = cExchangeID;
                    }
                    else
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, "格式有误，股票代码不存在"));
                        continue;
                    }

                    // The lookup runs after szSecurityID and cExchangeID are set on gt. An unknown
                    // instrument does not reject the row: it leaves PriceTick at 0, which later
                    // turns off the tick scaling of the ranges and the price-bound checks.
                    AppInstrumentData sltSecurity = PresenterHelper.FindSecurity(gt.PrmKey);

                    if (sltSecurity != null) gt.PriceTick = (double)sltSecurity.PriceTick;
                    else gt.PriceTick = 0;
                    int securityVol = 0;
                    if (paramStr.Length >= 2)
                    {
                        string tmpStr1 = paramStr[1];
                        if (string.IsNullOrEmpty(tmpStr1))
                        {
                            errorLogs.Add(new ErrorLoadFileLog(i + 1, "单笔数量不能为空"));
                            continue;
                        }
                        // If the parse fails, securityVol stays 0, so non-numeric text such as
                        // "abc" is caught by the same positive-number check that rejects "0" or
                        // "-5".
                        int.TryParse(tmpStr1, out securityVol);
                        if (securityVol <= 0)
                        {
                            errorLogs.Add(new ErrorLoadFileLog(i + 1, sltSecurityStr + "，单笔数量应为正整数"));
                            continue;
                        }
                        gt.iVolume = securityVol;
                    }
                    else
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, "格式有误，单笔数量不存在"));
                        continue;
                    }
                    double dBasePrice = 0;
                    if (paramStr.Length >= 3)
                    {
                        string tmpStr2 = paramStr[2];
                        // An empty base price is allowed and stored as 0. Only non-empty text that
                        // fails to parse rejects the row.
                        if (!string.IsNullOrEmpty(tmpStr2))
                        {
                            if (!double.TryParse(tmpStr2, out dBasePrice))
                            {
                                errorLogs.Add(new ErrorLoadFileLog(i + 1, tmpStr2 + "启动价格有误"));
                                continue;
                            }
                        }
                        gt.dBasePrice = dBasePrice;
                    }
                    else
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, "格式有误，启动价格不存在"));
                        continue;
                    }
                    char cPriceType = (char)0;
                    if (paramStr.Length >= 4)
                    {
                        string tmpStr3 = paramStr[3].Trim();
                        // Only the two exact texts 比例 and 浮动 are accepted, after trimming. Any
                        // other value, including an empty field, rejects the row.
                        if ("比例" == tmpStr3) cPriceType = (char)GTPriceType.Chg_Price;
                        else if ("浮动" == tmpStr3) cPriceType = (char)GTPriceType.Chg_Float;
                        else
                        {
                            errorLogs.Add(new ErrorLoadFileLog(i + 1, sltSecurityStr + "," + tmpStr3 + ",价格类型有误"));
                            continue;
                        }
                        gt.cPriceType = cPriceType;
                    }
                    else
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, "格式有误，价格类型不存在"));
                        continue;
                    }
                    double dLowerRange = 0;
                    double dUpperRange = 0;

                    if (paramStr.Length >= 5)
                    {
                        string tmpStr4 = paramStr[4];
                        if (string.IsNullOrEmpty(tmpStr4))
                        {
                            errorLogs.Add(new ErrorLoadFileLog(i + 1, sltSecurityStr + "," + tmpStr4 + ",跌买不能为空"));
                            continue;
                        }

                        if (!double.TryParse(tmpStr4, out dLowerRange))
                        {
                            errorLogs.Add(new ErrorLoadFileLog(i + 1, sltSecurityStr + "," + tmpStr4 + ",跌买有误"));
                            continue;
                        }
                        // The lower range must be strictly negative and the upper range strictly
                        // positive, so zero is rejected on both sides.
                        if (dLowerRange >= 0)
                        {
                            errorLogs.Add(new ErrorLoadFileLog(i + 1, sltSecurityStr + "," + tmpStr4 + ",跌买应为负数"));
                            continue;
                        }
                        // When the price type char is 'b' and a tick is known, the range is read
                        // as a count of ticks. For example, -3 with a tick of 0.01 becomes -0.03.
                        // With any other type, or a tick of 0, the value is stored as typed.
                        if (gt.cPriceType == 'b' && gt.PriceTick != 0)
                        {
                            dLowerRange = dLowerRange * gt.PriceTick;
                        }
                        gt.dLowerRange = dLowerRange;


                    }
                    else
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, "格式有误，跌买不存在"));
                        continue;
                    }

                    if (paramStr.Length >= 6)
                    {
                        string tmpStr5 = paramStr[5];
                        if (string.IsNullOrEmpty(tmpStr5))
                        {
                            errorLogs.Add(new ErrorLoadFileLog(i + 1, sltSecurityStr + "," + tmpStr5 + ",涨卖不能为空"));
                            continue;
                        }

                        if (!double.TryParse(tmpStr5, out dUpperRange))
                        {
                            errorLogs.Add(new ErrorLoadFileLog(i + 1, sltSecurityStr + "," + tmpStr5 + ",涨卖有误"));
                            continue;
                        }
                        if (dUpperRange <= 0)
                        {
                            errorLogs.Add(new ErrorLoadFileLog(i + 1, sltSecurityStr + "," + tmpStr5 + ",涨卖应为正数"));
                            continue;
                        }
                        // Uses the same tick scaling as the lower range. For example, 5 with a
                        // tick of 0.01 becomes 0.05.
                        if (gt.cPriceType == 'b' && gt.PriceTick != 0)
                        {
                            dUpperRange = dUpperRange * gt.PriceTick;
                        }
                        gt.dUpperRange = dUpperRange;
                    }
                    else
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, "格式有误，涨卖不存在"));
                        continue;
                    }
                    double dPriceMax = 0;
                    double dPriceMin = 0;
                    // The price bounds are only filled when the instrument was found. Otherwise
                    // both stay 0 and the max-above-min check is skipped.
                    if (sltSecurity != null)
                    {
                        if (paramStr.Length >= 7)
                        {
                            string tmpStr6 = paramStr[6];
                            // A missing, empty or non-numeric max price leaves dPriceMax at 0 or
                            // below, which selects the fallback below.
                            double.TryParse(tmpStr6, out dPriceMax);
                        }
                        if (dPriceMax <= 0)
                        {
                            // The fallback uses the exchange upper limit when the instrument has a
                            // price limit. Otherwise it uses 110% of the previous close, so a
                            // close of 10.00 gives 11.00.
                            if (sltSecurity.bPriceLimit) dPriceMax = sltSecurity.UpperLimitPrice;
                            else dPriceMax = sltSecurity.PreClosePrice * 1.1;

                        }
                        if (paramStr.Length >= 8)
                        {
                            string tmpStr7 = paramStr[7];
                            double.TryParse(tmpStr7, out dPriceMin);
                        }
                        if (dPriceMin <= 0)
                        {
                            // The lower fallback mirrors the upper one. With a close of 10.00 and
                            // no price limit, it gives 9.00.
                            if (sltSecurity.bPriceLimit) dPriceMin = sltSecurity.LowerLimitPrice;
                            else dPriceMin = sltSecurity.PreClosePrice * 0.9;
                        }
                        // Equal bounds are rejected too. For example, a typed max of 9 against a
                        // derived min of 9 fails.
                        if (dPriceMax <= dPriceMin)
                        {
                            errorLogs.Add(new ErrorLoadFileLog(i + 1, string.Format("{0},价格上限[{1}]应高于价格下限[{2}]", sltSecurityStr, dPriceMax, dPriceMin)));
                            continue;
                        }
                    }
                    gt.dPriceMax = dPriceMax;
                    gt.dPriceMin = dPriceMin;
                    // The trigger type defaults to 'a'. Only the text 到价 selects 'b', and any
                    // other text silently keeps 'a' instead of rejecting the row.
                    char cTriggerType = 'a';
                    if (paramStr.Length >= 9)
                    {
                        string tmpStr8 = paramStr[8].Trim();
                        if ("成交" == tmpStr8) cTriggerType = 'a';
                        else if ("到价" == tmpStr8) cTriggerType = 'b';
                    }

                    gt.cTriggerType = cTriggerType;
                    // This line reads cTriggerTypeStr, so it has to come after cTriggerType is
                    // assigned.
                    gt.cTriggerTypeStrUser = gt.cTriggerTypeStr;
                    // An empty or missing date column defaults to today. A non-empty value must
                    // match yyyyMMdd exactly, such as 20240131.
                    DateTime dtEnd = DateTime.Today;
                    if (paramStr.Length >= 10)
                    {
                        string tmpStr9 = paramStr[9];
                        if (!string.IsNullOrEmpty(tmpStr9))
                        {
                            if (!DateTime.TryParseExact(tmpStr9, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out dtEnd))
                            {
                                errorLogs.Add(new ErrorLoadFileLog(i + 1, "有效期应符合\"YYYYMMDD\"格式"));
                                continue;
                            }
                        }

                    }
                    DateTime dtSend = DateTime.Today;
                    if (paramStr.Length >= 11)
                    {
                        string tmpStr10 = paramStr[10];
                        if (!string.IsNullOrEmpty(tmpStr10))
                        {
                            if (!DateTime.TryParseExact(tmpStr10, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out dtSend))
                            {
                                errorLogs.Add(new ErrorLoadFileLog(i + 1, "有效期应符合\"YYYYMMDD\"格式"));
                                continue;
                            }
                        }

                    }

                    gt.szStartDate = dtEnd.ToString("yyyyMMdd");
                    gt.szEndDate = dtSend.ToString("yyyyMMdd");
                    // If the limits are left blank, the cumulative net buy and net sell limits
                    // default to 20 times the per-order volume. For example, a volume of 100 gives
                    // 2000.
                    int iMaxNetBue = securityVol * 20;
                    int iMaxRet = securityVol * 20;
                    if (paramStr.Length >= 12)
                    {
                        string tmpStr11 = paramStr[11];
                        if (!string.IsNullOrEmpty(tmpStr11))
                        {
                            // Text that fails to parse becomes 0 and is rejected by the check
                            // below, the same as a typed 0 or a negative value.
                            int.TryParse(tmpStr11, out iMaxNetBue);
                            if (iMaxNetBue <= 0)
                            {
                                errorLogs.Add(new ErrorLoadFileLog(i + 1, "累计最大净买应为正整数或置空"));
                                continue;
                            }
                        }
                    }
                    gt.iMaxNetBuyVolume = iMaxNetBue;

                    if (paramStr.Length >= 13)
                    {
                        string tmpStr12 = paramStr[12];
                        if (!string.IsNullOrEmpty(tmpStr12))
                        {
                            int.TryParse(tmpStr12, out iMaxRet);
                            if (iMaxRet <= 0)
                            {
                                errorLogs.Add(new ErrorLoadFileLog(i + 1, "累计最大净卖应为正整数或置空"));
                                continue;
                            }
                        }
                    }
                    gt.iMaxNetSellVolume = iMaxRet;
                    int iMaxGT = 0;
                    if (paramStr.Length >= 14)
                    {
                        string tmpStr13 = paramStr[13];
                        if (!string.IsNullOrEmpty(tmpStr13))
                        {
                            // Unlike the net limits, 0 passes here, and an empty field also leaves
                            // the round limit at 0.
                            int.TryParse(tmpStr13, out iMaxGT);
                            if (iMaxGT < 0)
                            {
                                errorLogs.Add(new ErrorLoadFileLog(i + 1, "轮次限制参数应为正整数或置空"));
                                continue;
                            }
                        }
                    }
                    gt.iMaxRound = iMaxGT;
                    // The first flag defaults to Y and only an exact "N" turns it off. The second
                    // and third default to N and only an exact "Y" turns them on. Any other text
                    // keeps the default.
                    string act1 = "Y";
                    string act2 = "N";
                    string act3 = "N";
                    if (paramStr.Length >= 15)
                    {
                        string tmpStr14 = paramStr[14];
                        if ("N" == tmpStr14) act1 = tmpStr14;
                    }
                    if (paramStr.Length >= 16)
                    {
                        string tmpStr15 = paramStr[15];
                        if ("Y" == tmpStr15) act2 = tmpStr15;
                    }
                    if (paramStr.Length >= 17)
                    {
                        string tmpStr16 = paramStr[16];
                        if ("Y" == tmpStr16) act3 = tmpStr16;
                    }
                    gt.cCreditType = calcCreditType(act1, act2, act3);



                    string szInvestorID = "";
                    string szShareholderID = "";
                    if (paramStr.Length >= 18)
                    {
                        // Investor and shareholder IDs are copied as typed, untrimmed, and are
                        // empty when the columns are absent.
                        szInvestorID = paramStr[17];
                    }
                    if (paramStr.Length >= 19)
                    {
                        szShareholderID = paramStr[18];
                    }
                    gt.szInvestorID = szInvestorID;
                    gt.szShareholderID = szShareholderID;

                    belsaRioBasketDatas.Add(gt);
                }
            }
            catch (Exception ex)
            {
                // Any exception discards every row parsed so far. The caller gets null plus this
                // message, and errorLogs keeps the row errors logged before the failure.
                erroMsg = "读文件出错:" + ex.Message;
                return null;
            }
            return belsaRioBasketDatas;
        }
        /// <summary>
        /// Maps three Y/N flags to a credit type char. Each flag becomes 1 for "Y" and 0 for
        /// anything else, and the three digits are joined into a key. For example, the defaults Y,
        /// N, N give "100", which maps to KMTNacT.
        /// </summary>
        private char calcCreditType(string act1, string act2, string act3)
        {
            string t1 = (act1 == "Y" ? "1" : "0");
            string t2 = (act2 == "Y" ? "1" : "0");
            string t3 = (act3 == "Y" ? "1" : "0");
            Dictionary<string, char> _tmp = new Dictionary<string, char> { { "100", (char)GTCreditType.KMTNacT },
                                                                               { "110", (char)GTCreditType.KMTNacP },
                                                                               { "101", (char)GTCreditType.KMTNacO },
                                                                               { "111", (char)GTCreditType.KMTNacPO },
                                                                               { "000", (char)GTCreditType.KMT_KMTC },
                                                                               { "010", (char)GTCreditType.KMTC_KMTCP },
                                                                               { "001", (char)GTCreditType.KMTC_KMTCO },
                                                                               { "011", (char)GTCreditType.KMTCP_KMTCO },

                                                                            };
            char cStockCreditType;

            // A key that is not in the table falls back to KMT_KMTC, the same type as "000".
            if (!_tmp.TryGetValue(t1 + t2 + t3, out cStockCreditType))
            {
                cStockCreditType = (char)GTCreditType.KMT_KMTC;
            }
            return cStockCreditType;
        }


        /// <summary>
        /// Reads the file by extension: only ".csv" uses the plain line reader, and every other
        /// extension goes through the spreadsheet reader. It then hands the lines to the row
        /// parser. A null or empty read returns null with one generic message, so an unreadable
        /// file and an empty file look the same to the caller.
        /// </summary>
        public List<BelsaRioParmData> LoadCreditBelsaRioBasketData_v3(string fileName, string name, List<AppCreditSecurityData> mLkSecuritySrc, out string erroMsg, out List<ErrorLoadFileLog> errorLogs)
        {
            errorLogs = new List<ErrorLoadFileLog>();
            List<BelsaRioParmData> belsaRioBasketDatas = new List<BelsaRioParmData>();
            IFormatProvider format = new CultureInfo("zh-CN", true);
            erroMsg = "";
            List<string> readDataList = null;
            string fileExt = System.IO.Path.GetExtension(fileName);
            switch (fileExt)
            {
                case ".csv":
                    readDataList = SwBaseDataHelper.ReadFileAllLines(fileName);
                    break;
                default:
                    {
                        readDataList = SwBaseDataHelper.ReadFileLinesForExcel(fileName, out erroMsg);
                        break;
                    }
            }

            if (readDataList == null || readDataList.Count <= 0)
            {
                erroMsg = "文件已经被打开或数据为空.";
                return null;
            }
            // The row parser resets erroMsg and errorLogs, so the caller sees only the parser's
            // own results.
            return LoadBelsaRioBasketData_credit_nm(readDataList, mLkSecuritySrc, out erroMsg, out errorLogs);
        }
        /// <summary>
        /// Drops the last character before parsing, so "5%" returns 5. Text that does not parse
        /// after the cut returns 0.
        /// </summary>
        public double GetPencentByString(string pencentStr)
        {
            double tmp = 0;
            double.TryParse(pencentStr.Substring(0, pencentStr.Length - 1), out tmp);
            return tmp;
        }
        //价格计算
        public double GetPriceByPencent(AppInstrumentData sltSecurity, double pencent)
        {
            // Applies a percentage to the previous close and rounds to the tick's decimal places.
            // For example, a close of 10.00 at 5 gives 10.5, and at -3.333 with a tick of 0.01 it
            // gives 9.67. A null instrument returns -1.
            double price = -1;
            if (sltSecurity == null) return -1;
            price = sltSecurity.PreClosePrice * (1 + pencent / 100);
            price = Math.Round(price, GetPriceTick(sltSecurity.PriceTick));
            return price;
        }
        public double GetPriceByPencent(AppCreditSecurityData sltSecurity, double pencent)
        {
            double price = -1;
            if (sltSecurity == null) return -1;
            price = sltSecurity.PreClosePrice * (1 + pencent / 100);
            // This is the credit overload. Its PriceTick is converted to decimal first so that the
            // same digit-counting helper can be used.
            price = Math.Round(price, GetPriceTick((decimal)sltSecurity.PriceTick));
            return price;
        }
        //最小变动精度 小数点下第几位
        public int GetPriceTick(decimal PriceTick)
        {
            // Counts the digits after the decimal point in the tick's text. A tick of 0.01 gives 2
            // and a whole tick gives 0. Because decimal keeps its scale, 0.010 gives 3.
            string[] tmpstr = PriceTick.ToString().Split(new char[] { '.' });
            if (tmpstr.Length == 2) return tmpstr[1].Length;
            else return 0;
        }
        /// <summary>
        /// Reads a combined-condition file into orders. condParamsCount maps each allowed condition
        /// ID to the number of '#'-separated fields its block must have. A bad row is logged with
        /// its one-based row number and skipped. A read failure returns an empty list with errMsg
        /// set.
        /// </summary>
        public List<AppCombCondOrderData> LoadCombCondData(string fileName, Dictionary<string, int> condParamsCount, out string errMsg, out List<ErrorLoadFileLog> errorLog, bool isCredit = false)
        {
            errMsg = string.Empty;
            List<AppCombCondOrderData> combCondData = new List<AppCombCondOrderData>();
            errorLog = new List<ErrorLoadFileLog>();
            List<string> readDataList = null;

            string fileExt = System.IO.Path.GetExtension(fileName);

            switch (fileExt)
            {
                case ".csv":
                    // For CSV files, a reader error ends the load at once and returns the
                    // still-empty list.
                    readDataList = SwBaseDataHelper.ReadFileAllLines(fileName, out errMsg);
                    if (!string.IsNullOrEmpty(errMsg))
                    {
                        return combCondData;
                    }
                    break;
                default:
                    {
                        readDataList = SwBaseDataHelper.ReadFileLinesForExcel(fileName);
                        break;
                    }
            }
            if (readDataList == null)
            {
                errMsg = "无效的文件";
                return combCondData;
            }
            for (int i = 0; i < readDataList.Count; i++)
            {
                string lineStr = readDataList[i];
                if (string.IsNullOrEmpty(lineStr.Trim()))
                {
                    errorLog.Add(new ErrorLoadFileLog(i + 1, "空行"));
                    continue;
                }
                string tmpStr = lineStr.Replace(",", "").Trim();
                if (string.IsNullOrEmpty(tmpStr))
                {
                    errorLog.Add(new ErrorLoadFileLog(i + 1, "空行"));
                    continue;
                }

                string[] paramStr = lineStr.Split(',');
                // Seven fields are required here, which lets ParseCombCondData read indexes 0 to 6
                // without a length check. Columns 7 to 9 are optional.
                if (paramStr.Length < 7)
                {
                    errorLog.Add(new ErrorLoadFileLog(i + 1, "组合条件单格式有误"));
                    continue;
                }

                AppCombCondOrderData combCondStr;
                string msg;
                combCondStr = ParseCombCondData(paramStr, condParamsCount, out msg, isCredit);
                // ParseCombCondData reports success only through an empty message. A partly filled
                // object that comes back with a message is logged and dropped.
                if (string.IsNullOrEmpty(msg))
                {
                    combCondData.Add(combCondStr);
                }
                else
                {
                    errorLog.Add(new ErrorLoadFileLog(i + 1, msg));
                }


            }

            return combCondData;
        }
        /// <summary>
        /// Field order: 0 code.exchange, 1 condition parameters, 2 condition logic, 3 price type, 4
        /// price, 5 volume, 6 direction, then optional 7 price ticks, 8 investor and 9 shareholder.
        /// The first failing check sets errMsg and returns at once. Any exception, such as a short
        /// array, becomes one generic message.
        /// </summary>
        public AppCombCondOrderData ParseCombCondData(string[] combCondParams, Dictionary<string, int> condParamsCount, out string errMsg, bool isCredit = false)
        {
            errMsg = string.Empty;
            AppCombCondOrderData combCondStr = new AppCombCondOrderData();
            try
            {

                string[] security = combCondParams[0].Split('.');

                if (security.Length == 2)
                {
                    combCondStr.SecurityID = security[0];

                    // The suffix match is case-sensitive here, unlike the basket parser, so "sh"
                    // is rejected. The exchange char chosen here is later cast to
                    // TTORATstpExchangeIDType to build the lookup key.
                    if (security[1] == "SH" || security[1] == "上海")
                    {
                        combCondStr.ExchangeID = '1';
                    }
                    else if (security[1] == "SZ" || security[1] == "深圳")
                    {
                        combCondStr.ExchangeID = '2';
                    }
                    else if (security[1] == "BJ" || security[1] == "北京")
                    {
                        combCondStr.ExchangeID = '4';
                    }
                    else
                    {
                        errMsg = "证券代码有误";
                        return combCondStr;
                    }
                }
                else
                {
                    errMsg = "证券代码有误";
                    return combCondStr;
                }


                string condParam = combCondParams[1];
                //条件参数序列
                if (!VerifyCondParams(condParam, condParamsCount, out errMsg)) return combCondStr;
                combCondStr.CondParam = condParam;

                // Full-width parentheses are turned into ASCII ones before the logic check, so
                // "（1且2）" is validated as "(1且2)".
                string condLogic = combCondParams[2].Replace('（', '(').Replace('）', ')');
                if (!VerifyCondLogic(condLogic, condParam, condParamsCount.Keys.ToList(), out errMsg)) return combCondStr;
                combCondStr.CondLogic = condLogic;


                string priceType = combCondParams[3];

                char orderPriceType;
                char timeCondition;
                char volumeCondition;
                char triggerOrderPriceType;
                // This call derives the order price type, time and volume conditions and trigger
                // price type from the price type text, the instrument and whether the order is
                // credit. Any error it reports stops the parse.
                GetContingOrderPriceType(combCondStr.SecurityID, combCondStr.ExchangeID, priceType, isCredit, out orderPriceType, out timeCondition, out volumeCondition, out triggerOrderPriceType, out errMsg);
                if (!string.IsNullOrEmpty(errMsg)) return combCondStr;
                combCondStr.OrderPriceType = orderPriceType;
                combCondStr.TimeCondition = timeCondition;
                combCondStr.VolumeCondition = volumeCondition;
                combCondStr.TriggerOrderPriceType = triggerOrderPriceType;

                combCondStr.Direction = GetContingOrderDirection(combCondParams[6], out errMsg, isCredit);
                if (!string.IsNullOrEmpty(errMsg)) return combCondStr;

                AppCreditSecurityData creditSltSecurity = null;
                AppInstrumentData sltSecurity = null;
                if (isCredit)
                {
                    // If the instrument is not found, the tick defaults to 0.01 and the product ID
                    // to '\0', and parsing continues.
                    creditSltSecurity = PresenterHelper.FindCreditSecurity(combCondStr.SecurityID + "." + DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)combCondStr.ExchangeID));
                    combCondStr.PriceTick = creditSltSecurity?.PriceTick ?? 0.01;
                    combCondStr.ProductId = creditSltSecurity?.ProductID ?? '\0';
                }
                else
                {
                    sltSecurity = PresenterHelper.FindSecurity(combCondStr.SecurityID + "." + DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)combCondStr.ExchangeID));
                    combCondStr.PriceTick = sltSecurity != null ? (double)sltSecurity.PriceTick : 0.01;
                    combCondStr.ProductId = sltSecurity != null ? sltSecurity.ProductId : '\0';
                }


                double price;
                // A blank or non-numeric price parses as 0 and falls into the limit-price fallback
                // below.
                double.TryParse(combCondParams[4], out price);
                if (price <= 0)
                {

                    // With order price type '2' and trigger price type '1', a positive price is
                    // required, so 0 is rejected here.
                    if (orderPriceType == '2' && triggerOrderPriceType == '1')
                    {
                        errMsg = "价格有误";
                        return combCondStr;
                    }

                    // Otherwise a missing price becomes the upper limit for direction '0' (and
                    // also 'i' on credit) and the lower limit for any other direction. If the
                    // instrument is unknown, the price stays 0.
                    if (isCredit && creditSltSecurity != null)
                    {
                        if (combCondStr.Direction == '0' || combCondStr.Direction == 'i')
                            price = creditSltSecurity.UpperLimitPrice;
                        else
                            price = creditSltSecurity.LowerLimitPrice;
                    }
                    else if (sltSecurity != null)
                    {
                        if (combCondStr.Direction == '0')
                            price = sltSecurity.UpperLimitPrice;
                        else
                            price = sltSecurity.LowerLimitPrice;
                    }

                }
                combCondStr.LimitPrice = price;
                int num;
                // A volume that is non-numeric, zero or negative rejects the row.
                int.TryParse(combCondParams[5], out num);
                if (num <= 0)
                {
                    errMsg = "数量有误";
                    return combCondStr;
                }
                combCondStr.VolumeTotalOriginal = num;


                if (isCredit)
                {
                    // The MACD and KDJ settings are not read from the file. They are joined from
                    // the credit or stock configuration as "p1,p2,p3".
                    combCondStr.MACDParam = PrivateSettingConfigManager.PrivateSetting.CreditConfig.MACDParam1 + "," + PrivateSettingConfigManager.PrivateSetting.CreditConfig.MACDParam2 + "," + PrivateSettingConfigManager.PrivateSetting.CreditConfig.MACDParam3;
                    combCondStr.KDJParam = PrivateSettingConfigManager.PrivateSetting.CreditConfig.KDJParam1 + "," + PrivateSettingConfigManager.PrivateSetting.CreditConfig.KDJParam2 + "," + PrivateSettingConfigManager.PrivateSetting.CreditConfig.KDJParam3;
                }
                else
                {
                    combCondStr.MACDParam = PrivateSettingConfigManager.PrivateSetting.StockConfig.MACDParam1 + "," + PrivateSettingConfigManager.PrivateSetting.StockConfig.MACDParam2 + "," + PrivateSettingConfigManager.PrivateSetting.StockConfig.MACDParam3;
                    combCondStr.KDJParam = PrivateSettingConfigManager.PrivateSetting.StockConfig.KDJParam1 + "," + PrivateSettingConfigManager.PrivateSetting.StockConfig.KDJParam2 + "," + PrivateSettingConfigManager.PrivateSetting.StockConfig.KDJParam3;
                }


                // A trigger price type of '\0' means none was derived. In that case it is set to
                // '1' and any price-ticks column is ignored. Otherwise column 7, if present, gives
                // PriceTicks, and text that fails to parse becomes 0.
                if (triggerOrderPriceType != 0)
                {
                    if (combCondParams.Length > 7)
                    {
                        int pricetick;
                        int.TryParse(combCondParams[7], out pricetick);
                        combCondStr.PriceTicks = pricetick;
                    }
                }
                else
                {
                    combCondStr.TriggerOrderPriceType = '1';
                }
                if (combCondParams.Length >= 9)
                {
                    combCondStr.InvestorID = combCondParams[8];
                }
                if (combCondParams.Length >= 10)
                {
                    combCondStr.ShareholderID = combCondParams[9];
                }

            }
            catch
            {
                errMsg = "组合条件单参数有误";
                return combCondStr;
            }
            return combCondStr;
        }
        /// <summary>
        /// Splits the parameter string into ';' blocks, ignoring empty ones. The first '#' field of
        /// each block must be a known ID, and the block's total field count, counting the ID, must
        /// equal that ID's entry. For example, "1#5#10" passes when ID "1" expects 3.
        /// </summary>
        private bool VerifyCondParams(string condParam, Dictionary<string, int> condParamsCount, out string errMsg)
        {
            errMsg = string.Empty;
            if (string.IsNullOrWhiteSpace(condParam))
            {
                errMsg = "无效的条件参数.";
                return false;
            }

            string[] condBlocks = condParam.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);

            for (int i = 0; i < condBlocks.Length; i++)
            {
                string[] condBlock = condBlocks[i].Split(new char[] { '#' });

                if (!condParamsCount.Keys.Contains(condBlock[0]))
                {
                    errMsg = "条件序号有误.";
                    return false;
                }

                // The count includes the ID itself, so an entry of 3 means an ID plus two values.
                if (condBlock.Length != condParamsCount[condBlock[0]])
                {
                    errMsg = "条件参数有误.";
                    return false;
                }
            }


            return true;
        }
        /// <summary>
        /// Validates a logic string built from condition IDs, 且 (and), 或 (or) and parentheses. It
        /// first rejects empty text, an operator at either end, two operators in a row, "()", ")("
        /// and unequal counts of opening and closing parentheses. It then checks each remaining
        /// token.
        /// </summary>
        private bool VerifyCondLogic(string condLogic, string condParam, List<string> allCondIds, out string errMsg)
        {
            errMsg = string.Empty;

            if (string.IsNullOrWhiteSpace(condLogic) ||
                condLogic.StartsWith("且") || condLogic.StartsWith("或") ||
                condLogic.EndsWith("且") || condLogic.EndsWith("或") ||
                condLogic.Contains("或且") || condLogic.Contains("且或") || condLogic.Contains("且且") ||
                condLogic.Contains("或或") || condLogic.Contains("()") || condLogic.Contains(")(")
                || (condLogic.Where(x => x == '(').Count() != condLogic.Where(x => x == ')').Count()))
            {
                errMsg = "无效的条件逻辑.";
                return false;
            }

            // Splitting on the operators and parentheses leaves only the ID tokens. For example,
            // "(1且2)或3" gives 1, 2 and 3, and each must be a key of condParamsCount.
            var condLogicValues = condLogic.Split(new char[] { '且', '或', '(', ')' }, StringSplitOptions.RemoveEmptyEntries).ToList();

            foreach (var item in condLogicValues)
            {
                var value = allCondIds.Find(t => t == item);
                if (value == null)
                {
                    errMsg = "条件逻辑包含无效字符：" + item;
                    return false;
                }

                // Each id must head one of the ';'-separated parameter blocks.
                if (!condParam.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Any(p => p.Split(new char[] { '#' })[0] == item))
                {
                    errMsg = "没配置条件" + item + "的参数";
                    return false;
                }
            }

            return true;
        }


        /// <summary>
        /// Offsets a cached position's cost by floatRate percent. For example, a cost of 10.00 at 5
        /// gives 10.5. isPositionCost chooses the holding cost over the position cost. With no
        /// cached position, the result is 0.
        /// </summary>
        public double CalcCondPrice(string securityId, string exchangeId, bool isPositionCost, double floatRate, bool isCredit, string serverId = "")
        {
            double price = 0;
            double cost = 0;
            if (isCredit)
            {
                AppCreditSecurityData sltSecurity = PresenterHelper.FindCreditSecurity(securityId + "." + exchangeId);
                AppCreditPositionData positonStock = PresenterHelper.FindCreditCachePosition(securityId, exchangeId);
                if (positonStock != null)
                {
                    // Both the cost and the result are rounded to the instrument's digits, which
                    // default to 2 when the instrument is unknown.
                    int digits = sltSecurity?.Digits ?? 2;
                    if (isPositionCost)
                        cost = Math.Round(positonStock.PositionHoldingCostPrice, digits);
                    else
                        cost = Math.Round(positonStock.PositionCostPrice, digits);
                    price = Math.Round(cost + cost * floatRate / 100, digits);
                }
            }
            else
            {
                AppInstrumentData sltSecurity = PresenterHelper.FindSecurity(securityId + "." + exchangeId);
                // serverId narrows only the stock position lookup. The credit branch ignores it.
                AppCommonPositionData positonStock = PresenterHelper.FindStockCachePositionByServerID(securityId, exchangeId, serverId);
                if (positonStock != null)
                {
                    int digits = sltSecurity?.Digits ?? 2;
                    if (isPositionCost)
                        cost = Math.Round(positonStock.PositionHoldingCostPrice, digits);
                    else
                        cost = Math.Round(positonStock.PositionCostPrice, digits);
                    price = Math.Round(cost + cost * floatRate / 100, digits);
                }
            }
            return price;
        }

    }
}
