/*
 * Parses grid-trading basket files, CSV or spreadsheet, into lists of BelsaRioParmData with one
 * entry per accepted row, plus a list of ErrorLoadFileLog entries for rejected rows.
 * LoadBelsaRioBasketData_v3 reads the lines and uses the first line to choose a parser:
 * LoadBelsaRioBasketData_nm for the layout with an explicit price type, or
 * LoadBelsaRioBasketData_gen otherwise. LoadCreditBelsaRioBasketData and
 * LoadCreditBelsaRioBasketData_v2 read and parse in one step. The first expects a fixed layout of
 * thirteen or more columns with keywords for limit prices and percentages. The second reads only
 * code and volume and fills everything else with defaults. In the parsers shown, a row that fails
 * a check is mostly logged with its 1-based position and skipped, while an exception inside the
 * loop discards the whole result and returns null with erroMsg set.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using System.Globalization;

namespace Jallazo.BizAdapter.Mvp
{
    public partial class UserGMarketManage
    {
        /// <summary>
        /// Builds one BelsaRioParmData per valid line. The columns are, in fixed order:
        /// code.exchange, volume, start price, price type, buy range, sell range, price max, price
        /// min, trigger type, start date, end date, max net buy, max net sell, round limit,
        /// investor ID and shareholder ID. Every column up to the sell range must be present. From
        /// price max onward, each column may be absent or blank and then falls back to a default.
        /// Every line, the first included, is parsed as data.
        /// </summary>
        private List<BelsaRioParmData> LoadBelsaRioBasketData_nm(List<string> readDataList, List<AppInstrumentData> mLkSecuritySrc,
            out string erroMsg, out List<ErrorLoadFileLog> errorLogs)
        {
            // Both out values are set before the try block, so they are valid even when the catch
            // returns null. In that case errorLogs still holds the entries logged before the
            // failure.
            erroMsg = "";
            errorLogs = new List<ErrorLoadFileLog>();

            var tradeParams = new List<BelsaRioParmData>();
            try
            {
                // The loop index is zero-based, and each log entry uses i + 1 so that messages
                // point at 1-based rows.
                for (int i = 0; i < readDataList.Count; i++)
                {
                    var oneRow = readDataList[i];
                    if (string.IsNullOrEmpty(oneRow.Trim()))
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, "空行"));
                        continue;
                    }
                    // A line made only of commas, such as ",,," from a blank spreadsheet row,
                    // passes the first check but is empty once the commas are stripped.
                    var oneRowReplaceNone = oneRow.Replace(",", "").Trim();
                    if (string.IsNullOrEmpty(oneRowReplaceNone))
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, "空行"));
                        continue;
                    }
                    // Split keeps empty fields, so "a,,b" gives three cells and each column keeps
                    // its fixed position. This lets blank optional cells fall through to their
                    // defaults.
                    var oneRowArray = oneRow.Split(',');
                    var oneData = new BelsaRioParmData();
                    // Every row accepted by this parser is a security-type grid.
                    oneData.BelsaRioType = BelsaRioType.Security;

                    #region 代码及交易所
                    string szSecurityID = "";
                    char cExchangeID = '\0';
                    if (oneRowArray.Length >= 1)
                    {
                        var oneCell = oneRowArray[0];
                        if (string.IsNullOrEmpty(oneCell))
                        {
                            errorLogs.Add(new ErrorLoadFileLog(i + 1, "股票代码不能为空"));
                            continue;
                        }
                        // Exactly one dot is required. "600000.SH" splits into two parts, while
                        // "600000" and "600000.SH.X" are rejected.
                        var oneCellArray = oneCell.Split('.');
                        if (oneCellArray.Length != 2)
                        {
                            errorLogs.Add(new ErrorLoadFileLog(i + 1, oneCell + "格式有误"));
                            continue;
                        }

                        szSecurityID = oneCellArray[0];
                        // ToUpper lets lower-case suffixes such as "sh" match; the Chinese
                        // exchange names are unaffected by it.
                        switch (oneCellArray[1].ToUpper())
                        {
                            case "SH":
                            case "上海":
                                cExchangeID = (char)TTORATstpExchangeIDType.SH;
                                break;
                            case "SZ":
                            case "深圳":
                                cExchangeID = (char)TTORATstpExchangeIDType.SZ;
                                break;
                            case "BJ":
                            case "北京":
                                cExchangeID = (char)TTORATstpExchangeIDType.BJE;
                                break;
                            default:
                                // The continue inside the switch applies to the enclosing for
                                // loop, so an unknown suffix skips the whole row rather than just
                                // leaving the switch.
                                errorLogs.Add(new ErrorLoadFileLog(i + 1, oneCell + "交易所有误"));
                                continue;
                        }
                        oneData.szSecurityID = szSecurityID;
                        oneData.cExchangeID = cExchangeID;
                    }
                    else
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, "格式有误，股票代码不存在"));
                        continue;
                    }

                    // The lookup uses PrmKey, which is read after szSecurityID and cExchangeID are
                    // set above, so it has to follow them. The instrument found here also drives
                    // the tick conversion and the price-range defaults further down.
                    var oneInstrument = PresenterHelper.FindSecurity(oneData.PrmKey);

                    if (oneInstrument != null)
                    {
                        oneData.PriceTick = (double)oneInstrument.PriceTick;
                    }
                    else
                    {
                        // Without an instrument, PriceTick is 0. Tick ranges then stay unconverted
                        // and the price-range block is skipped.
                        oneData.PriceTick = 0;
                    }
                    #endregion

                    int iVolume = 0;
                    #region 单笔数量
                    if (oneRowArray.Length >= 2)
                    {
                        var oneCell = oneRowArray[1];
                        if (string.IsNullOrEmpty(oneCell))
                        {
                            errorLogs.Add(new ErrorLoadFileLog(i + 1, "单笔数量不能为空"));
                            continue;
                        }
                        // TryParse sets iVolume to 0 on failure, so non-numeric text fails the
                        // same positive-integer check as zero or negative values.
                        int.TryParse(oneCell, out iVolume);
                        if (iVolume <= 0)
                        {
                            errorLogs.Add(new ErrorLoadFileLog(i + 1, szSecurityID + "，单笔数量应为正整数"));
                            continue;
                        }
                        oneData.iVolume = iVolume;
                    }
                    else
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, "格式有误，单笔数量不存在"));
                        continue;
                    }
                    #endregion

                    double dBasePrice = 0;
                    #region 启动价格
                    if (oneRowArray.Length >= 3)
                    {
                        var oneCell = oneRowArray[2];
                        // A blank start price is allowed and stays 0; only text that does not
                        // parse is rejected. The column itself must still exist.
                        if (!string.IsNullOrEmpty(oneCell))
                        {
                            if (!double.TryParse(oneCell, out dBasePrice))
                            {
                                errorLogs.Add(new ErrorLoadFileLog(i + 1, oneCell + "启动价格有误"));
                                continue;
                            }
                        }
                        oneData.dBasePrice = dBasePrice;
                    }
                    else
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, "格式有误，启动价格不存在"));
                        continue;
                    }
                    #endregion

                    #region 价格类型
                    char cPriceType = '\0';
                    if (oneRowArray.Length >= 4)
                    {
                        // Only the exact words 比例 (stored as 'a') and 浮动 (stored as 'b') are
                        // accepted after trimming; anything else rejects the row.
                        var oneCell = oneRowArray[3].Trim();
                        if ("比例" == oneCell)
                        {
                            cPriceType = 'a';
                        }
                        else if ("浮动" == oneCell)
                        {
                            cPriceType = 'b';
                        }
                        else
                        {
                            errorLogs.Add(new ErrorLoadFileLog(i + 1, szSecurityID + "," + oneCell + ",价格类型有误"));
                            continue;
                        }
                        oneData.cPriceType = cPriceType;
                    }
                    else
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, "格式有误，价格类型不存在"));
                        continue;
                    }
                    #endregion

                    double dLowerRange = 0;
                    double dUpperRange = 0;
                    #region 跌买涨卖
                    if (oneRowArray.Length >= 5)
                    {
                        var oneCell = oneRowArray[4];
                        if (string.IsNullOrEmpty(oneCell))
                        {
                            errorLogs.Add(new ErrorLoadFileLog(i + 1, szSecurityID + "," + oneCell + ",跌买不能为空"));
                            continue;
                        }
                        if (!double.TryParse(oneCell, out dLowerRange))
                        {
                            errorLogs.Add(new ErrorLoadFileLog(i + 1, szSecurityID + "," + oneCell + ",跌买有误"));
                            continue;
                        }
                        // The buy range must be strictly negative and the sell range strictly
                        // positive, so the grid always spans both sides of the base price.
                        if (dLowerRange >= 0)
                        {
                            errorLogs.Add(new ErrorLoadFileLog(i + 1, szSecurityID + "," + oneCell + ",跌买应为负数"));
                            continue;
                        }
                        // For floating ('b') rows the range is typed in ticks and converted here
                        // to a price offset. For example, PriceTick 0.01 and a cell of -3 give
                        // -0.03. If no instrument was found, PriceTick is 0 and the value stays in
                        // ticks. Proportional ('a') rows keep the number exactly as typed.
                        if (oneData.cPriceType == 'b' && oneData.PriceTick != 0)
                        {
                            dLowerRange *= oneData.PriceTick;
                        }
                        oneData.dLowerRange = dLowerRange;
                    }
                    else
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, "格式有误，跌买不存在"));
                        continue;
                    }

                    if (oneRowArray.Length >= 6)
                    {
                        var oneCell = oneRowArray[5];
                        if (string.IsNullOrEmpty(oneCell))
                        {
                            errorLogs.Add(new ErrorLoadFileLog(i + 1, szSecurityID + "," + oneCell + ",涨卖不能为空"));
                            continue;
                        }
                        if (!double.TryParse(oneCell, out dUpperRange))
                        {
                            errorLogs.Add(new ErrorLoadFileLog(i + 1, szSecurityID + "," + oneCell + ",涨卖有误"));
                            continue;
                        }
                        if (dUpperRange <= 0)
                        {
                            errorLogs.Add(new ErrorLoadFileLog(i + 1, szSecurityID + "," + oneCell + ",涨卖应为正数"));
                            continue;
                        }
                        // The sell range uses the same tick conversion as the buy range, so 5
                        // ticks at 0.01 become 0.05.
                        if (oneData.cPriceType == 'b' && oneData.PriceTick != 0)
                        {
                            dUpperRange *= oneData.PriceTick;
                        }
                        oneData.dUpperRange = dUpperRange;
                    }
                    else
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, "格式有误，涨卖不存在"));
                        continue;
                    }
                    #endregion

                    #region 价格范围
                    var dPriceMax = 0d;
                    var dPriceMin = 0d;

                    // Bounds are filled and compared only when the instrument is known. Otherwise
                    // both stay 0 and the row is accepted without a range check.
                    if (oneInstrument != null)
                    {
                        if (oneRowArray.Length >= 7)
                        {
                            var oneCell = oneRowArray[6];
                            // Absent or unparsable text leaves dPriceMax at 0, which selects the
                            // default below.
                            double.TryParse(oneCell, out dPriceMax);
                        }
                        // A non-positive max falls back to the limit-up price for instruments with
                        // price limits, and otherwise to 110% of the previous close. A previous
                        // close of 10.00 gives 11.0.
                        if (dPriceMax <= 0)
                        {
                            if (oneInstrument.bPriceLimit)
                            {
                                dPriceMax = oneInstrument.UpperLimitPrice;
                            }
                            else
                            {
                                dPriceMax = oneInstrument.PreClosePrice * 1.1;
                            }
                        }
                        if (oneRowArray.Length >= 8)
                        {
                            var oneCell = oneRowArray[7];
                            double.TryParse(oneCell, out dPriceMin);
                        }
                        // The min falls back in the same way, to the limit-down price or to 90% of
                        // the previous close, which is 9.0 for a 10.00 close.
                        if (dPriceMin <= 0)
                        {
                            if (oneInstrument.bPriceLimit)
                            {
                                dPriceMin = oneInstrument.LowerLimitPrice;
                            }
                            else
                            {
                                dPriceMin = oneInstrument.PreClosePrice * .9;
                            }
                        }
                        // Equal bounds are rejected along with inverted ones. The message shows
                        // the values after any defaults were applied.
                        if (dPriceMax <= dPriceMin)
                        {
                            errorLogs.Add(new ErrorLoadFileLog(i + 1, string.Format("{0},价格上限[{1}]应高于价格下限[{2}]", szSecurityID, dPriceMax, dPriceMin)));
                            continue;
                        }
                    }
                    oneData.dPriceMax = dPriceMax;
                    oneData.dPriceMin = dPriceMin;
                    #endregion

                    #region 触发类型
                    // The trigger type defaults to 'a' (成交). Any text other than the two keywords
                    // also gives 'a', silently, rather than an error.
                    char cTriggerType = 'a';
                    if (oneRowArray.Length >= 9)
                    {
                        var oneCell = oneRowArray[8].Trim();
                        if ("成交" == oneCell)
                        {
                            cTriggerType = 'a';
                        }
                        else if ("到价" == oneCell)
                        {
                            cTriggerType = 'b';
                        }
                    }
                    oneData.cTriggerType = cTriggerType;
                    // cTriggerTypeStr is read only after cTriggerType has been assigned. The
                    // credit loader instead stores the raw cell text in this field.
                    oneData.cTriggerTypeStrUser = oneData.cTriggerTypeStr;
                    #endregion

                    #region 有效期
                    // Both dates default to today. A date that is given must be exactly eight
                    // digits in year-month-day order, parsed with the invariant culture; anything
                    // else rejects the row.
                    var dtStartDate = DateTime.Today;
                    if (oneRowArray.Length >= 10)
                    {
                        var oneCell = oneRowArray[9];
                        if (!string.IsNullOrEmpty(oneCell))
                        {
                            if (!DateTime.TryParseExact(oneCell, "yyyyMMdd", CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out dtStartDate))
                            {
                                errorLogs.Add(new ErrorLoadFileLog(i + 1, "有效期应符合\"YYYYMMDD\"格式"));
                                continue;
                            }
                        }
                    }
                    var dtEndDate = DateTime.Today;
                    if (oneRowArray.Length >= 11)
                    {
                        var oneCell = oneRowArray[10];
                        if (!string.IsNullOrEmpty(oneCell))
                        {
                            if (!DateTime.TryParseExact(oneCell, "yyyyMMdd", CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out dtEndDate))
                            {
                                errorLogs.Add(new ErrorLoadFileLog(i + 1, "有效期应符合\"YYYYMMDD\"格式"));
                                continue;
                            }
                        }
                    }
                    // Re-formatting here means the stored strings are always eight-digit yyyyMMdd,
                    // whether they were parsed or defaulted.
                    oneData.szStartDate = dtStartDate.ToString("yyyyMMdd");
                    oneData.szEndDate = dtEndDate.ToString("yyyyMMdd");
                    #endregion

                    #region 最大净买卖
                    // Net-position caps default to 20 times the per-order volume, so a volume of
                    // 500 gives 10000 each way. A blank cell keeps this default, while non-numeric
                    // text parses to 0 and is rejected.
                    var iMaxNetBuyVolume = iVolume * 20;
                    var iMaxNetSellVolume = iVolume * 20;
                    if (oneRowArray.Length >= 12)
                    {
                        var oneCell = oneRowArray[11];
                        if (!string.IsNullOrEmpty(oneCell))
                        {
                            int.TryParse(oneCell, out iMaxNetBuyVolume);
                            if (iMaxNetBuyVolume <= 0)
                            {
                                errorLogs.Add(new ErrorLoadFileLog(i + 1, "累计最大净买应为正整数或置空"));
                                continue;
                            }
                        }
                    }
                    oneData.iMaxNetBuyVolume = iMaxNetBuyVolume;

                    //卖
                    if (oneRowArray.Length >= 13)
                    {
                        var oneCell = oneRowArray[12];
                        if (!string.IsNullOrEmpty(oneCell))
                        {
                            int.TryParse(oneCell, out iMaxNetSellVolume);
                            if (iMaxNetSellVolume <= 0)
                            {
                                errorLogs.Add(new ErrorLoadFileLog(i + 1, "累计最大净卖应为正整数或置空"));
                                continue;
                            }
                        }
                    }
                    oneData.iMaxNetSellVolume = iMaxNetSellVolume;
                    #endregion

                    #region 轮次限制
                    // The round limit accepts 0 or any positive integer. A blank cell and
                    // non-numeric text both give 0, because TryParse yields 0 on failure; only
                    // negative numbers are rejected.
                    var iMaxRound = 0;
                    if (oneRowArray.Length >= 14)
                    {
                        var oneCell = oneRowArray[13];
                        if (!string.IsNullOrEmpty(oneCell))
                        {
                            int.TryParse(oneCell, out iMaxRound);
                            if (iMaxRound < 0)
                            {
                                errorLogs.Add(new ErrorLoadFileLog(i + 1, "轮次限制参数应为正整数或置空"));
                                continue;
                            }
                        }
                    }
                    oneData.iMaxRound = iMaxRound;
                    #endregion

                    // The credit type is fixed to 'a' for every row. The investor and shareholder
                    // IDs are optional, default to empty strings and are taken untrimmed.
                    oneData.cCreditType = 'a';
                    var szInvestorID = "";
                    var szShareholderID = "";

                    if (oneRowArray.Length >= 15)
                    {
                        szInvestorID = oneRowArray[14];
                    }
                    if (oneRowArray.Length >= 16)
                    {
                        szShareholderID = oneRowArray[15];
                    }
                    oneData.szInvestorID = szInvestorID;
                    oneData.szShareholderID = szShareholderID;
                    tradeParams.Add(oneData);
                }

            }
            catch (Exception ex)
            {
                // Any exception discards all rows parsed so far and returns null, with the
                // exception message appended to erroMsg.
                erroMsg = "读文件出错:" + ex.Message;
                return null;
            }

            return tradeParams;
        }

        /// <summary>
        /// Reads a basket file and hands its lines to the parser that matches the layout.
        /// mLkSecuritySrc is passed through unchanged. It returns null with erroMsg set when the
        /// file yields no lines.
        /// </summary>
        public List<BelsaRioParmData> LoadBelsaRioBasketData_v3(
            string fileName,
            string name,
            List<AppInstrumentData> mLkSecuritySrc,
            out string erroMsg, out List<ErrorLoadFileLog> errorLogs)
        {
            erroMsg = "";
            errorLogs = new List<ErrorLoadFileLog>();

            IFormatProvider ci = new System.Globalization.CultureInfo("zh-CN", true);

            List<string> readDataList = null;

            var fileExt = Path.GetExtension(fileName);
            // The match is case-sensitive. Only ".csv" goes to the text reader; every other
            // extension, including ".CSV" or none at all, is read as a spreadsheet.
            switch (fileExt)
            {
                case ".csv":
                    readDataList = SwBaseDataHelper.ReadFileAllLines(fileName);
                    break;
                default:
                    String err;
                    // The reader's error text is not copied into erroMsg here, so a failed read
                    // shows up only as a null or empty list below.
                    readDataList = SwBaseDataHelper.ReadFileLinesForExcel(fileName, out err);
                    break;
            }
            // An unreadable file and an empty file are reported with the same message.
            if (readDataList == null || readDataList.Count <= 0)
            {
                erroMsg = "文件已经被打开或数据为空.";
                return null;
            }
            // The file format is chosen from the first line alone. If it holds either price-type
            // word, the row-per-grid layout parsed by LoadBelsaRioBasketData_nm is used. Otherwise
            // the file goes to LoadBelsaRioBasketData_gen.
            if (readDataList[0].Contains("比例") || readDataList[0].Contains("浮动"))
            {
                // The callee assigns its own erroMsg and errorLogs, replacing the values
                // initialised at the top of this method.
                return LoadBelsaRioBasketData_nm(readDataList, mLkSecuritySrc, out erroMsg, out errorLogs);
            }
            else
            {
                return LoadBelsaRioBasketData_gen(readDataList, mLkSecuritySrc, out erroMsg, out errorLogs);
            }
        }

        /// <summary>
        /// Parses a credit grid basket with a layout of at least 13 columns: code.exchange, volume,
        /// start price, sell range, buy range, price max, price min, trigger type, start date, end
        /// date, max net buy, max net sell and round limit, then optional investor and shareholder
        /// IDs. Several cells accept keywords (默认, 涨停, 跌停, 无) or percentages. Lines with fewer than
        /// 13 fields, blank lines included, are skipped without a log entry.
        /// </summary>
        public List<BelsaRioParmData> LoadCreditBelsaRioBasketData(
            string fileName,
            string name,
            List<AppCreditSecurityData> mLkSecuritySrc,
            out string erroMsg, out List<ErrorLoadFileLog> errorLogs)
        {
            errorLogs = new List<ErrorLoadFileLog>();
            List<BelsaRioParmData> tradeParams = new List<BelsaRioParmData>();
            System.IFormatProvider format = new System.Globalization.CultureInfo("zh-CN", true);
            erroMsg = "";
            List<string> strings = null;
            var fileExt = Path.GetExtension(fileName);

            // Unlike LoadBelsaRioBasketData_v3, an error reported by either reader is returned in
            // erroMsg along with null, and an empty list is not treated as an error here.
            if (fileExt == ".csv")
            {
                string err;
                strings = SwBaseDataHelper.ReadFileAllLines(fileName, out err);
                if (!string.IsNullOrEmpty(err))
                {
                    erroMsg = err;
                    return null;
                }
            }
            else
            {
                String err;
                strings = SwBaseDataHelper.ReadFileLinesForExcel(fileName, out err);
                if (!string.IsNullOrEmpty(err))
                {
                    erroMsg = err;
                    return null;
                }
            }
            try
            {
                for (int i = 0; i < strings.Count; i++)
                {
                    var oneLine = strings[i];
                    var wArr = oneLine.Split(',');
                    BelsaRioParmData oneData = new BelsaRioParmData();
                    if (wArr.Length >= 13)
                    {
                        string securityIDstr = wArr[0];
                        // A code without an exchange suffix is logged and the row skipped.
                        if (securityIDstr.Split('.').Length < 2)
                        {
                            errorLogs.Add(new ErrorLoadFileLog(i + 1, securityIDstr + "格式有误"));
                            continue;
                        }
                        // The code is split again each time it is used: part 0 is the code and
                        // part 1 the exchange suffix. Extra dots are accepted, unlike in the other
                        // loaders.
                        string securityID = securityIDstr.Split('.')[0];
                        TTORATstpExchangeIDType exchangeID = default(TTORATstpExchangeIDType);
                        switch (securityIDstr.Split('.')[1].ToUpper())
                        {
                            case "SH":
                            case "上海":
                                exchangeID = TTORATstpExchangeIDType.SH;
                                break;
                            case "SZ":
                            case "深圳":
                                exchangeID = TTORATstpExchangeIDType.SZ;
                                break;
                            case "BJ":
                            case "北京":
                                exchangeID = TTORATstpExchangeIDType.BJE;
                                break;
                        }

                        {
                            oneData.szSecurityID = securityID;
                            oneData.cExchangeID = (char)exchangeID;
                            // The lookup key is the code plus the exchange enum's description. It
                            // is matched against PrmKey in mLkSecuritySrc to find the limit and
                            // percentage prices below.
                            string key = securityID + "." + DescriptionHelper.GetEnumFieldDescription(exchangeID);
                            string quantityText = wArr[1];
                            // TryParse yields 0 for text that does not parse, so such text fails
                            // the positive-quantity check.
                            int quantity = 0; int.TryParse(quantityText, out quantity);
                            if (quantity <= 0)
                            {
                                errorLogs.Add(new ErrorLoadFileLog(i + 1, securityID + "数量有误"));
                                continue;
                            }
                            oneData.iVolume = quantity;
                            string baseTriggerPriceStr = wArr[2];
                            double baseTriggerPrice = 0;
                            // A cell containing 默认 stores a start price of 0. Otherwise the cell
                            // must parse to a positive number, so a blank cell is rejected here,
                            // while LoadBelsaRioBasketData_nm accepts it.
                            if (baseTriggerPriceStr.Contains("默认"))
                            {
                                baseTriggerPrice = 0;
                            }
                            else
                            {
                                double.TryParse(baseTriggerPriceStr, out baseTriggerPrice);
                                if (baseTriggerPrice <= 0)
                                {
                                    errorLogs.Add(new ErrorLoadFileLog(i + 1, securityID + "启动价格设置有误"));
                                    continue;
                                }
                            }
                            oneData.dBasePrice = baseTriggerPrice;
                            string upperBias = wArr[3];
                            string lowerBias = wArr[4];
                            double dUpperRange = 0, dLowerRange = 0;
                            char type = '0';
                            // The sell and buy ranges must both carry a % sign or both omit it. A
                            // mismatch in either direction rejects the row.
                            if (upperBias.Contains("%") && !lowerBias.Contains("%"))
                            {
                                errorLogs.Add(new ErrorLoadFileLog(i + 1, securityID + "上卖和下买的类型应该一致(同为比例或者Tick)"));
                                continue;
                            }
                            else if (!upperBias.Contains("%") && lowerBias.Contains("%"))
                            {
                                errorLogs.Add(new ErrorLoadFileLog(i + 1, securityID + "上卖和下买的类型应该一致(同为比例或者Tick)"));
                                continue;
                            }
                            else if (upperBias.Contains("%"))
                            {
                                // With %, the last character is dropped and the number divided by
                                // 100, so "2%" becomes 0.02 and "-1.5%" becomes -0.015.
                                type = 'a';
                                double.TryParse(upperBias.Substring(0, upperBias.Length - 1), out dUpperRange);
                                double.TryParse(lowerBias.Substring(0, lowerBias.Length - 1), out dLowerRange);
                                dUpperRange /= 100;
                                dLowerRange /= 100;
                            }
                            else
                            {
                                // Plain numbers are stored as typed with type 'b'. Unlike
                                // LoadBelsaRioBasketData_nm, they are not multiplied by a price
                                // tick, and text that does not parse becomes 0 without an error.
                                type = 'b';
                                double.TryParse(upperBias, out dUpperRange);
                                double.TryParse(lowerBias, out dLowerRange);
                            }
                            oneData.dUpperRange = dUpperRange;
                            oneData.dLowerRange = dLowerRange;
                            oneData.cPriceType = type;

                            double dPriceMax = 0;
                            string priceHigh = wArr[5];
                            // securityInfo is null when the key is not in mLkSecuritySrc. The 涨停
                            // and 跌停 branches then leave the bound at 0.
                            var securityInfo = mLkSecuritySrc.Find(x => x.PrmKey == key);
                            // The max cell accepts 涨停 (limit-up price), 跌停 (limit-down price), a
                            // percentage, or a plain number; unparsable text gives 0.
                            if (priceHigh.Contains("涨停"))
                            {
                                if (securityInfo != null)
                                {
                                    dPriceMax = securityInfo.UpperLimitPrice;
                                }
                            }
                            else if (priceHigh.Contains("跌停"))
                            {
                                if (securityInfo != null)
                                {
                                    dPriceMax = securityInfo.LowerLimitPrice;
                                }
                            }
                            else if (priceHigh.Contains("%"))
                            {
                                // GetPencentByString reads the percentage from the cell text, and
                                // GetPriceByPencent turns it into a price using securityInfo.
                                dPriceMax = GetPriceByPencent(securityInfo, GetPencentByString(priceHigh));
                            }
                            else
                            {
                                double.TryParse(priceHigh, out dPriceMax);
                            }
                            oneData.dPriceMax = dPriceMax;

                            // The min cell accepts the same four forms as the max and resolves
                            // them in the same order.
                            double dPriceMin = 0;
                            string priceLow = wArr[6];
                            if (priceLow.Contains("涨停"))
                            {
                                if (securityInfo != null)
                                {
                                    dPriceMin = securityInfo.UpperLimitPrice;
                                }
                            }
                            else if (priceLow.Contains("跌停"))
                            {
                                if (securityInfo != null)
                                {
                                    dPriceMin = securityInfo.LowerLimitPrice;
                                }
                            }
                            else if (priceLow.Contains("%"))
                            {
                                dPriceMin = GetPriceByPencent(securityInfo, GetPencentByString(priceLow));
                            }
                            else
                            {
                                double.TryParse(priceLow, out dPriceMin);
                            }
                            oneData.dPriceMin = dPriceMin;

                            string triggerType = wArr[7];
                            char triggerTypeChar = '0';
                            // The check uses Contains rather than equality, so any text that
                            // includes 成交触发 or 到价触发 matches. Anything else rejects the row, unlike
                            // the silent default in LoadBelsaRioBasketData_nm.
                            if (triggerType.Contains("成交触发"))
                            {
                                triggerTypeChar = 'a';
                            }
                            else if (triggerType.Contains("到价触发"))
                            {
                                triggerTypeChar = 'b';
                            }
                            else
                            {
                                errorLogs.Add(new ErrorLoadFileLog(i + 1, securityID + "触发类型有误应为(成交触发|到价触发)"));
                                continue;
                            }
                            oneData.cTriggerType = triggerTypeChar;
                            // The raw cell text is kept as the user-facing trigger label.
                            oneData.cTriggerTypeStrUser = triggerType;

                            string dateStart = wArr[8].Trim();
                            string dateEnd = wArr[9].Trim();
                            // Dates are copied as typed, with no format check, whereas
                            // LoadBelsaRioBasketData_nm normalises them to yyyyMMdd.
                            oneData.szStartDate = dateStart;
                            oneData.szEndDate = dateEnd;

                            // Both net caps are required and must be positive; this layout has no
                            // volume-based default.
                            string maxBuyText = wArr[10];
                            int maxBuy = 0;
                            int.TryParse(maxBuyText, out maxBuy);
                            if (maxBuy <= 0)
                            {
                                errorLogs.Add(new ErrorLoadFileLog(i + 1, securityID + "最大净买量有误"));
                                continue;
                            }
                            oneData.iMaxNetBuyVolume = maxBuy;

                            string maxSellText = wArr[11];
                            int maxSell = 0;
                            int.TryParse(maxSellText, out maxSell);
                            if (maxSell <= 0)
                            {
                                errorLogs.Add(new ErrorLoadFileLog(i + 1, securityID + "最大净卖量有误"));
                                continue;
                            }
                            oneData.iMaxNetSellVolume = maxSell;

                            string maxRuondText = wArr[12];
                            // A cell containing 无 means no round limit and is stored as 0.
                            // Otherwise TryParse gives 0 on failure, so blank or non-numeric text
                            // also becomes 0 and only negative numbers are rejected.
                            int maxRuond = -1;
                            if (maxRuondText.Contains("无"))
                            {
                                maxRuond = 0;
                            }
                            else
                            {
                                int.TryParse(maxRuondText, out maxRuond);
                                if (maxRuond < 0)
                                {
                                    errorLogs.Add(new ErrorLoadFileLog(i + 1, securityID + "轮次限制有误"));
                                    continue;
                                }
                            }
                            oneData.iMaxRound = maxRuond;
                            oneData.cCreditType = 'a';

                            // The optional IDs in the 14th and 15th fields are stored untrimmed.
                            // When they are absent, the fields keep the values BelsaRioParmData
                            // starts with.
                            if (wArr.Length >= 14)
                            {
                                oneData.szInvestorID = wArr[13];
                            }
                            if (wArr.Length >= 15)
                            {
                                oneData.szShareholderID = wArr[14];
                            }

                            tradeParams.Add(oneData);
                        }
                    }
                }
            }
            catch
            {
                // The exception detail is dropped, so the caller gets only a generic message and
                // null.
                erroMsg = "读文件出错";
                return null;
            }
            return tradeParams;
        }

        /// <summary>
        /// Parses the simplest basket layout. Only code.exchange and volume are read from each row,
        /// and every other grid parameter gets a fixed default. Reading and the empty-file check
        /// match LoadBelsaRioBasketData_v3, and the instrument comes from
        /// PresenterHelper.FindSecurity.
        /// </summary>
        public List<BelsaRioParmData> LoadCreditBelsaRioBasketData_v2(
            string fileName,
            string name,
            List<AppCreditSecurityData> mLkSecuritySrc,
            out string erroMsg,
            out List<ErrorLoadFileLog> errorLogs)
        {
            errorLogs = new List<ErrorLoadFileLog>();
            List<BelsaRioParmData> tradeParams = new List<BelsaRioParmData>();
            System.IFormatProvider format = new System.Globalization.CultureInfo("zh-CN", true);
            erroMsg = "";
            List<string> strings = null;
            var fileExt = Path.GetExtension(fileName);

            switch (fileExt)
            {
                case ".csv":
                    strings = SwBaseDataHelper.ReadFileAllLines(fileName);
                    break;
                default:
                    string err;
                    strings = SwBaseDataHelper.ReadFileLinesForExcel(fileName, out err);
                    break;
            }
            if (strings == null || strings.Count <= 0)
            {
                erroMsg = "文件已经被打开或数据为空.";
                return null;
            }
            try
            {
                for (int i = 0; i < strings.Count; i++)
                {
                    var oneRow = strings[i];
                    if (string.IsNullOrEmpty(oneRow.Trim()))
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, "空行"));
                        continue;
                    }
                    var oneRowReplaceNone = oneRow.Replace(",", "").Trim();
                    if (string.IsNullOrEmpty(oneRowReplaceNone))
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, "空行"));
                        continue;
                    }
                    var oneRowArray = oneRow.Split(',');
                    // A non-empty row with no comma throws instead of being logged. The catch then
                    // aborts the whole file with the message 读文件出错:格式有误 rather than skipping one
                    // row.
                    if (oneRowArray.Length == 1)
                        throw new Exception("格式有误");

                    var oneData = new BelsaRioParmData();

                    #region 代码及交易所
                    var szID = oneRowArray[0];
                    if (string.IsNullOrEmpty(szID))
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, "请填入股票代码"));
                        continue;
                    }

                    var szIDArray = szID.Split('.');
                    if (szIDArray.Length != 2)
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, szID + "格式有误"));
                        continue;
                    }
                    string securityID = szIDArray[0];
                    TTORATstpExchangeIDType exchangeID = default(TTORATstpExchangeIDType);
                    switch (szIDArray[1].ToUpper())
                    {
                        case "SH":
                        case "上海":
                            exchangeID = TTORATstpExchangeIDType.SH;
                            break;
                        case "SZ":
                        case "深圳":
                            exchangeID = TTORATstpExchangeIDType.SZ;
                            break;
                        case "BJ":
                        case "北京":
                            exchangeID = TTORATstpExchangeIDType.BJE;
                            break;
                    }
                    oneData.szSecurityID = securityID;
                    oneData.cExchangeID = (char)exchangeID;
                    #endregion

                    #region 数量
                    var iVolumeStr = oneRowArray[1];
                    int iVolume = 0;
                    // TryParse yields 0 for non-numeric text, which then fails the positive-volume
                    // check.
                    int.TryParse(iVolumeStr, out iVolume);
                    if (iVolume <= 0)
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, securityID + "数量有误"));
                        continue;
                    }
                    oneData.iVolume = iVolume;
                    #endregion

                    #region 默认
                    // The defaults describe a proportional grid with a start price of 0 and a
                    // range of ±0.01, the same fraction that "1%" becomes in
                    // LoadCreditBelsaRioBasketData.
                    oneData.dBasePrice = 0;
                    oneData.dUpperRange = 0.01;
                    oneData.dLowerRange = -0.01;
                    oneData.cPriceType = 'a';
                    #endregion

                    #region 涨跌停
                    // The bounds are set only when the instrument is found. Otherwise they keep
                    // whatever BelsaRioParmData starts with.
                    var instrument = PresenterHelper.FindSecurity(oneData.PrmKey);

                    if (instrument != null)
                    {
                        // The exchange limit prices are used as they are, with no fallback to
                        // previous-close percentages as in LoadBelsaRioBasketData_nm.
                        oneData.dPriceMax = instrument.UpperLimitPrice;
                        oneData.dPriceMin = instrument.LowerLimitPrice;
                    }
                    #endregion

                    #region 默认
                    oneData.cTriggerType = 'a';
                    // The start and end dates are both set to today's date as yyyyMMdd.
                    oneData.szStartDate = DateTime.Today.ToString("yyyyMMdd");
                    oneData.szEndDate = DateTime.Today.ToString("yyyyMMdd");
                    // Fixed caps of 1000 each way, unlike the 20-times-volume default in
                    // LoadBelsaRioBasketData_nm.
                    oneData.iMaxNetBuyVolume = 1000;
                    oneData.iMaxNetSellVolume = 1000;
                    // A round limit of 0 is the same value the other loaders store for a blank
                    // cell or 无.
                    oneData.iMaxRound = 0;
                    oneData.cCreditType = 'a';
                    oneData.szInvestorID = "";
                    oneData.szShareholderID = "";
                    #endregion

                    tradeParams.Add(oneData);
                }

            }
            catch (Exception ex)
            {
                // Any exception, including the one thrown for a comma-less row, discards every
                // parsed row and returns null with the message appended to erroMsg.
                erroMsg = "读文件出错:" + ex.Message;
                return null;
            }

            return tradeParams;
        }
    }
}
