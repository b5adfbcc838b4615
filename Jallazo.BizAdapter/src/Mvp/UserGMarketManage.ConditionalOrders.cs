/*
 * Turns the rows of a CSV or spreadsheet file into conditional-order objects and reports problems
 * row by row. LoadCondintalData and LoadCondintalData2 each read the file's lines and skip blank
 * rows. Each then maps the Chinese strategy label in column 0 to a numeric type, checks the column
 * count for that type and hands the split row to a type-specific parser. The first loader builds
 * AppstCondOrderData items; the second builds CondOrderInputParam items and accepts more labels.
 * Row failures go into errorLog with 1-based row numbers, while erroMsg is left to report a
 * failure to read the file. LoadCondintalDataTJD parses the plain condition order, and
 * ParseSecurityId, GetLimitePirceTemTick and AllowdWuDangJiaPriceOrder handle security codes,
 * one-tick price steps and status bits.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace Jallazo.BizAdapter.Mvp
{
    public partial class UserGMarketManage
    {

        /// <summary>
        /// Reads fileName and returns one AppstCondOrderData for each row that parses cleanly, in
        /// file order. isCredit is forwarded to the parsers for types 0 to 4. The result can be
        /// partial: rows that fail are left out and described in errorLog, and the rows that parsed
        /// are still returned.
        /// </summary>
        public List<AppstCondOrderData> LoadCondintalData(string fileName, int condType, out string erroMsg, out List<ErrorLoadFileLog> errorLog, bool isCredit = false)
        {
            errorLog = new List<ErrorLoadFileLog>();
            List<AppstCondOrderData> tempList = new List<AppstCondOrderData>();
            IFormatProvider provider = new System.Globalization.CultureInfo("zh-CN", true);
            erroMsg = "";
            List<string> lines = null;

            // GetExtension keeps the leading dot, so the switch compares against ".csv". The match
            // is exact and case-sensitive, so every other extension, including ".CSV", goes
            // through the Excel reader.
            string exten = System.IO.Path.GetExtension(fileName);

            switch (exten)
            {
                case ".csv":
                    // A non-empty message from the CSV reader ends the whole load with an empty
                    // list, before any row is parsed.
                    lines = SwBaseDataHelper.ReadFileAllLines(fileName, out erroMsg);

                    if (!string.IsNullOrEmpty(erroMsg))
                    {
                        return tempList;
                    }
                    break;
                default:
                    {
                        // The Excel path reports no message; only a null result is treated as a
                        // failure, in the check below.
                        lines = SwBaseDataHelper.ReadFileLinesForExcel(fileName);
                    }
                    break;

            }

            // A null line list from either reader becomes the generic invalid-file message and an
            // empty result.
            if (lines == null)
            {
                erroMsg = "无效的文件";
                return tempList;
            }

            // errorLog row numbers are i + 1, so they count from 1 and include every line, blank
            // or not, matching the row a user sees in the file.
            for (int i = 0; i < lines.Count; i++)
            {
                // Lines that are empty or whitespace only are logged as blank and skipped.
                if (string.IsNullOrEmpty(lines[i].Trim()))
                {
                    errorLog.Add(new ErrorLoadFileLog(i + 1, "空行"));
                    continue;
                }
                // A second blank test catches rows made only of commas, such as ",,,," from a
                // spreadsheet export of an empty row, because removing the commas leaves nothing.
                string linetest = lines[i].Replace(",", "").Trim();
                if (string.IsNullOrEmpty(linetest))
                {
                    errorLog.Add(new ErrorLoadFileLog(i + 1, "空行"));
                    continue;
                }

                try
                {
                    // Columns are split on every comma with no quote handling. Each field must
                    // therefore be free of commas, or the fixed column positions used by the
                    // parsers no longer line up.
                    string[] data = lines[i].Split(',');

                    // Column 0 holds the strategy label, and the switch below turns it into the
                    // numeric type code. Two labels both map to type 4, 预埋单 rows are logged with
                    // their own message and skipped, and any other label is logged as a wrong
                    // strategy type.
                    string strategyType = data[0];
                    //条件单：0,止盈单：1,止损单：2,预埋单：3，价格条件单：4，波段捞金单5
                    switch (strategyType)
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
                        case "预埋单":
                            errorLog.Add(new ErrorLoadFileLog(i + 1, "加载出错，预埋单已改名定时委托"));
                            continue;
                        case "定时委托":
                            condType = 3;
                            break;
                        case "股价条件单":
                        case "价格条件单":
                            condType = 4;
                            break;
                        case "波段捞金单":
                            condType = 5;
                            break;

                        default:
                            errorLog.Add(new ErrorLoadFileLog(i + 1, "策略类型有误"));
                            continue;
                    }

                    // Each type has a minimum column count, checked before its parser runs because
                    // the parsers index fixed positions: 8 for type 0, 4 for types 1 and 2, 7 for
                    // type 3, and 6 for types 4 and 5. A short row is logged with a type-specific
                    // format message and produces nothing.
                    switch (condType)
                    {
                        case 0:
                            if (data.Length < 8)
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, "条件单格式有误"));
                            }
                            else
                            {
                                // LoadCondintalDataTJD reports most bad fields through temp rather
                                // than by throwing. rate carries a bare percentage trigger as a
                                // fraction, or -10000 when the row gave none.
                                stCondOrder condOrder = LoadCondintalDataTJD(data,out double rate, out string temp,isCredit);
                                
                                // The investor and shareholder IDs are blanked and szInfo gets the
                                // normal-order tag before the error check, so these fields are set
                                // the same way whether or not the row is accepted.
                                condOrder.szInvestorID = "";
                                condOrder.szShareholderID = "";
                                condOrder.szInfo = ((int)AppConstantString.ORDER_TAG_SK_ConditionalOrder_Normal).ToString();
                                // erroMsg is used as a scratch value for the row and reset to
                                // empty after logging, so at return it reflects only a file-level
                                // failure.
                                erroMsg = temp;
                                
                                if (string.IsNullOrEmpty(erroMsg))
                                {
                                    // The -1 fills the second numeric slot of AppstCondOrderData;
                                    // only the price-condition type (4) supplies that slot from
                                    // its parser.
                                    var appstCondData = new AppstCondOrderData(condOrder, condType, rate, -1);
                                    tempList.Add(appstCondData);
                                }
                                else
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, erroMsg));
                                    erroMsg = string.Empty;
                                }
                            }
                            break;

                        case 1:
                            if (data.Length < 4)
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, "止盈单格式有误"));
                            }
                            else
                            {
                                
                                // The stop-profit parser returns its own number in data1, which is
                                // stored in the same slot that type 0 uses for rate.
                                stCondOrder condOrder = LoadCondintalDataZYD(data, out double data1, out string temp,isCredit);
                                erroMsg = temp;
                                condOrder.szInvestorID = "";
                                condOrder.szShareholderID = "";
                                // szInfo tags the order as stop-profit. The stop-loss and timed
                                // branches below set their own tags in the same way.
                                condOrder.szInfo = ((int)AppConstantString.ORDER_TAG_SK_ConditionalOrder_StopProfit).ToString();

                                if (string.IsNullOrEmpty(erroMsg))
                                {
                                    var appstCondData = new AppstCondOrderData(condOrder, condType, data1, -1);
                                    tempList.Add(appstCondData);
                                }
                                else
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, erroMsg));
                                    erroMsg = string.Empty;
                                }
                            }
                            break;

                        case 2:
                            if (data.Length < 4)
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, "止损单格式有误"));
                            }
                            else
                            {
                                // Same flow as the stop-profit branch, with the stop-loss parser
                                // and tag.
                                stCondOrder condOrder = LoadCondintalDataZSD(data, out double data2, out string temp,isCredit);
                                condOrder.szInvestorID = "";
                                condOrder.szShareholderID = "";
                                condOrder.szInfo = ((int)AppConstantString.ORDER_TAG_SK_ConditionalOrder_StopLoss).ToString();
                                erroMsg = temp;
                                if (string.IsNullOrEmpty(erroMsg))
                                {
                                    var appstCondData = new AppstCondOrderData(condOrder, condType, data2, -1);
                                    tempList.Add(appstCondData);
                                }
                                else
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, erroMsg));
                                    erroMsg = string.Empty;
                                }
                            }
                            break;
                        case 3:
                            if (data.Length < 7)
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, "定时委托格式有误"));
                            }
                            else
                            {
                                // The timed-order parser returns no number, so the item is built
                                // with 0 and -1.
                                stCondOrder condOrder = LoadCondintalDataYMD(data, out string  temp,isCredit);
                                condOrder.szInvestorID = "";
                                condOrder.szShareholderID = "";
                                condOrder.szInfo = ((int)AppConstantString.ORDER_TAG_SK_ConditionalOrder_Prepay).ToString();
                                erroMsg = temp;
                                if (string.IsNullOrEmpty(erroMsg))
                                {
                                    var appstCondData = new AppstCondOrderData(condOrder, condType, 0, -1);
                                    tempList.Add(appstCondData);
                                }
                                else
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, erroMsg));
                                    erroMsg = string.Empty;
                                }
                            }
                            break;
                        case 4:
                            if (data.Length < 6)
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, "价格条件单格式有误"));
                            }
                            else
                            {

                                // Only this parser yields two numbers, and both are stored in the
                                // item.
                                stCondOrder condOrder = LoadCondintalDataGJTJD(data, out string temp, out double data1, out double data2,isCredit);
                                condOrder.szInvestorID = "";
                                condOrder.szShareholderID = "";
                                condOrder.szInfo = ((int)AppConstantString.ORDER_TAG_SK_ConditionalOrder_StockPriceCond).ToString();
                                erroMsg = temp;
                                if (string.IsNullOrEmpty(erroMsg))
                                {
                                    var appstCondData = new AppstCondOrderData(condOrder, condType, data1, data2);
                                    tempList.Add(appstCondData);
                                }
                                else
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, erroMsg));
                                    erroMsg = string.Empty;
                                }
                            }
                            break;
                        case 5:
                            if (data.Length < 6)
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, "波段捞金单格式有误"));
                            }
                            else
                            {
                                // The band order comes back as AppToradOrderAndCondOrderData
                                // rather than stCondOrder. The third argument is the literal false
                                // here, whatever isCredit holds.
                                AppToradOrderAndCondOrderData orderData = LoadCondintalDataBDLJ(data, out string temp, false);
                                erroMsg = temp;
                                if (string.IsNullOrEmpty(erroMsg))
                                {
                                    var appstCondData = new AppstCondOrderData(orderData, condType, 0, -1);
                                    tempList.Add(appstCondData);
                                }
                                else
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, erroMsg));
                                    erroMsg = string.Empty;
                                }
                                // Both the order's investor ID and its condition-part investor ID
                                // come from the logged-in stock investor. Both shareholder IDs are
                                // looked up for the exchange taken from the parsed order. This
                                // code runs whether or not the row was accepted.
                                orderData.InvestorID = Global.LoginedStockInvestorID;
                                orderData.InvestorID_Cond = Global.LoginedStockInvestorID;

                                orderData.ShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, Global.LoginedStockInvestorID, (ToraExchangeType)orderData.ExchangeID);
                                orderData.ShareholderID_Cond = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, Global.LoginedStockInvestorID, (ToraExchangeType)orderData.ExchangeID);

                            }
                            break;

                    }


                }
                catch (Exception)
                {
                    // An exception anywhere in the row, for example an index past the end of data
                    // inside a parser, is logged as a generic data-format error. The loop then
                    // moves on, so a throwing parser does not stop the load.
                    errorLog.Add(new ErrorLoadFileLog(i + 1, "数据格式有误"));
                    continue;

                }



            }

            // No deduplication is done, so a row that appears twice in the file produces two
            // orders.
            return tempList;

        }
        /// <summary>
        /// A second loader with the same reading and blank-row rules, returning CondOrderInputParam
        /// items. It recognises more labels (dynamic stop-profit and four limit-board labels),
        /// rejects timed orders and 数量条件单 rows with a message, and passes serverId to the
        /// stop-profit, stop-loss and dynamic stop-profit parsers. Unlike LoadCondintalData, its
        /// row loop has no try/catch, so an exception thrown while parsing a row leaves this method
        /// instead of being logged.
        /// </summary>
        public List<CondOrderInputParam> LoadCondintalData2(string fileName, int condType, out string erroMsg, out List<ErrorLoadFileLog> errorLog, bool isCredit = false,string serverId = "")
        {
            errorLog = new List<ErrorLoadFileLog>();
            List<CondOrderInputParam> tempList = new List<CondOrderInputParam>();
            IFormatProvider provider = new System.Globalization.CultureInfo("zh-CN", true);
            erroMsg = "";
            List<string> lines = null;

            string exten = System.IO.Path.GetExtension(fileName);

            // Same extension dispatch as LoadCondintalData: only an exact ".csv" uses the CSV
            // reader, and a CSV read error returns an empty list at once.
            switch (exten)
            {
                case ".csv":
                    lines = SwBaseDataHelper.ReadFileAllLines(fileName, out erroMsg);

                    if (!string.IsNullOrEmpty(erroMsg))
                    {
                        return tempList;
                    }
                    break;
                default:
                    {
                        lines = SwBaseDataHelper.ReadFileLinesForExcel(fileName);
                    }
                    break;

            }

            // As in the first loader, a null line list gives the invalid-file message and an empty
            // result.
            if (lines == null)
            {
                erroMsg = "无效的文件";
                return tempList;
            }

            // errorLog row numbers follow the same 1-based rule as in the first loader, counting
            // blank lines too.
            for (int i = 0; i < lines.Count; i++)
            {
                if (string.IsNullOrEmpty(lines[i].Trim()))
                {
                    errorLog.Add(new ErrorLoadFileLog(i + 1, "空行"));
                    continue;
                }
                string linetest = lines[i].Replace(",", "").Trim();
                if (string.IsNullOrEmpty(linetest))
                {
                    errorLog.Add(new ErrorLoadFileLog(i + 1, "空行"));
                    continue;
                }

                // Split on every comma without quote handling, as in the first loader.
                string[] data = lines[i].Split(',');

                // Matching rows are dropped silently, with no errorLog entry. The first test does
                // not look at column 0, so any label with these columns is dropped. A 翘板撤单 row
                // with only 10 columns, or with column 9 empty, does not match; it reaches the
                // label switch, where the default case logs it as a wrong strategy type.
                if (    //数量条件单，数量触发已成交数,非空
                        (data.Length > 12 && data[7] == "撤单" && !string.IsNullOrEmpty(data[11])) || 
                        //翘板撤单，翘板封单金额，非空
                        (data.Length > 10 && data[0] == "翘板撤单" && !string.IsNullOrEmpty(data[9]))
                    )
                {
                    //数量条件单、翘板撤单暂不支持
                    continue;
                }

                // The shared labels map as in the first loader. 动态止盈单 becomes 7, and all four
                // limit-board labels map to the single code 8.
                string strategyType = data[0];
                //条件单：0,止盈单：1,止损单：2,预埋单：3，价格条件单：4，波段捞金单5，数量条件单6，动态止盈单7，翘板买入8翘板融资买入9破板卖出10跌停卖出11
                switch (strategyType)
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
                    case "预埋单":
                        errorLog.Add(new ErrorLoadFileLog(i + 1, "加载出错，预埋单已改名定时委托"));
                        continue;
                    case "定时委托":
                        condType = 3;
                        break;
                    case "股价条件单":
                    case "价格条件单":
                        condType = 4;
                        break;
                    case "波段捞金单":
                        condType = 5;
                        break;
                    case "数量条件单":
                        {
                            errorLog.Add(new ErrorLoadFileLog(i + 1, "加载出错，暂不支持数量条件单"));
                            continue;
                        }
                    case "动态止盈单":
                        condType = 7;
                        break;

                    case "翘板买入":
                    case "翘板融资买入":
                    case "破板卖出":
                    case "跌停卖出":
                        condType = 8;
                        break;

                    default:
                        errorLog.Add(new ErrorLoadFileLog(i + 1, "策略类型有误"));
                        continue;
                }

                // Minimum columns per type before its parser runs: 8 for type 0; 4 for types 1, 2,
                // 7 and 8; and 6 for types 4 and 5. These parsers return the finished
                // CondOrderInputParam, so unlike the first loader no fields are patched here.
                switch (condType)
                {
                    case 0:
                        if (data.Length < 8)
                        {
                            errorLog.Add(new ErrorLoadFileLog(i + 1, "条件单格式有误"));
                        }
                        else
                        {
                            CondOrderInputParam condOrder = LoadCondintalDataTJD2(data, out double rate, out string temp, isCredit);



                            // As in the first loader, erroMsg holds the parser's message for the
                            // row only until it is logged, then goes back to empty.
                            erroMsg = temp;

                            if (string.IsNullOrEmpty(erroMsg))
                            {
                                tempList.Add(condOrder);
                            }
                            else
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, erroMsg));
                                erroMsg = string.Empty;
                            }
                        }
                        break;

                    case 1:
                        if (data.Length < 4)
                        {
                            errorLog.Add(new ErrorLoadFileLog(i + 1, "止盈单格式有误"));
                        }
                        else
                        {

                            // serverId, empty by default, is forwarded only to the stop-profit,
                            // stop-loss and dynamic stop-profit parsers.
                            CondOrderInputParam condOrder = LoadCondintalDataZYD2(data, out double data1, out string temp, isCredit, serverId);
                            erroMsg = temp;
                            if (string.IsNullOrEmpty(erroMsg))
                            {
                                tempList.Add(condOrder);
                            }
                            else
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, erroMsg));
                                erroMsg = string.Empty;
                            }
                        }
                        break;

                    case 2:
                        if (data.Length < 4)
                        {
                            errorLog.Add(new ErrorLoadFileLog(i + 1, "止损单格式有误"));
                        }
                        else
                        {
                            CondOrderInputParam condOrder = LoadCondintalDataZSD2(data, out double data2, out string temp, isCredit, serverId);
                            erroMsg = temp;

                            if (string.IsNullOrEmpty(erroMsg))
                            {
                                tempList.Add(condOrder);
                            }
                            else
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, erroMsg));
                                erroMsg = string.Empty;
                            }
                        }
                        break;
                    case 3:
                        // Timed orders pass the label switch but are not loaded. The row is logged
                        // and nothing is added.
                        errorLog.Add(new ErrorLoadFileLog(i + 1, "加载出错，暂不支持定时委托"));
                        break;
                    case 4:
                        if (data.Length < 6)
                        {
                            errorLog.Add(new ErrorLoadFileLog(i + 1, "价格条件单格式有误"));
                        }
                        else
                        {

                            CondOrderInputParam condOrder = LoadCondintalDataGJTJD2(data, out string temp, out double data1, out double data2, isCredit);
                            erroMsg = temp;
                            if (string.IsNullOrEmpty(erroMsg))
                            {
                                tempList.Add(condOrder);
                            }
                            else
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, erroMsg));
                                erroMsg = string.Empty;
                            }
                        }
                        break;
                    case 5:
                        if (data.Length < 6)
                        {
                            errorLog.Add(new ErrorLoadFileLog(i + 1, "波段捞金单格式有误"));
                        }
                        else
                        {
                            // As in the first loader, the band parser gets false as its last
                            // argument.
                            CondOrderInputParam condOrder = LoadCondintalDataBDLJ2(data, out string temp, false);
                            

                            erroMsg = temp;
                            if (string.IsNullOrEmpty(erroMsg))
                            {
                                tempList.Add(condOrder);
                            }
                            else
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, erroMsg));
                                erroMsg = string.Empty;
                            }

                        }
                        break;
                    case 6:
                        if (data.Length < 9)
                        {
                            errorLog.Add(new ErrorLoadFileLog(i + 1, "数量单格式有误"));
                        }
                        else
                        {
                            CondOrderInputParam condOrder = LoadCondintalDataVolumeCond(data, out double orderCount, out string temp, isCredit);
                            
                            erroMsg = temp;
                            if (string.IsNullOrEmpty(erroMsg))
                            {
                                tempList.Add(condOrder);
                            }
                            else
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, erroMsg));
                                erroMsg = string.Empty;
                            }

                        }
                        break;
                    case 7://动态止盈单
                        if (data.Length < 4)
                        {
                            errorLog.Add(new ErrorLoadFileLog(i + 1, "动态止盈单格式有误"));
                        }
                        else
                        {
                            // Dynamic stop-profit rows need 4 columns and also receive serverId.
                            CondOrderInputParam condOrder = LoadCondintalDataDZYD(data, out double data1, out string temp, isCredit, serverId);
                            erroMsg = temp;
                            if (string.IsNullOrEmpty(erroMsg))
                            {
                                tempList.Add(condOrder);
                            }
                            else
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, erroMsg));
                                erroMsg = string.Empty;
                            }
                        }
                        break;
                    case 8:
                        if (data.Length < 4)
                        {
                            errorLog.Add(new ErrorLoadFileLog(i + 1, "条件打板单格式有误"));
                        }
                        else
                        {
                            // All four limit-board labels reach this branch, with the same
                            // 4-column minimum and the same parser.
                            CondOrderInputParam condOrder = LoadCondintalDataLimitCond(data, out double temp1, out string temp, isCredit);
                            erroMsg = temp;
                            if (string.IsNullOrEmpty(erroMsg))
                            {
                                tempList.Add(condOrder);
                            }
                            else
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, erroMsg));
                                erroMsg = string.Empty;
                            }
                        }
                        break;
                }



            }

            // Returns the accepted rows in file order; erroMsg is empty unless the file itself
            // could not be read.
            return tempList;

        }

        #region 条件单
        /// <summary>
        /// Returns price lowered by one price tick of the credit security, unless that would fall
        /// below the cached lower limit price; in that case price comes back unchanged. Without
        /// cached market data, price is also returned unchanged. For example, with tick 0.01 and
        /// lower limit 9.00, price 10.00 gives 9.99, while price 9.00 gives 9.00 because 8.99 is
        /// below the limit.
        /// </summary>
        private double GetLimitePirceTemTick(double price, AppCreditSecurityData appData)
        {
            var marketData = PresenterHelper.FindCacheMarket(appData.SecurityID, appData.ExchangeIDStr, true);
            
            if (marketData != null)
            {
                double temp = price - (double)appData.PriceTick;

                if (temp < marketData.LowerLmtPrice)
                    return price;
                else
                    return temp;
            }
            else
                return price;
        }
            /// <summary>
            /// Same one-tick step for an instrument record, using its SecurityId and ExchangeId for
            /// the market lookup and its PriceTick for the step.
            /// </summary>
            private double GetLimitePirceTemTick(double price, AppInstrumentData appData)
        {
            var marketData = PresenterHelper.FindCacheMarket(appData.SecurityId, appData.ExchangeId, true);

            if (marketData != null)
            {
                double temp = price - (double)(double)appData.PriceTick;

                if (temp < marketData.LowerLmtPrice)
                    return price;
                else
                    return temp;
            }
            else
                return price;
        }
        /// <summary>
        /// Returns false when any of the bits 0x08, 0x10 or 0x20 is set in Status, and true
        /// otherwise; all other bits are ignored. For example, 0x07 gives true, 0x18 gives false
        /// and 0x40 gives true. The three checks are independent, so their order does not change
        /// the result.
        /// </summary>
        private bool AllowdWuDangJiaPriceOrder(long Status)
        {
            if ((Status & 0x08) > 0)
            {
                return false;
            }
            
            
            if ((Status & 0x10) > 0)
            {
                return false;
            }
            

            if ((Status & 0x20) > 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Parses one split row into a stCondOrder for a plain condition order, triggered either by
        /// price or by time. The columns are: 1 the code with exchange suffix, 2 the trigger kind,
        /// 3 the trigger value or time, 4 the price-type text, 5 the limit price, 6 the volume, 7
        /// the direction, and an optional 9 for price ticks. The first error ends parsing and is
        /// returned in Ero together with the partly filled order; any exception is caught and
        /// reported as a generic parameter error.
        /// </summary>
        public stCondOrder LoadCondintalDataTJD(string[] tjdData, out double rate, out string Ero, bool isCredit = false)
        {
            stCondOrder order = new stCondOrder();
            Ero = "";
            // rate stays at -10000 unless the trigger value is a bare percentage.
            rate = -10000;
            try
            {
                #region 股票代码
                // The code must contain exactly one dot; for example "123456.SZ" gives security
                // 123456 with the SZSE exchange ID. The suffix may be SH, SZ or BJ or the matching
                // Chinese name, and anything else is an error.
                string[] KNN = tjdData[1].Split('.');
                if (KNN.Length == 2)
                {
                    order.szSecurityID = KNN[0];
                    if (KNN[1] == "SH" || KNN[1] == "上海")
                    { order.cExchangeID = (char)TTORATstpExchangeIDType.TORA_TSTP_EXD_SSE; }
                    else if (KNN[1] == "SZ" || KNN[1] == "深圳")
                    { order.cExchangeID = (char)TTORATstpExchangeIDType.TORA_TSTP_EXD_SZSE; }
                    else if (KNN[1] == "BJ" || KNN[1] == "北京")
                    { order.cExchangeID = (char)TTORATstpExchangeIDType.TORA_TSTP_EXD_NQ; }
                    else
                    { Ero = "证券代码参数有误"; return order; }
                }
                else
                { Ero = "证券代码参数有误"; return order; }
                #endregion

                #region 触发条件
                // Only the two exact trigger labels are accepted. Any other value ends at the
                // trigger error in the final else.
                string ussType = tjdData[2];
                if (ussType == "价格触发")
                {
                    string price = tjdData[3];
                    // The trigger text must contain exactly one '='. The part before it, plus '=',
                    // forms the relation passed to GetContingentCodition. For example, ">=10.5"
                    // splits into ">" and "10.5" and gives relation ">=", while "<=摊薄成本价*105%"
                    // gives "<=" with a cost-based value.
                    string[] aString = price.Split('=');

                    if (aString.Length != 2) { Ero = "触发价格具体参数有误"; return order; }

                    string ss = aString[0] + "=";

                    string Erop = "";

                    order.cContingentCondition = GetContingentCodition(ss, out Erop);
                    Ero = Erop;

                    if (!string.IsNullOrEmpty(Ero)) return order;

                    // When the value names 摊薄成本价 the base is PositionCost; otherwise it is
                    // BuyCost. The optional '*' factor is a percentage of that cost turned into an
                    // offset: "摊薄成本价*105%" gives 105 - 100 = 5 in floatRate, and a value with no
                    // factor gives 0. CalcCondPrice then computes the trigger price from the
                    // security and this offset.
                    if (aString[1].Contains("摊薄成本价") || aString[1].Contains("开仓成本价"))
                    {
                        bool isAvg = aString[1].Contains("摊薄成本价");

                        string[] bString = aString[1].Split(new char[] { '*' }, StringSplitOptions.RemoveEmptyEntries);

                        double floatRate = 0;

                        if (bString.Length > 1)
                        {
                            double ssd = 0;
                            // A factor that does not parse leaves ssd at 0, which gives a
                            // floatRate of -100.
                            double.TryParse(bString[1].Replace("%", ""), out ssd);
                            floatRate = ssd - 100;
                        }
                        // The exchange char is turned back into its enum description before being
                        // passed to CalcCondPrice.
                        string securityCode = DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)order.cExchangeID);
                        order.dConditionPrice = CalcCondPrice(order.szSecurityID, securityCode, isAvg, floatRate, isCredit, "");
                        order.floatRate = floatRate;
                        if (isAvg) order.condBasePriceType = (char)CondBasePriceType.PositionCost;
                        else order.condBasePriceType = (char)CondBasePriceType.BuyCost;
                    }
                    else if (aString[1].Contains("%"))
                    {
                        // A bare percentage sets rate as a fraction and leaves the trigger price
                        // at 0; for example, "5%" gives rate 0.05. An unparsable number gives 0,
                        // in this branch and in the plain-price branch, rather than an error.
                        double ssa = 0;
                        double.TryParse(aString[1].Replace("%", ""), out ssa);
                        rate = ssa / 100;
                        order.dConditionPrice = 0;
                    }
                    else
                    {
                        double ssf = 0;
                        double.TryParse(aString[1], out ssf);
                        order.dConditionPrice = ssf;
                    }

                    #region 价格类型


                    // The column 4 text yields four order codes at once: order price type, time
                    // condition, volume condition and trigger price type. An error message from
                    // the helper stops parsing.
                    string xDataType = tjdData[4];
                    char xOrderPriceType;
                    char xTimevalidType;
                    char xOrderVilType;
                    char trgOrderPriceType;
                    string Erro;

                    GetContingOrderPriceType(order.szSecurityID, order.cExchangeID, xDataType, isCredit, 
                        out xOrderPriceType, out xTimevalidType, out xOrderVilType, out trgOrderPriceType, out Erro);
                    order.cOrderPriceType = xOrderPriceType;
                    order.cTimeCondition = xTimevalidType;
                    order.cVolumeCondition = xOrderVilType;
                    order.trgOrderPriceType = trgOrderPriceType;


                    Ero = Erro;
                    if (!string.IsNullOrEmpty(Ero)) return order;
                    #endregion

                    #region 委托价格
                    double xLimitPrices = 0;
                    // A missing or unparsable limit price becomes 0. A 0 may later be replaced
                    // from the security's limit prices or rejected by the final price check.
                    double.TryParse(tjdData[5], out xLimitPrices);
                    order.dLimitPrice = xLimitPrices;
                    #endregion

                    #region 委托数量
                    // int.Parse throws on a non-integer volume such as "100.5" or on an empty
                    // field, and the catch turns that into the generic parameter error.
                    order.iVolumeTotalOriginal = int.Parse(tjdData[6]);
                    #endregion

                    #region 买卖方向
                    string XX = "";
                    order.cDirection = GetContingOrderDirection(tjdData[7], out XX, false);



                    Ero = XX;
                    // The price-trigger branch clears szRelativeParam, which the time branch uses
                    // to hold the trigger time.
                    order.szRelativeParam = "";
                    if (!string.IsNullOrEmpty(Ero)) return order;
                    #endregion
                }
                else if (ussType == "时间触发")
                {
                    // Time triggers use condition code '2' and no trigger price.
                    order.cContingentCondition = '2';

                    #region 触发时间
                    // The raw time text is stored before it is validated, so an order returned
                    // with the time error still holds it.
                    order.szRelativeParam = tjdData[3];

                    DateTime timeReult = new DateTime();
                    // The format is exact: "09:35:00" parses, while "9:35:00" or "09:35" fail and
                    // end parsing with the time error. Only whether it parses matters; the parsed
                    // value is not used.
                    bool isTimeCan = DateTime.TryParseExact(tjdData[3], "HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out timeReult);


                    if (!isTimeCan) { Ero = "触发时间有误"; return order; }
                    #endregion

                    #region 价格类型
                    // From column 4 on, the time branch follows the same steps as the price
                    // branch.
                    string xDataType = tjdData[4];
                    order.dConditionPrice = 0;


                    char xOrderPriceType;
                    char xTimevalidType;
                    char xOrderVilType;
                    char trgOrderPriceType;
                    string Erro;
                    GetContingOrderPriceType(order.szSecurityID, order.cExchangeID, xDataType, isCredit, 
                        out xOrderPriceType, out xTimevalidType, out xOrderVilType, out trgOrderPriceType, out Erro);
                    order.cOrderPriceType = xOrderPriceType;
                    order.cTimeCondition = xTimevalidType;
                    order.cVolumeCondition = xOrderVilType;
                    order.trgOrderPriceType = trgOrderPriceType;

                    Ero = Erro;
                    if (!string.IsNullOrEmpty(Ero)) return order;
                    #endregion

                    #region 委托价格
                    double xLimitPrices = 0;
                    double.TryParse(tjdData[5], out xLimitPrices);
                    order.dLimitPrice = xLimitPrices;
                    #endregion

                    #region 委托数量
                    order.iVolumeTotalOriginal = int.Parse(tjdData[6]);
                    #endregion

                    #region 买卖方向
                    string XX = "";

                    order.cDirection = GetContingOrderDirection(tjdData[7], out XX, false);
                    Ero = XX;
                    if (!string.IsNullOrEmpty(Ero)) return order;
                    #endregion
                }
                else
                {
                    Ero = "触发条件参数有误，应该为价格触发或者时间触发"; return order;
                }
                #endregion

                // After the trigger is parsed, the security is looked up in the credit list or the
                // ordinary list, depending on isCredit. The key is the code plus the exchange
                // description.
                if (isCredit)
                {
                    var cred = PresenterHelper.FindCreditSecurity(order.szSecurityID + "." + DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)order.cExchangeID));
                    // A zero limit price is filled from the security's limits when the order is
                    // not a limit order on last price: a buy gets the upper limit and any other
                    // direction the lower limit. If the security is not found, the price stays 0.
                    if (cred != null && (order.cOrderPriceType != (char)TTORATstpOrderPriceTypeType.LimitPrice || order.trgOrderPriceType != (char)TTORATstpTriggerOrderPriceTypeType.TORA_TSTP_TOPT_LastPrice) && order.dLimitPrice == 0)
                    {
                        order.dLimitPrice = order.cDirection == (char)TTORATstpDirectionType.Buy ? cred.UpperLimitPrice : cred.LowerLimitPrice;
                    }

                    // A price type of 涨停价 or 跌停价 in column 4 sets the limit price to the upper or
                    // lower limit respectively, replacing any typed price, but only for securities
                    // with bPriceLimit. Otherwise, including when the security is unknown, the row
                    // is rejected with the price type named in the message.
                    if ("涨停价".Equals(tjdData[4]) || "跌停价".Equals(tjdData[4]))
                    {
                        if (cred != null && cred.bPriceLimit)
                        {
                            order.dLimitPrice = "涨停价".Equals(tjdData[4]) ? cred.UpperLimitPrice : cred.LowerLimitPrice;
                        }
                        else
                        {
                            Ero = $"该证券不支持报价类型：{tjdData[4]}";
                            return order;
                        }
                    }
                }
                else
                {
                    // Same rules as the credit branch, applied to the ordinary security record.
                    var inru = PresenterHelper.FindSecurity(order.szSecurityID + "." + DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)order.cExchangeID));
                    if (inru != null && (order.cOrderPriceType != (char)TTORATstpOrderPriceTypeType.LimitPrice || order.trgOrderPriceType != (char)TTORATstpTriggerOrderPriceTypeType.TORA_TSTP_TOPT_LastPrice) && order.dLimitPrice == 0)
                    {
                        order.dLimitPrice = order.cDirection == (char)TTORATstpDirectionType.Buy ? inru.UpperLimitPrice : inru.LowerLimitPrice;
                    }

                    if ("涨停价".Equals(tjdData[4]) || "跌停价".Equals(tjdData[4]))
                    {
                        if (inru != null && inru.bPriceLimit)
                        {
                            order.dLimitPrice = "涨停价".Equals(tjdData[4]) ? inru.UpperLimitPrice : inru.LowerLimitPrice;
                        }
                        else
                        {
                            Ero = $"该证券不支持报价类型：{tjdData[4]}";
                            return order;
                        }
                    }
                }

                // Column 9 is optional: a row with 10 or more columns sets priceTicks, and an
                // unparsable value gives 0.
                if (tjdData.Length >= 10)
                {
                    int limitTicks = 0;
                    int.TryParse(tjdData[9], out limitTicks);
                    order.priceTicks = limitTicks;
                }

                // Fixed defaults for each parsed order: empty account and user IDs, the second
                // condition set to 'a' with no parameter, and status RUN.
                order.szAccountID = "";
                order.szUserID = "";
                order.cContingentCondition2 = 'a';
                order.szRelativeParam2 = "";
                order.cStatus = (char)SKCondOrder_Status.RUN;
                order.cVIPType = (char)SKCondOrder_VIP_Type.MARGIN;
                order.szInfo = ((int)AppConstantString.ORDER_TAG_SK_ConditionalOrder_Normal).ToString();
                order.cVIPType = 'j';

                // A limit order triggered on last price must carry a positive limit price, because
                // the zero-price fill above skips exactly this combination.
                if (order.trgOrderPriceType == (char)TTORATstpTriggerOrderPriceTypeType.TORA_TSTP_TOPT_LastPrice &&
                    order.cOrderPriceType == (char)TTORATstpOrderPriceTypeType.LimitPrice && order.dLimitPrice <= 0)
                {
                    Ero = "价格有误"; 
                    return order;
                }

                // Volume is checked after the price check, so a row with both a bad price and a
                // bad volume reports the price.
                if (order.iVolumeTotalOriginal <= 0)
                {
                    Ero = "委托数量有误"; return order;
                }

            }
            catch (Exception ex)
            {
                // Any exception, such as an index past the end of tjdData, ends here with the
                // generic message, and the order returned may be partly filled.
                Ero = "条件单参数有误";
                return order;
            }

            return order;

        }

        /// <summary>
        /// Splits a code such as "123456.SZ" into the security ID and the exchange char, using the
        /// same suffix rules as LoadCondintalDataTJD. It returns false unless there is exactly one
        /// dot and a known suffix. With an unknown suffix, securityId already holds the code part,
        /// so callers should rely on the return value rather than on securityId being empty.
        /// </summary>
        private bool ParseSecurityId(string webSecurityId, out string securityId, out char exchangeId)
        {
            securityId = string.Empty;
            exchangeId = '\0';

            var artr = webSecurityId.Split('.');

            if (artr.Length != 2) return false;

            securityId = artr[0];

            switch (artr[1])
            {
                case "SH":
                case "上海":
                    exchangeId = (char)TTORATstpExchangeIDType.TORA_TSTP_EXD_SSE;
                    break;
                case "SZ":
                case "深圳":
                    exchangeId = (char)TTORATstpExchangeIDType.TORA_TSTP_EXD_SZSE;
                    break;
                case "BJ":
                case "北京":
                    exchangeId = (char)TTORATstpExchangeIDType.TORA_TSTP_EXD_NQ;
                    break;
                default:
                    return false;
            }

            return true;
        }
        #endregion
    }
}
