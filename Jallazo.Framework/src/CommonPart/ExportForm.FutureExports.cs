/*
 * Writes the futures data held by the export form (orders, trades, account funds, positions, fund
 * transfers, margin rates, commission rates and the aggregated trade pool) to a CSV or Excel file,
 * after the save button routes the selected export type to one exporter. Each exporter deletes any
 * file already at the target path, chooses CSV when the extension is .csv in any letter case and
 * Excel otherwise, and builds its columns from the checked field names. CSV rows are buffered in a
 * StringBuilder and flushed in batches after the header file has been created, while the Excel
 * path fills a DataTable and hands it to ExcelHelper at the end. Every exporter returns a success
 * flag plus an error text, which the click handler turns into a message box and, on success, an OK
 * dialog result.
 */
using DevExpress.XtraEditors;
using Jallazo.Cache;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using static Jallazo.Common.MetaData.CtpInstrumentMarginRate;

namespace Jallazo.Framework.CommonPart
{
    public partial class ExportForm : XtraForm
    {
        /// <summary>
        /// Save-button handler: history export types go to the asynchronous path and return at
        /// once, and every other type is exported synchronously inside this UI event, with the
        /// outcome shown in a message box before the handler returns.
        /// </summary>
        private void Btn_save_MouseClick(object sender, MouseEventArgs e)
        {
            // History types leave before ChangeExpoetWriteStatus is called, so neither that status
            // change nor the message boxes at the end of this handler apply to them.
            if (IsHistoryExportType(myExportType))
            {
                BeginHistoryExportAsync();
                return;
            }

            // ChangeExpoetWriteStatus runs before the switch, so it always comes before whichever
            // synchronous exporter is chosen.
            ChangeExpoetWriteStatus();
            // The result starts as success with no text, so a type that no case matches falls into
            // the default branch, still shows the success message and sets DialogResult.OK,
            // although no exporter has run.
            Tuple<bool, string> sucessInfo = Tuple.Create(true, "");
            switch (myExportType)
            {
                case ExportType.StockOrder:
                    sucessInfo = ExportStockOrderToCSV();
                    break;
                case ExportType.StockOrderAction:
                    sucessInfo = ExportStockOrderActionToCSV();
                    break;
                case ExportType.StockTrade:
                    sucessInfo = ExportStockTradeToCSV();
                    break;
                case ExportType.TradePool:
                    sucessInfo = ExportStockTradeHistroyPoolToCSV();
                    break;
                case ExportType.CreditTradePool:
                    sucessInfo = ExportCreditTradeHistroyPoolToCSV();
                    break;
                // Both position types share one exporter; what it writes depends on the form's
                // state rather than on which of the two types was chosen.
                case ExportType.StockPosition:
                case ExportType.StockPositionHistroy:
                    sucessInfo = ExportStockPositionToCSV();
                    break;
                case ExportType.StockOrderHistroy:
                    sucessInfo = ExportStockOrderHistryoCSV();
                    break;
                case ExportType.StockTradeHistroy:
                    sucessInfo = ExportStockTradeHistroyToCSV();
                    break;
                case ExportType.StockHstyCapital:
                    sucessInfo = ExportStockHstyCapitalToCSV();
                    break;
                case ExportType.StockHstyFundSrl:
                    sucessInfo = ExportStockHstyFundSrlToCSV();
                    break;
                case ExportType.StockHstyPost:
                    sucessInfo = ExportStockHstyPostToCSV();
                    break;
                case ExportType.StockHstyPrft:
                    sucessInfo = ExportStockHstyPrftToCSV();
                    break;
                case ExportType.StockHodingProit:
                    sucessInfo = ExportStockProfitToCSV();
                    break;
                case ExportType.StockJSD:
                    sucessInfo = ExportStockJSDToCSV();
                    break;
                // The futures cases from here through FutureTradePool dispatch to the exporters
                // defined below; each returns a tuple of success flag and error text.
                case ExportType.FutureOrder:
                    sucessInfo = ExportFutureOrderCSV();
                    break;
                case ExportType.FutureTrade:
                    sucessInfo = ExportFutureTradeCSV();
                    break;
                case ExportType.FutureAsset:
                    sucessInfo = ExportFutureAssetCSV();
                    break;
                case ExportType.FuturePosition:
                    sucessInfo = ExportFuturePositionCSV();
                    break;
                case ExportType.FutureDeposite:
                    sucessInfo = ExportFutureDepositeToCSV();
                    break;
                case ExportType.FutureMarginRate:
                    sucessInfo = ExportFutureMarginRateToCSV();
                    break;
                case ExportType.FutureCommRate:
                    sucessInfo = ExportFutureCommRateToCSV();
                    break;
                case ExportType.FutureTradePool:
                    sucessInfo = ExportFutureTradePoolToCSV();
                    break;
                case ExportType.CreditOrderHistroy:
                    sucessInfo = ExportCreditOrderHistryoCSV();
                    break;
                case ExportType.CreditTradeHistroy:
                    sucessInfo = ExportCreditTradeHistroyToCSV();
                    break;
                case ExportType.CreditDebtHistroy:
                    sucessInfo = ExportCreditDebtHistroyToCSV();
                    break;
                case ExportType.CreditHoldingHistroy:
                    sucessInfo = ExportCreditHoldingHistroyToCSV();
                    break;
                case ExportType.CreditHstyCapital:
                    sucessInfo = ExportCreditHstyCapitalToCSV();
                    break;
                case ExportType.CreditHstyFundSrl:
                    sucessInfo = ExportCreditHstyFundSrlToCSV();
                    break;
                case ExportType.CreditHstyPrft:
                    sucessInfo = ExportCreditHstyPrftToCSV();
                    break;
                case ExportType.CreditJSD:
                    sucessInfo = ExportCreditJSDToCSV();
                    break;
                case ExportType.StockOrderCurrentDate:
                    sucessInfo = ExportStockOrderCurrentDateToCSV();
                    break;
                case ExportType.CreditOrderCurrentDate:
                    sucessInfo = ExportCreditOrderCurrentDateToCSV();
                    break;
                case ExportType.CreditPosition:
                    sucessInfo = ExportCreditPositionToCSV();
                    break;
                case ExportType.CreditOrderAction:
                    sucessInfo = ExportCreditOrderActionToCSV();
                    break;
                case ExportType.StockAsset:
                    sucessInfo = ExportStockAssetToCSV();
                    break;
                case ExportType.CreditAsset:
                    sucessInfo = ExportCreditAssetToCSV();
                    break;
                case ExportType.StockDeposite:
                    sucessInfo = ExportStockDepositeToCSV();
                    break;
                case ExportType.CreditDeposite:
                    sucessInfo = ExportCreditDepositeToCSV();
                    break;
                case ExportType.CreditDebt:
                    sucessInfo = ExportCreditDebtToCSV();
                    break;
                case ExportType.CreditRepayment:
                    sucessInfo = ExportCreditRepaymentToCSV();
                    break;
                case ExportType.CreditOrder:
                    sucessInfo = ExportCreditOrderToCSV();
                    break;
                case ExportType.CreditTrade:
                    sucessInfo = ExportCreditTradeToCSV();
                    break;
                case ExportType.StockRealTimeProfit:
                    sucessInfo = ExportStockRealTimeProfitToCSV();
                    break;
                case ExportType.CreditRealTimeProfit:
                    sucessInfo = ExportCreditRealTimeProfitToCSV();
                    break;
                case ExportType.CreditBrokerSecuriy:
                    sucessInfo = ExportCreditBrokerSecuriyToCSV();
                    break;
                case ExportType.CreditPostQuota:
                    sucessInfo = ExportCreditPostQuotaToCSV();
                    break;
                case ExportType.OptionHstyOrder:
                    sucessInfo = ExportOptionHstyOrderToCSV();
                    break;
                case ExportType.OptionHstyDelivery:
                    sucessInfo = ExportOptionHstyDeliveryToCSV();
                    break;
                case ExportType.OptionHstyPosition:
                    sucessInfo = ExportOptionHstyPositionToCSV();
                    break;
                case ExportType.OptionHstyMoneyDtl:
                    sucessInfo = ExportOptionHstyMoneyDtlToCSV();
                    break;
                case ExportType.OptionHstyDepositeAply:
                    sucessInfo = ExportOptionHstyDepositeAplyToCSV();
                    break;
                case ExportType.OptionCurOrder:
                    sucessInfo = ExportOptionCurOrderToCSV();
                    break;
                case ExportType.OptionCurTrade:
                    sucessInfo = ExportOptionCurTradeToCSV();
                    break;
                case ExportType.OptionCurAsset:
                    sucessInfo = ExportOptionCurAssetToCSV();
                    break;
                case ExportType.OptionCurPosition:
                    sucessInfo = ExportOptionCurPositionToCSV();
                    break;
                case ExportType.OptionCurFundSerial:
                    sucessInfo = ExportOptionCurFundSerialToCSV();
                    break;
                case ExportType.OptionCurTradeSmy:
                    sucessInfo = ExportOptionCurTradeSmyToCSV();
                    break;
                // Unmatched types keep the initial success tuple set before the switch.
                default:
                    break;
            }
            // Item1 is the success flag and Item2 the error text; on success, setting DialogResult
            // closes the form when it was shown modally and hands OK back to the code that opened
            // it.
            if (sucessInfo.Item1)
            {
                MessageBox.Show("导出成功");
                DialogResult = DialogResult.OK;
            }
            else
            {
                // Generic fallback text, replaced by the exporter's own message whenever one comes
                // back, such as ex.Message from a caught exception or whatever text the Excel
                // writer returns.
                string errMsg = "导出时发生错误.";
                if (!string.IsNullOrEmpty(sucessInfo.Item2))
                {
                    errMsg = sucessInfo.Item2;
                }
                MessageBox.Show(errMsg);
            }
        }

