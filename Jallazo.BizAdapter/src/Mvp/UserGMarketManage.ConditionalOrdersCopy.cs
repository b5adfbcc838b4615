/*
 * Parses strategy-order rows from a CSV or spreadsheet file into order objects. LoadCondintalData
 * builds AppstCondOrderData items and LoadCondintalData2 builds CondOrderInputParam items, and the
 * second accepts a wider set of strategy labels. Both read every line, skip blank rows, pick a
 * strategy from the first column, check a minimum column count, and hand the split row to a
 * per-strategy parser. A row that fails is written to errorLog with its 1-based line number, and
 * loading goes on with the next row. LoadCondintalDataTJD parses plain conditional orders and
 * fills missing limit prices from cached security data. Smaller helpers shift a price down one
 * tick, test trading-status bits, and split a "code.exchange" string.
 */
using Jallazo.Cache;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using Jallazo.Jallazo4;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace Jallazo.BizAdapter.Mvp
{
    /// <summary>
    /// 用户前服预埋
    /// </summary>
    public partial class UserGMarketManage
    {
        /// <summary>
        /// 只用来附条件
        /// </summary>
        public List<AppstCondOrderData> LoadCondintalData(string fileName, int condType, out string erroMsg, out List<ErrorLoadFileLog> errorLog,bool isCredit=false)
        {
            // The log is created before any early return, so callers get a non-null errorLog even
            // when the file cannot be read.
            errorLog = new List<ErrorLoadFileLog>();
            List<AppstCondOrderData> wlistTjd = new List<AppstCondOrderData>();
            IFormatProvider format = new CultureInfo("zh-CN", true);
            erroMsg = "";

            List<string> DataArrs = null;
            // The switch compares the extension exactly as returned, so only a lowercase ".csv"
            // takes the CSV reader; ".CSV" and every other extension go to the spreadsheet reader.
            string extension = Path.GetExtension(fileName);
            string fileLoadErroMsg;
            switch (extension)
            {
                case ".csv":
                    // A CSV read error ends loading at once: the reader's message becomes erroMsg
                    // and the still-empty list is returned.
                    DataArrs = SwBaseDataHelper.ReadFileAllLines(fileName, out fileLoadErroMsg);
                    if (!string.IsNullOrEmpty(fileLoadErroMsg))
                    {
                        erroMsg = fileLoadErroMsg;
                        return wlistTjd;
                    }
                    break;

                default:
                    // The spreadsheet reader gives no error text; a failed read is detected by the
                    // null check that follows.
                    DataArrs = SwBaseDataHelper.ReadFileLinesForExcel(fileName);
                    break;
            }

            // A null line list sets the file-level message and skips the row loop, so the result
            // is an empty list.
            if (DataArrs == null)
            {
                erroMsg = "无效的文件";
            }

            else
                for (int i = 0; i < DataArrs.Count; i++)
                {
                    // Whitespace-only lines are logged as blank. Row numbers in the log are i + 1,
                    // so the first line of the file is row 1.
                    if (string.IsNullOrEmpty(DataArrs[i].Trim()))
                    {
                        errorLog.Add(new ErrorLoadFileLog(i + 1, "空行"));
                        continue;
                    }

                    // With commas stripped, a row made only of separators, such as ",,,," from an
                    // exported sheet, is also logged as blank instead of reaching the parsers.
                    string enterdData = DataArrs[i].Replace(",", "").Trim();
                    if (string.IsNullOrEmpty(enterdData))
                    {
                        errorLog.Add(new ErrorLoadFileLog(i + 1, "空行"));
                        continue;
                    }
                    // The split is on every comma with no quote handling, so a field that itself
                    // contains a comma shifts all later columns.
                    string[] tempStrs = DataArrs[i].Split(',');

                    // Every row that gets past this switch has set condType here, so the value
                    // passed in by the caller does not decide which branch below runs.
                    string cndTypeStr = tempStrs[0];
                    switch (cndTypeStr)
                    {
                        case "条件单":
                            condType = (int)AppstCondOrderData.ExStrategyType.CondOrder;
                            break;
                        case "止盈单":
                            condType = (int)AppstCondOrderData.ExStrategyType.TakeProfitOrder;
                            break;
                        case "止损单":
                            condType = (int)AppstCondOrderData.ExStrategyType.StopLossOrder;
                            break;
                        case "预埋单":
                            // This older label is rejected with a message naming its newer label,
                            // which is matched by the next case.
                            errorLog.Add(new ErrorLoadFileLog(i + 1, "加载出错，预埋单已改名定时委托"));
                            continue;
                        case "定时委托":
                            condType = (int)AppstCondOrderData.ExStrategyType.Predictionorder;
                            break;
                        case "股价条件单":
                        case "价格条件单":
                            condType = (int)AppstCondOrderData.ExStrategyType.SharePrice;
                            break;
                        case "波段捞金单":
                            condType = (int)AppstCondOrderData.ExStrategyType.BeardGold;
                            break;
                        // Any first-column text not listed above is logged as a wrong strategy
                        // type and the row is skipped.
                        default:
                            errorLog.Add(new ErrorLoadFileLog(i + 1, "策略类型有误"));
                            continue;
                    }

                    // Each branch follows the same pattern: check the column count, call the
                    // matching parser, stamp fixed fields, then either add the order or log the
                    // parser's message.
                    switch (condType)
                    {
                        case (int)AppstCondOrderData.ExStrategyType.CondOrder:
                            // Eight columns are needed because LoadCondintalDataTJD reads indexes
                            // 1 to 7 without its own length check.
                            if (tempStrs.Length < 8)
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, "条件单格式有误"));
                                continue;
                            }
                            double rate;
                            string eMsg;
                            stCondOrder cndTjd = LoadCondintalDataTJD(tempStrs, out rate, out eMsg, isCredit);
                            // Investor and shareholder IDs are cleared, and szInfo gets a
                            // per-strategy code; the branches here use 1001 to 1005.
                            cndTjd.szInvestorID = "";
                            cndTjd.szShareholderID = "";
                            cndTjd.szInfo = "1001";

                            //异常信息,不为空得时候停止循环
                            erroMsg = eMsg;
                            // rate comes back as -10000 unless the trigger was given as a
                            // percentage; the wrapper receives it either way.
                            if (string.IsNullOrEmpty(erroMsg))
                            {
                                wlistTjd.Add(new AppstCondOrderData(cndTjd, (int)AppstCondOrderData.ExStrategyType.CondOrder, rate));
                            }
                            else
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, erroMsg));
                                // Clearing erroMsg after logging keeps one row's failure from
                                // showing up as the method's file-level error.
                                erroMsg = string.Empty;
                                continue;
                            }

                            break;
                        case (int)AppstCondOrderData.ExStrategyType.TakeProfitOrder:
                            // Take-profit rows need at least four columns before
                            // LoadCondintalDataZYD is called.
                            if (tempStrs.Length < 4)
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, "止盈单格式有误"));
                                continue;
                            }
                            double buy;
                            string ee;
                            stCondOrder pcy = LoadCondintalDataZYD(tempStrs, out buy, out ee, isCredit);
                            //异常信息,不为空得时候停止循环
                            erroMsg = ee;
                            pcy.szInvestorID = "";
                            pcy.szShareholderID = "";
                            pcy.szInfo = "1002";
                            if (string.IsNullOrEmpty(erroMsg))
                            {
                                AppstCondOrderData cndZyd = new AppstCondOrderData(pcy, (int)AppstCondOrderData.ExStrategyType.TakeProfitOrder, buy);
                                wlistTjd.Add(cndZyd);
                            }
                            else
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, erroMsg));
                                erroMsg = string.Empty;
                                continue;
                            }


                            break;
                        case (int)AppstCondOrderData.ExStrategyType.StopLossOrder:

                            // Stop-loss rows use the same four-column minimum as take-profit rows.
                            if (tempStrs.Length < 4)
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, "止损单格式有误"));
                                continue;
                            }
                            double cnt;
                            string egg;
                            stCondOrder ecc = LoadCondintalDataZSD(tempStrs, out cnt, out egg, isCredit);
                            ecc.szInvestorID = "";
                            ecc.szShareholderID = "";
                            ecc.szInfo = "1003";

                            //异常信息,不为空得时候停止循环
                            erroMsg = egg;
                            if (string.IsNullOrEmpty(erroMsg))
                            {
                                AppstCondOrderData cndZyd = new AppstCondOrderData(ecc, (int)AppstCondOrderData.ExStrategyType.StopLossOrder, cnt);
                                wlistTjd.Add(cndZyd);
                            }
                            else
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, erroMsg));
                                erroMsg = string.Empty;
                                continue;
                            }

                            break;
                        case (int)AppstCondOrderData.ExStrategyType.Predictionorder:
                            // Timed-order rows need at least seven columns before
                            // LoadCondintalDataYMD is called.
                            if (tempStrs.Length < 7)
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, "定时委托格式有误"));
                                continue;
                            }

                            string hec;
                            stCondOrder eck = LoadCondintalDataYMD(tempStrs, out hec, isCredit);
                            eck.szInvestorID = "";
                            eck.szShareholderID = "";
                            eck.szInfo = "1004";

                            //异常信息,不为空得时候停止循环
                            erroMsg = hec;
                            if (string.IsNullOrEmpty(erroMsg))
                            {
                                // This wrapper is built without an extra numeric value, unlike the
                                // other strategy branches.
                                AppstCondOrderData cndZyd = new AppstCondOrderData(eck, (int)AppstCondOrderData.ExStrategyType.Predictionorder);
                                wlistTjd.Add(cndZyd);
                            }
                            else
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, erroMsg));
                                erroMsg = string.Empty;
                                continue;
                            }

                            break;

                        case (int)AppstCondOrderData.ExStrategyType.SharePrice:
                            if (tempStrs.Length < 6)
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, "价格条件单格式有误"));
                                continue;
                            }

                            double gj_last, gj_tp;
                            string ctx;
                            // The price-condition parser returns two numbers through its out
                            // parameters, and both are passed on to the wrapper.
                            stCondOrder cndGjTjd = LoadCondintalDataGJTJD(tempStrs, out ctx, out gj_last, out gj_tp, isCredit);

                            cndGjTjd.szInvestorID = "";
                            cndGjTjd.szShareholderID = "";
                            cndGjTjd.szInfo = "1005";
                            //异常信息,不为空得时候停止循环
                            erroMsg = ctx;
                            if (string.IsNullOrEmpty(erroMsg))
                            {
                                AppstCondOrderData cndTjd = new AppstCondOrderData(cndGjTjd, (int)AppstCondOrderData.ExStrategyType.SharePrice, gj_last, gj_tp);
                                wlistTjd.Add(cndTjd);
                            }
                            else
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, erroMsg));
                                erroMsg = string.Empty;
                                continue;
                            }

                            break;
                        case (int)AppstCondOrderData.ExStrategyType.BeardGold:

                            if (tempStrs.Length < 6)
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, "波段捞金单格式有误"));
                                continue;
                            }
                            string cto;

                            // This call passes false for the credit flag, whatever isCredit the
                            // caller gave.
                            AppToradOrderAndCondOrderData cndBdljD = LoadCondintalDataBDLJ(tempStrs, out cto, false);
                            //异常信息,不为空得时候停止循环
                            erroMsg = cto;
                            if (string.IsNullOrEmpty(erroMsg))
                            {
                                AppstCondOrderData cndTjd = new AppstCondOrderData(cndBdljD, (int)AppstCondOrderData.ExStrategyType.BeardGold, 0.0, -1.0);
                                wlistTjd.Add(cndTjd);
                            }
                            else
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, erroMsg));
                                erroMsg = string.Empty;
                                continue;
                            }
                            // Investor IDs come from the logged-in stock account. The shareholder
                            // ID is looked up by the exchange stored on the parsed order, so rows
                            // for different exchanges get different shareholder accounts.
                            cndBdljD.InvestorID = Global.LoginedStockInvestorID;
                            cndBdljD.InvestorID_Cond = Global.LoginedStockInvestorID;
                            cndBdljD.ShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, Global.LoginedStockInvestorID, (ToraExchangeType)cndBdljD.ExchangeID);
                            cndBdljD.ShareholderID_Cond = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, Global.LoginedStockInvestorID, (ToraExchangeType)cndBdljD.ExchangeID);
                            break;
                    }
                }
            // The list holds only rows that parsed cleanly. Per-row problems are in errorLog;
            // erroMsg is set only by file-level failures.
            return wlistTjd;
        }

        /// <summary>
        /// 只用来附条件, 成交的条件单加载调用此方法
        /// </summary>
        public List<CondOrderInputParam> LoadCondintalData2(string fileName, int condType, out string erroMsg, out List<ErrorLoadFileLog> errorLog,bool isCredit=false)
        {
            // Setup and file reading match LoadCondintalData: same early return on a CSV read
            // error and same null-file message.
            errorLog = new List<ErrorLoadFileLog>();
            List<CondOrderInputParam> wlistTjd = new List<CondOrderInputParam>();
            IFormatProvider format = new CultureInfo("zh-CN", true);
            erroMsg = "";

            List<string> DataArrs = null;
            string extension = Path.GetExtension(fileName);
            string fileLoadErroMsg;
            switch (extension)
            {
                case ".csv":
                    DataArrs = SwBaseDataHelper.ReadFileAllLines(fileName, out fileLoadErroMsg);
                    if (!string.IsNullOrEmpty(fileLoadErroMsg))
                    {
                        erroMsg = fileLoadErroMsg;
                        return wlistTjd;
                    }
                    break;

                default:
                    DataArrs = SwBaseDataHelper.ReadFileLinesForExcel(fileName);
                    break;
            }

            if (DataArrs == null)
            {
                erroMsg = "无效的文件";
            }

            else
                for (int i = 0; i < DataArrs.Count; i++)
                {
                    // Blank and separator-only rows are logged with 1-based row numbers, as in the
                    // first loader.
                    if (string.IsNullOrEmpty(DataArrs[i].Trim()))
                    {
                        errorLog.Add(new ErrorLoadFileLog(i + 1, "空行"));
                        continue;
                    }

                    string enterdData = DataArrs[i].Replace(",", "").Trim();
                    if (string.IsNullOrEmpty(enterdData))
                    {
                        errorLog.Add(new ErrorLoadFileLog(i + 1, "空行"));
                        continue;
                    }
                    string[] tempStrs = DataArrs[i].Split(',');
                    // Rows with more than twelve columns whose column 7 is "撤单" and whose column
                    // 11 is filled are skipped silently, with nothing added to errorLog.
                    if (tempStrs.Length > 12 && tempStrs[7] == "撤单" && !string.IsNullOrEmpty(tempStrs[11])) continue;
                    // Rows labelled "翘板撤单" with more than ten columns and a filled column 9 are
                    // likewise skipped without a log entry.
                    if (tempStrs.Length > 10 && tempStrs[0] == "翘板撤单" && !string.IsNullOrEmpty(tempStrs[9])) continue;

                    string cndTypeStr = tempStrs[0];
                    switch (cndTypeStr)
                    {
                        case "条件单":
                            condType = (int)AppstCondOrderData.ExStrategyType.CondOrder;
                            break;
                        case "止盈单":
                            condType = (int)AppstCondOrderData.ExStrategyType.TakeProfitOrder;
                            break;
                        case "止损单":
                            condType = (int)AppstCondOrderData.ExStrategyType.StopLossOrder;
                            break;
                        case "预埋单":
                            errorLog.Add(new ErrorLoadFileLog(i + 1, "加载出错，预埋单已改名定时委托"));
                            continue;
                        case "定时委托":
                            condType = (int)AppstCondOrderData.ExStrategyType.Predictionorder;
                            break;
                        case "股价条件单":
                        case "价格条件单":
                            condType = (int)AppstCondOrderData.ExStrategyType.SharePrice;
                            break;
                        case "波段捞金单":
                            condType = (int)AppstCondOrderData.ExStrategyType.BeardGold;
                            break;
                        // This label is recognised but rejected with a not-supported message
                        // rather than the generic wrong-type message.
                        case "数量条件单":
                            errorLog.Add(new ErrorLoadFileLog(i + 1, "加载出错，暂不支持数量条件单"));
                            continue;
                        case "动态止盈单":
                            condType = (int)AppstCondOrderData.ExStrategyType.DynamicTakeProfit;
                            break;
                        // These four labels all map to LimitOrder. The whole row, including column
                        // 0, is passed to LoadCondintalDataLimitCond, so the label is still
                        // available to that parser.
                        case "翘板买入":
                        case "翘板融资买入":
                        case "破板卖出":
                        case "跌停卖出":
                            condType = (int)AppstCondOrderData.ExStrategyType.LimitOrder;
                            break;
                        default:
                            errorLog.Add(new ErrorLoadFileLog(i + 1, "策略类型有误"));
                            continue;
                    }

                    // Branches mirror the first loader, but parsers return CondOrderInputParam
                    // directly. No IDs are cleared and no szInfo code is stamped here.
                    switch (condType)
                    {
                        case (int)AppstCondOrderData.ExStrategyType.CondOrder:
                            // Eight columns are required, matching the indexes read by the
                            // conditional-order parser.
                            if (tempStrs.Length < 8)
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, "条件单格式有误"));
                                continue;
                            }
                            double rate;
                            string eMsg;
                            CondOrderInputParam cndTjd = LoadCondintalDataTJD2(tempStrs, out rate, out eMsg, isCredit);

                            //异常信息,不为空得时候停止循环
                            erroMsg = eMsg;
                            if (string.IsNullOrEmpty(erroMsg))
                            {
                                wlistTjd.Add(cndTjd);
                            }
                            else
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, erroMsg));
                                erroMsg = string.Empty;
                                continue;
                            }

                            break;
                        case (int)AppstCondOrderData.ExStrategyType.TakeProfitOrder:
                            if (tempStrs.Length < 4)
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, "止盈单格式有误"));
                                continue;
                            }
                            double buy;
                            string ee;

                            CondOrderInputParam pcy = LoadCondintalDataZYD2(tempStrs, out buy, out ee, isCredit);
                            //异常信息,不为空得时候停止循环
                            erroMsg = ee;
                            if (string.IsNullOrEmpty(erroMsg))
                            {
                                wlistTjd.Add(pcy);
                            }
                            else
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, erroMsg));
                                erroMsg = string.Empty;
                                continue;
                            }
                            break;
                        case (int)AppstCondOrderData.ExStrategyType.StopLossOrder:
                            if (tempStrs.Length < 4)
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, "止损单格式有误"));
                                continue;
                            }

                            double cnt;
                            string egg;
                            CondOrderInputParam ecc = LoadCondintalDataZSD2(tempStrs, out cnt, out egg, isCredit);

                            //异常信息,不为空得时候停止循环
                            erroMsg = egg;
                            if (string.IsNullOrEmpty(erroMsg))
                            {
                                wlistTjd.Add(ecc);
                            }
                            else
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, erroMsg));
                                erroMsg = string.Empty;
                                continue;
                            }
                            break;
                        case (int)AppstCondOrderData.ExStrategyType.Predictionorder:
                            // Timed orders are recognised by their label but always rejected by
                            // this loader.
                            errorLog.Add(new ErrorLoadFileLog(i + 1, "加载出错，暂不支持定时委托"));
                            continue;

                        case (int)AppstCondOrderData.ExStrategyType.SharePrice:
                            if (tempStrs.Length < 6)
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, "价格条件单格式有误"));
                                continue;
                            }

                            string ctx;
                            double gj_last, gj_tp;

                            CondOrderInputParam cndGjTjd = LoadCondintalDataGJTJD2(tempStrs, out ctx, out gj_last, out gj_tp, isCredit);

                            //异常信息,不为空得时候停止循环
                            erroMsg = ctx;
                            if (string.IsNullOrEmpty(erroMsg))
                            {
                                wlistTjd.Add(cndGjTjd);
                            }
                            else
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, erroMsg));
                                erroMsg = string.Empty;
                                continue;
                            }

                            break;
                        case (int)AppstCondOrderData.ExStrategyType.BeardGold:

                            if (tempStrs.Length < 6)
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, "波段捞金单格式有误"));
                                continue;
                            }
                            string cto;

                            // As in the first loader, the band-order parser gets false as its
                            // credit flag.
                            CondOrderInputParam cndBdljD = LoadCondintalDataBDLJ2(tempStrs, out cto, false);

                            //异常信息,不为空得时候停止循环
                            erroMsg = cto;
                            if (string.IsNullOrEmpty(erroMsg))
                            {
                                wlistTjd.Add(cndBdljD);
                            }
                            else
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, erroMsg));
                                erroMsg = string.Empty;
                                continue;
                            }
                            break;
                        case (int)AppstCondOrderData.ExStrategyType.VolumeCond:
                            //要求6，7，8个内容都是有效填写的，倍率，指定数量，基准值
                            if (tempStrs.Length < 9)
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, "数量单格式有误"));
                                continue;
                            }

                            double VolSlipDouble;
                            string VolStr;
                            var volCondOrderInputParam = LoadCondintalDataVolumeCond(tempStrs, out VolSlipDouble, out VolStr, isCredit);
                            erroMsg = VolStr;
                            if (string.IsNullOrEmpty(erroMsg))
                            {
                                wlistTjd.Add(volCondOrderInputParam);
                            }
                            else
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, erroMsg));
                                erroMsg = string.Empty;
                                continue;
                            }
                            break;
                        case (int)AppstCondOrderData.ExStrategyType.DynamicTakeProfit:
                            // Dynamic take-profit rows need at least four columns.
                            if (tempStrs.Length < 4)
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, "动态止盈单格式有误"));
                                continue;
                            }

                            double dTakProfitStep;
                            string dTakProfitErro;
                            var dynamicTakeProfitCondOrderInputParam = LoadCondintalDataDZYD(tempStrs, out dTakProfitStep, out dTakProfitErro, isCredit);
                            erroMsg = dTakProfitErro;
                            if (string.IsNullOrEmpty(erroMsg))
                            {
                                wlistTjd.Add(dynamicTakeProfitCondOrderInputParam);
                            }
                            else
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, erroMsg));
                                erroMsg = string.Empty;
                                continue;
                            }

                            break;
                        case (int)AppstCondOrderData.ExStrategyType.LimitOrder:
                            // All four limit-order labels share this four-column minimum.
                            if (tempStrs.Length < 4)
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, "条件打板单格式有误"));
                                continue;
                            }

                            double dTargetLotCountDouble;
                            string dTargetLotCountErro;
                            var limitOrderInputParam = LoadCondintalDataLimitCond(tempStrs, out dTargetLotCountDouble, out dTargetLotCountErro, isCredit);
                            erroMsg = dTargetLotCountErro;
                            if (string.IsNullOrEmpty(erroMsg))
                            {
                                wlistTjd.Add(limitOrderInputParam);
                            }
                            else
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, erroMsg));
                                erroMsg = string.Empty;
                                continue;
                            }

                            break;
                    }
                }
            // Returns only the successfully parsed rows; silently skipped cancel rows appear
            // neither in the list nor in errorLog.
            return wlistTjd;
        }

        /// <summary>
        /// 根据价格 获取TemTick
        /// 程序化单 暂时不用
        /// </summary>
        private double GetLimitePirceTemTick(double price, AppCreditSecurityData appData)
        {
            // Looks up cached market data by code and exchange text; when nothing is cached, the
            // price is returned unchanged.
            AppMarketData q = PresenterHelper.FindCacheMarket(appData.SecurityID, (appData.ExchangeIDStr), true);
            if (q != null)
            {
                // Moves the price down one tick but never below the lower limit. Example: price
                // 10.00 with tick 0.01 gives 9.99; price 9.00 with lower limit 9.00 gives 8.99,
                // which is below the limit, so 9.00 is returned.
                double rangeprice = (double)(price - appData.PriceTick);
                if (rangeprice < q.LowerLmtPrice)
                {
                    return price;
                }
                return rangeprice;
            }
            return price;
        }
        /// <summary>
        /// Same one-tick step as the overload above, but reads the code, exchange and tick from
        /// instrument data; PriceTick is cast to double before subtracting.
        /// </summary>
        private double GetLimitePirceTemTick(double price, AppInstrumentData appData)
        {
            AppMarketData q = PresenterHelper.FindCacheMarket(appData.SecurityId, (appData.ExchangeId), true);
            if (q != null)
            {
                double rangeprice = (price - (double)appData.PriceTick);
                if (rangeprice < q.LowerLmtPrice)
                {
                    return price;
                }
                return rangeprice;
            }
            return price;
        }

        /// <summary>
        /// Returns true only when none of bits 8, 16 and 32 is set in Status. Example: Status 40
        /// (32 + 8) fails at the first test; Status 4 passes all three tests.
        /// </summary>
        bool AllowdWuDangJiaPriceOrder(long Status)
        {
            if ((Status & 8L) > 0)//涨跌停限制 
            {
                return false;
            }

            else if ((Status & 16L) > 0)//连续停牌标识
            {
                return false;
            }

            else if ((Status & 32L) > 0)//临时停牌标识
            {
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Parses one conditional-order row. Column 1 holds code.exchange, 2 the trigger kind, 3
        /// the condition or time, 4 the order price type, 5 the limit price, 6 the volume and 7 the
        /// direction; column 9 is optional. Problems are reported through Ero rather than thrown,
        /// and the partly filled cond is returned alongside them.
        /// </summary>
        public stCondOrder LoadCondintalDataTJD(string[] tjdData, out double rate,out string Ero,bool isCredit=false)
        {
            stCondOrder cond = new stCondOrder();
            Ero = "";
            // -10000 stays in rate unless the price condition is a percentage, which lets callers
            // tell the two forms apart.
            rate = -10000;
            try
        {
                // "600000.SH" splits into the code and an exchange suffix. A missing dot, or more
                // than one dot, fails the length check below.
                string[] sec = tjdData[1].Split('.');
                if (sec.Length == 2)
                {
                    cond.szSecurityID = sec[0];
                    if (sec[1] == "SH" || sec[1] == "上海")
                    {
                        cond.cExchangeID = SecurityExgMap.SH;
                    }

                    else if (sec[1] == "SZ" || sec[1] == "深圳")
                    {
                        cond.cExchangeID = SecurityExgMap.SZ;
                    }

                    else if (sec[1] == "BJ" || sec[1] == "北京")
                    {
                        cond.cExchangeID = SecurityExgMap.BJ;
                    }

                    else
                    {
                        Ero = "证券代码参数有误";
                        return cond;
                    }

                }
                else
                {
                    Ero = "证券代码参数有误";
                    return cond;
                }

                // Only the two trigger labels tested below are accepted; any other text ends
                // parsing with an error.
                string cdType = tjdData[2];//'1' 现价条件 '2' 时间 '3' 价格条件
                if (cdType == "价格触发")
                {
                    string cdJg = tjdData[3];
                    // The condition must contain exactly one '='. For example ">=10.5" splits into
                    // ">" and "10.5", while ">10.5" gives one part and is rejected.
                    string[] jg = cdJg.Split('=');
                    // 基本价格条件的panduan
                    if (jg.Length != 2)
                    {
                        Ero = "触发价格具体参数有误";
                        return cond;
                    }

                    // The '=' removed by the split is put back, so ">=10.5" yields ">=" and
                    // "=10.5" yields "=" for GetContingentCodition to map.
                    string jgcf = jg[0] + "=";

                    string errmg;
                    cond.cContingentCondition = GetContingentCodition(jgcf, out errmg);
                    Ero = errmg;

                    if (!string.IsNullOrEmpty(Ero))
                    {
                        return cond;
                    }

                    // Cost-based form. For "<=摊薄成本价*105%" the '*' split gives "105%", bb is 105
                    // and jabb is 5; "*95%" gives -5. With no multiplier, jabb stays 0.
                    if (jg[1].Contains("摊薄成本价") || jg[1].Contains("开仓成本价"))
                    {
                        bool tb = jg[1].Contains("摊薄成本价");
                        string[] ja = jg[1].Split(new char[] { '*' }, StringSplitOptions.RemoveEmptyEntries);
                        double jabb = 0;
                        if (ja.Length > 1)
                        {
                            double bb;
                            // If the multiplier text does not parse, bb stays 0 and jabb becomes
                            // -100.
                            double.TryParse(ja[1].Replace("%", ""), out bb);
                            jabb = bb - 100;
                        }
                        // CalcCondPrice is given the exchange as the enum's description text, not
                        // the single-character code.
                        string exgName = DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)cond.cExchangeID);
                        cond.dConditionPrice = CalcCondPrice(cond.szSecurityID, exgName, tb, jabb, isCredit);
                        cond.floatRate = jabb;
                        // The cost label picks the base-price type: the first label gives
                        // SpreadPrice, the second BookPrice.
                        if (tb)
                            cond.condBasePriceType = ConditionBasePriceType.SpreadPrice;
                        else
                            cond.condBasePriceType = ConditionBasePriceType.BookPrice;
                    }
                    else if (jg[1].Contains("%"))
                    {
                        // Percentage form. "5%" gives rate 0.05, and the condition price is left
                        // at 0.0.
                        double floa;
                        double.TryParse(jg[1].Replace("%", ""), out floa);
                        rate = floa / 100;
                        cond.dConditionPrice = 0.0;
                    }
                    else
                    {
                        // Plain-number form. Text that does not parse leaves the condition price
                        // at 0.
                        double bb;
                        double.TryParse(jg[1], out bb);
                        cond.dConditionPrice = bb;
                    }

                    string jgType = tjdData[4];
                    char orderPriceType;
                    char timeCondition;
                    char volumeCondition;
                    char tigerPriceType;
                    string errMsgText;
                    // One price-type label from column 4 produces four codes: order price type,
                    // time condition, volume condition and trigger price type.
                    GetContingOrderPriceType(cond.szSecurityID, cond.cExchangeID, jgType,isCredit, out orderPriceType, out timeCondition, out volumeCondition, out tigerPriceType, out errMsgText);
                    cond.cOrderPriceType = orderPriceType;
                    cond.cTimeCondition = timeCondition;
                    cond.cVolumeCondition = volumeCondition;
                    cond.trgOrderPriceType = tigerPriceType;

                    Ero = errMsgText;

                    if (!string.IsNullOrEmpty(Ero))
                    {
                        return cond;
                    }
                    double limitPrice;
                    // A blank or unparseable limit price becomes 0, which the cache step below may
                    // replace with a limit price.
                    double.TryParse(tjdData[5], out limitPrice);
                    cond.dLimitPrice = limitPrice;
                    // int.Parse throws on non-numeric volume; the catch below turns that into the
                    // generic conditional-order error.
                    cond.iVolumeTotalOriginal = int.Parse(tjdData[6]);
                    string errMsg;
                    // The direction from column 7 is needed later to choose between the upper and
                    // lower limit price.
                    cond.cDirection = GetContingOrderDirection(tjdData[7], out errMsg);
                    Ero = errMsg;
                    cond.szRelativeParam = "";
                    if (!string.IsNullOrEmpty(Ero))
                    {
                        return cond;
                    }
                }
                else if (cdType == "时间触发")
                {

                    // For time triggers the time string is kept in szRelativeParam, and column 3
                    // must match HH:mm:ss exactly: "09:30:00" passes, "9:30:00" fails.
                    cond.cContingentCondition = ConditionType.Time;
                    cond.szRelativeParam = tjdData[3];
                    bool bIsTime =DateTime.TryParseExact(tjdData[3], "HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out _);
                    if (!bIsTime)
                    {
                        Ero = "触发时间有误";
                        return cond;
                    }
                    string ddjglx = tjdData[4];
                    // Time triggers carry no condition price.
                    cond.dConditionPrice = 0.0;

                    char orderPriceType;
                    char timeCondition;
                    char volumeCondition;
                    char tigerPriceType;
                    string errMsgText;
                    GetContingOrderPriceType(cond.szSecurityID, cond.cExchangeID, ddjglx, isCredit, out orderPriceType, out timeCondition, out volumeCondition, out tigerPriceType, out errMsgText);
                    cond.cOrderPriceType = orderPriceType;
                    cond.cTimeCondition = timeCondition;
                    cond.cVolumeCondition = volumeCondition;
                    cond.trgOrderPriceType = tigerPriceType;

                    Ero = errMsgText;

                    if (!string.IsNullOrEmpty(Ero))
                    {
                        return cond;
                    }
                    double limitPrice;
                    double.TryParse(tjdData[5], out limitPrice);
                    cond.dLimitPrice = limitPrice;
                    cond.iVolumeTotalOriginal = int.Parse(tjdData[6]);
                    string errMsg;
                    cond.cDirection = GetContingOrderDirection(tjdData[7], out errMsg);
                    Ero = errMsg;
                    if (!string.IsNullOrEmpty(Ero))
                    {
                        return cond;
                    }
                }
                else
                {
                    Ero = "触发条件参数有误，应该为价格触发或者时间触发";
                    return cond;
                }
                //这个部分要区分融券 融券 和 普通交易
                //取出当前可用的现价 为了委托价格为“涨停价” “跌停价” 情况的处理
                //调整时间条件单的时候.stCondOrder条件单静态价格为null的时候 需要对价格做出相应的处理 
                if (isCredit)
                {
                    // The credit-security cache is keyed by "code." plus the exchange description,
                    // the same key format used for the instrument cache below.
                    AppCreditSecurityData creditData = PresenterHelper.FindCreditSecurity(cond.szSecurityID + "." + DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)cond.cExchangeID));
                    if (creditData != null) //越界的位置修改
                    {
                        // A zero limit price is filled from cache: direction '0' takes the upper
                        // limit, any other direction the lower. This is skipped for market orders
                        // whose trigger price type is UpperLimitPrice.
                        if (!(cond.cOrderPriceType == OrderPriceType.MarketPrice &&
                            cond.trgOrderPriceType == InsertPriceType.UpperLimitPrice))//市价单设置涨停价   并且成交价类型为触发上限
                        {
                            if (cond.dLimitPrice == 0)
                            {
                                cond.dLimitPrice = cond.cDirection == '0' ? creditData.UpperLimitPrice : creditData.LowerLimitPrice;
                            }
                        }
                    }


                    // The two limit-price labels in column 4 override the price above, but only
                    // when the security is cached and has price limits; otherwise the row fails
                    // with an unsupported-price-type message.
                    if ("涨停价".Equals(tjdData[4]) || "跌停价".Equals(tjdData[4]))
                    {
                        if (creditData != null && creditData.bPriceLimit)
                        {
                            cond.dLimitPrice = "涨停价".Equals(tjdData[4]) ? creditData.UpperLimitPrice : creditData.LowerLimitPrice;
                        }
                        else
                        {
                            Ero = $"该证券不支持报价类型：{tjdData[4]}";
                            return cond;
                        }

                    }

                }
                else
                {
                    // The non-credit path repeats the same fill and override rules using
                    // instrument data.
                    AppInstrumentData insData = PresenterHelper.FindSecurity(cond.szSecurityID + "." + DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)cond.cExchangeID));
                    if (insData != null)//越界的位置修改
                    {
                        if (!(cond.cOrderPriceType == OrderPriceType.MarketPrice &&
                            cond.trgOrderPriceType == InsertPriceType.UpperLimitPrice))//市价单设置涨停价   并且成交价类型为触发上限
                        {
                            if (cond.dLimitPrice == 0)
                            {
                                cond.dLimitPrice = cond.cDirection == '0' ? insData.UpperLimitPrice : insData.LowerLimitPrice;
                            }
                        }
                    }
                    if ("涨停价".Equals(tjdData[4]) || "跌停价".Equals(tjdData[4]))
                    {
                        if (insData != null && insData.bPriceLimit)
                        {
                            cond.dLimitPrice = "涨停价".Equals(tjdData[4]) ? insData.UpperLimitPrice : insData.LowerLimitPrice;
                        }

                        else
                        {
                            Ero = $"该证券不支持报价类型：{tjdData[4]}";
                            return cond;
                        }
                    }
                }

                // Column 9, when present, gives a tick offset; text that does not parse gives 0.
                if (tjdData.Length >= 10)
                {
                    int.TryParse(tjdData[9], out int priceTick);
                    cond.priceTicks = priceTick;
                }

                // Account and user fields are left empty, and the second condition slot gets fixed
                // values.
                cond.szAccountID = "";
                cond.szUserID = "";
                cond.cContingentCondition2 = 'a';
                cond.szRelativeParam2 = "";
                cond.cStatus = OrderStatusTag.UnCheck;
                cond.cVIPType = TrdDataTag.CondOrderVsVipFlag00;
                cond.szInfo = "1001"; //自动标记，给交易服务端使用
                // The later assignment is the one that stays, so cVIPType leaves this method as
                // CondOrderVsVipFlagCMP2.
                cond.cVIPType = TrdDataTag.CondOrderVsVipFlagCMP2;
                // A market order with an UpperLimitPrice trigger must end up with a positive limit
                // price, because the cache fill above skips this combination.
                if (cond.trgOrderPriceType == InsertPriceType.UpperLimitPrice
                    && cond.cOrderPriceType == OrderPriceType.MarketPrice
                    && cond.dLimitPrice <= 0)
                {
                    Ero = "价格有误";
                    return cond;
                }
                // The volume must be positive; zero or negative values are rejected after all
                // other fields are set.
                if (cond.iVolumeTotalOriginal <= 0)
                {
                    Ero = "委托数量有误";
                    return cond;
                }
            }
            catch (Exception ex)
            {
                Ero = "条件单参数有误";
                return cond;
            }
            return cond;
        }

        /// <summary>
        /// Splits a "code.exchange" string and maps the suffix to a single-character exchange code;
        /// returns false when the form or suffix is not recognised.
        /// </summary>
        private bool ParseSecurityId(string webSecurityId, out string securityId, out char exchangeId)
        {
            securityId = string.Empty;
            exchangeId = '\0';
            string[] sec = webSecurityId.Split('.');
            // When there is not exactly one dot, both outputs keep their empty defaults.
            if (sec.Length != 2)
                return false;

            securityId = sec[0];
            switch (sec[1])
            {
                case "SH":
                case "上海":
                    exchangeId = '1';
                    break;
                case "SZ":
                case "深圳":
                    exchangeId = '2';
                    break;
                case "BJ":
                case "北京":
                    exchangeId = '4';
                    break;
                // For an unknown suffix the result is false, but securityId has already been set
                // to the code part.
                default:
                    return false;

            }
            return true;
        }
    }
}
