/*
 * Turns a stock-basket parameter file into a list of BelsaRioParmData rows, one per line that
 * passes validation. LoadBelsaRioBasketData_v3 reads the file and looks at its first line: if it
 * mentions a price-type word that LoadBelsaRioBasketData_nm accepts, that parser handles the
 * lines; otherwise LoadBelsaRioBasketData_gen does. The two credit loaders read and parse the file
 * themselves. The parsers walk the lines in order. Most problems with a row are recorded as an
 * ErrorLoadFileLog carrying the 1-based line number, and that row is skipped while the rest are
 * still parsed. An exception during parsing makes a loader return null with text in erroMsg,
 * dropping any rows already built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.BizAdapter;
using Jallazo.Cache;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using System.IO;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Globalization;

namespace Jallazo.BizAdapter.Mvp
{
    public partial class UserGMarketManage
    {
        #region 股票篮子
        /// <summary>
        /// Parses already-read lines in the comma-separated layout identified by a 比例 or 浮动 price
        /// type. Only columns 1 to 6 (symbol, volume, start price, price type, down-buy and
        /// up-sell) are required. Later columns fall back to defaults when they are missing or
        /// empty. Each accepted row is tagged as basket trading and added to the result. The method
        /// returns that list with errorLogs describing every skipped line, or null with erroMsg set
        /// if an exception escapes the loop.
        /// </summary>
        private List<BelsaRioParmData> LoadBelsaRioBasketData_nm(List<string> readDataList, List<AppInstrumentData> mLkSecuritySrc, out string erroMsg, out List<ErrorLoadFileLog> errorLogs)
        {
            erroMsg = "";
            errorLogs = new List<ErrorLoadFileLog>();
            List<BelsaRioParmData> gtts = new List<BelsaRioParmData>();

            try
            {

                // Every line, including the first, is parsed as data; i + 1 turns the zero-based
                // index into the line number shown in the error log.
                for (int i = 0; i < readDataList.Count; i++)
                {
                    string line = readDataList[i];
                    if (string.IsNullOrEmpty(line.Trim()))
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, "空行"));
                        continue;
                    }
                    // A line made only of commas, such as one exported from an empty spreadsheet
                    // row, is treated as blank rather than as a row with empty fields.
                    if (line.Replace(",", "").Trim().Length == 0)
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, "空行"));
                        continue;
                    }
                    // The split is on every comma with no quote handling, so a value that itself
                    // contains a comma shifts all the columns after it.
                    string[] fields = line.Split(',');
                    BelsaRioParmData gtt = new BelsaRioParmData();
                    gtt.BelsaRioType = BelsaRioType.股票篮子交易;
                    string szSecurityID = "";
                    char cExchangeID = '\0';
                    //1 股票代码
                    if (fields.Length >= 1)
                    {
                        string szSymbol = fields[0];
                        if (string.IsNullOrEmpty(szSymbol))
                        {
                            errorLogs.Add(new ErrorLoadFileLog(i + 1, "股票代码不能为空"));
                            continue;
                        }

                        // The symbol must be exactly code.exchange, e.g. 600000.SH; an unknown
                        // suffix is logged and the row skipped.
                        string[] symSegs = szSymbol.Split('.');
                        if (symSegs.Length != 2)
                        {
                            errorLogs.Add(new ErrorLoadFileLog(i + 1, szSymbol + "格式有误"));
                            continue;
                        }
                        szSecurityID = symSegs[0];
                        // ToUpper lets "sh" or "Sz" match; the Chinese exchange names are
                        // unaffected by it. SH/上海 maps to '1', SZ/深圳 to '2' and BJ/北京 to '4'.
                        switch (symSegs[1].ToUpper())
                        {
                            case "SH":
                            case "上海":
                                cExchangeID = '1';
                                break;
                            case "SZ":
                            case "深圳":
                                cExchangeID = '2';
                                break;
                            case "BJ":
                            case "北京":
                                cExchangeID = '4';
                                break;
                            default:
                                errorLogs.Add(new ErrorLoadFileLog(i + 1, szSymbol + "格式有误"));
                                continue;
                        }
                        gtt.szSecurityID = szSecurityID;
                        gtt.cExchangeID = cExchangeID;
                    }
                    else
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, "格式有误，股票代码不存在"));
                        continue;
                    }
                    // PrmKey is read only after szSecurityID and cExchangeID are assigned above.
                    // The instrument found here feeds both the tick scaling of the ranges and the
                    // default price limits further down.
                    AppInstrumentData asdata = PresenterHelper.FindSecurity(gtt.PrmKey);
                    if (asdata != null)
                    {
                        gtt.PriceTick = asdata.PriceTick;
                    }
                    else
                    {
                        // A zero tick switches off the tick scaling of the down-buy and up-sell
                        // ranges below, so floating values stay as typed.
                        gtt.PriceTick = 0.0;
                    }
                    int iVolume = 0;
                    //2 单笔数量
                    if (fields.Length >= 2)
                    {
                        string sVolume = fields[1];
                        if (string.IsNullOrEmpty(sVolume))
                        {
                            errorLogs.Add(new ErrorLoadFileLog(i + 1, "单笔数量不能为空"));
                            continue;
                        }

                        // int.TryParse writes 0 when parsing fails. The positive check below
                        // therefore also rejects text such as "abc" or "1.5", not just zero or
                        // negative numbers.
                        int.TryParse(sVolume, out iVolume);
                        if (iVolume <= 0)
                        {
                            errorLogs.Add(new ErrorLoadFileLog(i + 1, szSecurityID + "，单笔数量应为正整数"));
                            continue;
                        }
                        gtt.iVolume = iVolume;
                    }
                    else
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, "格式有误，单笔数量不存在"));
                        continue;
                    }
                    double dBasePrice = 0;
                    //3 启动价格
                    if (fields.Length >= 3)
                    {
                        // An empty start price is allowed and leaves dBasePrice at 0; only text
                        // that is present but not a number rejects the row.
                        string sPriceTick = fields[2];
                        if (!string.IsNullOrEmpty(sPriceTick))
                        {
                            if (!double.TryParse(sPriceTick, out dBasePrice))
                            {
                                errorLogs.Add(new ErrorLoadFileLog(i + 1, sPriceTick + "启动价格有误"));
                                continue;
                            }
                        }
                        gtt.dBasePrice = dBasePrice;
                    }
                    else
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, "格式有误，启动价格不存在"));
                        continue;
                    }
                    char cPriceType = '\0';
                    //4 价格类型
                    if (fields.Length >= 4)
                    {
                        // Only the exact words 比例 (stored as 'a') and 浮动 (stored as 'b') are
                        // accepted after trimming; any other value, including empty, rejects the
                        // row.
                        string sc = fields[3].Trim();
                        if (sc == "比例") { cPriceType = 'a'; }
                        else if (sc == "浮动") { cPriceType = 'b'; }
                        else
                        {
                            errorLogs.Add(new ErrorLoadFileLog(i + 1, szSecurityID + "," + sc + ",价格类型有误"));
                            continue;
                        }
                        gtt.cPriceType = cPriceType;
                    }
                    else
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, "格式有误，价格类型不存在"));
                        continue;
                    }
                    double dLowerRange = 0;
                    double dUpperRange = 0;
                    //5 跌买
                    if (fields.Length >= 5)
                    {
                        string sDown = fields[4];
                        if (string.IsNullOrEmpty(sDown))
                        {
                            errorLogs.Add(new ErrorLoadFileLog(i + 1, szSecurityID + "," + sDown + ",跌买不能为空"));
                            continue;
                        }
                        if (!double.TryParse(sDown, out dLowerRange))
                        {
                            errorLogs.Add(new ErrorLoadFileLog(i + 1, szSecurityID + "," + sDown + ",跌买有误"));
                            continue;
                        }
                        // The down-buy offset must be strictly below zero; 0 and positive values
                        // are rejected.
                        if (dLowerRange >= 0)
                        {
                            errorLogs.Add(new ErrorLoadFileLog(i + 1, szSecurityID + "," + sDown + ",跌买应为负数"));
                            continue;
                        }
                        // For a floating type the value is counted in ticks and converted to a
                        // price distance. For example, -3 with a PriceTick of 0.01 becomes -0.03.
                        // Ratio values are stored as typed.
                        if (gtt.cPriceType == 'b' && gtt.PriceTick != 0)
                        {
                            dLowerRange = dLowerRange * gtt.PriceTick;
                        }
                        gtt.dLowerRange = dLowerRange;

                    }
                    else
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, "格式有误，跌买不存在"));
                        continue;
                    }
                    if (fields.Length >= 6)
                    {
                        string sUp = fields[5];
                        if (string.IsNullOrEmpty(sUp))
                        {
                            errorLogs.Add(new ErrorLoadFileLog(i + 1, szSecurityID + "," + sUp + ",涨卖不能为空"));
                            continue;
                        }
                        if (!double.TryParse(sUp, out dUpperRange))
                        {
                            errorLogs.Add(new ErrorLoadFileLog(i + 1, szSecurityID + "," + sUp + ",涨卖有误"));
                            continue;
                        }
                        // The up-sell offset must be strictly above zero. As with the down-buy, a
                        // floating value is multiplied by PriceTick, so 5 ticks of 0.01 becomes
                        // 0.05.
                        if (dUpperRange <= 0)
                        {
                            errorLogs.Add(new ErrorLoadFileLog(i + 1, szSecurityID + "," + sUp + ",涨卖应为正数"));
                            continue;
                        }
                        if (gtt.cPriceType == 'b' && gtt.PriceTick != 0)
                        {
                            dUpperRange = dUpperRange * gtt.PriceTick;
                        }
                        gtt.dUpperRange = dUpperRange;
                    }
                    else
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, "格式有误，涨卖不存在"));
                        continue;
                    }
                    double dPriceMax = 0;//价格上限
                    double dPriceMin = 0;//价格下限
                    // Limits are only worked out when the security was found. Otherwise both stay
                    // 0, columns 7 and 8 are ignored, and the upper-above-lower check is not
                    // applied.
                    if (asdata != null)
                    {
                        if (fields.Length >= 7)
                        {
                            //5 价格上限
                            string sPriceMax = fields[6];
                            // An empty or non-numeric upper limit parses to 0, so it falls through
                            // to the default below just like an explicit 0.
                            double.TryParse(sPriceMax, out dPriceMax);
                        }
                        if (dPriceMax <= 0)
                        {
                            if (asdata.bPriceLimit)
                            {
                                dPriceMax = asdata.UpperLimitPrice;
                            }
                            else
                            {
                                // With no daily price limit flagged, the default ceiling is 10%
                                // above the previous close; a previous close of 10.00 gives 11.00.
                                dPriceMax = asdata.PreClosePrice * 1.1;
                            }
                        }
                        if (fields.Length >= 8)
                        {
                            //6 价格下限
                            string sPriceMin = fields[7];
                            double.TryParse(sPriceMin, out dPriceMin);

                        }
                        if (dPriceMin <= 0)
                        {
                            if (asdata.bPriceLimit)
                            {
                                dPriceMin = asdata.LowerLimitPrice;
                            }
                            else
                            {
                                // With no daily price limit flagged, the default floor is 10%
                                // below the previous close; a previous close of 10.00 gives 9.00.
                                dPriceMin = asdata.PreClosePrice * 0.9;
                            }
                        }
                        // Equal limits are rejected as well. A typed upper limit below the
                        // instrument's default floor therefore fails here even though each value
                        // passed on its own.
                        if (dPriceMax <= dPriceMin)
                        {
                            errorLogs.Add(new ErrorLoadFileLog(i + 1, string.Format("{0},价格上限[{1}]应高于价格下限[{2}]", szSecurityID, dPriceMax, dPriceMin)));
                            continue;
                        }
                    }
                    gtt.dPriceMax = dPriceMax;
                    gtt.dPriceMin = dPriceMin;


                    // The trigger type defaults to 'a'. A missing column, an empty cell or any
                    // word other than 成交 or 到价 keeps that default instead of rejecting the row.
                    char cTriggerType = 'a';
                    //7 触发类型
                    if (fields.Length >= 9)
                    {
                        string str = fields[8].Trim();
                        if (str == "成交") { cTriggerType = 'a'; }
                        else if (str == "到价") { cTriggerType = 'b'; }
                    }
                    gtt.cTriggerType = cTriggerType;
                    // The user-facing trigger text is taken from the object's own cTriggerTypeStr,
                    // which is read only after cTriggerType has been assigned.
                    gtt.cTriggerTypeStrUser = gtt.cTriggerTypeStr;
                    //8 有效期

                    DateTime sTime = DateTime.Today;
                    // A missing or empty start date means today. Any non-empty value must match
                    // yyyyMMdd exactly under the invariant culture, otherwise the row is rejected.
                    if (fields.Length >= 10)
                    {
                        string sStartDate = fields[9];
                        if (!string.IsNullOrEmpty(sStartDate))
                        {


                            if (!DateTime.TryParseExact(sStartDate, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out sTime))
                            {
                                errorLogs.Add(new ErrorLoadFileLog(i + 1, "有效期应符合\"YYYYMMDD\"格式"));
                                continue;
                            }
                        }
                    }
                    //9 结束时间
                    DateTime eTime = DateTime.Today;
                    // The end date follows the same rule as the start date. No check is made that
                    // it falls on or after the start date.
                    if (fields.Length >= 11)
                    {


                        string endDate = fields[10];
                        if (!string.IsNullOrEmpty(endDate))
                        {

                            if (!DateTime.TryParseExact(endDate, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out eTime))
                            {
                                errorLogs.Add(new ErrorLoadFileLog(i + 1, "有效期应符合\"YYYYMMDD\"格式"));
                                continue;
                            }
                        }
                    }
                    // Both dates are written back as yyyyMMdd, so a defaulted date ends up stored
                    // in the same form as a typed one.
                    gtt.szStartDate = sTime.ToString("yyyyMMdd");
                    gtt.szEndDate = eTime.ToString("yyyyMMdd");
                    //10 累计最大净买
                    int iMaxNetBuyVolume = iVolume * 20;
                    int iMaxNetSellVolume = iVolume * 20;
                    if (fields.Length >= 12)
                    {

                        string sMaxNetBuyVolume = fields[11];
                        if (!string.IsNullOrEmpty(sMaxNetBuyVolume))
                        {
                            // An empty cell keeps the 20x default. Text that is present but not a
                            // positive integer parses to 0 or below and rejects the row.
                            int.TryParse(sMaxNetBuyVolume, out iMaxNetBuyVolume);
                            if (iMaxNetBuyVolume <= 0)
                            {
                                errorLogs.Add(new ErrorLoadFileLog(i + 1, "累计最大净买应为正整数或置空"));
                                continue;
                            }
                        }

                    }
                    gtt.iMaxNetBuyVolume = iMaxNetBuyVolume;
                    //11 累计最大净卖
                    if (fields.Length >= 13)
                    {

                        string sMaxNetSellVolume = fields[12];
                        if (!string.IsNullOrEmpty(sMaxNetSellVolume))
                        {
                            // The net sell cap follows the same rule as the net buy cap: an empty
                            // cell keeps the default and a non-positive or non-numeric value
                            // rejects the row.
                            int.TryParse(sMaxNetSellVolume, out iMaxNetSellVolume);
                            if (iMaxNetSellVolume <= 0)
                            {
                                errorLogs.Add(new ErrorLoadFileLog(i + 1, "累计最大净卖应为正整数或置空"));
                                continue;
                            }
                        }

                    }
                    gtt.iMaxNetSellVolume = iMaxNetSellVolume;
                    //12 轮次限制
                    int iMaxRound = 0;
                    if (fields.Length >= 14)
                    {

                        string sMaxRound = fields[13];
                        if (!string.IsNullOrEmpty(sMaxRound))
                        {
                            // int.TryParse writes 0 on failure, so non-numeric round text is
                            // accepted as 0, the same value as an empty cell. Only a negative
                            // number is rejected.
                            int.TryParse(sMaxRound, out iMaxRound);
                            if (iMaxRound < 0)
                            {
                                errorLogs.Add(new ErrorLoadFileLog(i + 1, "轮次限制参数应为正整数或置空"));
                                continue;
                            }
                        }

                    }
                    gtt.iMaxRound = iMaxRound;
                    // Every basket row parsed here gets credit type 'a'.
                    gtt.cCreditType = 'a';
                    //13 资金账户
                    string szInvestorID = "";
                    //14 股东账号
                    string szShareholderID = "";
                    // The fund account and shareholder account columns are optional and are copied
                    // without validation; when absent they stay empty strings.
                    if (fields.Length >= 15)
                    {
                        szInvestorID = fields[14];
                    }
                    if (fields.Length >= 16)
                    {
                        szShareholderID = fields[15];
                    }
                    gtt.szInvestorID = szInvestorID;
                    gtt.szShareholderID = szShareholderID;
                    gtts.Add(gtt);
                }

            }
            catch (Exception ex)
            {
                // An exception anywhere in the loop discards every row parsed so far and returns
                // null. errorLogs keeps the entries logged before the exception.
                erroMsg = "读文件出错:" + ex.Message;
                return null;
            }
            return gtts;
        }
        /// <summary>
        /// Reads a basket file and routes its lines to the matching parser. On success it returns
        /// the result of LoadBelsaRioBasketData_nm or LoadBelsaRioBasketData_gen. It returns null
        /// with a message when nothing could be read.
        /// </summary>
        public List<BelsaRioParmData> LoadBelsaRioBasketData_v3(string fileName, string name, List<AppInstrumentData> mLkSecuritySrc, out string erroMsg, out List<ErrorLoadFileLog> errorLogs)
        {
            erroMsg = "";
            errorLogs = new List<ErrorLoadFileLog>();
            IFormatProvider provider = new CultureInfo("zh-CN", true);
            List<string> readDataList = null;
            // The extension is compared exactly, so only a lowercase ".csv" goes to the plain-text
            // reader; every other extension is read through the Excel reader, whose error text is
            // not passed on.
            string fileSuffix = Path.GetExtension(fileName);
            switch (fileSuffix)
            {
                case ".csv":
                    readDataList = SwBaseDataHelper.ReadFileAllLines(fileName);
                    break;
                default:
                    string errInfo;
                    readDataList = SwBaseDataHelper.ReadFileLinesForExcel(fileName, out errInfo);
                    break;
            }
            // A null or empty result from either reader is reported with the same message, whether
            // the file could not be opened or simply held no data.
            if (readDataList == null || readDataList.Count <= 0)
            {
                erroMsg = "文件已经被打开或数据为空.";
                return null;
            }
            //新模板
            if (readDataList[0].Contains("比例") || readDataList[0].Contains("浮动"))
            {
                return LoadBelsaRioBasketData_nm(readDataList, mLkSecuritySrc, out erroMsg, out errorLogs);
            }
            else
            {
                return LoadBelsaRioBasketData_gen(readDataList, mLkSecuritySrc, out erroMsg, out errorLogs);
            }

        }


        /// <summary>
        /// Parses a credit basket file in a fixed 13-column layout, with two optional trailing
        /// account columns. This layout accepts keywords in several columns: 默认 for the start
        /// price, 涨停 and 跌停 or a percentage for the limits, and 无 for the round limit. Securities
        /// are looked up in the passed mLkSecuritySrc list rather than the global cache. The method
        /// returns the parsed rows, or null with erroMsg set when a reader reports an error or
        /// parsing throws.
        /// </summary>
        public List<BelsaRioParmData> LoadCreditBelsaRioBasketData(string fileName, string name, List<AppCreditSecurityData> mLkSecuritySrc, out string erroMsg, out List<ErrorLoadFileLog> errorLogs)
        {
            errorLogs = new List<ErrorLoadFileLog>();
            List<BelsaRioParmData> belsaRios = new List<BelsaRioParmData>();
            IFormatProvider provider = new CultureInfo("zh-CN", true);
            erroMsg = "";
            List<string> readDataList = null;
            string fileSuffix = Path.GetExtension(fileName);
            // Unlike the other loaders, this one returns immediately with the reader's own error
            // text when that text is non-empty.
            switch (fileSuffix)
            {

                case ".csv":
                    string errMsg;
                    readDataList = SwBaseDataHelper.ReadFileAllLines(fileName, out errMsg);
                    if (!string.IsNullOrEmpty(errMsg))
                    {
                        erroMsg = errMsg;
                        return null;
                    }
                    break;
                default:
                    string errInfo;
                    readDataList = SwBaseDataHelper.ReadFileLinesForExcel(fileName, out errInfo);
                    if (!string.IsNullOrEmpty(errInfo))
                    {
                        erroMsg = errInfo;
                        return null;
                    }
                    break;
            }
            try
            {
                // Blank lines are not singled out here. Any line with fewer than 13 fields, blank
                // or not, is skipped without an error-log entry.
                for (int i = 0; i < readDataList.Count; i++)
                {
                    string line = readDataList[i];
                    String[] fields = line.Split(',');
                    BelsaRioParmData paramInfo = new BelsaRioParmData();
                    if (fields.Length >= 13)
                    {
                        //1 标的
                        string szSymbol = fields[0];
                        // A symbol without an exchange suffix is logged and the row skipped.
                        if (szSymbol.Split('.').Length < 2)
                        {
                            errorLogs.Add(new ErrorLoadFileLog(i + 1, szSymbol + "格式有误"));
                            continue;
                        }
                        string szSecurityID = szSymbol.Split('.')[0];
                        char cExchangeID = '\0';
                        // An unrecognised exchange suffix is not logged. The row carries on with
                        // cExchangeID left as '\0', which also feeds into the lookup key built
                        // below.
                        switch (szSymbol.Split('.')[1].ToUpper())
                        {
                            case "SH":
                            case "上海":
                                cExchangeID = '1';
                                break;
                            case "SZ":
                            case "深圳":
                                cExchangeID = '2';
                                break;
                            case "BJ":
                            case "北京":
                                cExchangeID = '4';
                                break;
                            default:

                                break;
                        }
                        paramInfo.szSecurityID = szSecurityID;
                        paramInfo.cExchangeID = cExchangeID;
                        // This key is matched against PrmKey of the credit securities passed in;
                        // the suffix text comes from the description attribute of the exchange
                        // enum value.
                        string key = szSecurityID + "." + DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)cExchangeID);

                        //2 数量
                        string sVolume = fields[1];

                        int tmpVolume = 0;
                        // A failed parse leaves 0, so a non-numeric volume and a zero or negative
                        // one are rejected the same way.
                        int.TryParse(sVolume, out tmpVolume);
                        if (tmpVolume <= 0)
                        {
                            errorLogs.Add(new ErrorLoadFileLog(i + 1, szSecurityID + "数量有误"));
                            continue;
                        }
                        paramInfo.iVolume = tmpVolume;
                        //3启动价格
                        double tmpStartPrice = 0;
                        string startPriceStr = fields[2];
                        // Any start-price cell containing 默认 means 0. Anything else must parse to
                        // a positive number, so an empty cell rejects the row.
                        if (startPriceStr.Contains("默认"))
                        {
                            tmpStartPrice = 0;
                        }

                        else
                        {
                            double.TryParse(startPriceStr, out tmpStartPrice);
                            if (tmpStartPrice <= 0)
                            {
                                errorLogs.Add(new ErrorLoadFileLog(i + 1, szSecurityID + "启动价格设置有误"));
                                continue;
                            }
                        }
                        paramInfo.dBasePrice = tmpStartPrice;

                        string upStr = fields[3];
                        string downStr = fields[4];
                        double tmpUp = 0;
                        double tmpDow = 0;
                        char tmpType = '0';
                        // The up and down columns must both be percentages or both be plain
                        // values; a mix is rejected in either direction.
                        if (upStr.Contains("%") && !downStr.Contains("%"))
                        {
                            errorLogs.Add(new ErrorLoadFileLog(i + 1, szSecurityID + "上卖和下买的类型应该一致(同为比例或者Tick)"));
                            continue;
                        }
                        if (!upStr.Contains("%") && downStr.Contains("%"))
                        {
                            errorLogs.Add(new ErrorLoadFileLog(i + 1, szSecurityID + "上卖和下买的类型应该一致(同为比例或者Tick)"));
                            continue;

                        }
                        //4上卖 5下买
                        if (upStr.Contains("%"))
                        {
                            tmpType = 'a';
                            double.TryParse(upStr.Substring(0, upStr.Length - 1), out tmpUp);
                            double.TryParse(downStr.Substring(0, downStr.Length - 1), out tmpDow);
                            tmpUp = tmpUp / 100;
                            tmpDow = tmpDow / 100;
                        }
                        else
                        {
                            // The plain form sets type 'b' and stores the numbers exactly as
                            // typed, with no tick scaling and no sign check.
                            tmpType = 'b';
                            double.TryParse(upStr, out tmpUp);
                            double.TryParse(downStr, out tmpDow);
                        }

                        paramInfo.dUpperRange = tmpUp;
                        paramInfo.dLowerRange = tmpDow;
                        paramInfo.cPriceType = tmpType;

                        //6最大限价 7最小限价
                        double tmpHighPrice = 0;
                        double tmpLowPrice = 0;
                        string highPriceStr = fields[5];
                        string lowPriceStr = fields[6];

                        // The security may not be in the list. In that case the 涨停 and 跌停 keywords
                        // leave the limit at 0, and the percentage form passes a null instrument
                        // on to GetPriceByPencent.
                        AppCreditSecurityData appInstrument = mLkSecuritySrc.Find(x => x.PrmKey == key);

                        // The keywords are tested in order 涨停, 跌停, %, then a plain number. Either
                        // limit column may name either daily limit, so the upper limit can be set
                        // to the lower daily limit if the file says so.
                        if (highPriceStr.Contains("涨停"))
                        {
                            if (appInstrument != null)
                            {
                                tmpHighPrice = appInstrument.UpperLimitPrice;
                            }
                        }
                        else if (highPriceStr.Contains("跌停"))
                        {
                            if (appInstrument != null)
                            {
                                tmpHighPrice = appInstrument.LowerLimitPrice;
                            }

                        }
                        else if (highPriceStr.Contains("%"))
                        {

                            tmpHighPrice = GetPriceByPencent(appInstrument, GetPencentByString(highPriceStr));
                        }
                        else
                        {
                            // A plain limit that does not parse becomes 0 without an error-log
                            // entry.
                            double.TryParse(highPriceStr, out tmpHighPrice);
                        }
                        paramInfo.dPriceMax = tmpHighPrice;



                        if (lowPriceStr.Contains("涨停"))
                        {
                            if (appInstrument != null)
                            {
                                tmpLowPrice = appInstrument.UpperLimitPrice;
                            }

                        }
                        else if (lowPriceStr.Contains("跌停"))
                        {
                            if (appInstrument != null)
                            {
                                tmpLowPrice = appInstrument.LowerLimitPrice;
                            }

                        }
                        else if (lowPriceStr.Contains("%"))
                        {

                            tmpLowPrice = GetPriceByPencent(appInstrument, GetPencentByString(lowPriceStr));
                        }
                        else
                        {
                            double.TryParse(lowPriceStr, out tmpLowPrice);
                        }

                        paramInfo.dPriceMin = tmpLowPrice;
                        //8 触发类型
                        string triggerTypeStr = fields[7];
                        char tmpTriggerType = '0';
                        // Unlike LoadBelsaRioBasketData_nm, an unrecognised trigger text rejects
                        // the row here. The text only needs to contain 成交触发 or 到价触发.
                        if (triggerTypeStr.Contains("成交触发"))
                        {
                            tmpTriggerType = 'a';
                        }
                        else if (triggerTypeStr.Contains("到价触发"))
                        {
                            tmpTriggerType = 'b';
                        }
                        else
                        {
                            errorLogs.Add(new ErrorLoadFileLog(i + 1, szSecurityID + "触发类型有误应为(成交触发|到价触发)"));
                            continue;
                        }
                        paramInfo.cTriggerType = tmpTriggerType;
                        // The raw cell text, not a normalised label, becomes the user-facing
                        // trigger string.
                        paramInfo.cTriggerTypeStrUser = triggerTypeStr;

                        //9 开始时间
                        string startDateStr = fields[8].Trim();
                        //10 结束时间
                        string endDateStr = fields[9].Trim();
                        // The dates are stored trimmed but otherwise unchecked, so any text,
                        // including an empty cell, passes through.
                        paramInfo.szStartDate = startDateStr;
                        paramInfo.szEndDate = endDateStr;

                        //11 最大净买量
                        string maxNetBuyVolumeStr = fields[10];

                        int tmpMaxNetBuyVolume = 0;
                        // Both net volume caps are required here: an empty, zero, negative or
                        // non-numeric value rejects the row, and there is no default.
                        int.TryParse(maxNetBuyVolumeStr, out tmpMaxNetBuyVolume);
                        if (tmpMaxNetBuyVolume <= 0)
                        {
                            errorLogs.Add(new ErrorLoadFileLog(i + 1, szSecurityID + "最大净买量有误"));
                            continue;
                        }
                        paramInfo.iMaxNetBuyVolume = tmpMaxNetBuyVolume;
                        //12 最大卖净量                        
                        string maxNetSellVolumeStr = fields[11];

                        int tmpMaxNetSellVolume = 0;
                        int.TryParse(maxNetSellVolumeStr, out tmpMaxNetSellVolume);
                        if (tmpMaxNetSellVolume <= 0)
                        {
                            errorLogs.Add(new ErrorLoadFileLog(i + 1, szSecurityID + "最大净卖量有误"));
                            continue;
                        }
                        paramInfo.iMaxNetSellVolume = tmpMaxNetSellVolume;
                        //13 轮次限制
                        string maxRoundStr = fields[12];
                        // The -1 start value is overwritten by int.TryParse, which writes 0 on
                        // failure. Non-numeric text therefore becomes 0, the same as 无, and only
                        // an explicit negative number is rejected.
                        int tmpMaxRound = -1;
                        if (maxRoundStr.Contains("无"))
                        {
                            tmpMaxRound = 0;
                        }
                        else
                        {
                            int.TryParse(maxRoundStr, out tmpMaxRound);
                            if (tmpMaxRound < 0)
                            {
                                errorLogs.Add(new ErrorLoadFileLog(i + 1, szSecurityID + "轮次限制有误"));
                                continue;
                            }
                        }
                        paramInfo.iMaxRound = tmpMaxRound;
                        //初始化信用代码
                        paramInfo.cCreditType = 'a';
                        // The account columns are read only when present; otherwise szInvestorID
                        // and szShareholderID keep whatever the BelsaRioParmData constructor sets.
                        if (fields.Length >= 14)
                        {
                            //14 资金账户
                            string investorIDStr = fields[13];
                            paramInfo.szInvestorID = investorIDStr;
                        }
                        if (fields.Length >= 15)
                        {
                            //15 股东账号
                            string shareholderIDStr = fields[14];
                            paramInfo.szShareholderID = shareholderIDStr;
                        }
                        belsaRios.Add(paramInfo);

                    }

                }

            }
            catch
            {
                // Any exception, including one from the security lookup, discards all parsed rows
                // and returns null with a generic message that carries no exception detail.
                erroMsg = "读文件出错";
                return null;
            }
            return belsaRios;
        }

        /// <summary>
        /// Builds credit basket rows from a file that supplies only a symbol and a volume per line.
        /// Every other parameter gets a fixed default, and the limits come from the cached
        /// instrument found through PresenterHelper.FindSecurity. Extra columns are ignored.
        /// </summary>
        public List<BelsaRioParmData> LoadCreditBelsaRioBasketData_v2(string fileName, string name, List<AppCreditSecurityData> mLkSecuritySrc, out string erroMsg, out List<ErrorLoadFileLog> errorLogs)
        {
            errorLogs = new List<ErrorLoadFileLog>();
            List<BelsaRioParmData> belsaRios = new List<BelsaRioParmData>();
            IFormatProvider provider = new CultureInfo("zh-CN", true);
            erroMsg = "";
            List<string> readDataList = null;
            string fileSuffix = Path.GetExtension(fileName);
            switch (fileSuffix)
            {
                case ".csv":
                    readDataList = SwBaseDataHelper.ReadFileAllLines(fileName);
                    break;
                default:
                    string errInfo;
                    readDataList = SwBaseDataHelper.ReadFileLinesForExcel(fileName, out errInfo);
                    break;
            }
            if (readDataList == null || readDataList.Count <= 0)
            {
                erroMsg = "文件已经被打开或数据为空.";
                return null;
            }
            try
            {

                for (int i = 0; i < readDataList.Count; i++)
                {
                    string line = readDataList[i];
                    if (string.IsNullOrEmpty(line.Trim()))
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, "空行"));
                        continue;
                    }
                    if (line.Replace(",", "").Trim().Length == 0)
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, "空行"));
                        continue;
                    }
                    String[] fields = line.Split(',');
                    // A line without any comma throws instead of being logged. The catch then
                    // discards every row parsed so far and returns null, so a single such line
                    // fails the whole file.
                    if (fields.Length == 1)
                    {
                        throw new Exception("格式有误");
                    }
                    BelsaRioParmData paramInfo = new BelsaRioParmData();
                    //1 标的
                    string szSymbol = fields[0];
                    if (string.IsNullOrEmpty(szSymbol))
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, "请填入股票代码"));
                        continue;
                    }
                    string[] symSegs = szSymbol.Split('.');
                    if (symSegs.Length != 2)
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, szSymbol + "格式有误"));
                        continue;
                    }
                    string szSecurityID = symSegs[0];
                    char cExchangeID = '\0';
                    // As in the other credit loader, an unknown suffix is not logged and leaves
                    // cExchangeID as '\0', which then goes into the PrmKey lookup below.
                    switch (symSegs[1].ToUpper())
                    {
                        case "SH":
                        case "上海":
                            cExchangeID = '1';
                            break;
                        case "SZ":
                        case "深圳":
                            cExchangeID = '2';
                            break;
                        case "BJ":
                        case "北京":
                            cExchangeID = '4';
                            break;
                        default:

                            break;
                    }
                    paramInfo.szSecurityID = szSecurityID;
                    paramInfo.cExchangeID = cExchangeID;
                    //2 数量
                    string sVolume = fields[1];
                    int tmpVolume = 0;
                    // A volume that fails to parse becomes 0 and is rejected with the same message
                    // as an explicit zero or negative value.
                    int.TryParse(sVolume, out tmpVolume);
                    if (tmpVolume <= 0)
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, szSecurityID + "数量有误"));
                        continue;
                    }
                    paramInfo.iVolume = tmpVolume;




                    //3启动价格
                    paramInfo.dBasePrice = 0;

                    //4上卖 
                    paramInfo.dUpperRange = 0.01;
                    //5下买
                    paramInfo.dLowerRange = -0.01;


                    // Type 'a' with ranges of 0.01 and -0.01 is the same encoding
                    // LoadCreditBelsaRioBasketData produces for "1%" and "-1%", so each row
                    // defaults to a 1% band around a start price of 0.
                    paramInfo.cPriceType = 'a';

                    //6最大限价 7最小限价//默认涨跌停
                    AppInstrumentData appInstrument = PresenterHelper.FindSecurity(paramInfo.PrmKey);
                    // For a security missing from the cache the limits stay at the BelsaRioParmData
                    // defaults.
                    if (appInstrument != null)
                    {
                        paramInfo.dPriceMax = appInstrument.UpperLimitPrice;
                        paramInfo.dPriceMin = appInstrument.LowerLimitPrice;
                    }




                    //8 触发类型
                    paramInfo.cTriggerType = 'a';


                    //9 开始时间//10 结束时间
                    paramInfo.szStartDate = DateTime.Today.ToString("yyyyMMdd");
                    paramInfo.szEndDate = DateTime.Today.ToString("yyyyMMdd");
                    // The net buy and net sell caps are fixed at 1000 whatever the row's volume,
                    // and the round limit of 0 matches the value the other loaders use for an
                    // empty or 无 cell.
                    paramInfo.iMaxNetBuyVolume = 1000;
                    paramInfo.iMaxNetSellVolume = 1000;
                    paramInfo.iMaxRound = 0;
                    //初始化信用代码
                    paramInfo.cCreditType = 'a';
                    //14 资金账户
                    paramInfo.szInvestorID = "";
                    //15 股东账号
                    paramInfo.szShareholderID = "";
                    belsaRios.Add(paramInfo);



                }

            }
            catch (Exception ex)
            {
                // The thrown "格式有误" message ends up here as well, so the caller sees it prefixed
                // with the read-error text and gets null instead of a partial list.
                erroMsg = "读文件出错:" + ex.Message;
                return null;
            }
            return belsaRios;
        }
        #endregion



    }
}