        #region 期货导出

        /// <summary>
        /// 期货委托
        /// </summary>
        private Tuple<bool, string> ExportFutureOrderCSV()
        {
            // Exports futureOrders as one line per order, with the columns following the checked
            // field names; any exception from file access, value formatting or the Excel writer is
            // caught below and returned as a failed result instead of escaping to the click
            // handler.
            try
            {
                // Any file already at the target path is removed first, so the header written by
                // CreateCSVFile starts a fresh export; if the deletion throws, for example because
                // the file is locked, the catch turns it into a failed result.
                if (File.Exists(GetActiveExportFilePath()))
                {
                    File.Delete(GetActiveExportFilePath());
                }
                // The extension is lowercased before the comparison, so report.CSV takes the CSV
                // path, while .xlsx, .xls or a path with no extension all take the Excel path.
                bool exportCvsFormat = true;
                if ((".csv").Equals(System.IO.Path.GetExtension(GetActiveExportFilePath()).ToLower()))
                {
                    exportCvsFormat = true;
                }
                else
                {
                    exportCvsFormat = false;
                }
                //创建datatable
                DataTable dataTable = new DataTable();
                // sbcsv serves only the CSV path and dataTable only the Excel path; both get their
                // columns from the same checked names.
                StringBuilder sbcsv = new StringBuilder();
                string columns = "";

                // The header comes from the same enumeration the row loop walks later, so each
                // cell lines up with its header only while the enumeration yields the names in the
                // same order on every call; the header line keeps a trailing comma, just as each
                // data line does.
                foreach (string exportFieldName in EnumerateCheckedExportFieldNames())
                {
                    columns += exportFieldName + ",";
                    dataTable.Columns.Add(exportFieldName);
                }

                // In CSV mode the header is written at once through CreateCSVFile and the buffer
                // is cleared, so every later AppendToCSVFile call carries data lines only.
                if (exportCvsFormat)
                {
                    sbcsv.AppendLine(columns);
                    CreateCSVFile(GetActiveExportFilePath(), sbcsv);
                    sbcsv.Clear();
                }

                // With a null collection no rows are produced: the CSV file holds only the header
                // line, and the Excel table has its columns but no rows.
                if (futureOrders != null)

                {
                    // Number of lines buffered since the last flush; it only matters in CSV mode.
                    int count = 0;
                    foreach (AppCtpOrderData orderData in futureOrders)
                    {
                        // Cancellation is checked once per order, before its line is built;
                        // breaking out still reaches the final flush, so the lines gathered so far
                        // are written and the method reports success.
                        if (_exportCancelRequested)
                            break;
                        string curLine = "";
                        // Field names are walked again for every order in header order; each
                        // handled name appends its value and a comma, and a checked name with no
                        // case adds nothing, which moves every later cell one column left of its
                        // header.
                        foreach (var fieldName in EnumerateCheckedExportFieldNames())
                        {
                            switch (fieldName)
                            {
                                case "投资者代码":
                                    curLine += orderData.InvestorID + ",";
                                    break;
                                case "期货代码":
                                    curLine += orderData.InstrumentID + ",";
                                    break;
                                case "期货名称":
                                    curLine += orderData.InstrumentName + ",";
                                    break;
                                case "交易所":
                                    curLine += orderData.CtpExchangeChn + ",";
                                    break;
                                case "买卖":
                                    curLine += orderData.DirectionStr + ",";
                                    break;
                                case "开平":
                                    curLine += orderData.OffsetFlagStr + ",";
                                    break;
                                case "委托价":
                                    // Price is concatenated without a format string, so it keeps
                                    // its default text rather than the fixed two decimals used for
                                    // money fields elsewhere.
                                    curLine += orderData.Price + ",";
                                    break;
                                case "委托量":
                                    curLine += $"{orderData.VolumeTotalOriginal},";
                                    break;
                                case "已成交":
                                    curLine += $"{orderData.VolumeTraded},";
                                    break;
                                case "委托时间":
                                    curLine += orderData.InsertTime + ",";
                                    break;
                                case "状态":
                                    curLine += orderData.OrderStatusStr + ",";
                                    break;
                                case "状态信息":
                                    curLine += orderData.StatusMsg + ",";
                                    break;
                                case "委托编号":
                                    // The order ID is followed by a tab before the comma, so the
                                    // cell text ends with that tab; the trade export does the same
                                    // for its order and trade IDs.
                                    curLine += orderData.OrderSysID + "\t,";
                                    break;
                                default:
                                    break;
                            }
                        }

                        // AppendLine gives one record per line, each keeping its trailing comma
                        // like the header.
                        if (exportCvsFormat)
                        {
                            sbcsv.AppendLine(curLine);
                            count++;
                            // The test is greater-than, so a batch is written once it holds
                            // MAX_EXPORT_NUM + 1 lines; with a limit of 1000, for example, the
                            // 1001st buffered order triggers a flush of 1001 lines and the counter
                            // restarts at 0.
                            if (count > MAX_EXPORT_NUM)
                            {
                                AppendToCSVFile(GetActiveExportFilePath(), sbcsv);
                                sbcsv.Clear();
                                count = 0;
                            }
                        }
                        else
                        {
                            dataTable.Rows.Add(curLine);
                        }
                    }
                }
                // The final append writes what is left in the buffer, from none up to
                // MAX_EXPORT_NUM lines, and it also runs after a cancellation.
                if (exportCvsFormat)
                {
                    AppendToCSVFile(GetActiveExportFilePath(), sbcsv);
                    return Tuple.Create(true, "");
                }
                else
                {
                    // The Excel writer's tuple is returned as it is, so its own success flag and
                    // message reach the click handler unchanged.
                    return ExcelHelper.ExportDataToExcel(dataTable, GetActiveExportFilePath());
                }
            }
            catch (Exception ex)
            {
                // The full exception text, stack included, goes to the trace log, while only the
                // short message is returned for the message box.
                TraceHelper.Default.Error(ex.ToString());
                return Tuple.Create(false, ex.Message);
            }
        }

