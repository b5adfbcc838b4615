/*
 * Builds S11PosManData position-management order records, either from explicit arguments or from
 * the lines of a CSV or Excel file. TryReadSPMData reads the lines through SwBaseDataHelper and
 * gives each row a full set of defaults. It then overwrites those defaults column by column, using
 * one running column index, so optional columns shift where later ones are read. Along the way it
 * calls PresenterHelper to look up security names and cached positions, and turns a target
 * position into a buy or sell of the difference. A row that fails a check is logged with its row
 * number and skipped, while the other rows are still collected; the private helpers each parse one
 * field.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;

namespace Jallazo.Stock.conditional
{
    /// <summary>
    /// The class has no fields, so each call builds its records only from its arguments and from
    /// PresenterHelper lookups.
    /// </summary>
    public class SkPosManOrderPlaceHelper
    {
        /// <summary>
        /// Copies the arguments into a new record without validating them. Each of the four
        /// DateTime values keeps only its time of day, formatted as HHmmss, so 9:25:10 on any date
        /// becomes "092510".
        /// </summary>
        public S11PosManData MakeupSkPosManData(string securityID, ToraExchangeType exchangeType, ApiToraDirectionType directionType, int volume, SKPosMan_PriceType spmPriceType, SKPosMan_SmallOrderHandleType smallType, double lmtPrice, double ratio, DateTime placeTime, DateTime cancelTime, DateTime replaceTime, DateTime finishTime, string investorID, string shareholderID, int tick,
            double placeOrderLower, double placeOrderUpper, double replaceOrderLower, double replaceOrderUpper, int replaceInterval, int replaceCount, PosManType posManType)
        {
            // szInfo tags the record with its creation time, first in compact form with
            // milliseconds and then as clock time, e.g. 093015123_09:30:15.
            var spmData = new S11PosManData()
            {
                szSecurityID = securityID,
                cExchangeID = exchangeType,
                cDirection = directionType,
                iVolumeTotalOriginal = volume,
                cPriceType = spmPriceType,
                cSmallType = smallType,
                dLimitPrice = lmtPrice,
                dRatio = ratio,
                szTime1 = placeTime.ToString("HHmmss"),
                szTime2 = cancelTime.ToString("HHmmss"),
                szTime3 = replaceTime.ToString("HHmmss"),
                szEndTime = finishTime.ToString("HHmmss"),
                szInvestorID = investorID,
                szShareholderID = shareholderID,
                szInfo = DateTime.Now.ToString("HHmmssfff") + "_" + DateTime.Now.ToString("HH:mm:ss")
            };

            //第2期
            spmData.iTick = tick;
            // The price bands for the placing phase and the replacing phase, and the interval and
            // maximum number of replace rounds, are stored exactly as passed.
            spmData.dPhase1Upper = placeOrderUpper;
            spmData.dPhase1Lower = placeOrderLower;
            spmData.dPhase2Upper = replaceOrderUpper;
            spmData.dPhase2Lower = replaceOrderLower;
            spmData.iPhase2InterTime = replaceInterval;
            spmData.iPhase2MaxRound = replaceCount;

            //第3期
            spmData.posManType = posManType;
            return spmData;
        }

        /// <summary>
        /// Parses each line of fileName into results and reports problems in two ways. A non-empty
        /// return string means the whole load failed: the name is too long, nothing was read, or an
        /// exception was thrown. errorLog holds one entry per rejected row, numbered from 1 and
        /// counted after any header line. An empty return together with a non-empty errorLog means
        /// some rows loaded and some were skipped.
        /// </summary>
        public string TryReadSPMData(string fileName, out List<S11PosManData> results, out List<ErrorLoadFileLog> errorLog)
        {
            // Both out lists are created first, so callers get non-null lists even on the early
            // returns.
            errorLog = new List<ErrorLoadFileLog>();
            results = new List<S11PosManData>();

            try
            {
                List<string> lnList = null;
                var extName = Path.GetExtension(fileName);
                // Spaces are removed before the length is measured, and the extension counts
                // toward the limit of 22 characters. The same stripped name is reused as the
                // szInfo prefix of every row.
                var exclName = Path.GetFileName(fileName).Replace(" ", "");
                if (exclName.Length > 22)
                {
                    return "文件名不能过长.";
                }

                // The extension test is case-sensitive, so only a lowercase .csv goes to the text
                // reader. Anything else, including .CSV, is handed to the Excel reader.
                if (extName == ".csv")
                {
                    lnList = SwBaseDataHelper.ReadFileAllLinesForChn(fileName);
                }
                else
                {
                    lnList = SwBaseDataHelper.ReadFileLinesForExcel(fileName);
                }

                // A null list from either reader is reported the same way as an empty one.
                if (lnList == null || lnList.Count <= 0)
                {
                    return "文件已经被打开或数据为空.";
                }

                // Only the first line is checked for the stock-code header text. Once that line is
                // removed, row numbers in errorLog start at the first data line.
                if (lnList[0].Contains("股票代码"))
                {
                    lnList.RemoveAt(0);
                }

                // The timestamp is taken once before the loop, so every record from this load
                // shares the same szInfo suffix.
                string fileInfo = DateTime.Now.ToString("HH:mm:ss");

                for (int j = 0; j < lnList.Count; j++)
                {
                    string lnText = lnList[j];
                    // Blank lines are logged but do not stop the load.
                    if (string.IsNullOrEmpty(lnText.Trim()))
                    {
                        errorLog.Add(new ErrorLoadFileLog(j + 1, "空行"));
                        continue;
                    }

                    // A line made only of commas and spaces, such as ",,,", also counts as blank.
                    if (string.IsNullOrEmpty(lnText.Replace(",", "").Trim()))
                    {
                        errorLog.Add(new ErrorLoadFileLog(j + 1, "空行"));
                        continue;
                    }

                    // Each field starts from a default and is overwritten only when its column is
                    // present and valid, so a short row still yields a complete record. The times
                    // are HHmmss text.
                    var spmData = new S11PosManData();
                    spmData.cPriceType = SKPosMan_PriceType.Normal;
                    spmData.cSmallType = SKPosMan_SmallOrderHandleType.Force;
                    spmData.dLimitPrice = 0;
                    spmData.dRatio = 1;
                    spmData.szTime1 = "092510";
                    spmData.szTime2 = "093010";
                    spmData.szTime3 = "093010";
                    spmData.szEndTime = "093015";
                    spmData.szInvestorID = "";
                    spmData.szShareholderID = "";
                    spmData.szInfo = exclName + "_" + fileInfo;
                    spmData.posManType = PosManType.Once; //默认为一次性单

                    //第2期
                    spmData.iTick = 0;
                    spmData.dPhase1Lower = 0;
                    spmData.dPhase1Upper = 10000;
                    spmData.dPhase2Lower = 0;
                    spmData.dPhase2Upper = 10000;
                    spmData.iPhase2InterTime = 1000;
                    spmData.iPhase2MaxRound = 0;

                    // This is a plain comma split with no quoting, so a value that itself contains
                    // a comma shifts every later column.
                    var strs = lnText.Split(',');
                    // At least three columns are required: the code, the target volume and the
                    // column after them.
                    if (strs.Length < 3)
                    {
                        errorLog.Add(new ErrorLoadFileLog(j + 1, "第3列必须为定时单"));
                        continue;
                    }

                    if (strs != null)
                    {
                        // i is the running column cursor. Each optional block below reads at most
                        // one column and advances i, so whether an earlier block consumed a column
                        // decides which text a later block sees.
                        int i = 0;
                        string lnCode = strs[i++].Trim();
                        string lnTargetVol = strs[i++].Trim();

                        string symbol;
                        ToraExchangeType exchangeType;
                        // The code must be written as symbol.suffix; getSecurityInfo splits it.
                        if (!getSecurityInfo(lnCode, out symbol, out exchangeType))
                        {
                            errorLog.Add(new ErrorLoadFileLog(j + 1, "股票代码格式不合法"));
                            continue;
                        }

                        int targetVol;
                        if (!getTargetPositionVolume(lnTargetVol, out targetVol))
                        {
                            errorLog.Add(new ErrorLoadFileLog(j + 1, "委托数量格式或数据不合法"));
                            continue;
                        }

                        spmData.szSecurityID = symbol;
                        spmData.cExchangeID = exchangeType;

                        // The lookup key is the symbol plus the English exchange code derived from
                        // cExchangeID. When nothing is found, the name is left unset and the row
                        // is still accepted.
                        var security = PresenterHelper.FindSecurity(spmData.szSecurityID + "." + spmData.sEngExchangeID);
                        if (security != null)
                        {
                            spmData.szSecurityName = security.SecurityName;
                        }

                        spmData.iVolumeTotalOriginal = targetVol;
                        // Turns the target position into an order by replacing direction, volume,
                        // first time and ratio from the cached position. For example, a target of
                        // 1000 with 600 held gives Buy 400, and with 1500 held gives Sell 500.
                        calcDirectionAndVolume(ref spmData);

                        // isRatio records whether the coefficient column is a price ratio (true)
                        // or a tick offset (false). needCalcRatio stays true until an explicit
                        // ratio is read, which lets the direction column apply its default ratio
                        // later. ratioIndex remembers the coefficient column so it can be re-read
                        // once the direction is known.
                        bool isRatio = true;
                        bool needCalcRatio = true;
                        int ratioIndex = -1;

                        #region 价格类型

                        if (strs.Length >= (i + 1))
                        {
                            // The marker is optional. When present it makes the row Automatic and
                            // consumes a column, so the price type is read from the next one.
                            if (strs[i].Trim().Contains("定时单") || strs[i].Trim().Contains("开盘仓位"))
                            {
                                spmData.posManType = PosManType.Automatic;
                                i += 1;
                            }

                            // getSPMPriceType returns false for an unknown text; a blank text
                            // keeps the Normal default.
                            string szPriceType = strs.Length > i ? strs[i++].Trim() : string.Empty; //价格类型
                            SKPosMan_PriceType priceType;
                            if (!getSPMPriceType(szPriceType, out priceType))
                            {
                                errorLog.Add(new ErrorLoadFileLog(j + 1, "价格类型格式不合法"));
                                continue;
                            }

                            spmData.cPriceType = priceType;
                        }

                        #endregion 价格类型

                        #region 指定价格

                        if (strs.Length >= (i + 1))
                        {
                            string szLmtPrice = strs[i++].Trim();
                            double price;
                            // Unparsable text leaves the price at 0. That is rejected only when
                            // the price type is Price; other types accept 0.
                            getLimitPrice(szLmtPrice, out price);
                            if (spmData.cPriceType == SKPosMan_PriceType.Price && price <= 0)
                            {
                                errorLog.Add(new ErrorLoadFileLog(j + 1, "指定价格不合法"));
                                continue;
                            }

                            spmData.dLimitPrice = price;
                        }

                        #endregion 指定价格

                        #region 价格系数

                        // For rows where IsNormal() is false, an extra mode column comes before
                        // the coefficient. If it contains the floating-value text, the coefficient
                        // is read as ticks and dRatio is reset to 1.
                        if (!spmData.IsNormal())
                        {
                            if (strs.Length >= (i + 1))
                            {
                                isRatio = !strs[i++].Trim().Contains("浮动值");
                                if (!isRatio)
                                    spmData.dRatio = 1;
                            }
                        }

                        if (strs.Length >= (i + 1))
                        {
                            ratioIndex = i;
                            string szPriceRatio = strs[i++].Trim(); //价格系数
                            double ratio;
                            getRaio(szPriceRatio, out ratio);
                            // In ratio mode the value must lie strictly between -1 and 1 and is
                            // turned into a multiplier by direction: 0.01 gives 1.01 for Buy and
                            // 0.99 for Sell. A blank cell keeps the ratio set by
                            // calcDirectionAndVolume, and non-blank text that does not parse reads
                            // as 0, giving 1.
                            if (isRatio)
                            {
                                if (!string.IsNullOrWhiteSpace(szPriceRatio))
                                {
                                    needCalcRatio = false;

                                    if (ratio < 1 && ratio > -1)
                                    {
                                        if (spmData.cDirection == ApiToraDirectionType.Buy)
                                        {
                                            spmData.dRatio = 1 + ratio;
                                        }
                                        else if (spmData.cDirection == ApiToraDirectionType.Sell)
                                        {
                                            spmData.dRatio = 1 - ratio;
                                        }
                                    }
                                    else
                                    {
                                        errorLog.Add(new ErrorLoadFileLog(j + 1, "价格浮动比例超出取值范围(-1~1)"));
                                        continue;
                                    }
                                }
                            }
                            else
                            {
                                // In tick mode the value is truncated to an integer and negated
                                // for Sell, so 2.7 gives 2 for Buy and -2 for Sell.
                                if (spmData.cDirection == ApiToraDirectionType.Buy)
                                {
                                    spmData.iTick = (int)ratio;
                                }
                                else if (spmData.cDirection == ApiToraDirectionType.Sell)
                                {
                                    spmData.iTick = -1 * (int)ratio;
                                }
                            }
                        }

                        #endregion 价格系数

                        #region 小单处理

                        // File rows always use Ignore for small orders, replacing the Force
                        // default set above.
                        spmData.cSmallType = SKPosMan_SmallOrderHandleType.Ignore;

                        #endregion 小单处理

                        #region 第1期时间

                        if (strs.Length >= (i + 1))
                        {
                            string t1 = strs[i++].Trim();
                            DateTime dt1;
                            // getSPMTimes accepts a blank cell and returns DateTime.MinValue,
                            // which the check below treats as keeping the default time.
                            if (!getSPMTimes(t1, out dt1))
                            {
                                errorLog.Add(new ErrorLoadFileLog(j + 1, "下单时间格式不合法"));
                                continue;
                            }

                            if (dt1 > DateTime.MinValue)
                                spmData.szTime1 = dt1.ToString("HHmmss");
                        }

                        #endregion 第1期时间

                        #region 第1期下单价格区间

                        // The range is written lower-upper, e.g. 9.8-10.2. Text without a dash
                        // leaves upper at 0 and is rejected, and so is a lower bound above the
                        // upper one; a blank cell keeps the 0 to 10000 default.
                        if (!spmData.IsNormal())
                        {
                            if (strs.Length >= (i + 1))
                            {
                                string s1 = strs[i++].Trim();
                                if (!string.IsNullOrWhiteSpace(s1))
                                {
                                    double upper, lower;
                                    getPhasePriceRange(s1, out upper, out lower);
                                    if (upper <= 0 || lower > upper)
                                    {
                                        errorLog.Add(new ErrorLoadFileLog(j + 1, "下单价格区间格式不合法"));
                                        continue;
                                    }

                                    spmData.dPhase1Upper = upper;
                                    spmData.dPhase1Lower = lower;
                                }
                            }
                        }

                        #endregion 第1期下单价格区间

                        #region 第2期时间

                        if (strs.Length >= (i + 1))
                        {
                            string t2 = strs[i++].Trim();
                            DateTime dt;
                            if (!getSPMTimes(t2, out dt))
                            {
                                errorLog.Add(new ErrorLoadFileLog(j + 1, "补单时间的格式不合法"));
                                continue;
                            }

                            if (dt > DateTime.MinValue)
                            {
                                // A single phase-2 time sets both the cancel time and the replace
                                // time.
                                spmData.szTime3 = dt.ToString("HHmmss");
                                spmData.szTime2 = spmData.szTime3;
                            }
                        }

                        #endregion 第2期时间

                        #region 第2期下单价格区间

                        // Uses the same lower-upper format and the same checks as the phase 1
                        // range.
                        if (!spmData.IsNormal())
                        {
                            if (strs.Length >= (i + 1))
                            {
                                string s1 = strs[i++].Trim();
                                if (!string.IsNullOrWhiteSpace(s1))
                                {
                                    double upper, lower;
                                    getPhasePriceRange(s1, out upper, out lower);
                                    if (upper <= 0 || lower > upper)
                                    {
                                        errorLog.Add(new ErrorLoadFileLog(j + 1, "下单价格区间格式不合法"));
                                        continue;
                                    }

                                    spmData.dPhase2Upper = upper;
                                    spmData.dPhase2Lower = lower;
                                }
                            }
                        }

                        #endregion 第2期下单价格区间

                        #region 第2期撤补间隔

                        if (!spmData.IsNormal())
                        {
                            if (strs.Length >= (i + 1))
                            {
                                var szInterTime = strs[i++].Trim();
                                if (!string.IsNullOrWhiteSpace(szInterTime))
                                {
                                    int interTime;
                                    int.TryParse(szInterTime, out interTime);
                                    // Text that does not parse becomes 0 and fails this check, so
                                    // any interval below 500 is rejected. A blank cell keeps the
                                    // default of 1000.
                                    if (interTime < 500)
                                    {
                                        errorLog.Add(new ErrorLoadFileLog(j + 1, "撤补间隔格式不合法"));
                                        continue;
                                    }

                                    spmData.iPhase2InterTime = interTime;
                                }
                            }
                        }

                        #endregion 第2期撤补间隔

                        #region 第2期撤补次数

                        if (!spmData.IsNormal())
                        {
                            if (strs.Length >= (i + 1))
                            {
                                string szMaxRound = strs[i++].Trim();
                                if (!string.IsNullOrWhiteSpace(szMaxRound))
                                {
                                    int maxRound;
                                    // Text that does not parse gives 0, and a count of 0 or less
                                    // sends the row to the once-off timing below.
                                    int.TryParse(szMaxRound, out maxRound);
                                    spmData.iPhase2MaxRound = maxRound;
                                }
                            }
                        }

                        #endregion 第2期撤补次数

                        // Declared outside the block so the once-off timing below can reuse the
                        // parsed end time.
                        DateTime dt2 = DateTime.MinValue;

                        #region 结束时间

                        if (strs.Length >= (i + 1))
                        {
                            string t2 = strs[i++].Trim();
                            if (!getSPMTimes(t2, out dt2))
                            {
                                errorLog.Add(new ErrorLoadFileLog(j + 1, "结束时间的格式不合法"));
                                continue;
                            }

                            if (dt2 > DateTime.MinValue)
                                spmData.szEndTime = dt2.ToString("HHmmss");
                        }

                        #endregion 结束时间

                        // Only rows long enough to reach the direction column take this path. It
                        // restores the raw target volume from the second column, replacing the
                        // difference computed by calcDirectionAndVolume, and lets the written
                        // direction decide buy or sell.
                        if (strs.Length >= (i + 1))
                        {
                            spmData.iVolumeTotalOriginal = targetVol;
                            if (strs.Length >= (i + 1))
                            {
                                string lnDirection = strs[i++].Trim(); //委托方向(买入/卖出)
                                if (string.IsNullOrEmpty(lnDirection))
                                {
                                    errorLog.Add(new ErrorLoadFileLog(j + 1, "委托方向未指定"));
                                    continue;
                                }

                                // The direction must match the text exactly. The default ratios
                                // 1.005 and 0.998 apply only in ratio mode, and only when no
                                // coefficient was given.
                                switch (lnDirection)
                                {
                                    case "买入":
                                        spmData.cDirection = ApiToraDirectionType.Buy;
                                        if (isRatio & needCalcRatio)
                                        {
                                            spmData.dRatio = 1.005;
                                        }
                                        break;
                                    case "卖出":
                                        spmData.cDirection = ApiToraDirectionType.Sell;
                                        if (isRatio & needCalcRatio)
                                        {
                                            spmData.dRatio = 0.998;
                                        }
                                        break;

                                    default:
                                        errorLog.Add(new ErrorLoadFileLog(j + 1, "委托方向不合法"));
                                        // Because the switch sits inside the row loop, continue
                                        // here leaves the switch and moves on to the next row.
                                        continue;
                                }

                                // Re-reads the price coefficient from the column it was read from
                                // earlier in the row, so it is applied against the direction
                                // written in the row.
                                int index = ratioIndex;
                                string lnSpRatio = strs[index].Trim();
                                double val;
                                getRaio(lnSpRatio, out val);
                                // Applies the same rules as the first pass. Repeating them matters
                                // when the written direction differs from the one
                                // calcDirectionAndVolume chose: a ratio of 0.01 first set to 1.01
                                // for Buy becomes 0.99 once the column says Sell.
                                if (isRatio)
                                {
                                    if (!string.IsNullOrWhiteSpace(lnSpRatio))
                                    {
                                        if (val < 1 && val > -1)
                                        {
                                            if (spmData.cDirection == ApiToraDirectionType.Buy)
                                            {
                                                spmData.dRatio = 1 + val;
                                            }
                                            else if (spmData.cDirection == ApiToraDirectionType.Sell)
                                            {
                                                spmData.dRatio = 1 - val;
                                            }
                                        }
                                        else
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(j + 1, "价格浮动比例超出取值范围(-1~1)"));
                                            continue;
                                        }
                                    }
                                }
                                else
                                {
                                    if (spmData.cDirection == ApiToraDirectionType.Buy)
                                    {
                                        spmData.iTick = (int)val;
                                    }
                                    else if (spmData.cDirection == ApiToraDirectionType.Sell)
                                    {
                                        spmData.iTick = -1 * (int)val;
                                    }
                                }

                                spmData.cSmallType = SKPosMan_SmallOrderHandleType.Ignore;
                            }
                            else
                            {
                                errorLog.Add(new ErrorLoadFileLog(j + 1, "委托方向未指定"));
                                continue;
                            }
                        }

                        var szInvestorId = string.Empty;
                        var szShareHolderId = string.Empty;

                        // Investor and shareholder IDs are optional trailing columns; when absent
                        // they stay empty strings.
                        if (strs.Length >= (i + 1))
                        {
                            szInvestorId = strs[i++].Trim();
                            spmData.szInvestorID = szInvestorId;
                        }

                        if (strs.Length >= (i + 1))
                        {
                            szShareHolderId = strs[i++].Trim();
                            spmData.szShareholderID = szShareHolderId;
                        }

                        //一次性下单
                        if (spmData.iPhase2MaxRound <= 0)
                        {
                            // With no replace rounds, the cancel and replace times are pulled to
                            // one second before the end time. The end time comes from the parsed
                            // end column or else from the stored default, so an end of 093015
                            // gives 093014 for both.
                            var endTime = dt2 > DateTime.MinValue ? dt2 : DateTime.ParseExact(spmData.szEndTime, "HHmmss", CultureInfo.InvariantCulture);
                            spmData.szTime2 = endTime.AddSeconds(-1).ToString("HHmmss"); //候选与补单一样
                            spmData.szTime3 = spmData.szTime2; //补单阶段无效
                        }

                        // A fixed price overrides any ratio or tick offset read earlier.
                        if (spmData.cPriceType == SKPosMan_PriceType.Price)
                        {
                            spmData.dRatio = 1;
                            spmData.iTick = 0;
                        }

                        // Only rows that passed every check reach this point.
                        results.Add(spmData);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the whole load. results keeps the rows added before it, and
                // the message is both traced and returned.
                TraceHelper.Default.Error(ex.StackTrace);
                TraceHelper.Default.Error(ex.Message);
                return ex.Message;
            }

            // An empty string signals success, even when errorLog has entries.
            return string.Empty;
        }

        #region private method

        /// <summary>
        /// 根据委托量计算委托方向，改变对应的时间
        /// </summary>
        /// <param name="pmd"></param>
        private void calcDirectionAndVolume(ref S11PosManData pmd)
        {
            // Looks up the cached position for the symbol and exchange; the result decides the
            // direction, volume, first time and ratio.
            var appCommonPosition = PresenterHelper.FindStockCachePosition(pmd.szSecurityID, pmd.sEngExchangeID);
            // With no cached position, the full target volume is bought.
            if (appCommonPosition == null)
            {
                pmd.cDirection = ApiToraDirectionType.Buy;
                pmd.szTime1 = "092510";
                pmd.dRatio = 1.005;
                return;
            }

            // diff is the target minus the held amount. When the two are equal, the order is still
            // a Buy, with volume 0.
            int diff = pmd.iVolumeTotalOriginal - appCommonPosition.Position;
            if (diff > 0)
            {
                //补仓
                pmd.cDirection = ApiToraDirectionType.Buy;
                pmd.iVolumeTotalOriginal = diff;
                pmd.szTime1 = "092510";
                pmd.dRatio = 1.005;
            }
            else if (diff < 0)
            {
                //减仓
                pmd.cDirection = ApiToraDirectionType.Sell;
                pmd.iVolumeTotalOriginal = diff * -1;
                // Sell orders get their own default first time and ratio (092453, 0.998), unlike
                // the buy branches (092510, 1.005).
                pmd.szTime1 = "092453";
                pmd.dRatio = 0.998;
            }
            else
            {
                pmd.cDirection = ApiToraDirectionType.Buy;
                pmd.iVolumeTotalOriginal = diff;
                pmd.szTime1 = "092510";
                pmd.dRatio = 1.005;
            }
        }

        /// <summary>
        /// Splits text such as "ABC.sz" at the first dot into the symbol "ABC" and, ignoring case,
        /// ShenZhen. SH, SZ, BJ and HK are recognised.
        /// </summary>
        private bool getSecurityInfo(string sysCode, out string securityID, out ToraExchangeType exchangeType)
        {
            securityID = string.Empty;
            exchangeType = ToraExchangeType.None;
            int i = sysCode.IndexOf('.');
            // Text with no dot, or with the dot in first place, fails here; a trailing dot fails
            // just below.
            if (i <= 0)
            {
                return false;
            }

            securityID = sysCode.Substring(0, i);
            string symbolEx = sysCode.Substring(i + 1);
            if (string.IsNullOrEmpty(symbolEx))
            {
                return false;
            }

            if (symbolEx.ToUpper() == "SH")
            {
                exchangeType = ToraExchangeType.ShangHai;
            }
            else if (symbolEx.ToUpper() == "SZ")
            {
                exchangeType = ToraExchangeType.ShenZhen;
            }
            else if (symbolEx.ToUpper() == "BJ")
            {
                exchangeType = ToraExchangeType.BeiJing;
            }
            else if (symbolEx.ToUpper() == "HK")
            {
                exchangeType = ToraExchangeType.HongKong;
            }
            // An unrecognised suffix still returns true, with exchangeType left as None.
            return true;
        }

        /// <summary>
        /// Accepts whole or decimal numbers and truncates decimals, so "1000.9" gives 1000.
        /// Non-numeric text and negative values fail, while 0 passes.
        /// </summary>
        private bool getTargetPositionVolume(string lnTargetVol, out int targetVol)
        {
            targetVol = -1;
            if (!int.TryParse(lnTargetVol, out targetVol))
            {
                double dd;
                if (!double.TryParse(lnTargetVol, out dd))
                {
                    return false;
                }
                targetVol = (int)dd;
            }

            if (targetVol < 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Compares the text exactly with each enum value's GetEnumFieldDescription text. An
        /// unmatched non-empty text returns false; an empty one returns true with Normal.
        /// </summary>
        private bool getSPMPriceType(string lnPriceType, out SKPosMan_PriceType priceType)
        {
            priceType = SKPosMan_PriceType.Normal;
            foreach (var item in (SKPosMan_PriceType[])Enum.GetValues(typeof(SKPosMan_PriceType)))
            {
                if (item.GetEnumFieldDescription() == lnPriceType)
                {
                    priceType = item;
                    return true;
                }
            }

            return String.IsNullOrEmpty(lnPriceType);
        }

        /// <summary>
        /// Uses the same matching for the small-order type, but no match falls back to Force and
        /// the result is true in every case.
        /// </summary>
        private bool getSPMSmallType(string lnSmallType, out SKPosMan_SmallOrderHandleType smallType)
        {
            smallType = SKPosMan_SmallOrderHandleType.Force;
            foreach (var item in (SKPosMan_SmallOrderHandleType[])Enum.GetValues(typeof(SKPosMan_SmallOrderHandleType)))
            {
                if (item.GetEnumFieldDescription() == lnSmallType)
                {
                    smallType = item;
                    break;
                }
            }

            return true;
        }

        /// <summary>
        /// Text that does not parse leaves 0 instead of failing, and callers decide whether 0 is
        /// acceptable.
        /// </summary>
        private void getLimitPrice(string lnLmtPrice, out double price)
        {
            price = 0;
            double.TryParse(lnLmtPrice, out price);
        }

        /// <summary>
        /// Like getLimitPrice, text that does not parse yields 0, which callers treat as no offset.
        /// </summary>
        private void getRaio(string lnPriceRatio, out double ratio)
        {
            ratio = 0;
            double.TryParse(lnPriceRatio, out ratio);
        }

        /// <summary>
        /// Blank text is valid and yields DateTime.MinValue, which callers read as not set. Other
        /// text is parsed with the zh-CN culture, and callers keep only the time of day, so
        /// "9:30:00" is stored as 093000.
        /// </summary>
        private bool getSPMTimes(string time1, out DateTime dt1)
        {
            dt1 = DateTime.MinValue;
            if (string.IsNullOrEmpty(time1))
                return true;

            var format = new CultureInfo("zh-CN", true);
            try
            {
                dt1 = DateTime.Parse(time1, format);
            }
            catch
            {
                return false;
            }

            return true;
        }

        private void getPhasePriceRange(string priceRange, out double upper, out double lower)
        {
            upper = 0;
            lower = 0;
            if (string.IsNullOrEmpty(priceRange))
                return;

            // The part after the first dash becomes upper and the part before it becomes lower, so
            // 9.8-10.2 gives lower 9.8 and upper 10.2. Without a dash, both stay 0.
            if (priceRange.Contains("-"))
            {
                double.TryParse(priceRange.Split('-')[1], out upper);
                double.TryParse(priceRange.Split('-')[0], out lower);
            }
        }

        #endregion private method
    }
}
