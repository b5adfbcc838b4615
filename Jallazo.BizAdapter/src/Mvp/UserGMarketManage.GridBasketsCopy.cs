/*
 * Parses comma-separated input into order and basket parameter objects: futures conditional orders
 * from rows already split into fields, security lists, and stock basket rows from CSV or Excel
 * files. The two futures parsers validate their fields in order, queue any messages, and return
 * only the first message together with the partly filled order; two private mappers turn
 * trigger-operator and offset text into one-character code strings. The basket loaders read lines
 * through SwBaseDataHelper, choosing the CSV reader by extension and the Excel reader otherwise.
 * They skip bad rows and log each one with a 1-based row number, and they return null with a
 * message when the file cannot be read or an exception escapes. SaveSecurityList writes a small
 * example list in the code.exchange form that LoadSecurityList reads back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Common4;

namespace Jallazo.BizAdapter.Mvp
{
    public partial class UserGMarketManage
    {
#region FUTURE
        /// <summary>
        /// Builds a futures stop order from a row laid out as tag, instrument, position side,
        /// trigger expression, price type, limit price and volume; the tag at index 0 is not read.
        /// The method returns the order built so far in every case. Ero carries only the first
        /// queued message, or a generic message if any step throws, for example when the row has
        /// fewer than seven entries.
        /// </summary>
        public JallazoInputCondOrderField LoadFutureCondintalDataZSD(string[] tjdData, out string Ero)
        {
            var condOrder = new JallazoInputCondOrderField();
            // The queue keeps messages in check order, so the caller sees the earliest failing
            // field; a bad instrument is reported ahead of a bad volume.
            Queue<string> prompt = new Queue<string>();
            Ero = "";

            try
            {
                #region QHZSD,codeList,BuySell,Price,FixPrice,Number
                
                //QHZSD,IF2203,多仓,最新价>=3100.0,限价,3150.0,1
                //QHZSD,codeList,多仓,最新价<=3102.0,限价,3200.0,1
                
                condOrder.instrumentId = tjdData[1];
                // The instrument is assigned before the emptiness check, so an empty code still
                // ends up on the returned order alongside the message.
                if (String.IsNullOrEmpty(tjdData[1]))
                {
                    prompt.Enqueue("条件单期货代码参数有误");
                }
                PresenterHelper.FindFutureCacheMarket(condOrder.instrumentId);
                string direction = tjdData[2];
                if (new[] { "多仓", "空仓" }.Contains(direction))
                {
                    // A long position ("多仓") maps to direction "1" and a short position ("空仓")
                    // maps to "0"; any other text leaves direction unset.
                    condOrder.direction =  (("多仓" == direction) ? "1" : "0"); 
                }
                else
                {
                    prompt.Enqueue("止损单持仓多空方向有误");
                }
                //平仓
                condOrder.combOffsetFlag = "1";
                string combOffsetPrice = tjdData[3];

                // Splitting on '=' turns "最新价>=3100.0" into "最新价>" and "3100.0"; appending "=" to
                // the first part rebuilds the key "最新价>=" that GetFutureContingentCodition
                // matches. Text without '=' yields one element, so the later read of index 1
                // throws into the catch.
                string[] combOffsetPriceArr = combOffsetPrice.Split('=');
                if (combOffsetPriceArr.Length != 2)
                {
                    prompt.Enqueue("止损单触发价格具体参数有误");
                }
                string conditonGenLSType = combOffsetPriceArr[0] + "=";
                string ero;
                condOrder.contingentCondition = GetFutureContingentCodition(conditonGenLSType, out ero);
                if (!string.IsNullOrEmpty(ero))
                {
                    prompt.Enqueue("止损单" + ero);
                }

                // The side and the trigger code must agree: a long position accepts only codes 3,
                // 5 and 7 (the "<=" operators), and a short position accepts only 2, 4 and 6 (the
                // ">=" operators). An unknown side skips this check because both clauses are
                // false. An unmapped operator leaves an empty code, which fails the check for
                // either known side.
                if (("多仓".Equals(direction) && !new[] { "3", "5", "7" }.Contains(condOrder.contingentCondition))
                    || ("空仓".Equals(direction) && !new[] { "2", "4", "6" }.Contains(condOrder.contingentCondition)))
                {
                    prompt.Enqueue("止损单触发价格类型有误");
                }
                double stopPriceDouble;
                // TryParse leaves 0 on failure, so unparsable text and non-positive prices produce
                // the same message; the value is stored on the order either way.
                double.TryParse(combOffsetPriceArr[1], out stopPriceDouble);
                if (stopPriceDouble <= 0)
                {
                    prompt.Enqueue("止损单触发价格有误");
                }
                condOrder.conditionPrice = stopPriceDouble;
                string pricetype = tjdData[4];
                // Only "限价" (limit) reads a limit price from index 5. "市价" (market) sets
                // orderPriceType instead and does not touch limitPrice.
                if ("限价".Equals(pricetype))
                {
                    double tryPrice;
                    double.TryParse(tjdData[5], out tryPrice);
                    condOrder.limitPrice = tryPrice;
                    if (condOrder.limitPrice <= 0)
                    {
                        prompt.Enqueue("止损单委托价格有误");
                    }
                    // The tick check runs only when the instrument is found in the future security
                    // list. A price of 3150.0 with a tick of 0.2 leaves remainder 0 and passes,
                    // while 3150.1 leaves 0.1 and is rejected. An unknown instrument skips the
                    // check without a message.
                    var security = PresenterHelper.GetLkSecurity(AppAssetType.Future).FirstOrDefault(x=>x.SecurityId==condOrder.instrumentId);
                    if (security != null)
                    {
                        Decimal rst = Convert.ToDecimal(tryPrice) % security.PriceTick;
                        if (rst != Decimal.Zero)
                        {
                            prompt.Enqueue("止损单委托价格非最小单位的倍数");
                        }
                    }
                }
                else if ("市价".Equals(pricetype))
                {
                    condOrder.orderPriceType = "市价";
                }
                else
                {
                    prompt.Enqueue("止损单委托价格类型有误");
                }
                int num;
                // Volume follows the same pattern: text that fails to parse becomes 0 and is
                // reported, but the value is still stored on the order.
                int.TryParse(tjdData[6], out num);
                condOrder.volumeTotalOriginal = num;
                if (num <= 0)
                {
                    prompt.Enqueue("止损单委托数量有误");
                }

                
                #endregion

                // Only the first message is surfaced; the rest of the queue is discarded.
                if (prompt.Count > 0)
                {
                    Ero = prompt.Dequeue();
                }
            }
            catch (Exception )
            {
                // Any exception, such as a missing array index or a null field, replaces whatever
                // message was queued with this generic one.
                Ero = "止损单参数有误";
            }
            return condOrder;
        }
        /// <summary>
        /// Builds a futures price-condition order from a row laid out as tag, instrument, cross
        /// type, trigger, price type, limit price, volume, buy/sell and offset. The trigger is
        /// either an absolute price or a percentage. The caller must read rate together with
        /// conditionPrice, because a percentage leaves conditionPrice at 0. As in the stop-order
        /// parser, only the first validation message is returned, and the partly filled order comes
        /// back even when parsing throws.
        /// </summary>
        public JallazoInputCondOrderField LoadFutureCondintalDataJGTJD(string[] tjdData, out string Ero,out double rate)
        {
            JallazoInputCondOrderField condOrder = new JallazoInputCondOrderField();

            Queue<string> prompt = new Queue<string>();
            Ero = "";
            // -10000 marks "no rate parsed". It survives only when the trigger cell contains '%'
            // but its number fails to parse, or when an exception occurs before the trigger is
            // read.
            rate = -10000d;

            #region 价格条件单

            try
            {
                
                //JGTJD, codeList, 上穿买卖, 2.0 %,  限价, -2.0,  1,  卖出,  平今

                condOrder.instrumentId = tjdData[1];
                if (String.IsNullOrEmpty(tjdData[1]))
                {
                    prompt.Enqueue("条件单期货代码参数有误");
                }
                PresenterHelper.FindFutureCacheMarket(condOrder.instrumentId);
                string jgcfwlx = tjdData[2];
                // "上穿买卖" (cross above) maps to "2" and "下破买卖" (break below) maps to "3", the same
                // codes GetFutureContingentCodition gives for "最新价>=" and "最新价<=". Any other text
                // leaves contingentCondition unset.
                if (jgcfwlx == "上穿买卖")
                {
                    condOrder.contingentCondition = "2";
                }
                else if (jgcfwlx == "下破买卖")
                {
                    condOrder.contingentCondition = "3";
                }
                else
                {
                    prompt.Enqueue("价格条件单价格条件类型有误");
                }
                string triggerCondition = tjdData[3];
                // A percentage becomes a fraction. "2.0 %" splits into "2.0 " and "", TryParse
                // accepts the trailing space, and rate becomes 0.02; "-1.5%" gives -0.015. No sign
                // or range check is applied to the rate.
                if (triggerCondition.Contains("%"))
                {
                    var p = triggerCondition.Split('%');
                    double d;
                    if (double.TryParse(p[0], out d))
                    {
                        rate = d/100;
                        
                        condOrder.conditionPrice = 0;
                    }
                    else
                    {
                        prompt.Enqueue("价格条件单涨幅参数有误");
                    }
                }
                else
                {
                    // An absolute trigger sets rate to 0 and must be positive; text that fails to
                    // parse becomes 0 and is reported.
                    double triggerPrice;
                    double.TryParse(tjdData[3], out triggerPrice);
                    condOrder.conditionPrice = triggerPrice;
                    rate = 0;
                    if (triggerPrice <= 0)
                    {
                        prompt.Enqueue("价格条件单触发价格有误");
                    }
                }


                // Limit and market handling and the tick-multiple check work as in the stop-order
                // parser, with this order type's messages.
                string priceType = tjdData[4];
                if ("限价".Equals(priceType))
                {
                    double tryPrice;
                    double.TryParse(tjdData[5], out tryPrice);
                    condOrder.limitPrice = tryPrice;
                    if (condOrder.limitPrice <= 0)
                    {
                        prompt.Enqueue("价格条件单委托价格有误");
                    }

                    var security = PresenterHelper.GetLkSecurity(AppAssetType.Future).FirstOrDefault(x => x.SecurityId == condOrder.instrumentId);
                    if (security != null)
                    {
                        Decimal rst = Convert.ToDecimal(tryPrice) % security.PriceTick;
                        if (rst != Decimal.Zero)
                        {
                            prompt.Enqueue("价格条件单委托价格非最小单位的倍数");
                        }
                    }
                }
                else if ("市价".Equals(priceType))
                {
                    condOrder.orderPriceType = "市价";
                }
                else
                {
                    prompt.Enqueue("价格条件单委托价格类型有误");
                }
                int num;
                int.TryParse(tjdData[6], out num);
                condOrder.volumeTotalOriginal = num;
                if (num <= 0)
                {
                    prompt.Enqueue("价格条件单委托数量有误");
                }

                string direction = tjdData[7];
                if (new string[] { "买入", "卖出" }.Contains(direction))
                {
                    // "买入" (buy) maps to direction "0" and "卖出" (sell) maps to "1"; any other text
                    // leaves direction unset.
                    condOrder.direction = (("买入".Equals(direction)) ? "0" : "1");  
                }
                else
                {
                    prompt.Enqueue("价格条件单买卖方向有误");
                }
                string ero;
                // The offset text at index 8 is mapped by GetFutureCombOffsetFlag. An unknown
                // value stores an empty flag on the order and queues a message. A row with only
                // eight entries throws on this index, and the catch sets the generic message.
                string combOffsetFlag = GetFutureCombOffsetFlag(tjdData[8], out ero);
                condOrder.combOffsetFlag = combOffsetFlag;
                if (!string.IsNullOrEmpty(ero))
                {
                    prompt.Enqueue("价格条件单" + ero);
                }

                
                
#endregion


                if (prompt.Count > 0)
                {
                    Ero = prompt.Dequeue();
                }
            }
            catch (Exception )
            {
                Ero = "价格条件单参数有误";
                // The order is returned as built up to the failing field, and rate keeps whatever
                // value was set before the throw.
                return condOrder;
            }
            return condOrder;
        }

        /// <summary>
        /// Maps an operator key, which is the trigger text up to and including '=', to a
        /// one-character code string. Last price ("最新价") gives 2/3, ask-one ("卖一价") gives 4/5 and
        /// bid-one ("买一价") gives 6/7, with the even code for "&gt;=" and the odd code for "&lt;=".
        /// Matching is exact, so a space before the operator fails. An unmatched key returns an
        /// empty string and sets ero.
        /// </summary>
        private string GetFutureContingentCodition(string conditonGenLSType, out string ero)
        {
            string contingentCondition = String.Empty;

            ero = "";
            switch (conditonGenLSType)
            {
                case "最新价>=":
                    contingentCondition = "2";
                    break;

                case "最新价<=":
                    contingentCondition = "3";
                    break;

                case "卖一价>=":
                    contingentCondition = "4";
                    break;

                case "卖一价<=":
                    contingentCondition = "5";
                    break;

                case "买一价>=":
                    contingentCondition = "6";
                    break;
                case "买一价<=":
                    contingentCondition = "7";
                    break;
                default:
                    ero = "触发价格类型有误";
                    break;
            }

            return contingentCondition;
        }
        /// <summary>
        /// Maps offset text to the order's code strings: "开仓" (open) gives "0", "平仓" (close) gives
        /// "1" and "平今" (close today) gives "3". Any other text returns an empty string and sets
        /// ero; code "2" is never produced here.
        /// </summary>
        private string GetFutureCombOffsetFlag(string combOffsetFlagStr, out string ero)
        {
            string combOffsetFlag = String.Empty;
            ero = "";
            switch (combOffsetFlagStr)
            {
                case "开仓":
                    combOffsetFlag = "0";
                    break;
                case "平仓":
                    combOffsetFlag = "1";
                    break;
                case "平今":
                    combOffsetFlag = "3";
                    break;
                default:
                    ero = "开平方向有误";
                    break;
            }

            return combOffsetFlag;
        }

#endregion
#region 格指

        /// <summary>
        /// 保存品种表到文件
        /// </summary>
        public bool SaveSecurityList(string path, AppAssetType assetType)
        {
            // Writes a short example list for the chosen asset type in the code.suffix form,
            // without a suffix for futures, which LoadSecurityList parses back. Asset types
            // without a case produce an empty file.
            StringBuilder sb_Content = new StringBuilder();
            switch (assetType)
            {
                case AppAssetType.AShare:
                    sb_Content.AppendLine(String.Format("{0}.{1}", "600000", "SH"));
                    sb_Content.AppendLine(String.Format("{0}.{1}", "300001", "SZ"));
                    sb_Content.AppendLine(String.Format("{0}.{1}", "833454", "BJ"));
                    break;
                case AppAssetType.HK:
                    sb_Content.AppendLine(String.Format("{0}.{1}", "600000", "SH"));
                    sb_Content.AppendLine(String.Format("{0}.{1}", "300001", "SZ"));
                    break;
                case AppAssetType.Future:
                    sb_Content.AppendLine(String.Format("{0}", "ag2210"));
                    sb_Content.AppendLine(String.Format("{0}", "IC2210"));
                    break;
                case AppAssetType.HKHS:
                    sb_Content.AppendLine(String.Format("{0}.{1}", "10003993", "SH"));
                    sb_Content.AppendLine(String.Format("{0}.{1}", "90000961", "SZ"));
                    break;
            }
            StreamWriter sw = null;
            try
            {
                // The file is overwritten rather than appended, because append is false, and it is
                // written in AppConstantString.SystemEncoding. Any exception from opening or
                // writing returns false instead of propagating.
                sw = new StreamWriter(path,false ,AppConstantString.SystemEncoding);
                sw.Write(sb_Content.ToString());
                sw.Close();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }


        /// <summary>
        /// Returns one normalized code per line. Futures keep only the part before the first '.',
        /// and other assets become code.exchange with the suffix translated. Returns null with
        /// errMsg set when the file cannot be read or any line fails to split as expected; no
        /// partial list is returned.
        /// </summary>
        public List<string> LoadSecurityList(string fileName, AppAssetType assetType,out string errMsg)
        {
            List<string> strategyP = new List<string>();

            IFormatProvider culture = new System.Globalization.CultureInfo("zh-CN", true);
            errMsg = "";

            List<string> readDataList = null;
            string fileExt = Path.GetExtension(fileName);

            // The extension comparison is exact, so only a lowercase ".csv" goes to the plain line
            // reader; ".CSV" and every other extension go to the Excel reader.
            switch (fileExt)
            {
                case ".csv":
                    readDataList = SwBaseDataHelper.ReadFileAllLines(fileName);
                    break;
                default:
                    readDataList = SwBaseDataHelper.ReadFileLinesForExcel(fileName);
                    break; 
            }
            if (readDataList == null)
            {
                errMsg = "无法读取文件，请检查文件是否已经被打开？";
                return null;
            }
            try
            {
                // Every line is parsed, including any header or blank line, and only the first
                // comma-separated cell is used. A non-future line without '.' makes index 1 throw,
                // which aborts the whole load through the catch.
                for (int i = 0; i < readDataList.Count; i++)
                {
                    string str_line = readDataList[i];
                    var strs = str_line.Split(',');
                    string securityId = strs[0];

                    string securityIdValue = securityId.Split('.')[0];
                    if (assetType == AppAssetType.Future)
                    {
                        strategyP.Add(securityIdValue);
                    }
                    else
                    {
                        string exchangeID = string.Empty;
                        // Suffixes are upper-cased before matching, so "600000.sh" becomes
                        // "600000.SSE". An unrecognized suffix leaves exchangeID empty, and the
                        // entry is added as "600000." with no error.
                        switch (securityId.Split('.')[1].ToUpper())
                        {
                            case "SH":
                            case "上海":
                                exchangeID = "SSE";
                                break;
                            case "SZ":
                            case "深圳":

                                exchangeID = "SZSE";
                                break;
                            case "BJ":
                            case "北京":
                                exchangeID = "BSE";
                                break;
                            case "HK":
                            case "香港":
                                exchangeID = "HK";
                                break;
                        }
                        strategyP.Add(securityIdValue + "." + exchangeID);
                    }
                }
            }
            catch (Exception )
            {
                errMsg="读取格式有误";
                return null;
            }
            return strategyP;
        }

        /// <summary>
        /// Loads a full-layout basket file in which each data row has at least 13 cells:
        /// code.exchange, volume, base price, upper and lower range, price max and min, trigger
        /// type, start and end date, max net buy, max net sell and max rounds, then optional
        /// investor and shareholder IDs. A row that fails a check is skipped and logged with its
        /// 1-based row number. A row with fewer than 13 cells is skipped with no log entry.
        /// </summary>
        public List<BelsaRioParmData> LoadBelsaRioBasketData(string fileName,string name, List<AppInstrumentData> mLkSecuritySrc,
            out string erroMsg,out List<ErrorLoadFileLog> errorLogs)
        {
            errorLogs = new List<ErrorLoadFileLog>();
            var result = new List<BelsaRioParmData>();

           

            IFormatProvider culture = new System.Globalization.CultureInfo("zh-CN", true);
            erroMsg = "";
            List<string> readDataList = null;
            string fileExt = Path.GetExtension(fileName);

            switch (fileExt)
            {
                case ".csv":
                    readDataList = SwBaseDataHelper.ReadFileAllLines(fileName);
                    break;
                default:
                    string readMsg;
                    readDataList = SwBaseDataHelper.ReadFileLinesForExcel(fileName,out readMsg);
                    break;
            }
            // A null result and an empty result share this one message.
            if (readDataList == null || readDataList.Count<=0)
            {
                erroMsg = "文件已经被打开或数据为空.";
                return null;
            }
            try
            {
                for (int i = 0; i < readDataList.Count; i++)
                {
                    string str_line = readDataList[i];
                    // Two blank tests run in turn: the first catches whitespace-only lines, and
                    // the second catches rows of bare commas such as ",,,,". Both are logged as
                    // blank rows, using i + 1 as the row number.
                    if (String.IsNullOrEmpty(str_line.Trim()))
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, "空行"));
                        continue;
                    }
                    string str_line2 = str_line.Replace(",", "").Trim();
                    if (String.IsNullOrEmpty(str_line2))
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, "空行"));
                        continue;
                    }
                    string[] securityDetail = str_line.Split(',');
                    BelsaRioParmData belsaRioParmData = new BelsaRioParmData();
                    if (securityDetail.Length >= 13)
                    {
                        var securityStr = securityDetail[0];
                        if (String.IsNullOrEmpty(securityStr))
                        {
                            errorLogs.Add(new ErrorLoadFileLog(i + 1, "请填入股票代码"));
                            continue;
                        }


                        string securityId = securityStr.Split('.')[0];
                        // A code without exactly one '.' is logged and skipped. The suffix then
                        // selects the exchange for SH, SZ, BJ or their Chinese names; any other
                        // suffix leaves exchangeID as '\0'.
                        if (securityStr.Split('.').Length != 2)
                        {
                               errorLogs.Add(new ErrorLoadFileLog(i + 1, securityStr+"格式有误"));
                               continue;
                        }
                        char exchangeID = '\0';
                        switch (securityStr.Split('.')[1].ToUpper())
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
                        }
                        belsaRioParmData.szSecurityID = securityId;
                        belsaRioParmData.cExchangeID = exchangeID;
                        // keyX is the code plus the description of the exchange enum value. It is
                        // the lookup key into mLkSecuritySrc for the limit-price and percentage
                        // bound columns below.
                        string keyX = securityId + "." + DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)exchangeID);

                        string securityNumStr = securityDetail[1];
                        int i_securityNum;
                        // Volume must parse to a positive integer; a TryParse failure yields 0,
                        // and the row is skipped.
                        int.TryParse(securityNumStr, out i_securityNum);
                        if (i_securityNum <= 0)
                        {
                             errorLogs.Add(new ErrorLoadFileLog(i + 1, securityId+"数量有误"));
                               continue;
                        }
                        belsaRioParmData.iVolume = i_securityNum;

                        double basePriceD = 0;
                        //基准委托价格
                        string basePriceStr = securityDetail[2];
                        // Any cell containing "默认" (default) stores a base price of 0; any other
                        // cell must hold a positive price. As a result, 0 is the only stored value
                        // that is not a positive price.
                        if (basePriceStr.Contains("默认"))
                        {
                            basePriceD = 0;
                        }
                        else
                        {
                            double.TryParse(basePriceStr, out basePriceD);
                            if (basePriceD <= 0)
                            {
                                errorLogs.Add(new ErrorLoadFileLog(i + 1, securityId + "启动价格设置有误"));
                                continue;
                            }
                        }
                        belsaRioParmData.dBasePrice = basePriceD;

                        if (String.IsNullOrEmpty(securityDetail[3]))
                        {
                             errorLogs.Add(new ErrorLoadFileLog(i + 1, "请输入涨卖的价格"));
                               continue;
                        }
                        if (String.IsNullOrEmpty(securityDetail[4]))
                        {
                            errorLogs.Add(new ErrorLoadFileLog(i + 1, "请输入跌买的价格"));
                            continue;
                        }

                        var upperRange = securityDetail[3];
                        var lowerRange = securityDetail[4];

                        //0参考市值,卖,买是价格 a比例，b TICK
                        double upperRange_d = 0;
                        double lowerRange_d = 0;
                        char priceType = '0';

                        // The two range cells must both be percentages or both be plain numbers; a
                        // mixed pair is logged once and skipped.
                        if (upperRange.Contains("%")&&!lowerRange.Contains("%"))
                        {
                            errorLogs.Add(new ErrorLoadFileLog(i + 1, securityId + "上卖和下买的类型应该一致(同为比例或者Tick)"));
                            continue;
                        }
                        else if (!upperRange.Contains("%") && lowerRange.Contains("%"))
                        {
                            errorLogs.Add(new ErrorLoadFileLog(i + 1, securityId + "上卖和下买的类型应该一致(同为比例或者Tick)"));
                            continue;
                        }
                        // With '%', the last character is cut off and the number is divided by 100
                        // under cPriceType 'a', so "1.5%" becomes 0.015 and "-2%" becomes -0.02.
                        // Without '%', both values are stored as they are under 'b'. Unparsable
                        // range text becomes 0 in either branch, with no log entry.
                        if (upperRange.Contains("%") )
                        {
                            priceType = 'a';

                            double.TryParse(upperRange.Substring(0,upperRange.Length-1), out upperRange_d);
                            upperRange_d = upperRange_d/100;

                            double.TryParse(lowerRange.Substring(0, lowerRange.Length - 1), out lowerRange_d);
                            lowerRange_d = lowerRange_d/100;
                        }
                        else
                        {
                            priceType = 'b';
                            double.TryParse(upperRange, out upperRange_d);
                            double.TryParse(lowerRange, out lowerRange_d);

                            
                        }
                        belsaRioParmData.dUpperRange = upperRange_d;
                        belsaRioParmData.dLowerRange = lowerRange_d;
                        belsaRioParmData.cPriceType = priceType;

                        #region 区间限制
                        double intervalMaxValud = 0;
                        if (String.IsNullOrEmpty(securityDetail[5]))
                        {
                            errorLogs.Add(new ErrorLoadFileLog(i + 1, "请输入区间价格上限"));
                            continue;
                        }
                        var intervalMax = securityDetail[5];
                        // The security is looked up once per row and may be null. In that case
                        // "涨停" and "跌停" leave the bound at 0, while a percentage passes null on to
                        // GetPriceByPencent.
                        var currentSecurty = mLkSecuritySrc.Find(x => x.PrmKey == keyX);
                        // The tests run in order. "涨停" (upper limit) takes the security's upper
                        // limit price and "跌停" (lower limit) takes its lower limit price. A '%'
                        // cell goes through GetPencentByString and GetPriceByPencent. Anything
                        // else is parsed as a price, and a parse failure stores 0 with no log
                        // entry.
                        if (intervalMax.Contains("涨停"))
                        {
                            if (currentSecurty != null)
                            {
                                intervalMaxValud = currentSecurty.UpperLimitPrice;
                            }
                        }
                        else if (intervalMax.Contains("跌停"))
                        {
                            if (currentSecurty != null)
                            {
                                intervalMaxValud = currentSecurty.LowerLimitPrice;
                            }
                        }
                        else if (intervalMax.Contains("%"))
                        {
                            intervalMaxValud = GetPriceByPencent(currentSecurty,GetPencentByString(intervalMax));
                        }
                        else
                        {
                            double.TryParse(intervalMax, out intervalMaxValud);
                        }
                        belsaRioParmData.dPriceMax = intervalMaxValud;

                        double intervalMinValud = 0;
                        if (String.IsNullOrEmpty(securityDetail[6]))
                        {
                             errorLogs.Add(new ErrorLoadFileLog(i + 1, "请输入区间价格下限"));
                               continue;
                        }
                        var intervalMin = securityDetail[6];
                        // The lower-bound cell accepts the same four forms as the upper bound and
                        // reuses the same security. The two bounds are stored independently of
                        // each other.
                        if (intervalMin.Contains("涨停"))
                        {
                            if (currentSecurty != null)
                            {
                                intervalMinValud = currentSecurty.UpperLimitPrice;
                            }

                        }
                        else if (intervalMin.Contains("跌停"))
                        {
                            if (currentSecurty != null)
                            {
                                intervalMinValud = currentSecurty.LowerLimitPrice;
                            }
                        }
                        else if (intervalMin.Contains("%"))
                        {
                            intervalMinValud = GetPriceByPencent(currentSecurty, GetPencentByString(intervalMin));
                        }
                        else
                        {
                            double.TryParse(intervalMin, out intervalMinValud);
                        }
                        belsaRioParmData.dPriceMin = intervalMinValud;

                        //触发类型 成交 b到价
                        var triggerType = securityDetail[7];
                        char triggerStr = '0';
                        // Matching is by containment, so extra text around "成交触发"
                        // (trade-triggered, 'a') or "到价触发" (price-reached, 'b') is accepted. The
                        // original cell text is kept in cTriggerTypeStrUser.
                        if (triggerType.Contains("成交触发"))
                        {
                            triggerStr = 'a';
                        }
                        else if (triggerType.Contains("到价触发"))
                        {
                            triggerStr = 'b';
                        }
                        else
                        {
                            errorLogs.Add(new ErrorLoadFileLog(i + 1, securityId + "触发类型有误应为(成交触发|到价触发)"));
                            continue;
                        }
                        belsaRioParmData.cTriggerType = triggerStr;
                        belsaRioParmData.cTriggerTypeStrUser = triggerType;

                        if (String.IsNullOrEmpty(securityDetail[8]))
                        {
                             errorLogs.Add(new ErrorLoadFileLog(i + 1, "请输入开始日期"));
                               continue;
                        }
                        // Dates are only trimmed and checked for emptiness; their format is stored
                        // unchanged.
                        string startTime = securityDetail[8].Trim();
                        if (String.IsNullOrEmpty(securityDetail[9]))
                        {
                             errorLogs.Add(new ErrorLoadFileLog(i + 1, "请输入区间结束日期"));
                               continue;
                        }
                        string endTime = securityDetail[9].Trim();

                        belsaRioParmData.szStartDate = startTime;
                        belsaRioParmData.szEndDate = endTime;

                        string maxSecurityBuyNumStr = securityDetail[10];
                        int maxNum;
                        // Both net volume limits must parse to positive integers; zero or
                        // unparsable text skips the row.
                        int.TryParse(maxSecurityBuyNumStr, out maxNum);
                        if (maxNum <= 0)
                        {
                             errorLogs.Add(new ErrorLoadFileLog(i + 1, securityId + "最大净买量有误"));
                               continue;
                        }
                        belsaRioParmData.iMaxNetBuyVolume = maxNum;


                        string maxSecuritySellNumStr = securityDetail[11];
                        int maxSellNum;
                        int.TryParse(maxSecuritySellNumStr, out maxSellNum);
                        if (maxSellNum <= 0)
                        {
                            errorLogs.Add(new ErrorLoadFileLog(i + 1, securityId + "最大净卖量有误"));
                            continue;
                        }
                        belsaRioParmData.iMaxNetSellVolume = maxSellNum;

                        if (String.IsNullOrEmpty(securityDetail[12]))
                        {
                             errorLogs.Add(new ErrorLoadFileLog(i + 1, "请输入当日轮次"));
                               continue;
                        }
                        string maxRunNumStr = securityDetail[12];
                        int maxRun = -1;
                        // "无" (none) stores 0 rounds. Otherwise a negative number is rejected, but
                        // text that fails to parse also becomes 0 through TryParse and is
                        // accepted. The initial -1 therefore never reaches the record.
                        if (maxRunNumStr.Contains("无"))
                        {
                            maxRun = 0;
                        }
                        else
                        {
                            int.TryParse(maxRunNumStr, out maxRun);
                            if (maxRun < 0)
                            {
                                   errorLogs.Add(new ErrorLoadFileLog(i + 1, securityId+"轮次限制有误"));
                                   continue;
                            }
                        }

                        belsaRioParmData.iMaxRound = maxRun;
                        // Every row gets credit type 'a'. The optional 14th and 15th cells fill
                        // the investor and shareholder IDs; without them, those fields keep
                        // whatever value a new BelsaRioParmData holds.
                        belsaRioParmData.cCreditType = 'a';

                        if (securityDetail.Length >= 14)
                        {
                            belsaRioParmData.szInvestorID = securityDetail[13];

                        }
                        if (securityDetail.Length >= 15)
                        {
                            belsaRioParmData.szShareholderID = securityDetail[14];
                        }

                        result.Add(belsaRioParmData);
                        #endregion
                    }
                }
            }
            catch (Exception ee)
            {
                // The rows collected so far are discarded, but the errorLogs list already handed
                // out keeps its entries.
                erroMsg = "读文件出错:" + ee.Message;
                return null;
            }
            return result;
        }



        /// <summary>
        /// Loads a short-form basket file: only the code.exchange and volume cells are read, and
        /// every other parameter gets a fixed default. Read failures, empty files and exceptions
        /// return null with erroMsg set, as in the full loader.
        /// </summary>
        public List<BelsaRioParmData> LoadBelsaRioBasketData_v2(string fileName, string name, List<AppInstrumentData> mLkSecuritySrc,
            out string erroMsg, out List<ErrorLoadFileLog> errorLogs)
        {
            errorLogs = new List<ErrorLoadFileLog>();
            var result = new List<BelsaRioParmData>();



            IFormatProvider culture = new System.Globalization.CultureInfo("zh-CN", true);
            erroMsg = "";
            List<string> readDataList = null;
            string fileExt = Path.GetExtension(fileName);

            switch (fileExt)
            {
                case ".csv":
                    readDataList = SwBaseDataHelper.ReadFileAllLines(fileName);
                    break;
                default:
                    string readMsg;
                    readDataList = SwBaseDataHelper.ReadFileLinesForExcel(fileName, out readMsg);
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
                    string str_line = readDataList[i];
                    if (String.IsNullOrEmpty(str_line.Trim()))
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, "空行"));
                        continue;
                    }
                    string str_line2 = str_line.Replace(",", "").Trim();
                    if (String.IsNullOrEmpty(str_line2))
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, "空行"));
                        continue;
                    }
                    string[] securityDetail = str_line.Split(',');
                    // A line with no comma at all, such as a one-word header, aborts the whole
                    // file. The thrown exception lands in the catch, and the method returns null
                    // with "读文件出错:格式有误".
                    if (securityDetail.Length == 1)
                    {
                        throw new Exception("格式有误");
                    }

                    BelsaRioParmData belsaRioParmData = new BelsaRioParmData();
                    {
                        var securityStr = securityDetail[0];
                        if (String.IsNullOrEmpty(securityStr))
                        {
                            errorLogs.Add(new ErrorLoadFileLog(i + 1, "请填入股票代码"));
                            continue;
                        }
                        var securityArr = securityStr.Split('.');
                        if (securityArr.Length != 2)
                        {
                            errorLogs.Add(new ErrorLoadFileLog(i + 1, securityStr + "格式有误"));
                            continue;
                        }
                        string securityId = securityArr[0];
                        char exchangeID = '\0';
                        // An unrecognized suffix leaves cExchangeID as '\0', and the row is still
                        // added.
                        switch (securityArr[1].ToUpper())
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
                        }
                        belsaRioParmData.szSecurityID = securityId;
                        belsaRioParmData.cExchangeID = exchangeID;

                        string securityNumStr = securityDetail[1];
                        int i_securityNum;
                        int.TryParse(securityNumStr, out i_securityNum);
                        if (i_securityNum <= 0)
                        {
                            errorLogs.Add(new ErrorLoadFileLog(i + 1, securityId + "数量有误"));
                            continue;
                        }
                        belsaRioParmData.iVolume = i_securityNum;
                        
                        // The defaults are a base price of 0 and ratio ranges of +0.01 and -0.01
                        // under price type 'a'. These values have the same form the full loader
                        // produces from "1%" and "-1%".
                        double basePriceD = 0;
                        belsaRioParmData.dBasePrice = basePriceD;
                        //0参考市值,卖,买是价格 a比例，b TICK
                        double upperRange_d = 0.01;
                        double lowerRange_d = -0.01;
                        char priceType = 'a';
                        belsaRioParmData.dUpperRange = upperRange_d;
                        belsaRioParmData.dLowerRange = lowerRange_d;
                        belsaRioParmData.cPriceType = priceType;

                        #region 区间限制
                        double intervalMaxValud = 0;
                        // Limits come from PresenterHelper.FindSecurity by the record's PrmKey,
                        // which is read after szSecurityID and cExchangeID are assigned. If no
                        // security is found, both bounds stay at 0.
                        var currentSecurty = PresenterHelper.FindSecurity(belsaRioParmData.PrmKey);
                        if (currentSecurty != null)
                        {
                            intervalMaxValud = currentSecurty.UpperLimitPrice;
                        }
                        belsaRioParmData.dPriceMax = intervalMaxValud;

                        double intervalMinValud = 0;
                        if (currentSecurty != null)
                        {
                            intervalMinValud = currentSecurty.LowerLimitPrice;
                        }
                        belsaRioParmData.dPriceMin = intervalMinValud;

                        //触发类型 成交 b到价
                        char triggerStr = 'a';
                        belsaRioParmData.cTriggerType = triggerStr;

                        // Start and end dates are both today's local date, formatted as yyyyMMdd.
                        string startTime = DateTime.Today.ToString("yyyyMMdd");
                        string endTime = DateTime.Today.ToString("yyyyMMdd");

                        belsaRioParmData.szStartDate = startTime;
                        belsaRioParmData.szEndDate = endTime;

                        // The net buy and net sell caps default to 1000 each, and rounds default
                        // to 0, the value the full loader stores for "无".
                        int maxNum = 1000;
                        belsaRioParmData.iMaxNetBuyVolume = maxNum;

                        int maxSellNum =1000;
                        belsaRioParmData.iMaxNetSellVolume = maxSellNum;

                        int maxRun = 0;
                        belsaRioParmData.iMaxRound = maxRun;
                        belsaRioParmData.cCreditType = 'a';


                        // Investor and shareholder IDs are set to empty strings explicitly.
                        belsaRioParmData.szInvestorID = "";
                        belsaRioParmData.szShareholderID = "";




                        result.Add(belsaRioParmData);
                        #endregion
                    }
                }
            }
            catch (Exception ee)
            {
                erroMsg = "读文件出错:" + ee.Message;
                return null;
            }
            return result;
        }
        /// <summary>
        /// 公用的读股票篮子文件方法
        /// </summary>
        private List<BelsaRioParmData> LoadBelsaRioBasketData_gen(List<string> readDataList, List<AppInstrumentData> mLkSecuritySrc,
            out string erroMsg, out List<ErrorLoadFileLog> errorLogs)
        {
            // Shares the short-form parsing of LoadBelsaRioBasketData_v2 but works on lines the
            // caller has already read. It marks each record as a SecurityBasket, rejects unknown
            // exchange suffixes, and reads optional third and fourth cells as investor and
            // shareholder IDs. A null readDataList throws inside the try and is returned as null
            // with erroMsg set.
            erroMsg = "";
            errorLogs = new List<ErrorLoadFileLog>();
            var result = new List<BelsaRioParmData>();

            try
            {
                for (int i = 0; i < readDataList.Count; i++)
                {
                    string str_line = readDataList[i];
                    if (String.IsNullOrEmpty(str_line.Trim()))
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, "空行"));
                        continue;
                    }
                    string str_line2 = str_line.Replace(",", "").Trim();
                    if (String.IsNullOrEmpty(str_line2))
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, "空行"));
                        continue;
                    }
                    string[] str_arr = str_line.Split(',');
                    // As in the v2 loader, a line without any comma throws and fails the whole
                    // list.
                    if (str_arr.Length == 1)
                    {
                        throw new Exception("格式有误");
                    }

                    BelsaRioParmData belsaRioParmData = new BelsaRioParmData();
                    belsaRioParmData.BelsaRioType = BelsaRioType.SecurityBasket;
                    {
                        var securityStr = str_arr[0];
                        if (String.IsNullOrEmpty(securityStr))
                        {
                            errorLogs.Add(new ErrorLoadFileLog(i + 1, "请填入股票代码"));
                            continue;
                        }
                        var securityArr = securityStr.Split('.');
                        if (securityArr.Length != 2)
                        {
                            errorLogs.Add(new ErrorLoadFileLog(i + 1, securityStr + "格式有误"));
                            continue;
                        }
                        string securityId = securityArr[0];
                        char exchangeID = '\0';
                        switch (securityArr[1].ToUpper())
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
                                // The continue inside this default branch continues the for loop,
                                // so the row is logged and dropped before any field is assigned
                                // from the row.
                                errorLogs.Add(new ErrorLoadFileLog(i + 1, securityStr + "格式有误"));
                                continue;
                        }
                        belsaRioParmData.szSecurityID = securityId;
                        belsaRioParmData.cExchangeID = exchangeID;

                        string securityNumStr = str_arr[1];
                        int i_securityNum;
                        int.TryParse(securityNumStr, out i_securityNum);
                        if (i_securityNum <= 0)
                        {
                            errorLogs.Add(new ErrorLoadFileLog(i + 1, securityId + "数量有误"));
                            continue;
                        }
                        belsaRioParmData.iVolume = i_securityNum;

                        // The defaults match LoadBelsaRioBasketData_v2: base price 0, ratio ranges
                        // of +0.01 and -0.01 under type 'a', limits from the found security or 0,
                        // trigger 'a', today's date for both start and end, net caps of 1000 and 0
                        // rounds.
                        double basePriceD = 0;
                        belsaRioParmData.dBasePrice = basePriceD;
                        //0参考市值,卖,买是价格 a比例，b TICK
                        double upperRange_d = 0.01;
                        double lowerRange_d = -0.01;
                        char priceType = 'a';
                        belsaRioParmData.dUpperRange = upperRange_d;
                        belsaRioParmData.dLowerRange = lowerRange_d;
                        belsaRioParmData.cPriceType = priceType;

                        #region 区间限制
                        double intervalMaxValud = 0;
                        var currentSecurty = PresenterHelper.FindSecurity(belsaRioParmData.PrmKey);
                        if (currentSecurty != null)
                        {
                            intervalMaxValud = currentSecurty.UpperLimitPrice;
                        }
                        belsaRioParmData.dPriceMax = intervalMaxValud;

                        double intervalMinValud = 0;
                        if (currentSecurty != null)
                        {
                            intervalMinValud = currentSecurty.LowerLimitPrice;
                        }
                        belsaRioParmData.dPriceMin = intervalMinValud;

                        //触发类型 成交 b到价
                        char triggerStr = 'a';
                        belsaRioParmData.cTriggerType = triggerStr;

                        string startTime = DateTime.Today.ToString("yyyyMMdd");
                        string endTime = DateTime.Today.ToString("yyyyMMdd");

                        belsaRioParmData.szStartDate = startTime;
                        belsaRioParmData.szEndDate = endTime;

                        int maxNum = 1000;
                        belsaRioParmData.iMaxNetBuyVolume = maxNum;

                        int maxSellNum = 1000;
                        belsaRioParmData.iMaxNetSellVolume = maxSellNum;

                        int maxRun = 0;
                        belsaRioParmData.iMaxRound = maxRun;
                        belsaRioParmData.cCreditType = 'a';


                        belsaRioParmData.szInvestorID = "";
                        belsaRioParmData.szShareholderID = "";

                        // Optional cells override the empty IDs: "600000.SH,100,A1,B2" gives
                        // investor "A1" and shareholder "B2", while a two-cell row keeps both
                        // empty.
                        if (str_arr.Length >= 3)
                        {
                            belsaRioParmData.szInvestorID = str_arr[2];
                        }
                        if (str_arr.Length >= 4)
                        {
                            belsaRioParmData.szShareholderID = str_arr[3];
                        }

                        result.Add(belsaRioParmData);
                        #endregion
                    }
                }
            }
            catch (Exception ee)
            {
                // The partial result is discarded, but errorLogs keeps the row messages gathered
                // before the exception.
                erroMsg = "读文件出错:" + ee.Message;
                return null;
            }
            return result;
        }  
#endregion
    }
}