        /// <summary>
        /// 期货成交
        /// </summary>
        /// <returns></returns>
        private Tuple<bool, string> ExportFutureTradeCSV()
        {
            // Exports futureTrades, one line per fill, through the same delete, format choice,
            // header, batched append and catch steps as the order export; the cells are investor,
            // instrument, exchange, direction, offset, price, quantity, time and the two IDs.
            try
            {
                // Removing the old file first keeps a previous export's lines from surviving under
                // the new header.
                if (File.Exists(GetActiveExportFilePath()))
                {
                    File.Delete(GetActiveExportFilePath());
                }
                // Lowercasing the extension means only .csv in any case picks CSV; everything else
                // goes to Excel.
                bool exportCvsFormat = true;
                if ((".csv").Equals(System.IO.Path.GetExtension(GetActiveExportFilePath()).ToLower()))
                {
                    exportCvsFormat = true;
                }
                else
                {
                    exportCvsFormat = false;
                }
                //创建datatable
                DataTable dataTable = new DataTable();
                StringBuilder sbcsv = new StringBuilder();
                string columns = "";
                // Header and DataTable columns come from the checked names, in the order the row
                // loop will reproduce.
                foreach (string exportFieldName in EnumerateCheckedExportFieldNames())
                {
                    columns += exportFieldName + ",";
                    dataTable.Columns.Add(exportFieldName);
                }

                // The header line is committed to disk before any fill is read, so even an empty
                // or cancelled export leaves a file with the header.
                if (exportCvsFormat)
                {
                    sbcsv.AppendLine(columns);
                    CreateCSVFile(GetActiveExportFilePath(), sbcsv);
                    sbcsv.Clear();
                }

                // A null futureTrades collection leaves only the header in CSV, or an empty table
                // with columns for Excel.
                if (futureTrades != null)
                {
                    int count = 0;
                    foreach (AppCommonFillData fillData in futureTrades)
                    {
                        // A cancel request stops before the next fill is formatted; the lines
                        // already buffered are still flushed below.
                        if (_exportCancelRequested)
                            break;
                        string curLine = "";
                        // Both the order-ID and trade-ID fields get a tab before their comma,
                        // unlike the other cells of the line.
                        foreach (var fieldName in EnumerateCheckedExportFieldNames())
                        {
                            switch (fieldName)
                            {
                                case "投资者代码":
                                    curLine += fillData.InvestorId + ",";
                                    break;
                                case "期货代码":
                                    curLine += fillData.SecurityId + ",";
                                    break;
                                case "期货名称":
                                    curLine += fillData.SecurityName + ",";
                                    break;
                                case "交易所":
                                    curLine += fillData.CtpExchangeChn + ",";
                                    break;
                                case "买卖":
                                    curLine += fillData.DirectionStr + ",";
                                    break;
                                case "开平":
                                    curLine += fillData.OffsetFlagStr + ",";
                                    break;
                                case "成交价":
                                    // Price and quantity are interpolated with no format
                                    // specifier, so they keep their default text rather than a
                                    // fixed number of decimals.
                                    curLine += $"{fillData.FillPrice},";
                                    break;
                                case "成交量":
                                    curLine += $"{fillData.FillAmount},";
                                    break;
                                case "成交时间":
                                    curLine += fillData.TradeTime + ",";
                                    break;
                                case "委托编号":
                                    curLine += fillData.OrderSysId + "\t,";
                                    break;
                                case "成交编号":
                                    curLine += fillData.TradeId + "\t,";
                                    break;
                                default:
                                    break;
                            }
                        }

                        if (exportCvsFormat)
                        {
                            sbcsv.AppendLine(curLine);
                            count++;
                            // Greater-than means each mid-loop flush carries MAX_EXPORT_NUM + 1
                            // fill lines before the counter is reset.
                            if (count > MAX_EXPORT_NUM)
                            {
                                AppendToCSVFile(GetActiveExportFilePath(), sbcsv);
                                sbcsv.Clear();
                                count = 0;
                            }
                        }
                        else
                        {
                            dataTable.Rows.Add(curLine);
                        }
                    }
                }
                if (exportCvsFormat)
                {
                    // Writes the remaining buffered lines and reports success, whether the loop
                    // finished or was cancelled.
                    AppendToCSVFile(GetActiveExportFilePath(), sbcsv);
                    return Tuple.Create(true, "");
                }
                else
                {
                    return ExcelHelper.ExportDataToExcel(dataTable, GetActiveExportFilePath());
                }
            }
            catch (Exception ex)
            {
                // Logs the full exception and returns its message as the failure text.
                TraceHelper.Default.Error(ex.ToString());
                return Tuple.Create(false, ex.Message);
            }
        }

