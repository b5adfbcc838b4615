/*
 * Builds S12PosManData order parameter objects, either from explicit arguments or by parsing a CSV
 * or Excel file one row per order. TryReadSPMData reads the file's lines and drops a header row.
 * For each row it starts from a set of defaults, then overwrites them column by column, walking a
 * single index whose position depends on which optional columns the row contains. Row errors go to
 * an error list and skip only that row. Direction and volume come first from the cached credit
 * position; a direction column in the row overrides them.
 */
using System;
using Jallazo.Common;
using Jallazo.Common.structs;
using Jallazo.Common.MetaData;
using Jallazo.BizAdapter.Mvp;
using System.Collections.Generic;
using System.IO;
using Jallazo.Common.Utility;

namespace Jallazo.Credit.conditional
{
    /// <summary>
    /// Stateless helper with no fields; each call works only on its arguments and on lookups
    /// through PresenterHelper and MtpNodeManger.
    /// </summary>
    public class SkPosManOrderPlaceHelper
    {
        public SkPosManOrderPlaceHelper()
        {
        }

        /// <summary>
        /// 生成脉冲下单参数类
        /// </summary>
        /// <returns></returns>
		public S12PosManData MakeupSkPosManData(string securityID, ToraExchangeType exchangeType,
            ApiCreditDirectionType directionType, int volume,
            SKPosMan_PriceType spmPriceType, SKPosMan_SmallOrderHandleType smallType, double lmtPrice
            , double ratio, DateTime placeTime, DateTime cancelTime, DateTime replaceTime, DateTime finishTime, string investorID,
            string shareholderID, int tick,
            double placeOrderLower, double placeOrderUpper, double replaceOrderLower, double replaceOrderUpper, int replaceInterval, int replaceCount, PosManType posManType)
        {
            //申报下单
            S12PosManData spm = new S12PosManData
            {
                szSecurityID = securityID,
                cExchangeID = exchangeType,
                cDirection = directionType,
                iVolumeTotalOriginal = volume, //下单量
                cPriceType = spmPriceType, //价格类型，最新，对手价等等
                cSmallType = smallType,
                dLimitPrice = lmtPrice,
                dRatio = ratio,
                szTime1 = placeTime.ToString("HHmmss"), //下单时间
                szTime2 = cancelTime.ToString("HHmmss"),
                szTime3 = replaceTime.ToString("HHmmss"),
                szEndTime = finishTime.ToString("HHmmss"),
                szInvestorID = investorID, //投资者帐户号
                szShareholderID = shareholderID //股东代码
            };
            // szInfo is the current time with milliseconds, an underscore, then the time with
            // colons. For example, at 09:31:02.457 this gives "093102457_09:31:02".
            spm.szInfo = DateTime.Now.ToString("HHmmssfff") + "_" + DateTime.Now.ToString("HH:mm:ss");
            // The node id comes from the shared MtpNodeManger.Dft instance, so the result depends
            // on which node is current when this runs.
            spm.szNode = MtpNodeManger.Dft.CurCRTNodeId;
            // The tick and the two phase price ranges are copied as given; nothing here checks
            // that lower is not above upper.
            spm.iTick = tick;
            spm.dPhase1Upper = placeOrderUpper;
            spm.dPhase1Lower = placeOrderLower;
            spm.dPhase2Upper = replaceOrderUpper;
            spm.dPhase2Lower = replaceOrderLower;
            spm.iPhase2InterTime = replaceInterval;
            spm.iPhase2MaxRound = replaceCount;
            spm.posManType = posManType;
            return spm;
        }

