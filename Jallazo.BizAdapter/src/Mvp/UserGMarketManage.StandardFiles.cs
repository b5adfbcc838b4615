/*
 * Loads basket, position-management and futures conditional-order data from CSV or Excel files
 * into in-memory objects, and writes sample template files. The two basket loaders read every line
 * through SwBaseDataHelper and turn each comma-split row into a UserGMarketData. Where position
 * lookup applies, they take the held quantity from the position model on DefaultGMarket. The
 * finished UserGMarket is stored in DefaultGMarket.UserMarketList under the caller's name,
 * replacing any earlier entry. The futures loader sends each row to a parser chosen by the row's
 * first column, and that parser returns the order fields plus the first problem found. Row
 * problems are collected as ErrorLoadFileLog entries with 1-based line numbers instead of stopping
 * the load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using System.IO;
using Jallazo.Cache.Mvp;
using System.Text.RegularExpressions;


namespace Jallazo.BizAdapter.Mvp
{
    /* 投顾菜蓝篮子加载*/
    public partial class UserGMarketManage
    {
        //加载标准文件数据
        public UserGMarket LoadFileData(string file, string name)
        {

            // These flags let the TWAP start and end times be parsed once, on the first row where
            // the header values are present, and later rows reuse dtStart and dtEnd.
            bool bgetStart = false;
            bool bgetEnd = false;
            // Culture passed to ParseExact when the HHmmss time strings are turned into DateTime
            // values.
            IFormatProvider format = new System.Globalization.CultureInfo("zh-CN", true);
            List<string> copystockLines = null;
            // Files ending in .csv are read as plain text lines and any other extension goes to
            // the Excel reader; lines from either reader are split on commas in the same way
            // below.
            string extensionName = Path.GetExtension(file);
            switch (extensionName)
            {
                case ".csv":
                    copystockLines = SwBaseDataHelper.ReadFileAllLines(file);
                    break;
                default:
                    copystockLines = SwBaseDataHelper.ReadFileLinesForExcel(file);
                    break;
            }

            // Both times default to the current moment until the first row supplies the TWAP
            // window.
            DateTime dtStart = DateTime.Now;
            DateTime dtEnd = DateTime.Now;

            try
            {
                // The method returns null when a reader gives back null, and in that case
                // UserMarketList is not touched.
                if (copystockLines != null)
                {
                    // The position snapshot is fetched once before the loop, so every row is
                    // matched against the same list.
                    List<AppCommonPositionData> alPositionData = DefaultGMarket.mPositionModel.GetToraPositions(true);
                    //用于股票列表
                    UserGMarket userGmarket = new UserGMarket();
                    // Every line, including the first, is treated as data. A blank or short line
                    // throws when its columns are indexed, and the load then returns null.
                    for (int i = 0; i < copystockLines.Count; i++)
                    {
                        string copystocKline = copystockLines[i];
                        string[] items = copystocKline.Split(',');
                        // Strategy-level fields come from the first row only: column 0 is the
                        // strategy name, column 5 the algorithm and column 6 a semicolon list of
                        // key=value pairs. The first, second and fifth values of that list become
                        // TWAP start, end and frequency, e.g. "s=093000;e=100000;x=1;y=2;f=30"
                        // gives start 093000, end 100000 and frequency 30.
                        if (string.IsNullOrEmpty(userGmarket.StrageName))
                        {
                            userGmarket.StrageName = items[0];
                            userGmarket.SuanFa = items[5];
                            string tras = items[6];
                            string[] traee = tras.Split(';');
                            userGmarket.TimeTWAPStart = traee[0].Split('=')[1];
                            userGmarket.TimeTWAPEnd = traee[1].Split('=')[1];
                            userGmarket.TWAPFreq = traee[4].Split('=')[1];
                        }
                        if (!bgetStart)
                        {
                            if (userGmarket.TimeTWAPEnd != null)
                            {
                                // ParseExact with "HHmmss" yields today's date at that time, e.g.
                                // "093000" becomes 09:30:00 today. A malformed value throws, and
                                // the whole load returns null.
                                dtStart = DateTime.ParseExact(userGmarket.TimeTWAPStart, "HHmmss", format);
                                bgetStart = true;
                            }
                        }
                        if (!bgetEnd)
                        {
                            if (userGmarket.TimeTWAPEnd != null)
                            {
                                dtEnd = DateTime.ParseExact(userGmarket.TimeTWAPEnd, "HHmmss", format);
                                bgetEnd = true;
                            }
                        }

                        UserGMarketData data = new UserGMarketData();
                        data.StrageName = userGmarket.StrageName;
                        // Column 2 is the code with an exchange suffix, e.g. "600000.SH" gives
                        // SecurityId "600000" and suffix "SH". A code without a dot throws on the
                        // second index and ends the load with null.
                        data.SecurityId = items[2].Split('.')[0];
                        string exchation = items[2].Split('.')[1];
                        // The suffix is mapped to the exchange name used elsewhere in the row
                        // data; an unrecognised suffix leaves ExchangeId unset.
                        if (exchation == "SH")
                        {
                            data.ExchangeId = "SSE";
                        }
                        else if (exchation == "SZ")
                        {
                            data.ExchangeId = "SZSE";
                        }
                        else if (exchation == "BJ")
                        {
                            data.ExchangeId = "BSE";
                        }
                        else if (exchation == "HK")
                        {
                            data.ExchangeId = "HK";
                        }

                        // Column 3 is the target volume. Int32.Parse throws on a non-integer,
                        // which aborts the whole file rather than skipping the row.
                        data.Volume = Int32.Parse(items[3]);
                        // Position matching, the TWAP fields and the buy/sell split are only
                        // filled when a position snapshot exists. Without one, the row keeps just
                        // strategy name, code, exchange and volume.
                        if (alPositionData != null)
                        {
                            //获取持仓中对应数据
                            string sId = data.SecurityId;
                            // Position records carry a one-character exchange code, so the
                            // exchange name is mapped back to that character before matching; an
                            // unknown name leaves '\0'.
                            char exId = '\0';
                            switch (data.ExchangeId)
                            {
                                case "SSE":
                                    exId = '1';
                                    break;
                                case "BSE":
                                    exId = '4';
                                    break;
                                case "SZSE":
                                    exId = '2';
                                    break;
                                case "HK":
                                    exId = '3';
                                    break;
                            }
                            // Only the first record matching both code and exchange is used. When
                            // none is found, Postion is left as it was.
                            AppCommonPositionData positiondatatemp = alPositionData.Find(x => x.SecurityID == sId && x.ExchangeId == exId);
                            if (positiondatatemp != null)
                            {
                                data.Postion = positiondatatemp.AvailablePosition;
                            }
                            data.TimeStart = userGmarket.TimeTWAPStart;
                            data.TimeEnd = userGmarket.TimeTWAPEnd;
                            data.PostionTimeStart = dtStart;
                            data.PostionTimeEnd = dtEnd;
                            // TWAPFreq is parsed for each row from the shared header string, so a
                            // non-numeric frequency throws on the first row and the load returns
                            // null.
                            data.TWAPFreq = Int32.Parse(userGmarket.TWAPFreq);
                            data.SuanFa = userGmarket.SuanFa;
                            // The order quantity is the gap between target and available position.
                            // A target of 1000 with 300 held buys 700, a target of 200 with 500
                            // held sells 300, and equal values give 不变 with GVolume untouched.
                            if (data.Volume > 0)
                            {
                                int tempGvolume = data.Volume - data.Postion;
                                if (tempGvolume > 0)
                                {
                                    data.GVolume = tempGvolume;
                                    data.Direction = "买入";
                                }
                                else if (tempGvolume < 0)
                                {
                                    data.GVolume = Math.Abs(tempGvolume);
                                    data.Direction = "卖出";
                                }
                                else
                                {
                                    data.Direction = "不变";
                                }

                            }
                            else
                            {
                                // A zero or negative target with a position sells the whole
                                // available quantity, e.g. 400 held gives a sell of 400. With no
                                // position, no side or quantity is set.
                                if (data.Postion > 0)
                                {
                                    data.GVolume = data.Postion;
                                    data.Direction = "卖出";
                                }

                            }
                        }

                        // Every parsed row is kept in the basket, including 不变 rows and rows left
                        // without a direction.
                        userGmarket.GList.Add(data);


                    }

                    //添加到自己管理的会话列表中，用于进行数据切换和维护
                    if (!DefaultGMarket.UserMarketList.ContainsKey(name))
                    {
                        DefaultGMarket.UserMarketList.Add(name, userGmarket);

                    }
                    else
                    {
                        DefaultGMarket.UserMarketList[name] = userGmarket;
                    }

                    return userGmarket;
                }
                else
                    return null;
            }
            catch (Exception e )
            {
                // Any exception discards the partial basket and reports failure only as null, and
                // nothing is stored in UserMarketList because registration happens after the loop.
                return null;
            }
            
        }

        //加载标准文件数据
        public UserGMarket LoadStandFileData(string file, string name, out string errMsg,out List<ErrorLoadFileLog> errorLogs,bool isPostion = true, bool isContinsMoreInverstor=false, bool isStock=true,byte checkVolume = 0, string serverId="" )
        {
            isContinsMoreInverstor = true;
            // Both out values are set first, so every return path, including the early ones, hands
            // back a usable list and message.
            errorLogs = new List<ErrorLoadFileLog>();
            errMsg = "";          
            IFormatProvider format = new System.Globalization.CultureInfo("zh-CN", true);
            List<string> copystockLines = null;
            string extensionName = Path.GetExtension(file);
            // CSV files are read directly. Other extensions go through the Excel reader, whose own
            // error text is discarded; a failure there shows up only as a null or empty result
            // below.
            switch (extensionName)
            {
                case ".csv":
                    copystockLines = SwBaseDataHelper.ReadFileAllLines(file);
                    break;
                default:
                    string errMsg1;
                    copystockLines = SwBaseDataHelper.ReadFileLinesForExcel(file, out errMsg1);
                    break;
            }
            // A null or empty line list is reported as the file being open elsewhere or empty, and
            // nothing is registered.
            if (copystockLines == null || copystockLines.Count<=0) 
            {
                errMsg = "文件已经被打开或数据为空.";
                return null;
            }
            DateTime dtStart = DateTime.Now;
            DateTime dtEnd = DateTime.Now;
            

            try
            {
                if (copystockLines != null)
                {
                    //用于股票列表
                    UserGMarket userGmarket = new UserGMarket();
                    // Here the strategy name is the caller's name instead of a value taken from a
                    // file column.
                    userGmarket.StrageName = name;
                    for (int i = 0; i < copystockLines.Count; i++)
                    {

                        string copystocKline = copystockLines[i];
                        
                        // Blank or whitespace-only lines are logged as empty rows with their
                        // 1-based number and skipped.
                        if (string.IsNullOrEmpty(copystocKline.Trim()))
                        {
                            errorLogs.Add(new ErrorLoadFileLog( i + 1,"空行"));
                            continue;
                        }

                        // A line made only of commas, such as ",,,", also counts as an empty row
                        // once the commas are removed.
                        string copystocKlinetrim = copystocKline.Replace(",", "").Trim();
                        if (string.IsNullOrEmpty(copystocKlinetrim))
                        {
                            errorLogs.Add(new ErrorLoadFileLog(i+1, "空行"));
                            continue;
                        }

                        // Expected columns: 0 is the code with an exchange suffix, 1 the quantity,
                        // 2 an optional investor id and 3 an optional shareholder id.
                        string[] items = copystocKline.Split(',');

                        UserGMarketData data = new UserGMarketData();
                        data.StrageName = userGmarket.StrageName;

                        string[] items0 = items[0].Split('.');
                        if (items0.Length != 2)
                        {
                            errorLogs.Add(new ErrorLoadFileLog( i + 1,"股票代码格式有误"));
                            continue;
                        } else
                        {
                            //包含文件头检查
                            if (i == 0 && !IsNumber(items[1]))
                            {
                                // Only the first row can be treated as a header. It is skipped
                                // without a log entry when its quantity cell contains no digit at
                                // all, e.g. a cell reading 数量.
                                continue;
                            }

                            string sId = items0[0];
                            // Codes shorter than six characters are left-padded with zeros, e.g.
                            // "1.SZ" becomes 000001 on SZSE. Longer codes pass through unchanged
                            // because PadLeft never truncates.
                            if (sId.Length != 6)
                            {
                                data.SecurityId = sId.PadLeft(6, '0');
                            }
                            else
                            {
                                data.SecurityId = sId;
                            }

                            string exchation = items0[1];
                            // Suffix mapping is the same as in LoadFileData; other suffixes leave
                            // ExchangeId unset, but the row is still processed.
                            if (exchation == "SH")
                            {
                                data.ExchangeId = "SSE";
                            }
                            else if (exchation == "SZ")
                            {
                                data.ExchangeId = "SZSE";
                            }
                            else if (exchation == "BJ")
                            {
                                data.ExchangeId = "BSE";
                            }
                            else if (exchation == "HK")
                            {
                                data.ExchangeId = "HK";
                            }
                        }
                        int volume3 = 0;
                        // The quantity must parse as an int, so decimals like "1.5" are rejected
                        // with the non-integer weight message.
                        if (!int.TryParse(items[1],out volume3))
                        {
                            errorLogs.Add(new ErrorLoadFileLog(i + 1, "权重数量应为整数"));
                            continue;
                        }
                        // checkVolume selects the validation. A value of 1 requires a positive
                        // quantity and 2 allows zero but not negatives; 0 and any other value
                        // accept every integer.
                        if (checkVolume == 1 && volume3 <= 0)
                        {
                            errorLogs.Add(new ErrorLoadFileLog(i + 1, "委托数量有误"));
                            continue;
                        } else if (checkVolume == 2 && volume3 < 0)
                        {
                            errorLogs.Add(new ErrorLoadFileLog(i + 1, "委托数量有误"));
                            continue;
                        }

                        data.Volume = volume3;
                        // GVolume starts equal to the file quantity, and only the non-position
                        // branch below changes it.
                        data.GVolume = data.Volume;
                        // Optional columns are copied only when present and non-empty, so short
                        // rows leave the investor and shareholder ids unset.
                        if(items.Length >= 3)
                        {
                            if (!string.IsNullOrEmpty(items[2]))
                            {
                                data.InverstroId = items[2];
                            }
                        }
                        if (items.Length >= 4)
                        {
                            if (!string.IsNullOrEmpty(items[3]))
                            {
                                data.ShareHolderId = items[3];
                            }

                        }
                            //持仓组合
                        if (!isPostion)
                        {
                            // Without position lookup, the sign of the quantity gives the side:
                            // 500 buys 500, -300 sells 300, and 0 counts as a buy of 0.
                            string direction = data.Volume >= 0 ? "买入" : "卖出";
                            data.Direction = direction;
                            data.GVolume = Math.Abs(data.Volume);
                            userGmarket.GList.Add(data); 
                        }
                        else
                        {
                            // With position lookup, equity rows are matched against the regular
                            // position list and other rows against the credit list. Both branches
                            // fetch a fresh snapshot for each row.
                            if (isStock)
                            {

                                List<AppCommonPositionData> alPositionData = new List<AppCommonPositionData>();
                                // The position list is narrowed either to the row's investor id
                                // or, in the other branch, to the records whose ServerId equals
                                // serverId.
                                if (isContinsMoreInverstor)
                                {
                                    alPositionData = DefaultGMarket.mPositionModel.GetToraPositions(true).FindAll(x => x.InvestorID == data.InverstroId);

                                }
                                else
                                {
                                alPositionData = DefaultGMarket.mPositionModel.GetToraPositions(true).FindAll(x => x.ServerId==serverId);
                                }
                                if (alPositionData != null)
                                {
                                    // Same exchange-name-to-character mapping as in LoadFileData,
                                    // needed because position records store the one-character
                                    // code.
                                    char exId = '\0';
                                    string sId = data.SecurityId;
                                    
                                    switch (data.ExchangeId)
                                    {
                                        case "SSE":
                                            exId = '1';
                                            break;
                                        case "BSE":
                                            exId = '4';
                                            break;
                                        case "SZSE":
                                            exId = '2';
                                            break;
                                        case "HK":
                                            exId = '3';
                                            break;
                                    }
                                    AppCommonPositionData positiondatatemp = null;
                                    // The first matching record supplies the available quantity.
                                    // Without a match, Postion stays unchanged.
                                    if (isContinsMoreInverstor)
                                    {
                                        positiondatatemp = alPositionData.Find(x => x.SecurityID == sId && x.ExchangeId == exId && x.InvestorID==data.InverstroId);
                                    } else
                                    {
                                    positiondatatemp = alPositionData.Find(x => x.SecurityID == sId && x.ExchangeId == exId);
                                    }
                                    if (positiondatatemp != null)
                                    {
                                        data.Postion = positiondatatemp.AvailablePosition;
                                    }
                                    // Every row reaching this point is marked as a buy, and
                                    // GVolume keeps the file quantity. No target-minus-position
                                    // difference is computed here, unlike in LoadFileData.
                                    data.Direction = "买入";

                                }
                            }
                            else
                            {
                                // Credit position records expose the exchange as ExchangeID but
                                // use the same character codes as the regular list.
                                List<AppCreditPositionData> alPositionData = new List<AppCreditPositionData>();
                                if (isContinsMoreInverstor)
                                {
                                    
                                    alPositionData = DefaultGMarket.mPositionModel.GetCreditPositions(true).FindAll(x => x.InvestorID == data.InverstroId);

                                }
                                else
                                {
                                    // Without investor filtering, the full credit list is used,
                                    // and serverId plays no part in this branch.
                                    alPositionData = DefaultGMarket.mPositionModel.GetCreditPositions(true);

                                }
                                if (alPositionData != null)
                                {
                                    // The mapping is repeated here because the credit branch
                                    // builds its own lookup key.
                                    string sId = data.SecurityId;
                                    char exId = '\0';
                                    switch (data.ExchangeId)
                                    {
                                        case "SSE":
                                            exId = '1';
                                            break;
                                        case "BSE":
                                            exId = '4';
                                            break;
                                        case "SZSE":
                                            exId = '2';
                                            break;
                                        case "HK":
                                            exId = '3';
                                            break;
                                    }
                                    AppCreditPositionData positiondatatemp = null;
                                    if (isContinsMoreInverstor)
                                    {
                                        positiondatatemp = alPositionData.Find(x => x.SecurityID == sId && x.ExchangeID == exId && x.InvestorID == data.InverstroId);
                                    }
                                    else
                                    {
                                        positiondatatemp = alPositionData.Find(x => x.SecurityID == sId && x.ExchangeID == exId);
                                    }
                                    if (positiondatatemp != null)
                                    {
                                        data.Postion = positiondatatemp.AvailablePosition;
                                    }
                                    data.Direction = "买入";
                                }
                            }

                            // Rows in position mode are added whether or not a position record was
                            // found.
                            userGmarket.GList.Add(data);
                        }
                        
                    }
                    //添加到自己管理的会话列表中，用于进行数据切换和维护
                    if (!DefaultGMarket.UserMarketList.ContainsKey(name))
                    {
                        DefaultGMarket.UserMarketList.Add(name, userGmarket);

                    }
                    else
                    {
                        DefaultGMarket.UserMarketList[name] = userGmarket;
                    }
                    return userGmarket;
                }
                else
                    return null;
            }catch(Exception e)
            {
                // An exception aborts the load and returns its message, for example a one-column
                // row reaching items[1]. Rows already logged remain in errorLogs.
                errMsg = e.Message;
                return null;
            }

         }

        /// <summary>
        /// Returns true when the string contains at least one ASCII digit anywhere, not only when
        /// it is wholly numeric: "100" and "abc1" match, while "数量" and "" do not. A null argument
        /// makes Regex.IsMatch throw ArgumentNullException.
        /// </summary>
        public bool IsNumber(string t)
        {
            string pattern = @"[0-9]";
            Regex rx = new Regex(pattern);
            bool IsMatch = rx.IsMatch(t);
            return IsMatch;
        }

        /// <summary>
        /// Writes a fixed four-row sample of the position-management file layout to filePath,
        /// overwriting any existing file. If the write fails, it logs the stack trace and message
        /// and returns false.
        /// </summary>
        public bool SaveSkPosManStandardData(string filePath)
        {
            StringBuilder strBuilder = new StringBuilder();

            //标准化持仓管理文件格式内容
            strBuilder.AppendLine("600000.SH,1000,对手价1,0,0.002,忽略碎单,09:25:00,09:31:00,09:32:00,00063523,00063523");
            // The sample rows have eleven columns and show that the tenth, the eleventh or both
            // can be left empty.
            strBuilder.AppendLine("600004.SH,1500,最新价,0,0.005,忽略碎单,09:25:00,09:31:00,09:32:00,,00063523");
            strBuilder.AppendLine("300877.SZ,2000,指定价格,34.60,0,最小单位,09:25:00,09:31:00,09:32:00,00063523,");
            strBuilder.AppendLine("000725.SZ,1000,昨收盘,0,0.001,最小单位,09:25:00,09:31:00,09:32:00,,");           
            try
            {
                // The false append argument truncates an existing file, and
                // AppConstantString.SystemEncoding decides how the Chinese text is encoded.
                StreamWriter writer = new StreamWriter(filePath, false, AppConstantString.SystemEncoding);
                writer.Write(strBuilder.ToString());
                writer.Close();
                return true;
            }
            catch (Exception ex)
            {
                // Failures are only logged; callers learn of them through the false return value.
                TraceHelper.Default.Error(ex.StackTrace);
                TraceHelper.Default.Error(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Writes a two-row sample with just code and quantity, the two mandatory columns
        /// LoadStandFileData reads. Write failures are logged and return false.
        /// </summary>
        public bool SaveSKSuanfaMBStandardData(string filePath)
        {
            StringBuilder strBuilder = new StringBuilder();

            //标准化持仓管理文件格式内容
            strBuilder.AppendLine("600000.SH,1000");
            strBuilder.AppendLine("300877.SZ,2000");
           
            try
            {
                StreamWriter writer = new StreamWriter(filePath, false, AppConstantString.SystemEncoding);
                writer.Write(strBuilder.ToString());
                writer.Close();
                return true;
            }
            catch (Exception ex)
            {
                TraceHelper.Default.Error(ex.StackTrace);
                TraceHelper.Default.Error(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Writes a two-row sample of code, quantity and a 买入/卖出 side column, with the same
        /// overwrite and error handling as the other templates.
        /// </summary>
        public bool SaveSKSuanfaZXStandardData(string filePath)
        {
            StringBuilder strBuilder = new StringBuilder();
         
            //标准化持仓管理文件格式内容
            strBuilder.AppendLine("600000.SH,1000,买入");
            strBuilder.AppendLine("300877.SZ,2000,卖出");
            
            try
            {
                StreamWriter writer = new StreamWriter(filePath, false, AppConstantString.SystemEncoding);
                writer.Write(strBuilder.ToString());
                writer.Close();
                return true;
            }
            catch (Exception ex)
            {
                TraceHelper.Default.Error(ex.StackTrace);
                TraceHelper.Default.Error(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Parses futures conditional orders, one per row, and returns those that passed
        /// validation. The returned list is never null, and each rejected row appears in errorLogs
        /// with its 1-based line number and the first problem found.
        /// </summary>
        public List<AppFutureCondOrderData> LoadFutureCondintalData(string fileName,int condType, out string errorMsg, out List<ErrorLoadFileLog> errorLogs)
        {
            errorLogs = new List<ErrorLoadFileLog>();
            errorMsg = string.Empty;
            List<AppFutureCondOrderData> ConditionalData = new List<AppFutureCondOrderData>();
            List<string> copystockLines = null;
            string extensionName = Path.GetExtension(fileName);
            // For CSV files, a read error message ends the load early with an empty list. The
            // Excel path gives no message, so only a null result is caught below.
            switch (extensionName)
            {
                case ".csv":
                    string errormsg1;
                    copystockLines = SwBaseDataHelper.ReadFileAllLines(fileName, out errormsg1);
                    if (!string.IsNullOrEmpty(errormsg1))
                    {
                        errorMsg = errormsg1;
                        return ConditionalData;
                    }
                    break;
                default:
                    copystockLines = SwBaseDataHelper.ReadFileLinesForExcel(fileName);
                    break;
            }
            if (copystockLines == null)
            {
                errorMsg ="无效的文件";
                return ConditionalData;
            }
            for (int i = 0; i < copystockLines.Count; i++)
            {

                string copystocKline = copystockLines[i];
                // Blank lines and comma-only lines are logged as empty rows and skipped, as in
                // LoadStandFileData.
                if (string.IsNullOrEmpty(copystocKline.Trim()))
                {
                    errorLogs.Add(new ErrorLoadFileLog(i + 1, "空行"));
                    continue;
                }

                string copystocKlinetrim = copystocKline.Replace(",", "").Trim();
                if (string.IsNullOrEmpty(copystocKlinetrim))
                {
                    errorLogs.Add(new ErrorLoadFileLog(i + 1, "空行"));
                    continue;
                }
                string[] items = copystockLines[i].Split(',');
                string strType = items[0].ToString();
                // Column 0 names the order kind and resets condType for each row: 条件单 is 0, 止盈单 1,
                // 止损单 2 and 价格条件单 3.
                switch(strType)
                {
                    case "条件单":
                        condType = 0;
                        break;
                    case "止盈单":
                        condType = 1;
                        break;
                    case "止损单":
                        condType = 2;
                        break;
                    case "价格条件单":
                        condType = 3;
                        break;
                    default:
                        // An unknown kind is logged and the row skipped; this continue applies to
                        // the enclosing for loop, not to the switch.
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, "策略类型有误"));
                        continue;
                }
                if (condType==0)
                {
                    // Plain and price conditional orders need at least nine columns, and
                    // take-profit and stop-loss orders at least seven. The check runs before
                    // parsing so the parsers can index those columns.
                    if (items.Length < 9)
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, "条件单格式有误"));
                        continue;
                    }
                    string Ero;
                    var Tjd = LoadFutureCondintalDataTJD(items, out Ero);
                    if (string.IsNullOrEmpty(Ero))
                    {
                        // The second constructor argument is the kind code and the third the guide
                        // price, which only price conditional orders supply.
                        AppFutureCondOrderData CondOrderData = new AppFutureCondOrderData(Tjd, 0, 0);
                        ConditionalData.Add(CondOrderData);
                    }
                    else
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, Ero));
                        continue;
                    }
                }
                else if (condType == 1)
                {
                    if (items.Length < 7)
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, "止盈单格式有误"));
                        continue;
                    }
                    string Ero;
                    JallazoInputCondOrderField Zyd = LoadFutureCondintalDataZYD(items, out Ero);
                    if (string.IsNullOrEmpty(Ero))
                    {
                        AppFutureCondOrderData CondOrderData = new AppFutureCondOrderData(Zyd, 1, 0);
                        ConditionalData.Add(CondOrderData);
                    }
                    else
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, Ero));
                        continue;
                    }
                }
                else if (condType == 2)
                {
                    if (items.Length < 7)
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, "止损单格式有误"));
                        continue;
                    }
                    string Ero;
                    JallazoInputCondOrderField Zsd = LoadFutureCondintalDataZSD(items, out Ero);
                    if (string.IsNullOrEmpty(Ero))
                    {
                        AppFutureCondOrderData CondOrderData = new AppFutureCondOrderData(Zsd, 2, 0);
                        ConditionalData.Add(CondOrderData);
                    }
                    else
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, Ero));
                        continue;
                    }
                }
                else if (condType == 3)
                {
                    if (items.Length < 9)
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, "价格条件单格式有误"));
                        continue;
                    }
                    string Ero;
                    double dblGuidePrice;
                    // The price-conditional parser also returns the guide price through an out
                    // parameter, and that price is passed on to the order data.
                    JallazoInputCondOrderField Jgtjd = LoadFutureCondintalDataJGTJD(items, out Ero, out dblGuidePrice);
                    if (string.IsNullOrEmpty(Ero))
                    {
                        AppFutureCondOrderData CondOrderData = new AppFutureCondOrderData(Jgtjd, 3, dblGuidePrice);
                        ConditionalData.Add(CondOrderData);
                    }
                    else
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, Ero));
                        continue;
                    }
                }
            }
            return ConditionalData;
        }

        /// <summary>
        /// Validates one 条件单 row and fills the order fields from column 1 (instrument), 3 (trigger
        /// as operator=price), 4 (price type), 5 (limit price), 6 (volume), 7 (side) and 8
        /// (open/close flag). Each check queues a message and carries on, but Ero carries only the
        /// first queued problem, and callers must treat a non-empty Ero as a rejection.
        /// </summary>
        public JallazoInputCondOrderField LoadFutureCondintalDataTJD(string[] tjdData, out string Ero)
        {
            JallazoInputCondOrderField condOrder = new JallazoInputCondOrderField();
            Queue<string> que = new Queue<string>();
            Ero = "";
            try
            {
                //期货代码
                condOrder.instrumentId = tjdData[1];
                if (string.IsNullOrEmpty(tjdData[1]))
                {
                    que.Enqueue("条件单期货代码参数有误");
                }
                PresenterHelper.FindFutureCacheMarket(condOrder.instrumentId);
                //触发价格条件
                string potentialPrice = tjdData[3];
                // The trigger is split on '=' and the operator rebuilt with '=' appended: "<=3500"
                // gives "<" and "3500", and "<=" is passed to GetFutureContingentCodition. A value
                // without '=' gives one part; reading items[1] then throws, and the catch reports
                // the generic parameter error.
                string[] items = potentialPrice.Split('=');
                if (items.Length != 2)
                {
                    que.Enqueue("条件单触发价格具体参数有误");
                }
                string TriggerCondition = items[0] + "=";
                string Ero1;
                condOrder.contingentCondition = GetFutureContingentCodition(TriggerCondition, out Ero1);
                if (!string.IsNullOrEmpty(Ero1))
                {
                    que.Enqueue("条件单" + Ero1);
                }
                double dbl = 0;
                // A price that fails to parse stays 0 and is reported like any non-positive price.
                double.TryParse(items[1], out dbl);
                if (dbl <= 0)
                {
                    que.Enqueue("条件单触发价格有误");
                }
                condOrder.conditionPrice = dbl;
                //委托价格类型
                string CommissionedPrice = tjdData[4];
                if ("限价".Equals(CommissionedPrice))
                {
                    double dblLimitPrice;
                    double.TryParse(tjdData[5], out dblLimitPrice);
                    if (dblLimitPrice <= 0)
                    {
                        que.Enqueue("条件单委托价格有误");
                    }
                    //限价最小单位判断
                    var lksecurity = PresenterHelper.GetLkSecurity(AppAssetType.EQUITY)?.FirstOrDefault(x => x.SecurityId == condOrder.instrumentId);
                    // The limit price must be a whole multiple of the security's PriceTick,
                    // checked in decimal: with a tick of 0.2, 3.4 passes, while 3.45 leaves 0.05
                    // and is queued. When no security matches the instrument id, the check is
                    // skipped.
                    if (lksecurity != null)
                    {
                        decimal result = ((decimal)dblLimitPrice) % lksecurity.PriceTick;
                        if (result != 0)
                        {
                            que.Enqueue("条件单委托价格非最小单位的倍数");
                        }
                    }
                    condOrder.limitPrice = dblLimitPrice;
                }
                else if ("市价".Equals(CommissionedPrice))
                {
                    // Market orders only set orderPriceType, and limitPrice keeps the value it had
                    // when the object was created.
                    condOrder.orderPriceType = "市价";
                }
                else
                {
                    que.Enqueue("条件单委托价格类型有误");
                }
                int intVolume;
                // A volume that fails to parse stays 0 and is queued as an invalid quantity.
                int.TryParse(tjdData[6], out intVolume);
                if (intVolume <= 0)
                {
                    que.Enqueue("条件单委托数量有误");
                }
                condOrder.volumeTotalOriginal = intVolume;
                //买卖方向
                string[] directions = { "买入", "卖出" };
                if (directions.Contains(tjdData[7]))
                {
                    // The side is encoded as "0" for 买入 and "1" for 卖出.
                    condOrder.direction = "买入".Equals(tjdData[7]) ? "0" : "1";
                }
                else
                {
                    que.Enqueue("条件单买卖方向有误");
                }
                //开平方向
                string Ero2;
                // The open/close text is converted by GetFutureCombOffsetFlag, and any error it
                // returns is queued with the 条件单 prefix.
                condOrder.combOffsetFlag = GetFutureCombOffsetFlag(tjdData[8], out Ero2);
                if (!string.IsNullOrEmpty(Ero2))
                {
                    que.Enqueue("条件单" + Ero2);
                }
                // Only the first queued message is reported, e.g. a row with both a bad trigger
                // price and a bad volume reports only the price problem.
                if (que.Count > 0)
                {
                    Ero =que.Dequeue() ;
                }
            }
            catch (Exception ex)
            {
                // Any exception replaces the queued messages with one generic message. The partly
                // filled order is still returned, but LoadFutureCondintalData adds it only when
                // Ero is empty.
                Ero = "条件单参数有误";
            }
            return condOrder;
        }
        /// <summary>
        /// Validates one 止盈单 row from column 1 (instrument), 2 (held side 多仓/空仓), 3 (trigger), 4
        /// (price type), 5 (limit price) and 6 (volume). Unlike the plain conditional parser, it
        /// derives the order side from the held side, fixes the open/close flag and limits the
        /// trigger codes allowed for each side.
        /// </summary>
        public JallazoInputCondOrderField LoadFutureCondintalDataZYD(string[] tjdData, out string Ero)
        {
            JallazoInputCondOrderField condOrder = new JallazoInputCondOrderField();
            Queue<string> que = new Queue<string>();
            Ero = "";
            try
            {
                //期货代码
                condOrder.instrumentId = tjdData[1];
                if (string.IsNullOrEmpty(tjdData[1]))
                {
                    que.Enqueue("条件单期货代码参数有误");
                }
                PresenterHelper.FindFutureCacheMarket(condOrder.instrumentId);
                string direction = tjdData[2];
                if (new string[] { "多仓", "空仓" }.Contains(direction))
                {
                    // A long holding gets side "1", the code the plain conditional parser uses for
                    // 卖出, and a short holding gets "0".
                    condOrder.direction = direction == "多仓" ? "1" : "0";
                }
                else
                {
                    que.Enqueue("止盈单持仓多空方向有误");
                }
                // The open/close flag is always "1" here and is not read from the file.
                condOrder.combOffsetFlag = "1";
                string potentialPrice = tjdData[3];
                string[] items = potentialPrice.Split('=');
                if (items.Length != 2)
                {
                    que.Enqueue("止盈单触发价格具体参数有误");
                }
                string TriggerCondition = items[0] + "=";
                string Ero1;
                condOrder.contingentCondition = GetFutureContingentCodition(TriggerCondition, out Ero1);
                if (!string.IsNullOrEmpty(Ero1))
                {
                    que.Enqueue("止盈单" + Ero1);
                }
                // The mapped trigger code must be in the held side's allowed set: "2", "4" or "6"
                // for 多仓 and "3", "5" or "7" for 空仓. For an invalid side neither clause applies,
                // so only the side error queued above is reported for it.
                if ("多仓".Equals(direction) && !new string[] { "2", "4", "6" }.Contains(condOrder.contingentCondition) ||
                    "空仓".Equals(direction) && !new string[] { "3", "5", "7" }.Contains(condOrder.contingentCondition))
                {
                    que.Enqueue("止盈单触发价格类型有误");
                }
                double dbl = 0;
                // As in the plain parser, an unparseable trigger price stays 0 and is reported as
                // an invalid price.
                double.TryParse(items[1], out dbl);
                if (dbl <= 0)
                {
                    que.Enqueue("止盈单触发价格有误");
                }
                condOrder.conditionPrice = dbl;
                //委托价格类型
                string CommissionedPrice = tjdData[4];
                if ("限价".Equals(CommissionedPrice))
                {
                    double dblLimitPrice;
                    double.TryParse(tjdData[5], out dblLimitPrice);
                    if (dblLimitPrice <= 0)
                    {
                        que.Enqueue("止盈单委托价格有误");
                    }
                    //限价最小单位判断
                    var lksecurity = PresenterHelper.GetLkSecurity(AppAssetType.EQUITY).FirstOrDefault(x => x.SecurityId == condOrder.instrumentId);
                    if (lksecurity != null)
                    {
                        // Same tick-multiple check as in the plain conditional parser, done in
                        // decimal with the security's PriceTick.
                        decimal result = ((decimal)dblLimitPrice) % lksecurity.PriceTick;
                        if (result != 0)
                        {
                            que.Enqueue("止盈单委托价格非最小单位的倍数");
                        }
                    }
                    condOrder.limitPrice = dblLimitPrice;
                }
                else if ("市价".Equals(CommissionedPrice))
                {
                    condOrder.orderPriceType = "市价";
                }
                else
                {
                    que.Enqueue("止盈单委托价格类型有误");
                }
                int intVolume;
                int.TryParse(tjdData[6], out intVolume);
                // The volume is stored before it is validated, so a failed parse leaves 0 in the
                // order together with the queued error.
                condOrder.volumeTotalOriginal = intVolume;
                if (intVolume <= 0)
                {
                    que.Enqueue("止盈单委托数量有误");
                }
                if (que.Count > 0)
                {
                    // Only the first queued problem reaches the caller, as in the plain
                    // conditional parser.
                    Ero = que.Dequeue();
                }
            }
            catch (Exception ex)
            {
                // An exception overrides the queued messages with the generic take-profit
                // parameter error.
                Ero = "止盈单参数有误";
            }
            return condOrder;
        }


    }


}