        /// <summary>
        /// 期货资金
        /// </summary>
        /// <returns></returns>
        private Tuple<bool, string> ExportFutureAssetCSV()
        {
            // Exports the single futureAsset record, so at most one data line follows the header;
            // every money field uses the f2 format, for example 1234.5 becomes 1234.50 and
            // 12.345678 becomes 12.35.
            try
            {
                // Clears any earlier file at the target path before the header is created.
                if (File.Exists(GetActiveExportFilePath()))
                {
                    File.Delete(GetActiveExportFilePath());
                }
                // The same case-insensitive .csv test as the other exporters decides between CSV
                // and Excel.
                bool exportCvsFormat = true;
                if ((".csv").Equals(System.IO.Path.GetExtension(GetActiveExportFilePath()).ToLower()))
                {
                    exportCvsFormat = true;
                }
                else
                {
                    exportCvsFormat = false;
                }
                //创建datatable
                DataTable dataTable = new DataTable();
                StringBuilder sbcsv = new StringBuilder();
                string columns = "";
                foreach (string exportFieldName in EnumerateCheckedExportFieldNames())
                {
                    columns += exportFieldName + ",";
                    dataTable.Columns.Add(exportFieldName);
                }

                // The header line is written on its own first, so the single data line is appended
                // to an existing file.
                if (exportCvsFormat)
                {
                    sbcsv.AppendLine(columns);
                    CreateCSVFile(GetActiveExportFilePath(), sbcsv);
                    sbcsv.Clear();
                }

                // futureAsset is one object rather than a collection, so the braced block below
                // runs at most once, and it has no cancellation check.
                if (futureAsset != null)
                {
                    // count can only reach 1 here, so the batch flush inside fires only if
                    // MAX_EXPORT_NUM is below 1; in every other case the final append writes the
                    // line.
                    int count = 0;

                    {
                        string curLine = "";
                        // Each checked name maps to one account figure: the daily profit column
                        // reads PositionProfit, the holding profit column reads AssetProfit, and
                        // the remaining columns read the similarly named totals, all to two
                        // decimals.
                        foreach (var fieldName in EnumerateCheckedExportFieldNames())
                        {
                            switch (fieldName)
                            {
                                case "资金账号":
                                    curLine += futureAsset.AccountId + ",";
                                    break;
                                case "权益":
                                    curLine += futureAsset.AssetTotal.ToString("f2") + ",";
                                    break;
                                case "当日盈亏":
                                    curLine += futureAsset.PositionProfit.ToString("f2") + ",";
                                    break;
                                case "持仓盈亏":
                                    curLine += futureAsset.AssetProfit.ToString("f2") + ",";
                                    break;
                                case "平仓盈亏":
                                    curLine += futureAsset.CloseProfit.ToString("f2") + ",";
                                    break;
                                case "保证金":
                                    curLine += futureAsset.AssetMargin.ToString("f2") + ",";
                                    break;
                                case "冻结保证金":
                                    curLine += futureAsset.AssetFrozenMargin.ToString("f2") + ",";
                                    break;
                                case "可用资金":
                                    curLine += futureAsset.AssetAvailable.ToString("f2") + ",";
                                    break;
                                case "可取资金":
                                    curLine += futureAsset.AssetWithdrawable.ToString("f2") + ",";
                                    break;
                                case "手续费":
                                    curLine += futureAsset.Commission.ToString("f2") + ",";
                                    break;
                                case "冻结手续费":
                                    curLine += futureAsset.FrozenCommion.ToString("f2") + ",";
                                    break;
                                case "出金":
                                    curLine += futureAsset.Withdraw.ToString("f2") + ",";
                                    break;
                                case "入金":
                                    curLine += futureAsset.Deposit.ToString("f2") + ",";
                                    break;
                                default:
                                    break;
                            }
                        }

                        // In CSV mode the single line goes into the buffer and is written by the
                        // final append below.
                        if (exportCvsFormat)
                        {
                            sbcsv.AppendLine(curLine);
                            count++;

                            if (count > MAX_EXPORT_NUM)
                            {
                                AppendToCSVFile(GetActiveExportFilePath(), sbcsv);
                                sbcsv.Clear();
                                count = 0;
                            }
                        }
                        else
                        {
                            dataTable.Rows.Add(curLine);
                        }
                    }
                }
                // A null futureAsset leaves a header-only CSV or an empty Excel table and still
                // reports success.
                if (exportCvsFormat)
                {
                    AppendToCSVFile(GetActiveExportFilePath(), sbcsv);
                    return Tuple.Create(true, "");
                }
                else
                {
                    return ExcelHelper.ExportDataToExcel(dataTable, GetActiveExportFilePath());
                }
            }
            catch (Exception ex)
            {
                // Failures are logged in full and returned with their message so the click handler
                // can show it.
                TraceHelper.Default.Error(ex.ToString());
                return Tuple.Create(false, ex.Message);
            }
        }

