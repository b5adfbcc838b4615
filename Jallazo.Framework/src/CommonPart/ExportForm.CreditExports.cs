/*
 * Writes margin orders, positions, assets, cash transfers, debts and repayments, and option order
 * history to a file, either as CSV text or as a DataTable passed to ExcelHelper. Each method
 * deletes any old file and builds the header from the checked field names. It then walks its
 * source collection and switches on each field name to append one comma-terminated cell per field.
 * CSV rows are buffered in a StringBuilder and flushed in batches through AppendToCSVFile. Every
 * method except the margin order export stops early when _exportCancelRequested is set, and all of
 * them return exceptions as (false, message).
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using System;
using System.Data;
using System.Drawing.Drawing2D;
using System.IO;
using System.Web;
using System.Windows.Forms;


namespace Jallazo.Framework.CommonPart
{
	public partial class ExportForm : DevExpress.XtraEditors.XtraForm
	{
        /// <summary>
        /// 导出信用账户当日委托至csv
        /// </summary>
        /// <returns></returns>
        private Tuple<bool, string> ExportCreditOrderCurrentDateToCSV()
        {
            // Returns (true, "") on success or (false, message) on failure. The path is read
            // through GetActiveExportFilePath at each use, so it must not change while the export
            // runs.
            try
            {
                // Any file left at the path from an earlier export is removed first, for both CSV
                // and Excel. If the file is held open elsewhere, the delete throws and the export
                // ends through the catch block with false.
                if (File.Exists(this.GetActiveExportFilePath()))
                {
                    // If the file is gone by the time this runs, File.Delete does nothing instead
                    // of throwing, because it ignores a path with no file.
                    File.Delete(this.GetActiveExportFilePath());
                }
                bool IsCSV = true;

                // The comparison ignores case, so ".CSV" counts as CSV. Any other extension, or
                // none at all, takes the Excel branch.
                if (".csv".Equals(Path.GetExtension(this.GetActiveExportFilePath()).ToLower                                                                 ()))
                {
                    IsCSV = true;
                }
                else
                {
                    IsCSV = false;
                }

                // The header loop gives the table one column per checked field. Only the Excel
                // branch adds rows to it and passes it on, while the CSV branch writes through the
                // StringBuilder instead.
                DataTable dt = new DataTable();

                // The builder holds CSV text that has not been written yet: first the header
                // alone, then each batch of rows. It is cleared after every write, so no text goes
                // to the file twice.
                System.Text.StringBuilder sb = new System.Text.StringBuilder();

                // The header grows by string concatenation. With 客户号, 代码 and 名称 checked, it ends
                // as "客户号,代码,名称," with three commas.
                string header = "";

                // Every field name is followed by a comma. Body cells follow the same rule, so
                // each line ends with one trailing comma and all lines carry the same number of
                // separators.
                foreach (var fieldName in EnumerateCheckedExportFieldNames())
                {
                    header += fieldName + ",";
                    // Column names in a DataTable must be unique, so a name enumerated twice makes
                    // Add throw a DuplicateNameException. The catch then returns false, and
                    // because the old file was already deleted, no file is left at the path.
                    dt.Columns.Add(fieldName);
                }

                // For CSV, the header is written on its own before any row. The file therefore
                // holds at least the header even when the source is null or empty.
                if (IsCSV)
                {
                    // AppendLine ends the header with Environment.NewLine, so the first data row
                    // starts on its own line.
                    sb.AppendLine(header);
                    // The header goes through CreateCSVFile, and every later write in this method
                    // goes through AppendToCSVFile, so this call has to come before the row loop.
                    CreateCSVFile(this.GetActiveExportFilePath(), sb);

                    // Clearing here stops the header from being written a second time by the first
                    // batch append.
                    sb.Clear();
                }
                // A null source is treated like an empty one: CSV gets only the header, and Excel
                // gets a table with the columns and no rows.
                if (creditOrdersCurrentDate != null)
                {
                    // This counts the rows in the current batch, not the total written. It goes
                    // back to 0 after every flush.
                    int currentExportNum = 0;
                    // Rows are written in the collection's own enumeration order, with no sorting
                    // or filtering in this method.
                    foreach (var src in this.creditOrdersCurrentDate)
                    {
                        // Cancellation is checked once per row, before the row is built, so a row
                        // already started is always finished and buffered.
                        if (_exportCancelRequested) break;
                        // Each row starts empty and gains one cell for each checked field that has
                        // a case in the switch below.
                        string bodyLine = "";
                        // The field list is enumerated again for every row, in the same order as
                        // the header loop. Cells line up with header columns only while the
                        // checked set stays the same for the whole export.
                        foreach (var header_orgianl in EnumerateCheckedExportFieldNames())
                        {
                            // Every field name the list can offer needs a case here. A name with
                            // no case adds no cell, and every cell after it lands one column to
                            // the left of its header.
                            switch (header_orgianl)
                            {
                                // The order of the cases has no effect on the output. Column order
                                // comes only from the order in which
                                // EnumerateCheckedExportFieldNames yields the names, and the
                                // header uses that same order.
                                case "客户号":
                                    // When a value is null, string concatenation treats it as
                                    // empty, so the row gets an empty cell here instead of an
                                    // exception.
                                    bodyLine += src.InvestorID + ",";
                                    break;
                                case "股东代码":
                                    bodyLine += src.ShareholderID + ",";
                                    break;
                                case "代码":
                                    bodyLine += src.SecurityIDTx + ",";
                                    break;
                                case "名称":
                                    bodyLine += src.SecurityName + ",";
                                    break;
                                case "交易所":
                                    bodyLine += src.ExchangeChn + ",";
                                    break;
                                case "方向":
                                    bodyLine += src.DirectionStr + ",";
                                    break;
                                case "委托价":
                                    // The price comes from a preformatted string property, so its
                                    // number of decimals is set by that property and not by this
                                    // method.
                                    bodyLine += src.PirceStr + ",";
                                    break;
                                case "委托量":
                                    // string.Format with "{0}" gives the value's default text,
                                    // e.g. a volume of 300 becomes "300,".
                                    bodyLine += string.Format("{0},", src.VolumeTotalOriginal);
                                    break;
                                case "状态":
                                    bodyLine += src.OrderStatusStr + ",";
                                    break;
                                case "已成交数量":
                                    bodyLine += string.Format("{0},", src.VolumeTraded);
                                    break;
                                case "未成交数量":
                                    bodyLine += string.Format("{0},", src.VolumeUnsettled);
                                    break;
                                case "日期":
                                    bodyLine += src.InsertDate + ",";
                                    break;
                                case "时间":
                                    // Date and time are written as two separate columns, each as
                                    // its property's own text, with no date formatting applied
                                    // here.
                                    bodyLine += src.InsertTime + ",";
                                    break;
                                case "成交金额":
                                    // Amounts are written with two decimals, e.g. 1234.5 becomes
                                    // "1234.50".
                                    bodyLine += src.TradeAmount.ToString("f2")+ ",";
                                    break;
                                case "印花税":
                                    // Every fee column uses the same two-decimal format.
                                    // ToString("f2") follows the current culture, so the decimal
                                    // mark depends on the machine's regional settings.
                                    bodyLine += src.StampTaxFee.ToString("f2") + ",";
                                    break;
                                case "过户费":
                                    bodyLine += src.TransferFee.ToString("f2") + ",";
                                    break;
                                case "经手费":
                                    bodyLine += src.HandlingFee.ToString("f2") + ",";
                                    break;
                                case "证管费":
                                    bodyLine += src.RegulateFee.ToString("f2") + ",";
                                    break;
                                case "佣金":
                                    bodyLine += src.BrokerageFee.ToString("f2") + ",";
                                    break;
                                case "结算费":
                                    bodyLine += src.SettlementFee.ToString("f2") + ",";
                                    break;
                                case "总费用":
                                    // TotalFee is read from its own property. The fee columns
                                    // before it are not summed here.
                                    bodyLine += src.TotalFee.ToString("f2") + ",";
                                    break;
                                case "委托编号":
                                    // The tab is written into the cell together with the id, so
                                    // the cell is not a bare digit string. Spreadsheet programs
                                    // may otherwise read a long id as a number and change how it
                                    // is shown.
                                    bodyLine += src.OrderLocalID + "\t,";
                                    break;
                                case "场景":
                                    bodyLine += src.OrderFuncType + ",";
                                    break;
                                case "来源":
                                    bodyLine += src.OrderFuncType + ",";
                                    break;
                                case "节点号":
                                    bodyLine += src.ServerId+",";
                                    break;
                            }
                        }
                        // Only the CSV branch writes in batches. For Excel, every row stays in the
                        // DataTable in memory until ExportDataToExcel runs at the end.
                        if (IsCSV)
                        {
                            // The row's own trailing comma stays in place, and AppendLine adds the
                            // line break after it.
                            sb.AppendLine(bodyLine);
                            // The counter only moves on the CSV branch. Excel rows are never
                            // counted or batched.
                            currentExportNum++;
                            // The counter is tested after it is incremented and with ">", so a
                            // batch holds MAX_EXPORT_NUM + 1 rows when it is flushed. With a limit
                            // of 1000, rows 1 to 1001 go out in one append and the counter
                            // restarts at 0.
                            if(currentExportNum > MAX_EXPORT_NUM)
                            {
                                // If a flush throws, the export ends through the catch block with
                                // false. The header and any batches already appended stay in the
                                // file.
                                AppendToCSVFile(this.GetActiveExportFilePath(), sb);
                                sb.Clear();
                                // The builder was cleared just above, so resetting the count here
                                // keeps the count and the buffer in step for the next batch.
                                currentExportNum = 0;
                            }
                        }
                        else
                        {
                            dt.Rows.Add(new object[]{bodyLine});
                        }
                    }
                }

                // Rows still buffered after the loop, fewer than a full batch, are written here.
                // This also runs after a cancel, so a cancelled export leaves the header and every
                // row built so far in the file and still reports success.
                if (IsCSV)
                {
                    // When the row count is an exact multiple of MAX_EXPORT_NUM + 1, the builder
                    // is already empty at this point and has no rows left to add.
                    AppendToCSVFile(this.GetActiveExportFilePath(), sb);
                    // Success is reported as (true, "").
                    return Tuple.Create(true, "");
                }
                else
                {
                    // The Excel result is passed back unchanged, so its flag and message come from
                    // ExcelHelper.
                    return ExcelHelper.ExportDataToExcel(dt, this.GetActiveExportFilePath());
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged in full and then returned as (false, message) instead of
                // propagating, so callers must check Item1.
                TraceHelper.Default.Error(ex.ToString());
                return Tuple.Create(false, ex.Message);
            }
        }

        /// <summary>
        /// Exports margin orders. Unlike the other exports here, this one reads the path straight
        /// from te_filePath and the fields straight from the checked items in clb_fields. Its loop
        /// does not read _exportCancelRequested, so it always runs over every order.
        /// </summary>
        private Tuple<bool,string> ExportCreditOrderToCSV()
        {
            // The path is read from te_filePath.Text afresh at each use below, so that text must
            // keep its value until the method returns.
            try
            {
                if (File.Exists(te_filePath.Text))
                {
                    // The delete comes before the extension is examined, so an export that later
                    // fails still leaves no old file at the path.
                    File.Delete(te_filePath.Text);
                }
                bool IsCSV = true;

                // An empty path gives an empty extension, which does not equal ".csv", so such a
                // path takes the Excel branch.
                if (".csv".Equals(Path.GetExtension(te_filePath.Text).ToLower()))
                {
                    IsCSV = true;
                }
                else
                {
                    IsCSV = false;
                }

                DataTable dt = new DataTable();

                System.Text.StringBuilder sb = new System.Text.StringBuilder();

                string header = "";

                // The header takes each checked item's ToString text. The row loop below filters
                // and names fields the same way, so columns match only while the check states do
                // not change during the export.
                foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in clb_fields.Items)
                {
                    // Only items whose CheckState is Checked count. An Indeterminate item is
                    // treated the same as an unchecked one.
                    if (item.CheckState == CheckState.Checked)
                    {
                        // The item's ToString text is used both as the header name and as the
                        // switch key below. A header is filled only when that text matches a case
                        // exactly.
                        header += item.ToString() + ",";
                        // Two checked items with the same text make Columns.Add throw, and the
                        // export then returns false.
                        dt.Columns.Add(item.ToString());
                    }
                }

                if (IsCSV)
                {
                    sb.AppendLine(header);
                    CreateCSVFile(te_filePath.Text, sb);

                    sb.Clear();
                }
                if (creditOrders != null)
                {
                    int currentExportNum = 0;
                    foreach (var src in this.creditOrders)
                    {
                        string bodyLine = "";
                        // Items are walked in list order and unchecked ones are skipped, giving
                        // the same column order as the header.
                        foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in clb_fields.Items)
                        {
                            if (item.CheckState != CheckState.Checked)
                            {
                                continue;
                            }
                            // Matching is exact, character for character, e.g. "Mac地址" must be
                            // written the same way in the list. A checked item whose text has no
                            // case adds no cell, and every later cell moves one column left.
                            switch (item.ToString())
                            {
                                case "投资者代码":
                                    bodyLine += src.InvestorID + ",";
                                    break;
                                case "股东账户代码":
                                    bodyLine += src.ShareholderID + ",";
                                    break;
                                case "证券代码":
                                    // This export writes SecurityID for its code column, while the
                                    // current-day order export writes SecurityIDTx.
                                    bodyLine += src.SecurityID + ",";
                                    break;
                                case "证券名称":
                                    bodyLine += src.SecurityName + ",";
                                    break;
                                case "交易所":
                                    // The numeric exchange id is cast to ToraExchangeType so the
                                    // cell holds what GetEnumFieldChineseDescription returns for
                                    // it, not the raw number.
                                    bodyLine += ((ToraExchangeType)src.ExchangeID).GetEnumFieldChineseDescription() + ",";
                                    break;
                                case "方向":
                                    bodyLine += src.DirectionStr + ",";
                                    break;
                                case "报单编号":
                                    // OrderSysID is written with a plain comma, without the tab
                                    // that the current-day export adds after OrderLocalID.
                                    bodyLine += src.OrderSysID + ",";
                                    break;
                                case "价格":
                                    bodyLine += src.PirceStr + ",";
                                    break;
                                case "数量":
                                    bodyLine += string.Format("{0},", src.VolumeTotalOriginal);
                                    break;

                                case "委托状态":
                                    bodyLine += src.OrderStatusStr + ",";
                                    break;
                                case "交易日":
                                    bodyLine += src.TradingDay + ",";
                                    break;
                                case "已成交数量":
                                    bodyLine += string.Format("{0},", src.VolumeTraded);
                                    break;
                                case "剩余未完成数量":
                                    bodyLine += string.Format("{0},", src.VolumeUnsettled);
                                    break;
                                case "报单日期":
                                    // Insert date and insert time fill two separate columns, each
                                    // holding its property's own text.
                                    bodyLine += src.InsertDate + ",";
                                    break;
                                case "报单时间":
                                    bodyLine += src.InsertTime + ",";
                                    break;
                                case "IP地址":
                                    // IP and MAC addresses are written as given. Colons inside
                                    // them are not CSV separators, so each address stays in one
                                    // cell.
                                    bodyLine += src.IPAddress + ",";
                                    break;
                                case "Mac地址":
                                    bodyLine += src.MacAddress + ",";
                                    break;                        
                                case "场景":
                                    bodyLine += src.OrderFuncType + ",";
                                    break;
                                case "来源":
                                    bodyLine += src.OrderFuncType + ",";
                                    break;
                            }
                        }
                        if (IsCSV)
                        {
                            sb.AppendLine(bodyLine);
                            currentExportNum++;
                            // Same batching rule as the other exports: the flush happens after
                            // MAX_EXPORT_NUM + 1 rows.
                            if (currentExportNum > MAX_EXPORT_NUM)
                            {
                                AppendToCSVFile(te_filePath.Text, sb);
                                sb.Clear();
                                currentExportNum = 0;
                            }
                        }
                        else
                        {
                            dt.Rows.Add(new object[] { bodyLine });
                        }
                    }
                }

                // Without a cancel check, this final append always follows a complete pass over
                // creditOrders.
                if (IsCSV)
                {
                    AppendToCSVFile(te_filePath.Text, sb);
                    return Tuple.Create(true, "");
                }
                else
                {
                    // For a path that does not end in .csv, the whole DataTable, holding a row for
                    // every order, is handed to ExcelHelper in one call.
                    return ExcelHelper.ExportDataToExcel(dt, te_filePath.Text);
                }
            }
            catch (Exception ex)
            {
                TraceHelper.Default.Error(ex.ToString());
                return Tuple.Create(false, ex.Message);
            }
        }

        /// <summary>
        /// Exports margin positions. File handling, batching and cancel behaviour are the same as
        /// in the current-day order export.
        /// </summary>
        private Tuple<bool, string> ExportCreditPositionToCSV()
        {
            // This export reads creditPositions. A null collection and an empty one give the same
            // result: a CSV file with only the header, or an Excel table with columns and no rows.
            try
            {
                if (File.Exists(this.GetActiveExportFilePath()))
                {
                    File.Delete(this.GetActiveExportFilePath());
                }
                bool IsCSV = true;

                if (".csv".Equals(Path.GetExtension(this.GetActiveExportFilePath()).ToLower                                                          ()))
                {
                    IsCSV = true;
                }
                else
                {
                    IsCSV = false;
                }

                DataTable dt = new DataTable();

                System.Text.StringBuilder sb = new System.Text.StringBuilder();

                string header = "";

                foreach (var fieldName in EnumerateCheckedExportFieldNames())
                {
                    header += fieldName + ",";
                    dt.Columns.Add(fieldName);
                }

                if (IsCSV)
                {
                    sb.AppendLine(header);
                    CreateCSVFile(this.GetActiveExportFilePath(), sb);

                    sb.Clear();
                }
                if (creditPositions != null)
                {
                    int currentExportNum = 0;
                    foreach (var src in this.creditPositions)
                    {
                        if (_exportCancelRequested) break;
                        string bodyLine = "";
                        foreach (var header_orgianl in EnumerateCheckedExportFieldNames())
                        {
                            switch (header_orgianl)
                            {
                                case "客户号":
                                    bodyLine += src.InvestorID + ",";
                                    break;
                                case "股东代码":
                                    bodyLine += src.ShareholderID + ",";
                                    break;
                                case "代码":
                                    bodyLine += src.SecurityIDTx + ",";
                                    break;
                                case "名称":
                                    bodyLine += src.SecurityName + ",";
                                    break;
                                case "交易所":
                                    // The numeric exchange id is cast to the enum so the cell
                                    // shows its description rather than the number.
                                    bodyLine += ((ToraExchangeType)src.ExchangeID).GetEnumFieldChineseDescription() + ",";
                                    break;
                                case "融资买入":
                                    // Margin buy and short sell positions are written with default
                                    // formatting, not with the two decimals used for monetary
                                    // columns.
                                    bodyLine += string.Format("{0},", src.CreditBuyPos);
                                    break;
                                case "融券卖出":
                                    bodyLine += string.Format("{0},", src.CreditSellPos);
                                    break;
                                case "当前持仓":
                                    bodyLine += string.Format("{0},", src.CurrentPosition);
                                    break;
                                case "可用持仓":
                                    // Current and available positions also use default formatting,
                                    // so a whole number such as 1000 is written as "1000".
                                    bodyLine += string.Format("{0},", src.AvailablePosition);
                                    break;
                                case "市值":
                                    // MarketValue is rounded to two decimals, e.g. 10250.456
                                    // becomes "10250.46".
                                    bodyLine += src.MarketValue.ToString("f2") + ",";
                                    break;
                                case "开仓成本":
                                    // Both cost prices come from preformatted string properties,
                                    // so their decimals are set by those properties and not here.
                                    bodyLine += src.PositionCostPriceStr + ",";
                                    break;
                                case "摊薄成本":
                                    bodyLine += src.PositionHoldingCostPriceStr + ",";
                                    break;
                                case "浮动盈亏":
                                    bodyLine += src.FloatingProfit.ToString("f2") + ",";
                                    break;
                                case "盈亏比例":
                                    // ProfitRatioStr is preformatted, while the daily change
                                    // column below is formatted in this method.
                                    bodyLine += src.ProfitRatioStr + ",";
                                    break;
                                case "当前价格":
                                    // LastPrice uses default formatting, so the number of decimals
                                    // follows the value itself, e.g. 12.5 stays "12.5".
                                    bodyLine += string.Format("{0},", src.LastPrice);
                                    break;
                                case "涨跌幅":
                                    // The change is multiplied by 100 and shown as a percent with
                                    // two decimals, e.g. 0.0123 gives "1.23%".
                                    bodyLine += (src.DayPriceChangePercent * 100).ToString("0.00")+"%,";
                                    break;
                                case "节点号":
                                    bodyLine += src.ServerId + ",";
                                    break;
                            }
                        }
                        if (IsCSV)
                        {
                            sb.AppendLine(bodyLine);
                            currentExportNum++;
                            // The flush happens after MAX_EXPORT_NUM + 1 rows, as above.
                            if (currentExportNum > MAX_EXPORT_NUM)
                            {
                                AppendToCSVFile(this.GetActiveExportFilePath(), sb);
                                sb.Clear();
                                currentExportNum = 0;
                            }
                        }
                        else
                        {
                            dt.Rows.Add(new object[] { bodyLine });
                        }
                    }
                }

                if (IsCSV)
                {
                    AppendToCSVFile(this.GetActiveExportFilePath(), sb);
                    return Tuple.Create(true, "");
                }
                else
                {
                    // A cancel also reaches this line on the Excel branch. ExportDataToExcel then
                    // writes a file from whatever rows were added before the break.
                    return ExcelHelper.ExportDataToExcel(dt, this.GetActiveExportFilePath());
                }
            }
            catch (Exception ex)
            {
                TraceHelper.Default.Error(ex.ToString());
                return Tuple.Create(false, ex.Message);
            }
        }

        /// <summary>
        /// Exports margin asset rows. The file, batch and cancel handling matches the position
        /// export.
        /// </summary>
        private Tuple<bool, string> ExportCreditAssetToCSV()
        {
            try
            {
                if (File.Exists(this.GetActiveExportFilePath()))
                {
                    File.Delete(this.GetActiveExportFilePath());
                }
                bool IsCSV = true;

                if (".csv".Equals(Path.GetExtension(this.GetActiveExportFilePath()).ToLower                                                          ()))
                {
                    IsCSV = true;
                }
                else
                {
                    IsCSV = false;
                }

                DataTable dt = new DataTable();

                System.Text.StringBuilder sb = new System.Text.StringBuilder();

                string header = "";

                foreach (var fieldName in EnumerateCheckedExportFieldNames())
                {
                    header += fieldName + ",";
                    dt.Columns.Add(fieldName);  
                }

                if (IsCSV)
                {
                    sb.AppendLine(header);
                    CreateCSVFile(this.GetActiveExportFilePath(), sb);

                    sb.Clear();
                }
                if (creditAsset != null)
                {
                    int currentExportNum = 0;
                    foreach (var src in this.creditAsset)
                    {
                        if (_exportCancelRequested) break;
                        string bodyLine = "";
                        foreach (var header_orgianl in EnumerateCheckedExportFieldNames())
                        {
                            switch (header_orgianl)
                            {
                                case "资金账号":
                                    // AccountID is written as plain text with no tab after it,
                                    // unlike the ids in the repayment export.
                                    bodyLine += src.AccountID + ",";
                                    break;
                                case "总资产":
                                    // "F2" and "f2" give the same fixed-point text with two
                                    // decimals, e.g. 50000 becomes "50000.00".
                                    bodyLine += src.TotalAsset.ToString("F2") + ",";
                                    break;
                                case "净资产":
                                    bodyLine += src.NetAsset.ToString("F2") + ",";
                                    break;
                                case "总负债":
                                    bodyLine += src.TotalDebt.ToString("F2") + ",";
                                    break;
                                case "可用资金":
                                    bodyLine += src.UsefulMoney.ToString("F2") + ",";
                                    break;
                                case "可取资金":
                                    bodyLine += src.FetchLimit.ToString("F2") + ",";
                                    break;
                                case "可用保证金":
                                    bodyLine += src.UsefulMargin.ToString("F2") + ",";
                                    break;
                                case "证券市值":
                                    bodyLine += src.StockMarketValue.ToString("F2") + ",";
                                    break;
                                case "维持担保比例":
                                    // CollateralRatioStr is preformatted, so this column's
                                    // decimals may differ from the F2 columns around it.
                                    bodyLine += src.CollateralRatioStr + ",";
                                    break;
                                case "冻结资金":
                                    bodyLine += src.TotalFrozenCash.ToString("F2") + ",";
                                    break;
                                case "融资负债":
                                    bodyLine += src.CreditBuyDebt.ToString("F2") + ",";
                                    break;
                                case "融券负债":
                                    bodyLine += src.CreditSellDebt.ToString("F2") + ",";
                                    break;
                                case "融资盈亏":
                                    // Debt and profit figures also use F2, and a negative value
                                    // keeps its minus sign, e.g. -35.5 becomes "-35.50".
                                    bodyLine += src.CreditBuyProfit.ToString("F2") + ",";
                                    break;
                                case "融券盈亏":
                                    bodyLine += src.CreditSellProfit.ToString("F2") + ",";
                                    break;
                                case "节点号":
                                    bodyLine += src.ServerId + ",";
                                    break;
                            }
                        }
                        if (IsCSV)
                        {
                            sb.AppendLine(bodyLine);
                            currentExportNum++;
                            if (currentExportNum > MAX_EXPORT_NUM)
                            {
                                AppendToCSVFile(this.GetActiveExportFilePath(), sb);
                                sb.Clear();
                                currentExportNum = 0;
                            }
                        }
                        else
                        {
                            dt.Rows.Add(new object[] { bodyLine });
                        }
                    }
                }

                if (IsCSV)
                {
                    // On cancel, the rows built so far are still written and success is returned.
                    AppendToCSVFile(this.GetActiveExportFilePath(), sb);
                    return Tuple.Create(true, "");
                }
                else
                {
                    // On a cancel, the Excel file is still produced, from the asset rows added
                    // before the loop stopped.
                    return ExcelHelper.ExportDataToExcel(dt, this.GetActiveExportFilePath());
                }
            }
            catch (Exception ex)
            {
                TraceHelper.Default.Error(ex.ToString());
                return Tuple.Create(false, ex.Message);
            }
        }

        /// <summary>
        /// Exports cash transfer records. The file, batch and cancel handling matches the other
        /// margin exports.
        /// </summary>
        private Tuple<bool, string> ExportCreditDepositeToCSV()
        {
            try
            {
                if (File.Exists(this.GetActiveExportFilePath()))
                {
                    File.Delete(this.GetActiveExportFilePath());
                }
                bool IsCSV = true;

                if (".csv".Equals(Path.GetExtension(this.GetActiveExportFilePath()).ToLower                                                          ()))
                {
                    IsCSV = true;
                }
                else
                {
                    IsCSV = false;
                }

                DataTable dt = new DataTable();

                System.Text.StringBuilder sb = new System.Text.StringBuilder();

                string header = "";

                foreach (var fieldName in EnumerateCheckedExportFieldNames())
                {
                    header += fieldName + ",";
                    dt.Columns.Add(fieldName);
                }

                if (IsCSV)
                {
                    sb.AppendLine(header);
                    CreateCSVFile(this.GetActiveExportFilePath(), sb);

                    sb.Clear();
                }
                if (creditDeposites != null)
                {
                    int currentExportNum = 0;
                    foreach (var src in this.creditDeposites)
                    {
                        if (_exportCancelRequested) break;
                        string bodyLine = "";
                        foreach (var header_orgianl in EnumerateCheckedExportFieldNames())
                        {
                            switch (header_orgianl)
                            {
                                case "操作":
                                    // The transfer direction is taken from TransferDirectionStr, a
                                    // ready-made string, not from a raw enum value.
                                    bodyLine += src.TransferDirectionStr + ",";
                                    break;
                                case "时间":
                                    bodyLine += src.OperateTime + ",";
                                    break;
                                case "资金账户":
                                    bodyLine += src.AccountId + ",";
                                    break;
                                case "金额":
                                    // TransferAmount uses two decimals, e.g. 200 becomes "200.00".
                                    bodyLine += src.TransferAmount.ToString("f2")+ ",";
                                    break;
                                case "备注":
                                    // Fields are written without quotes, so an ASCII comma inside
                                    // the message would split it across two cells. Swapping it for
                                    // a full-width comma keeps the text in one cell, because CSV
                                    // readers do not treat that character as a separator. A null
                                    // ErrorMsg throws here, and the whole export then returns
                                    // false through the catch block.
                                    bodyLine += src.ErrorMsg.Replace(',','，') + ",";
                                    break;
                                case "节点号":
                                    // 备注 is the only column in this export that gets comma
                                    // replacement. Every other column is written without quoting
                                    // or escaping.
                                    bodyLine += src.ServerId + ",";
                                    break;
                            }
                        }
                        if (IsCSV)
                        {
                            sb.AppendLine(bodyLine);
                            currentExportNum++;
                            if (currentExportNum > MAX_EXPORT_NUM)
                            {
                                AppendToCSVFile(this.GetActiveExportFilePath(), sb);
                                sb.Clear();
                                currentExportNum = 0;
                            }
                        }
                        else
                        {
                            dt.Rows.Add(new object[] { bodyLine });
                        }
                    }
                }

                if (IsCSV)
                {
                    AppendToCSVFile(this.GetActiveExportFilePath(), sb);
                    return Tuple.Create(true, "");
                }
                else
                {
                    // As in the other margin exports, the Excel result is returned unchanged, so
                    // its flag and message come from ExcelHelper.
                    return ExcelHelper.ExportDataToExcel(dt, this.GetActiveExportFilePath());
                }
            }
            catch (Exception ex)
            {
                TraceHelper.Default.Error(ex.ToString());
                return Tuple.Create(false, ex.Message);
            }
        }

        /// <summary>
        /// Exports margin debt records. The file, batch and cancel handling matches the other
        /// margin exports.
        /// </summary>
        private Tuple<bool, string> ExportCreditDebtToCSV()
        {
            try
            {
                if (File.Exists(this.GetActiveExportFilePath()))
                {
                    File.Delete(this.GetActiveExportFilePath());
                }
                bool IsCSV = true;

                if (".csv".Equals(Path.GetExtension(this.GetActiveExportFilePath()).ToLower                                                          ()))
                {
                    IsCSV = true;
                }
                else
                {
                    IsCSV = false;
                }

                DataTable dt = new DataTable();

                System.Text.StringBuilder sb = new System.Text.StringBuilder();

                string header = "";

                foreach (var fieldName in EnumerateCheckedExportFieldNames())
                {
                    header += fieldName + ",";
                    dt.Columns.Add(fieldName);
                }

                if (IsCSV)
                {
                    sb.AppendLine(header);
                    CreateCSVFile(this.GetActiveExportFilePath(), sb);

                    sb.Clear();
                }
                if (creditDebts != null)
                {
                    int currentExportNum = 0;
                    foreach (var src in this.creditDebts)
                    {
                        if (_exportCancelRequested) break;
                        string bodyLine = "";
                        foreach (var header_orgianl in EnumerateCheckedExportFieldNames())
                        {
                            switch (header_orgianl)
                            {
                                case "负债编号":
                                    // CreditDebtID is written here with a plain comma, while the
                                    // repayment export writes the same property followed by a tab.
                                    bodyLine += src.CreditDebtID + ",";
                                    break;
                                case "代码":
                                    bodyLine += src.SecurityIDTx + ",";
                                    break;
                                case "名称":
                                    bodyLine += src.SecurityName + ",";
                                    break;
                                case "交易所":
                                    bodyLine += ((ToraExchangeType)src.ExchangeID).GetEnumFieldChineseDescription() + ",";
                                    break;
                                case "市场":
                                    // The market uses GetEnumFieldDescription on ToraMarketIDType,
                                    // while the exchange column above uses the Chinese description
                                    // of ToraExchangeType.
                                    bodyLine += ((ToraMarketIDType)src.MarketID).GetEnumFieldDescription() + ",";
                                    break;
                                case "负债(量)":
                                    // Debt volumes and the extension count use default formatting,
                                    // while the amount and fee columns use two decimals.
                                    bodyLine += string.Format("{0},",src.Volume);
                                    break;
                                case "未偿还(量)":
                                    bodyLine += string.Format("{0},", src.UnpaidVolume);
                                    break;
                                case "负债(金额)":
                                    // Amounts always get two decimals, so an amount of 0 becomes
                                    // "0.00" and not an empty cell.
                                    bodyLine += src.Amount.ToString("f2") + ",";
                                    break;
                                case "未偿还(金额)":
                                    bodyLine += src.UnpaidAmount.ToString("f2")+",";
                                    break;
                                case "开仓成本价":
                                    bodyLine += src.avgPriceStr + ",";
                                    break;
                                case "佣金":
                                    bodyLine += src.UnpaidTradingFee.ToString("f2") + ",";
                                    break;
                                case "息费":
                                    bodyLine += src.UnpaidInterestFee.ToString("f2") + ",";
                                    break;
                                case "未偿还(总)":
                                    // UnpaidAmountTotal is read from its own property. It is not
                                    // computed here from the unpaid amount and the unpaid fees.
                                    bodyLine += src.UnpaidAmountTotal.ToString("f2") + ",";
                                    break;
                                case "已展期(次)":
                                    bodyLine += string.Format("{0},",src.ExtendNum);
                                    break;
                                case "负债类型":
                                    bodyLine += src.CreditDebtTypeStr + ",";
                                    break;
                                case "负债状态":
                                    bodyLine += src.CreditDebtStatusStr + ",";
                                    break;
                                case "开仓日":
                                    // Open and expiry dates are written as their properties' own
                                    // text, with no date formatting applied here.
                                    bodyLine += src.OpenDate + ",";
                                    break;
                                case "到期日":
                                    bodyLine += src.ExpireDate + ",";
                                    break;
                                case "节点号":
                                    bodyLine += src.ServerId + ",";
                                    break;
                            }
                        }
                        if (IsCSV)
                        {
                            sb.AppendLine(bodyLine);
                            currentExportNum++;
                            if (currentExportNum > MAX_EXPORT_NUM)
                            {
                                AppendToCSVFile(this.GetActiveExportFilePath(), sb);
                                sb.Clear();
                                currentExportNum = 0;
                            }
                        }
                        else
                        {
                            dt.Rows.Add(new object[] { bodyLine });
                        }
                    }
                }

                if (IsCSV)
                {
                    AppendToCSVFile(this.GetActiveExportFilePath(), sb);
                    return Tuple.Create(true, "");
                }
                else
                {
                    // A cancelled debt export still reaches this call on the Excel branch, with
                    // only the rows built before the break.
                    return ExcelHelper.ExportDataToExcel(dt, this.GetActiveExportFilePath());
                }
            }
            catch (Exception ex)
            {
                TraceHelper.Default.Error(ex.ToString());
                return Tuple.Create(false, ex.Message);
            }
        }

        /// <summary>
        /// Exports repayment records. The file, batch and cancel handling matches the other margin
        /// exports.
        /// </summary>
        private Tuple<bool, string> ExportCreditRepaymentToCSV()
        {
            try
            {
                if (File.Exists(this.GetActiveExportFilePath()))
                {
                    File.Delete(this.GetActiveExportFilePath());
                }
                bool IsCSV = true;

                if (".csv".Equals(Path.GetExtension(this.GetActiveExportFilePath()).ToLower                                                          ()))
                {
                    IsCSV = true;
                }
                else
                {
                    IsCSV = false;
                }

                DataTable dt = new DataTable();

                System.Text.StringBuilder sb = new System.Text.StringBuilder();

                string header = "";

                foreach (var fieldName in EnumerateCheckedExportFieldNames())
                {
                    header += fieldName + ",";
                    dt.Columns.Add(fieldName);
                }

                if (IsCSV)
                {
                    sb.AppendLine(header);
                    CreateCSVFile(this.GetActiveExportFilePath(), sb);

                    sb.Clear();
                }
                if (creditRepayments != null)
                {
                    int currentExportNum = 0;
                    foreach (var src in this.creditRepayments)
                    {
                        if (_exportCancelRequested) break;
                        string bodyLine = "";
                        foreach (var header_orgianl in EnumerateCheckedExportFieldNames())
                        {
                            switch (header_orgianl)
                            {
                                case "客户号":
                                    bodyLine += src.InvestorID + ",";
                                    break;
                                case "偿还流水号":
                                    // As with order ids, the tab is written into the cell so the
                                    // repay id is not a bare digit string.
                                    bodyLine += src.CreditRepayID + "\t,";
                                    break;
                                case "负债编号":
                                    // The debt id gets the same tab as the repay id above, so both
                                    // id columns hold text and not bare digits.
                                    bodyLine += src.CreditDebtID + "\t,";
                                    break;
                                case "偿还金额":
                                    // The repaid amount and fees use F2, e.g. 1500 becomes
                                    // "1500.00". The repaid volume keeps default formatting.
                                    bodyLine += src.RepaidAmount.ToString("F2") + ",";
                                    break;
                                case "偿还数量":
                                    bodyLine += string.Format("{0},", src.RepaidVolume);
                                    break;
                                case "偿还交易费用":
                                    bodyLine += src.RepaidTradingFee.ToString("F2") + ",";
                                    break;
                                case "偿还息费":
                                    bodyLine += src.RepaidInterestFee.ToString("F2") + ",";
                                    break;
                                case "偿还类别":
                                    bodyLine += src.RepayDirectionStr + ",";
                                    break;
                                case "节点号":
                                    // The node column is written with a plain comma, as in every
                                    // other export in this class.
                                    bodyLine += src.ServerId + ",";
                                    break;
                            }
                        }
                        if (IsCSV)
                        {
                            sb.AppendLine(bodyLine);
                            currentExportNum++;
                            if (currentExportNum > MAX_EXPORT_NUM)
                            {
                                AppendToCSVFile(this.GetActiveExportFilePath(), sb);
                                sb.Clear();
                                currentExportNum = 0;
                            }
                        }
                        else
                        {
                            dt.Rows.Add(new object[] { bodyLine });
                        }
                    }
                }

                if (IsCSV)
                {
                    AppendToCSVFile(this.GetActiveExportFilePath(), sb);
                    return Tuple.Create(true, "");
                }
                else
                {
                    return ExcelHelper.ExportDataToExcel(dt, this.GetActiveExportFilePath());
                }
            }
            catch (Exception ex)
            {
                TraceHelper.Default.Error(ex.ToString());
                return Tuple.Create(false, ex.Message);
            }
        }

        /// <summary>
        /// Exports option order history, always as CSV. The extension is not checked and no
        /// DataTable is built, so a path ending in ".xlsx" still gets comma-separated text.
        /// </summary>
        private Tuple<bool, string> ExportOptionHstyOrderToCSV()
        {
            try
            {
                // No extension check happens in this method, but any old file is still deleted
                // first, whatever the path ends in.
                if (File.Exists(this.GetActiveExportFilePath()))
                {
                    File.Delete(this.GetActiveExportFilePath());
                }

                System.Text.StringBuilder sb = new System.Text.StringBuilder();

                string header = "";

                foreach (var fieldName in EnumerateCheckedExportFieldNames())
                {
                    // Header names are collected for every checked field, including any that
                    // IsNeedWriteOptionFields later rejects for the rows.
                    header += fieldName + ",";                
                }

                // The header is built and written before any IsNeedWriteOptionFields call, so the
                // filter never changes it.
                sb.AppendLine(header);
                // The header is always written first, even when optionOrderSrc is null. In that
                // case the file ends up holding only the header.
                CreateCSVFile(this.GetActiveExportFilePath(), sb);

                sb.Clear();
                
                if (optionOrderSrc != null)
                {
                    // This method has no IsCSV flag, so every row counts toward the batch limit
                    // and goes through the builder.
                    int currentExportNum = 0;
                    foreach (var src in this.optionOrderSrc)
                    {
                        if (_exportCancelRequested) break;
                        string bodyLine = "";
                        // IsNeedWriteOptionFields is called with ExportType.OptionHstyOrder once
                        // for each matched checked field in each row. With 1000 rows and 13
                        // checked fields that all have cases, it runs 13000 times.
                        foreach (var header_orgianl in EnumerateCheckedExportFieldNames())
                        {
                            switch (header_orgianl)
                            {
                                case "客户号":
                                    // A field that is checked but rejected by
                                    // IsNeedWriteOptionFields still has a header column, yet adds
                                    // no cell here. The cells after it then move one column left
                                    // of their headers.
                                    if(IsNeedWriteOptionFields(ExportType.OptionHstyOrder,"客户号"))
                                        bodyLine += src.InvestorID + ",";
                                    break;
                                case "股东代码":
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyOrder, "股东代码"))
                                        bodyLine += src.ShareholderID + ",";
                                    break;
                                case "代码":
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyOrder, "代码"))
                                        bodyLine += src.SecurityID + ",";
                                    break;
                                case "名称":
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyOrder, "名称"))
                                        bodyLine += src.SecurityName + ",";
                                    break;
                                case "交易日":
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyOrder, "交易日"))
                                        bodyLine += src.TradingDay + ",";
                                    break;
                                case "委托编号":
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyOrder, "委托编号"))
                                        bodyLine += src.OrderLocalID + ",";
                                    break;
                                case "方向":
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyOrder, "方向"))
                                        bodyLine += src.DirectionTx + ",";
                                    break;
                                case "开平":
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyOrder, "开平"))
                                        bodyLine += src.OpenCloseTx + ",";
                                    break;
                                case "委托量":
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyOrder, "委托量"))
                                        bodyLine += string.Format("{0},", src.VolumeTotal);
                                    break;
                                case "委托价":
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyOrder, "委托价"))
                                        bodyLine += string.Format("{0},", src.EntrustPrice);
                                    break;
                                case "委托状态":
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyOrder, "委托状态"))
                                        bodyLine += src.OrderStatusTx + ",";
                                    break;
                                case "委托日期":
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyOrder, "委托日期"))
                                        bodyLine += src.EntrustDate + ",";
                                    break;
                                case "委托时间":
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyOrder, "委托时间"))
                                        bodyLine += src.EntrustTime + ",";
                                    break;
                            }
                        }
                        // Every row goes to the builder, because this method has no Excel branch.
                        sb.AppendLine(bodyLine);
                        currentExportNum++;
                        // The flush happens after MAX_EXPORT_NUM + 1 rows, as in the margin
                        // exports.
                        if (currentExportNum > MAX_EXPORT_NUM)
                        {
                            // Each batch goes to the path returned by GetActiveExportFilePath at
                            // this moment, so it reaches the same file as the header only while
                            // that path is unchanged.
                            AppendToCSVFile(this.GetActiveExportFilePath(), sb);
                            sb.Clear();
                            currentExportNum = 0;
                        } 
                    }
                }
                // The remaining rows, fewer than a full batch, are written here. As in the other
                // exports, this also runs after a cancel, so the result is a partial file and
                // success is still returned.
                AppendToCSVFile(this.GetActiveExportFilePath(), sb);

                return Tuple.Create(true, "");
            }
            catch (Exception ex)
            {
                // As in every method here, the full exception text goes to the log and only
                // ex.Message reaches the caller.
                TraceHelper.Default.Error(ex.ToString());
                return Tuple.Create(false, ex.Message);
            }
        }
    }
}