        /// <summary>
        /// Returns an empty string on success, or a file-level message: name too long, file
        /// unreadable or empty, or an exception message. Per-row problems never change the return
        /// value. Each one is recorded in errorLog with the row number and the row is skipped. Both
        /// out lists are created before the try block, so callers always receive non-null lists.
        /// After an exception, results keeps the rows accepted before it.
        /// </summary>
        public string TryReadSPMData(string fileName, out List<S12PosManData> results, out List<ErrorLoadFileLog> errorLog)
        {
            errorLog = new List<ErrorLoadFileLog>();
            results = new List<S12PosManData>();
            try
            {
                List<string> data = null;
                string fileExtension = Path.GetExtension(fileName);
                string fileNameEx = Path.GetFileName(fileName);
                // Spaces are removed before the length check, so "my orders.csv" is measured as
                // "myorders.csv". The stripped name is also the one later written into each row's
                // szInfo.
                fileNameEx = fileNameEx.Replace(" ", "");
                if (fileNameEx.Length > 22)
                {
                    return "文件名不能过长.";
                }
                // The extension is compared exactly, so any other extension, including ".CSV",
                // goes to the Excel reader.
                if (fileExtension == ".csv")
                {
                    data = SwBaseDataHelper.ReadFileAllLinesForChn(fileName);
                }
                else
                {
                    data = SwBaseDataHelper.ReadFileLinesForExcel(fileName);
                }
                if (data == null || data.Count <= 0)
                {
                    return "文件已经被打开或数据为空.";
                }
                // Only the first line is tested for the header text. After it is removed, row
                // numbers in errorLog count data rows from 1.
                if (data[0].Contains("股票代码")) //去掉标题行
                {
                    data.RemoveAt(0);
                }
                // Taken once, so every row from one load shares the same szInfo suffix.
                string curTimeKey = DateTime.Now.ToString("HH:mm:ss");
                for (int i = 0; i < data.Count; i++)
                {
                    //存在空行
                    string curDataLine = data[i];
                    if (string.IsNullOrEmpty(curDataLine.Trim()))
                    {
                        errorLog.Add(new ErrorLoadFileLog(i + 1, "空行"));
                        continue;
                    }
                    // A line of only commas, such as ",,,", is also treated as empty.
                    if (string.IsNullOrEmpty(curDataLine.Replace(",", "").Trim()))
                    {
                        errorLog.Add(new ErrorLoadFileLog(i + 1, "空行"));
                        continue;
                    }
                    // Defaults that later columns may overwrite. Times are HHmmss strings, and the
                    // phase ranges default to 0..10000.
                    S12PosManData ols = new S12PosManData
                    {
                        //下单数据默认值
                        cPriceType = SKPosMan_PriceType.Follow, //价格类型，最新
                        cSmallType = SKPosMan_SmallOrderHandleType.Escape, //放大策略，不放大
                        dLimitPrice = 0,
                        dRatio = 1,
                        szTime1 = "092510",
                        szTime2 = "093010",
                        szTime3 = "093010",
                        szEndTime = "093015",
                        szInvestorID = "",
                        szShareholderID = "",
                        szInfo = string.Format("{0}_{1}", fileNameEx, curTimeKey),
                        posManType = PosManType.Normal,
                        iTick = 0,
                        dPhase1Lower = 0,
                        dPhase1Upper = 10000,
                        dPhase2Lower = 0,
                        dPhase2Upper = 10000,
                        iPhase2InterTime = 1000,
                        iPhase2MaxRound = 0
                    };
                    var words = curDataLine.Split(new char[] { ',' });
                    // Rows with fewer than three comma-separated fields are rejected before any
                    // column is read.
                    if (words.Length < 3)
                    {
                        errorLog.Add(new ErrorLoadFileLog(i + 1, "第3列必须为定时单"));
                        continue;
                    }
                    if (words != null)
                    {
                        int index = 0;
                        // Column 1 is the security code with exchange suffix, and column 2 is the
                        // target position volume.
                        string lsSysID = words[index++].Trim();
                        string lnTargetVol = words[index++].Trim();

                        //证券代码校验
                        string securityID;
                        ToraExchangeType exchangeType;
                        if (!getSecurityInfo(lsSysID, out securityID, out exchangeType))
                        {
                            errorLog.Add(new ErrorLoadFileLog(i + 1, "股票代码格式不合法"));
                            continue;
                        }
                        int targetVol;
                        if (!getTargetPositionVolume(lnTargetVol, out targetVol))
                        {
                            errorLog.Add(new ErrorLoadFileLog(i + 1, "委托数量格式或数据不合法"));
                            continue;
                        }
                        ols.szSecurityID = securityID;
                        ols.cExchangeID = exchangeType;
                        // The name lookup key joins the code and ols.sEngExchangeID with a dot. If
                        // nothing is found, szSecurityName is left unset and the row is still
                        // accepted.
                        var asd = PresenterHelper.FindCreditSecurity(ols.szSecurityID + "." + ols.sEngExchangeID);
                        if (asd != null)
                            ols.szSecurityName = asd.SecurityName;
                        ols.iVolumeTotalOriginal = targetVol;
                        // This must run after szSecurityID, cExchangeID and iVolumeTotalOriginal
                        // are set, because it looks up the cached position by code and exchange.
                        // It replaces the target with a signed difference and sets the direction,
                        // szTime1 and dRatio.
                        calcDirectionAndVolume(ref ols);
                        if (words.Length >= index + 1)  //委托类型
                        {
                            string lnPositionType = words[index].Trim(); //定时单 or 成交量单
                            // The order-type column is optional. Only when its text matches does
                            // index advance; otherwise the same cell is read as the price type.
                            if (lnPositionType.Contains("定时单") || lnPositionType.Contains("开盘仓位"))
                            {
                                ols.posManType = PosManType.Time;
                                index++;
                            }
                            // Price type is matched against enum descriptions by getSPMPriceType.
                            string lnPriceType = words.Length > index ? words[index++].Trim() : string.Empty;
                            SKPosMan_PriceType pt;
                            // getSPMPriceType returns false for an unknown text; a blank text
                            // keeps the Follow default.
                            if (!getSPMPriceType(lnPriceType, out pt))
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, "价格类型格式不合法"));
                                continue;
                            }
                            ols.cPriceType = pt;
                        }
                        if (words.Length >= index + 1)  //指定价格
                        {
                            string lnLmtPrice = words[index++].Trim();
                            double lmtPrice;
                            // An unparsable or blank price becomes 0. That only rejects the row
                            // when the price type is Designated.
                            getLimitPrice(lnLmtPrice, out lmtPrice);
                            if (ols.cPriceType == SKPosMan_PriceType.Designated && lmtPrice <= 0)
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, "指定价格不合法"));
                                continue;
                            }
                            ols.dLimitPrice = lmtPrice;
                        }
                        bool isFollowByRatio = true;
                        bool isDefaultRatio = true; //是否使用默认的浮动值
                        int ratioIndex = -1;
                        // This column exists only when ols.IsNormal() is false. Text containing
                        // "浮动值" switches the next column from a ratio to a tick count and resets
                        // dRatio to 1.
                        if (!ols.IsNormal() && words.Length >= index + 1)
                        {
                            isFollowByRatio = !words[index++].Trim().Contains("浮动值");
                            if (!isFollowByRatio)
                                ols.dRatio = 1;
                        }
                        if (words.Length >= index + 1)  //价格浮动(挂单后的)
                        {
                            // The position is remembered so the ratio can be applied again after
                            // an explicit direction column is read.
                            ratioIndex = index;
                            string lnPriceRatio = words[index++].Trim();
                            double ratio;
                            getRaio(lnPriceRatio, out ratio);
                            if (isFollowByRatio)
                            {
                                if (!String.IsNullOrWhiteSpace(lnPriceRatio))
                                {
                                    isDefaultRatio = false;
                                    // Ratio mode example: 0.01 gives dRatio 1.01 for Buy and 0.99
                                    // for Sell. Here the direction is still the one from
                                    // calcDirectionAndVolume. A value of 1 or -1 or beyond rejects
                                    // the row. A blank cell leaves isDefaultRatio true and keeps
                                    // the dRatio set earlier.
                                    if (ratio > -1 && ratio < 1)
                                    {
                                        if (ols.cDirection == ApiCreditDirectionType.Buy)
                                            ols.dRatio = 1 + ratio;
                                        else if (ols.cDirection == ApiCreditDirectionType.Sell)
                                            ols.dRatio = 1 - ratio;
                                    }
                                    else
                                    {
                                        errorLog.Add(new ErrorLoadFileLog(i + 1, "价格浮动比例超出取值范围(-1~1)"));
                                        continue;
                                    }
                                }
                            }
                            else
                            {
                                // Tick mode truncates the number and signs it by direction. For
                                // example, "2.7" gives iTick 2 for Buy and -2 for Sell. An
                                // unparsable cell gives 0.
                                if (ols.cDirection == ApiCreditDirectionType.Buy)
                                    ols.iTick = (int)ratio;
                                else if (ols.cDirection == ApiCreditDirectionType.Sell)
                                    ols.iTick = -1 * (int)ratio;
                            }
                        }
                        // Set unconditionally, replacing the Escape default for every parsed row.
                        ols.cSmallType = SKPosMan_SmallOrderHandleType.AsReal;
                        if (words.Length >= index + 1)  //下单时间
                        {
                            string time1 = words[index++].Trim();
                            DateTime timeTemp;
                            // getSPMTimes reports success with DateTime.MinValue for a blank cell.
                            // The MinValue test below therefore keeps the default time.
                            if (!getSPMTimes(time1, out timeTemp))
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, "下单时间格式不合法"));
                                continue;
                            }
                            if (timeTemp > DateTime.MinValue)
                                ols.szTime1 = timeTemp.ToString("HHmmss");
                        }
                        // Phase 1 range, present only when IsNormal() is false, written as
                        // "lower-upper". For example, "10.5-12" gives lower 10.5 and upper 12.
                        // Text without a dash yields upper 0 and is rejected.
                        if (!ols.IsNormal() && words.Length >= index + 1)  //第一阶段价格范围
                        {
                            string lnPriceRangePhase1 = words[index++].Trim();
                            if (!String.IsNullOrWhiteSpace(lnPriceRangePhase1))
                            {
                                double lnPrice1Upper, lnPrice1Lower;
                                getPhasePriceRange(lnPriceRangePhase1, out lnPrice1Upper, out lnPrice1Lower);
                                if (lnPrice1Upper <= 0 || lnPrice1Lower > lnPrice1Upper)
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "下单价格区间格式不合法"));
                                    continue;
                                }
                                ols.dPhase1Upper = lnPrice1Upper;
                                ols.dPhase1Lower = lnPrice1Lower;
                            }
                        }
                        if (words.Length >= index + 1) //补单时间
                        {
                            string lnTime2 = words[index++].Trim();
                            DateTime timeTemp;
                            if (!getSPMTimes(lnTime2, out timeTemp))
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, "补单时间的格式不合法"));
                                continue;
                            }
                            if (timeTemp > DateTime.MinValue)
                            {
                                // The replace time also becomes the cancel time, so both move
                                // together.
                                ols.szTime3 = timeTemp.ToString("HHmmss");
                                ols.szTime2 = ols.szTime3;
                            }
                        }
                        if (!ols.IsNormal() && words.Length >= index + 1)  //第二阶段价格范围
                        {
                            string lnPriceRangePhase2 = words[index++].Trim();
                            if (!String.IsNullOrWhiteSpace(lnPriceRangePhase2))
                            {
                                double lnPrice2Upper, lnPrice2Lower;
                                getPhasePriceRange(lnPriceRangePhase2, out lnPrice2Upper, out lnPrice2Lower);
                                if (lnPrice2Upper <= 0 || lnPrice2Lower > lnPrice2Upper)
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "下单价格区间格式不合法"));
                                    continue;
                                }
                                ols.dPhase2Upper = lnPrice2Upper;
                                ols.dPhase2Lower = lnPrice2Lower;
                            }
                        }
                        if (!ols.IsNormal() && words.Length >= index + 1) //撤补间隔
                        {
                            string lnReplaceInterval = words[index++].Trim();
                            int iReplaceInterval;
                            if (!String.IsNullOrWhiteSpace(lnReplaceInterval))
                            {
                                // An unparsable interval becomes 0 and falls under the 500
                                // minimum, so the row is rejected rather than keeping the default
                                // of 1000.
                                int.TryParse(lnReplaceInterval, out iReplaceInterval);
                                if (iReplaceInterval < 500)
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "撤补间隔格式不合法"));
                                    continue;
                                }
                                ols.iPhase2InterTime = iReplaceInterval;
                            }
                        }
                        if (!ols.IsNormal() && words.Length >= index + 1) //撤补最大次数
                        {
                            string lnReplaceCount = words[index++].Trim();
                            int iReplaceCount;
                            if (!String.IsNullOrWhiteSpace(lnReplaceCount))
                            {
                                // An unparsable count becomes 0. This triggers the end-time
                                // adjustment near the end of the row.
                                int.TryParse(lnReplaceCount, out iReplaceCount);
                                ols.iPhase2MaxRound = iReplaceCount;
                            }
                        }
                        // Declared outside the block so a missing end-time column leaves it at
                        // MinValue and the default szEndTime stays.
                        var endTime = DateTime.MinValue;
                        if (words.Length >= index + 1)  //结束时间
                        {
                            string time4 = words[index++].Trim();
                            if (!getSPMTimes(time4, out endTime))
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, "结束时间的格式不合法"));
                                continue;
                            }
                            if (endTime > DateTime.MinValue)
                                ols.szEndTime = endTime.ToString("HHmmss");
                        }
                        if (words.Length >= index + 1) //委托量
                        {
                            // With this column present, the volume is reset to the raw target from
                            // column 2. This discards the position-based difference computed by
                            // calcDirectionAndVolume.
                            ols.iVolumeTotalOriginal = targetVol;
                            if (words.Length >= index + 1)  //委托方向
                            {
                                string lnDirection = words[index++].Trim();
                                if (string.IsNullOrEmpty(lnDirection))
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "委托方向未指定"));
                                    continue;
                                }
                                // Only these two exact texts are accepted. The default ratio is
                                // applied only in ratio mode, and only when the ratio cell was
                                // blank or absent.
                                if (lnDirection == "买入")
                                {
                                    ols.cDirection = ApiCreditDirectionType.Buy;
                                    if (isFollowByRatio & isDefaultRatio)
                                        ols.dRatio = 1.005;
                                }
                                else if (lnDirection == "卖出")
                                {
                                    ols.cDirection = ApiCreditDirectionType.Sell;
                                    if (isFollowByRatio & isDefaultRatio)
                                        ols.dRatio = 0.998;
                                }
                                else
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "委托方向不合法"));
                                    continue;
                                }
                                // The ratio column is re-read from the column it was read from
                                // earlier in the row, so it is applied against the direction
                                // written in the row.
                                int temp = ratioIndex;
                                // The ratio cell is parsed again, so the ±1 range check and the
                                // tick sign are recomputed against the row's own direction.
                                string lnPriceRatio = words[temp].Trim();
                                double ratio;
                                getRaio(lnPriceRatio, out ratio);
                                if (isFollowByRatio)
                                {
                                    if (!String.IsNullOrWhiteSpace(lnPriceRatio))
                                    {
                                        if (ratio > -1 && ratio < 1)
                                        {
                                            if (ols.cDirection == ApiCreditDirectionType.Buy)
                                                ols.dRatio = 1 + ratio;
                                            else if (ols.cDirection == ApiCreditDirectionType.Sell)
                                                ols.dRatio = 1 - ratio;
                                        }
                                        else
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "价格浮动比例超出取值范围(-1~1)"));
                                            continue;
                                        }
                                    }
                                }
                                else
                                {
                                    if (ols.cDirection == ApiCreditDirectionType.Buy)
                                        ols.iTick = (int)ratio;
                                    else if (ols.cDirection == ApiCreditDirectionType.Sell)
                                        ols.iTick = -1 * (int)ratio;
                                }
                            }
                            else
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, "委托方向未指定"));
                                continue;
                            }
                            // Set again after the direction block, with the same value as before.
                            ols.cSmallType = SKPosMan_SmallOrderHandleType.AsReal;
                        }
                        string dt = string.Empty;
                        string gc = string.Empty;
                        // The last two optional columns are the investor account and the
                        // shareholder code. Without them, both stay as empty strings.
                        if (words.Length >= index + 1)
                        {
                            dt = words[index++].Trim();
                            ols.szInvestorID = dt;
                        }
                        if (words.Length >= index + 1)
                        {
                            gc = words[index++].Trim();
                            ols.szShareholderID = gc;
                        }
                        // With no replace rounds, the cancel and replace times are moved to one
                        // second before the end time. If the row gave no end time, the default
                        // end time in szEndTime is used.
                        if (ols.iPhase2MaxRound <= 0)
                        {
                            // Example: with an end time of "093015", the cancel and replace times
                            // both become "093014". A non-HHmmss szEndTime cannot reach here,
                            // because it is always written by ToString("HHmmss") or is the
                            // default.
                            ols.szTime2 = DateTime.ParseExact(ols.szEndTime, "HHmmss", System.Globalization.CultureInfo.InvariantCulture).AddSeconds(-1).ToString("HHmmss");
                            ols.szTime3 = ols.szTime2;
                        }
                        // A designated price overrides any ratio or tick read from the row, so
                        // only dLimitPrice sets the price.
                        if (ols.cPriceType == SKPosMan_PriceType.Designated)
                        {
                            ols.dRatio = 1;
                            ols.iTick = 0;
                        }
                        results.Add(ols);
                    }
                }
            }
            catch (Exception e)
            {
                // Both the stack trace and the message are logged before the message is returned
                // to the caller.
                TraceHelper.Default.Error(e.StackTrace);
                TraceHelper.Default.Error(e.Message);
                return e.Message;
            }
            return String.Empty;
        }

        //计算买卖方向和委托量
        void calcDirectionAndVolume(ref S12PosManData pmd)
        {
            // Looks up the cached credit position for the row's code and exchange. The target
            // volume is compared against CurrentPosition.
            var item = PresenterHelper.FindCreditCachePosition(pmd.szSecurityID, pmd.sEngExchangeID);
            // With no cached position, the whole target is treated as a buy of the full target
            // volume.
            if (item == null)
            {
                pmd.cDirection = ApiCreditDirectionType.Buy;
                pmd.szTime1 = "092510";
                pmd.dRatio = 1.005;
                return;
            }
            // Example: target 1000 with 300 held gives x = 700, a Buy of 700. Target 200 with 500
            // held gives x = -300, a Sell of 300 with its own szTime1 and a ratio of 0.998.
            var x = pmd.iVolumeTotalOriginal - item.CurrentPosition;
            if (x > 0)
            {
                pmd.cDirection = ApiCreditDirectionType.Buy;
                pmd.iVolumeTotalOriginal = x;
                pmd.szTime1 = "092510";
                pmd.dRatio = 1.005;
            }
            else if (x < 0)
            {
                pmd.cDirection = ApiCreditDirectionType.Sell;
                pmd.iVolumeTotalOriginal = x * -1;
                pmd.szTime1 = "092453";
                pmd.dRatio = 0.998;
            }
            else
            {
                // When the target equals the current position, the volume becomes 0 with Buy
                // direction.
                pmd.cDirection = ApiCreditDirectionType.Buy;
                pmd.iVolumeTotalOriginal = x;
                pmd.szTime1 = "092510";
                pmd.dRatio = 1.005;
            }
        }

        /// <summary>
        /// Splits "code.exchange" at the first dot and matches the suffix case-insensitively. For
        /// example, "000001.sz" gives "000001" and ExchangeSZ. A missing dot, a leading dot or an
        /// empty suffix returns false. An unrecognised suffix returns true with ExchangeUnknown.
        /// </summary>
        bool getSecurityInfo(string sysCode, out string securityID, out ToraExchangeType exchangeType)
        {
            securityID = String.Empty;
            exchangeType = ToraExchangeType.ExchangeUnknown;
            //600848.SH
            int i = sysCode.IndexOf('.');
            if (i <= 0) return false;
            securityID = sysCode.Substring(0, i);
            string ex = sysCode.Substring(i + 1);
            if (String.IsNullOrEmpty(ex)) return false;
            if (ex.ToUpper() == "SH")
                exchangeType = ToraExchangeType.ExchangeSH;
            else if (ex.ToUpper() == "SZ")
                exchangeType = ToraExchangeType.ExchangeSZ;
            else if (ex.ToUpper() == "BJ")
                exchangeType = ToraExchangeType.ExchangeBJ;
            else if (ex.ToUpper() == "HK")
                exchangeType = ToraExchangeType.ExchangeHK;
            return true;
        }

        /// <summary>
        /// Accepts whole or decimal numbers. For example, "1500.7" fails int parsing, parses as a
        /// double and truncates to 1500. Negative results return false, while zero is allowed.
        /// </summary>
        bool getTargetPositionVolume(string lnTargetVol, out int targetVol)
        {
            targetVol = -1; //设定目标仓位
            if (!int.TryParse(lnTargetVol, out targetVol))
            {
                double qq;
                if (!double.TryParse(lnTargetVol, out qq))
                    return false;
                targetVol = (int)qq;
            }
            if (targetVol < 0) return false;
            return true;
        }

        /// <summary>
        /// Matches the exact text against the description of each listed price type, with no
        /// trimming or case folding. No match returns true only for an empty string, which keeps
        /// Follow. Any other unmatched text returns false.
        /// </summary>
        bool getSPMPriceType(string lnPriceType, out SKPosMan_PriceType priceType)
        {
            priceType = SKPosMan_PriceType.Follow;
            foreach (var it in new SKPosMan_PriceType[]
            {
                SKPosMan_PriceType.Follow,
                SKPosMan_PriceType.Open,
                SKPosMan_PriceType.OpenMore,
                SKPosMan_PriceType.OpenLess,
                SKPosMan_PriceType.Close,
                SKPosMan_PriceType.CloseMore,
                SKPosMan_PriceType.CloseLess,
                SKPosMan_PriceType.Ask1,
                SKPosMan_PriceType.Bid1,
                SKPosMan_PriceType.Sell5Disadvantage,
                SKPosMan_PriceType.Rival,
                SKPosMan_PriceType.Disadvantage,
                SKPosMan_PriceType.Designated,
                SKPosMan_PriceType.BuyOpen,
                SKPosMan_PriceType.SellOpen
            })
            {
                if (DescriptionHelper.GetEnumFieldDescription(it) == lnPriceType)
                {
                    priceType = it;
                    return true;
                }
            }
            return String.IsNullOrEmpty(lnPriceType);
        }

        /// <summary>
        /// Maps text to a small-order handling type by description. An unmatched text falls back to
        /// Escape, and the method returns true in every case.
        /// </summary>
        bool getSPMSmallType(string lnSmallType, out SKPosMan_SmallOrderHandleType smallType)
        {
            smallType = SKPosMan_SmallOrderHandleType.Escape;
            foreach (var it in new SKPosMan_SmallOrderHandleType[] { SKPosMan_SmallOrderHandleType.AsReal,
                                                SKPosMan_SmallOrderHandleType.Escape })
            {
                if (DescriptionHelper.GetEnumFieldDescription(it) == lnSmallType)
                {
                    smallType = it;
                    break;
                }
            }
            return true;
        }

        /// <summary>
        /// Yields 0 when the text is blank or unparsable, so callers cannot tell a zero price from
        /// a missing one.
        /// </summary>
        void getLimitPrice(string lnLmtPrice, out double price)
        {
            price = 0;
            double.TryParse(lnLmtPrice, out price);
        }

        /// <summary>
        /// Same parsing rule as getLimitPrice: an unparsable or empty text yields 0.
        /// </summary>
        void getRaio(string lnPriceRatio, out double ratio)
        {
            ratio = 0;
            double.TryParse(lnPriceRatio, out ratio);
        }

        /// <summary>
        /// Parses with the zh-CN culture, so text such as "9:25:10" or "14:57:00" is accepted and
        /// later formatted as HHmmss. Empty text returns true with DateTime.MinValue, which callers
        /// read as "keep the default". Parse failures are caught and return false.
        /// </summary>
        bool getSPMTimes(string time1, out DateTime dt1)
        {
            dt1 = DateTime.MinValue;
            if (String.IsNullOrEmpty(time1)) return true;
            IFormatProvider ifp = new System.Globalization.CultureInfo("zh-CN", true);
            try
            {
                dt1 = DateTime.Parse(time1, ifp);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Splits on '-' and takes part 0 as lower and part 1 as upper, ignoring any further parts.
        /// Without a dash, or with an unparsable part, the affected bound stays 0.
        /// </summary>
        void getPhasePriceRange(string priceRange, out double upper, out double lower)
        {
            upper = 0;
            lower = 0;
            if (String.IsNullOrEmpty(priceRange)) return;
            if (priceRange.Contains("-"))
            {
                double.TryParse(priceRange.Split(new char[] { '-' })[1], out upper);
                double.TryParse(priceRange.Split(new char[] { '-' })[0], out lower);
            }
        }
    }
}