        /// <summary>
        /// 期货持仓
        /// </summary>
        /// <returns></returns>
        private Tuple<bool, string> ExportFuturePositionCSV()
        {
            // Exports futurePositions, one line per position, mixing raw values, already-formatted
            // text properties and a few numbers formatted here.
            try
            {
                // The target file is deleted first, so CreateCSVFile always starts from nothing.
                if (File.Exists(GetActiveExportFilePath()))
                {
                    File.Delete(GetActiveExportFilePath());
                }
                // CSV is chosen only for a .csv extension in any case; other paths are written as
                // Excel.
                bool exportCvsFormat = true;
                if ((".csv").Equals(System.IO.Path.GetExtension(GetActiveExportFilePath()).ToLower()))
                {
                    exportCvsFormat = true;
                }
                else
                {
                    exportCvsFormat = false;
                }
                //创建datatable
                DataTable dataTable = new DataTable();
                StringBuilder sbcsv = new StringBuilder();
                string columns = "";
                // The checked field names give both the CSV header and the DataTable columns.
                foreach (string exportFieldName in EnumerateCheckedExportFieldNames())
                {
                    columns += exportFieldName + ",";
                    dataTable.Columns.Add(exportFieldName);
                }

                // Writing the header before the loop means the file exists with a header even if
                // no positions follow.
                if (exportCvsFormat)
                {
                    sbcsv.AppendLine(columns);
                    CreateCSVFile(GetActiveExportFilePath(), sbcsv);
                    sbcsv.Clear();
                }

                // With no position collection the export still succeeds with only the header or an
                // empty table.
                if (futurePositions != null)
                {
                    int count = 0;
                    foreach (AppCommonPositionData positionData in futurePositions)
                    {
                        // Each position checks the cancel flag first; stopping keeps the lines
                        // buffered so far, which are flushed after the loop.
                        if (_exportCancelRequested)
                            break;
                        string curLine = "";
                        // Cells follow header order; the direction, hedge flag and profit-ratio
                        // cells come from string properties already formatted on the position
                        // object.
                        foreach (var fieldName in EnumerateCheckedExportFieldNames())
                        {
                            switch (fieldName)
                            {
                                case "投资者代码":
                                    curLine += positionData.InvestorID + ",";
                                    break;
                                case "期货代码":
                                    curLine += positionData.SecurityID + ",";
                                    break;
                                case "期货名称":
                                    curLine += positionData.SecurityName + ",";
                                    break;
                                case "交易所":
                                    curLine += positionData.CtpExchangeChn + ",";
                                    break;
                                case "多空":
                                    curLine += positionData.CtpDirectionStr + ",";
                                    break;
                                case "投机套保":
                                    curLine += positionData.FutureHedgeStr + ",";
                                    break;
                                case "浮动盈亏":
                                    // Floating profit, margin and the two average prices are fixed
                                    // to two decimals, for example 15.678 becomes 15.68.
                                    curLine += positionData.FloatingProfit.ToString("f2") + ",";
                                    break;
                                case "浮盈比例":
                                    curLine += positionData.FloatingProfitPercentStr + ",";
                                    break;
                                case "今日持仓":
                                    // Today's position and the current price are interpolated
                                    // without a format string.
                                    curLine += $"{positionData.TdPosition},";
                                    break;
                                case "可用/持仓":
                                    // Slashes in DispPosition are replaced by pipes before
                                    // writing, so a value such as 3/5 is stored as 3|5.
                                    curLine += positionData.DispPosition.Replace('/', '|') + ",";
                                    break;
                                case "保证金":
                                    curLine += positionData.UseMargin.ToString("f2") + ",";
                                    break;
                                case "开仓均价":
                                    curLine += positionData.PositionCostPrice.ToString("f2") + ",";
                                    break;
                                case "持仓均价":
                                    curLine += positionData.PositionHoldingCostPrice.ToString("f2") + ",";
                                    break;
                                case "当前价格":
                                    curLine += $"{positionData.CurPrice},";
                                    break;
                                case "涨跌幅":
                                    // The daily change ratio is multiplied by 100 and given two
                                    // decimals with a percent sign, for example 0.01234 becomes
                                    // 1.23%; the sign sits before the comma, so it ends the cell.
                                    curLine += (positionData.DayPriceChangePercent * 100).ToString("0.00") + "%,";
                                    break;
                                default:
                                    break;
                            }
                        }

                        if (exportCvsFormat)
                        {
                            sbcsv.AppendLine(curLine);
                            count++;
                            // A batch goes to disk once MAX_EXPORT_NUM + 1 lines are buffered,
                            // keeping the buffer bounded for large position lists.
                            if (count > MAX_EXPORT_NUM)
                            {
                                AppendToCSVFile(GetActiveExportFilePath(), sbcsv);
                                sbcsv.Clear();
                                count = 0;
                            }
                        }
                        else
                        {
                            dataTable.Rows.Add(curLine);
                        }
                    }
                }
                if (exportCvsFormat)
                {
                    // Flushes the remaining lines, none up to MAX_EXPORT_NUM of them, and reports
                    // success.
                    AppendToCSVFile(GetActiveExportFilePath(), sbcsv);
                    return Tuple.Create(true, "");
                }
                else
                {
                    return ExcelHelper.ExportDataToExcel(dataTable, GetActiveExportFilePath());
                }
            }
            catch (Exception ex)
            {
                // Any failure during the export is logged and returned as a failed tuple instead
                // of being thrown.
                TraceHelper.Default.Error(ex.ToString());
                return Tuple.Create(false, ex.Message);
            }
        }

        /// <summary>
        /// 期货资金划转
        /// </summary>
        /// <returns></returns>
        private Tuple<bool, string> ExportFutureDepositeToCSV()
        {
            // Exports futureDeposites, one line per fund transfer, with direction text, operation
            // time, account, amount and the record's message.
            try
            {
                // Removing the existing file means a repeated export replaces rather than extends
                // the earlier one.
                if (File.Exists(GetActiveExportFilePath()))
                {
                    File.Delete(GetActiveExportFilePath());
                }
                // Only a .csv extension, compared in lowercase, selects CSV output.
                bool exportCvsFormat = true;
                if ((".csv").Equals(System.IO.Path.GetExtension(GetActiveExportFilePath()).ToLower()))
                {
                    exportCvsFormat = true;
                }
                else
                {
                    exportCvsFormat = false;
                }
                //创建datatable
                DataTable dataTable = new DataTable();
                StringBuilder sbcsv = new StringBuilder();
                string columns = "";
                // Column order here must match the order the row loop sees, since cells are placed
                // by position only.
                foreach (string exportFieldName in EnumerateCheckedExportFieldNames())
                {
                    columns += exportFieldName + ",";
                    dataTable.Columns.Add(exportFieldName);
                }

                // The header is written first through CreateCSVFile; data lines are appended
                // later.
                if (exportCvsFormat)
                {
                    sbcsv.AppendLine(columns);
                    CreateCSVFile(GetActiveExportFilePath(), sbcsv);
                    sbcsv.Clear();
                }

                // A null transfer list gives a header-only file or an empty table.
                if (futureDeposites != null)

                {
                    int count = 0;
                    foreach (AppDepositeData depositeData in futureDeposites)
                    {
                        // Cancellation ends the loop early, but the final flush still writes what
                        // was gathered.
                        if (_exportCancelRequested)
                            break;
                        string curLine = "";
                        foreach (var fieldName in EnumerateCheckedExportFieldNames())
                        {
                            switch (fieldName)
                            {
                                case "操作":
                                    curLine += depositeData.TransferDirectionStr + ",";
                                    break;
                                case "时间":
                                    curLine += depositeData.OperateTime + ",";
                                    break;
                                case "资金账户":
                                    curLine += depositeData.AccountId + ",";
                                    break;
                                case "金额":
                                    // The transfer amount is shown with two decimals, for example
                                    // 5000 becomes 5000.00.
                                    curLine += depositeData.TransferAmount.ToString("f2") + ",";
                                    break;
                                case "备注":
                                    // The remarks column is filled from ErrorMsg.
                                    curLine += depositeData.ErrorMsg + ",";
                                    break;
                                default:
                                    break;
                            }
                        }

                        if (exportCvsFormat)
                        {
                            sbcsv.AppendLine(curLine);
                            count++;
                            // Mid-loop flushes happen after MAX_EXPORT_NUM + 1 buffered lines.
                            if (count > MAX_EXPORT_NUM)
                            {
                                AppendToCSVFile(GetActiveExportFilePath(), sbcsv);
                                sbcsv.Clear();
                                count = 0;
                            }
                        }
                        else
                        {
                            dataTable.Rows.Add(curLine);
                        }
                    }
                }

                // The last append writes the remaining lines and the method reports success.
                if (exportCvsFormat)
                {
                    AppendToCSVFile(GetActiveExportFilePath(), sbcsv);
                    return Tuple.Create(true, "");
                }
                else
                {
                    return ExcelHelper.ExportDataToExcel(dataTable, GetActiveExportFilePath());
                }
            }
            catch (Exception ex)
            {
                // Logs the whole exception and returns its message to be shown.
                TraceHelper.Default.Error(ex.ToString());
                return Tuple.Create(false, ex.Message);
            }
        }

        /// <summary>
        /// 期货保证金
        /// </summary>
        /// <returns></returns>
        private Tuple<bool, string> ExportFutureMarginRateToCSV()
        {
            // Exports futureMarginRate, one line per instrument with investor, instrument,
            // exchange, margin percentage and the per-lot margin estimate.
            try
            {
                // Deletes the old file so the new header starts a clean export.
                if (File.Exists(GetActiveExportFilePath()))
                {
                    File.Delete(GetActiveExportFilePath());
                }
                // Lowercase comparison of the extension picks CSV for .csv and Excel for anything
                // else.
                bool exportCvsFormat = true;
                if ((".csv").Equals(System.IO.Path.GetExtension(GetActiveExportFilePath()).ToLower()))
                {
                    exportCvsFormat = true;
                }
                else
                {
                    exportCvsFormat = false;
                }
                //创建datatable
                DataTable dataTable = new DataTable();
                StringBuilder sbcsv = new StringBuilder();
                string columns = "";
                // Header columns come from the checked names, in the same order used for each row.
                foreach (string exportFieldName in EnumerateCheckedExportFieldNames())
                {
                    columns += exportFieldName + ",";
                    dataTable.Columns.Add(exportFieldName);
                }

                // The header is written before any rate is read, so an empty result still yields a
                // file with a header line.
                if (exportCvsFormat)
                {
                    sbcsv.AppendLine(columns);
                    CreateCSVFile(GetActiveExportFilePath(), sbcsv);
                    sbcsv.Clear();
                }

                // A null rate list leaves the export with just the header or an empty table.
                if (futureMarginRate != null)

                {
                    int count = 0;
                    foreach (CtpInstrumentMarginRate tpInstrumentMarginRate in futureMarginRate)
                    {
                        // The cancel flag is checked before each rate; rows already buffered are
                        // kept.
                        if (_exportCancelRequested)
                            break;
                        string curLine = "";
                        foreach (var fieldName in EnumerateCheckedExportFieldNames())
                        {
                            switch (fieldName)
                            {
                                case "投资者代码":
                                    curLine += tpInstrumentMarginRate.InvestorID + ",";
                                    break;
                                case "期货代码":
                                    curLine += tpInstrumentMarginRate.InstrumentID + ",";
                                    break;
                                case "期货名称":
                                    curLine += tpInstrumentMarginRate.InstrumentName + ",";
                                    break;
                                case "交易所":
                                    curLine += tpInstrumentMarginRate.ExchangeStr + ",";
                                    break;
                                case "保证金率(%)":
                                    // The percentage column takes LongMarginRatioByMoneyPer,
                                    // written without a format string.
                                    curLine += $"{tpInstrumentMarginRate.LongMarginRatioByMoneyPer},";
                                    break;
                                case "预估保证金(手)":
                                    // The per-lot margin estimate comes from Margin, also without
                                    // a format string.
                                    curLine += $"{tpInstrumentMarginRate.Margin},";
                                    break;
                                default:
                                    break;
                            }
                        }

                        if (exportCvsFormat)
                        {
                            sbcsv.AppendLine(curLine);
                            count++;
                            // Once MAX_EXPORT_NUM + 1 lines are buffered they are appended to the
                            // file and counting restarts.
                            if (count > MAX_EXPORT_NUM)
                            {
                                AppendToCSVFile(GetActiveExportFilePath(), sbcsv);
                                sbcsv.Clear();
                                count = 0;
                            }
                        }
                        else
                        {
                            dataTable.Rows.Add(curLine);
                        }
                    }
                }

                // Writes what remains in the buffer and returns success.
                if (exportCvsFormat)
                {
                    AppendToCSVFile(GetActiveExportFilePath(), sbcsv);
                    return Tuple.Create(true, "");
                }
                else
                {
                    return ExcelHelper.ExportDataToExcel(dataTable, GetActiveExportFilePath());
                }
            }
            catch (Exception ex)
            {
                // Failures are logged and their message returned.
                TraceHelper.Default.Error(ex.ToString());
                return Tuple.Create(false, ex.Message);
            }
        }

        /// <summary>
        /// 期货手续费 - 导出
        /// </summary>
        /// <returns></returns>
        private Tuple<bool, string> ExportFutureCommRateToCSV()
        {
            // Exports futureCommRate, one line per instrument or product rule; each percentage
            // column reads a ByMoneyPer property and each plain fee column reads the matching
            // ByVolume property, for opening, closing and closing today.
            try
            {
                // The old file is deleted before the header is written.
                if (File.Exists(GetActiveExportFilePath()))
                {
                    File.Delete(GetActiveExportFilePath());
                }
                // CSV output is picked only when the lowercased extension is .csv.
                bool exportCvsFormat = true;
                if ((".csv").Equals(System.IO.Path.GetExtension(GetActiveExportFilePath()).ToLower()))
                {
                    exportCvsFormat = true;
                }
                else
                {
                    exportCvsFormat = false;
                }
                //创建datatable
                DataTable dataTable = new DataTable();
                StringBuilder sbcsv = new StringBuilder();
                string columns = "";
                // The checked names define both header and table columns, and the row loop relies
                // on the same order.
                foreach (string exportFieldName in EnumerateCheckedExportFieldNames())
                {
                    columns += exportFieldName + ",";
                    dataTable.Columns.Add(exportFieldName);
                }

                // Header first, through CreateCSVFile; every later write appends.
                if (exportCvsFormat)
                {
                    sbcsv.AppendLine(columns);
                    CreateCSVFile(GetActiveExportFilePath(), sbcsv);
                    sbcsv.Clear();
                }

                // With no commission rules the result is a header-only CSV or an empty Excel
                // table.
                if (futureCommRate != null)
                {
                    int count = 0;
                    // Each element is a CtpInstCommissionRate, whatever the loop variable is
                    // named.
                    foreach (CtpInstCommissionRate tpInstrumentMarginRate in futureCommRate)
                    {
                        // A cancel request stops before the next rule; buffered lines are still
                        // written below.
                        if (_exportCancelRequested)
                            break;
                        string curLine = "";
                        foreach (var fieldName in EnumerateCheckedExportFieldNames())
                        {
                            switch (fieldName)
                            {
                                // The first column holds InstrumentID, which the header labels as
                                // either an instrument or a product code.
                                case "期货代码/产品代码":
                                    curLine += tpInstrumentMarginRate.InstrumentID + ",";
                                    break;
                                case "开仓手续费率(%)":
                                    curLine += $"{tpInstrumentMarginRate.OpenRatioByMoneyPer},";
                                    break;
                                case "开仓手续费":
                                    curLine += $"{tpInstrumentMarginRate.OpenRatioByVolume},";
                                    break;
                                case "平仓手续费率(%)":
                                    curLine += $"{tpInstrumentMarginRate.CloseRatioByMoneyPer},";
                                    break;
                                case "平仓手续费":
                                    curLine += $"{tpInstrumentMarginRate.CloseRatioByVolume},";
                                    break;
                                case "平今手续费率(%)":
                                    curLine += $"{tpInstrumentMarginRate.CloseTodayRatioByMoneyPer},";
                                    break;
                                case "平今手续费":
                                    curLine += $"{tpInstrumentMarginRate.CloseTodayRatioByVolume},";
                                    break;
                                default:
                                    break;
                            }
                        }

                        if (exportCvsFormat)
                        {
                            sbcsv.AppendLine(curLine);
                            count++;
                            // Flushes a batch of MAX_EXPORT_NUM + 1 lines and resets the counter.
                            if (count > MAX_EXPORT_NUM)
                            {
                                AppendToCSVFile(GetActiveExportFilePath(), sbcsv);
                                sbcsv.Clear();
                                count = 0;
                            }
                        }
                        else
                        {
                            dataTable.Rows.Add(curLine);
                        }
                    }
                }

                // The final append writes the rest of the buffer and reports success.
                if (exportCvsFormat)
                {
                    AppendToCSVFile(GetActiveExportFilePath(), sbcsv);
                    return Tuple.Create(true, "");
                }
                else
                {
                    return ExcelHelper.ExportDataToExcel(dataTable, GetActiveExportFilePath());
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged in full and its message returned as the failure text.
                TraceHelper.Default.Error(ex.ToString());
                return Tuple.Create(false, ex.Message);
            }
        }

        /// <summary>
        /// 期货成交池 - 导出
        /// </summary>
        /// <returns></returns>
        private Tuple<bool, string> ExportFutureTradePoolToCSV()
        {
            // Exports futureTradePool, aggregated fill rows with instrument, exchange, direction,
            // offset, total quantity, turnover, average price and trade count, without investor or
            // ID columns.
            try
            {
                // Deletes any earlier export at the path first.
                if (File.Exists(GetActiveExportFilePath()))
                {
                    File.Delete(GetActiveExportFilePath());
                }
                // The lowercase extension test chooses CSV for .csv and Excel otherwise.
                bool exportCvsFormat = true;
                if ((".csv").Equals(System.IO.Path.GetExtension(GetActiveExportFilePath()).ToLower()))
                {
                    exportCvsFormat = true;
                }
                else
                {
                    exportCvsFormat = false;
                }
                //创建datatable
                DataTable dataTable = new DataTable();
                StringBuilder sbcsv = new StringBuilder();
                string columns = "";
                // Columns and header come from the checked names in the order the row loop
                // repeats.
                foreach (string exportFieldName in EnumerateCheckedExportFieldNames())
                {
                    columns += exportFieldName + ",";
                    dataTable.Columns.Add(exportFieldName);
                }

                // The header line is written on its own before the aggregated rows.
                if (exportCvsFormat)
                {
                    sbcsv.AppendLine(columns);
                    CreateCSVFile(GetActiveExportFilePath(), sbcsv);
                    sbcsv.Clear();
                }

                // A null pool gives only the header or an empty table.
                if (futureTradePool != null)
                {
                    int count = 0;
                    foreach (AppCommonFillData fillData in futureTradePool)
                    {
                        // Cancellation is checked before each aggregated row; rows buffered so far
                        // are still flushed.
                        if (_exportCancelRequested)
                            break;
                        string curLine = "";
                        foreach (var fieldName in EnumerateCheckedExportFieldNames())
                        {
                            switch (fieldName)
                            {
                                case "期货代码":
                                    curLine += fillData.SecurityId + ",";
                                    break;
                                case "期货名称":
                                    curLine += fillData.SecurityName + ",";
                                    break;
                                case "交易所":
                                    curLine += fillData.CtpExchangeChn + ",";
                                    break;
                                case "买卖":
                                    curLine += fillData.DirectionStr + ",";
                                    break;
                                case "开平":
                                    // The offset column reads CustOffsetFlag here, while the trade
                                    // export uses OffsetFlagStr.
                                    curLine += fillData.CustOffsetFlag + ",";
                                    break;
                                case "成交总数量":
                                    curLine += $"{fillData.FillAmount},";
                                    break;
                                case "成交总金额":
                                    // Turnover uses two decimals and the average price three, for
                                    // example 12.34567 becomes 12.346.
                                    curLine += fillData.Turnover.ToString("f2") + ",";
                                    break;
                                case "成交均价":
                                    curLine += fillData.PriceAvg.ToString("f3") + ",";
                                    break;
                                case "成交次数":
                                    // The trade count is interpolated as is.
                                    curLine += $"{fillData.TradeCount},";
                                    break;
                                default:
                                    break;
                            }
                        }

                        if (exportCvsFormat)
                        {
                            sbcsv.AppendLine(curLine);
                            count++;
                            // A batch of MAX_EXPORT_NUM + 1 lines is appended before counting
                            // restarts.
                            if (count > MAX_EXPORT_NUM)
                            {
                                AppendToCSVFile(GetActiveExportFilePath(), sbcsv);
                                sbcsv.Clear();
                                count = 0;
                            }
                        }
                        else
                        {
                            dataTable.Rows.Add(curLine);
                        }
                    }
                }
                // Writes the remaining lines and returns success, also after a cancellation.
                if (exportCvsFormat)
                {
                    AppendToCSVFile(GetActiveExportFilePath(), sbcsv);
                    return Tuple.Create(true, "");
                }
                else
                {
                    return ExcelHelper.ExportDataToExcel(dataTable, GetActiveExportFilePath());
                }
            }
            catch (Exception ex)
            {
                // Logs the exception and returns its message for the click handler to show.
                TraceHelper.Default.Error(ex.ToString());
                return Tuple.Create(false, ex.Message);
            }
        }

        #endregion


    }
}
