/*
 * Writes the form's in-memory record lists to the file the user chose: CSV when the extension is
 * .csv, an Excel workbook otherwise. Each export deletes any old file and builds a header and
 * DataTable columns from the checked field names. It then turns each record it visits into one
 * comma-terminated line, with cells in that same field order. CSV output gets its header from
 * CreateCSVFile and its rows in batches from AppendToCSVFile. Excel rows collect in a DataTable
 * that goes to ExcelHelper.ExportDataToExcel at the end. Each method returns a (success, message)
 * tuple and logs any exception instead of throwing it.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;

namespace Jallazo.Framework.CommonPart
{
    public partial class ExportForm : DevExpress.XtraEditors.XtraForm
    {
        #region 导出实时盈亏
        /// <summary>
        /// Exports stockRealTimeProfit. It returns (true, "") once the CSV is fully written, or
        /// passes back the tuple from ExcelHelper for any other extension. A failure anywhere gives
        /// (false, exception message). The columns and their order come entirely from
        /// EnumerateCheckedExportFieldNames, so the same data gives different layouts depending on
        /// what the user ticked.
        /// </summary>
        private Tuple<bool, string> ExportStockRealTimeProfitToCSV()
        {
            try
            {
                // Removes the previous file first, so neither writer starts from an earlier export
                // at this path. If the file is locked, File.Delete throws and the catch reports
                // the failure before anything is written.
                if (File.Exists(this.GetActiveExportFilePath()))
                {
                    File.Delete(this.GetActiveExportFilePath());
                }

                bool isCvs = true;
                // The extension test ignores case: "Profit.CSV" gives ".csv" and takes the CSV
                // path. "profit.xlsx", or a name with no extension (GetExtension returns an empty
                // string), goes to Excel. A null path makes GetExtension return null, so ToLower
                // throws and the catch turns it into a failure result.
                if (".csv".Equals(System.IO.Path.GetExtension(this.GetActiveExportFilePath()).ToLower()))
                {
                    isCvs = true;
                }
                else
                {
                    isCvs = false;
                }

                // The table gets its columns in both formats, but rows are added to it only on the
                // Excel path.
                DataTable dataTable = new DataTable();
                StringBuilder sb_csv = new StringBuilder();

                string names = "";
                // Header text and table columns come from one pass over the checked names, in the
                // order the per-record loop uses below, which keeps header and cells aligned. A
                // name listed twice would make Columns.Add throw a DuplicateNameException, which
                // ends in a failure result.
                foreach (string name in EnumerateCheckedExportFieldNames())
                {
                    // Every name is followed by a comma, so two checked fields give a header like
                    // "客户号,代码,". Its trailing comma matches the one that ends each data row.
                    names += name + ",";
                    dataTable.Columns.Add(name);
                }

                if (isCvs)
                {
                    sb_csv.AppendLine(names);
                    // The header must go out here before any batch, because every later write goes
                    // through AppendToCSVFile. The builder is then cleared so the header is not
                    // written a second time with the first batch.
                    CreateCSVFile(this.GetActiveExportFilePath(), sb_csv);
                    sb_csv.Clear();
                }

                // With no collection loaded the loop is skipped. The result is then a header-only
                // CSV, reported as success, or a table with columns and no rows.
                if (this.stockRealTimeProfit != null)
                {
                    // Counts the rows held in sb_csv since the last flush, not the total exported.
                    int iCount = 0;
                    foreach (AppStockRealTimeProfitData item in this.stockRealTimeProfit)
                    {
                        // The cancel flag is read once per record, before its line is built. After
                        // a break the method still writes what is buffered and returns success, so
                        // a cancelled CSV export leaves a file holding only the rows built so far.
                        if (_exportCancelRequested) { break; }
                        StringBuilder sb_content = new StringBuilder();
                        // Re-enumerates the checked names for every record so cells come in header
                        // order. A checked name with no case in this switch adds nothing, so the
                        // cells after it land one column left of their header.
                        foreach (var file in EnumerateCheckedExportFieldNames())
                        {
                            switch (file)
                            {
                                case "客户号":
                                    // Text fields are appended exactly as they are, followed by
                                    // the comma separator.
                                    sb_content.Append(item.InvestorId + ",");
                                    break;
                                case "股东代码":
                                    sb_content.Append(item.ShareholderId + ",");
                                    break;
                                case "代码":
                                    sb_content.Append(item.SecurityIdTx + ",");
                                    break;
                                case "名称":
                                    sb_content.Append(item.SecurityName + ",");
                                    break;
                                case "交易所":
                                    sb_content.Append(item.ExchangeChn + ",");
                                    break;
                                case "交易日":
                                    sb_content.Append(item.TradingDay + ",");
                                    break;
                                case "持仓数量":
                                    // Volumes go through string.Format("{0},"), which prints the
                                    // value's default string form, so a volume of 1200 gives
                                    // "1200,".
                                    sb_content.Append(string.Format("{0},", item.PostionVolume));
                                    break;
                                case "持仓盈亏":
                                    // Money and price fields use the "f2" format, fixed at two
                                    // decimals: 1234.5 becomes "1234.50" and -3 becomes "-3.00".
                                    sb_content.Append(item.PositionProfit.ToString("f2") + ",");
                                    break;
                                case "买入数量":
                                    sb_content.Append(string.Format("{0},", item.BuyVolume));
                                    break;
                                case "买入均价":
                                    sb_content.Append(item.BuyAvgPrice.ToString("f2") + ",");
                                    break;
                                case "卖出数量":
                                    // Unlike the buy volume, the sell volume goes through "f2", so
                                    // a sell volume of 300 is written as "300.00" while a buy
                                    // volume of 300 is written as "300".
                                    sb_content.Append(item.SellVolume.ToString("f2") + ",");
                                    break;
                                case "卖出均价":
                                    sb_content.Append(item.SellAvgPrice.ToString("f2") + ",");
                                    break;
                                case "交易盈亏":
                                    sb_content.Append(item.TradeProfit.ToString("f2") + ",");
                                    break;
                                case "总盈亏":
                                    sb_content.Append(item.TotalProfit.ToString("f2") + ",");
                                    break;
                                case "费用":
                                    sb_content.Append(item.Fee.ToString("f2") + ",");
                                    break;
                                case "实际盈亏":
                                    sb_content.Append(item.ActualProfit.ToString("f2") + ",");
                                    break;
                                case "节点号":
                                    sb_content.Append(item.ServerId + ",");
                                    break;
                            }
                        }
                        if (isCvs)
                        {
                            // CSV rows are buffered in sb_csv; AppendLine ends each one with the
                            // platform newline after its trailing comma.
                            sb_csv.AppendLine(sb_content.ToString());
                            iCount++;
                            // 满500条，存一次数据
                            if (iCount > MAX_EXPORT_NUM)
                            {
                                // The test is strictly greater-than, so a batch holds
                                // MAX_EXPORT_NUM + 1 rows. With a limit of 3, rows one to four are
                                // buffered and written together when the counter reaches 4, then
                                // counting restarts at 0.
                                AppendToCSVFile(this.GetActiveExportFilePath(), sb_csv);
                                // Clearing right after the flush stops rows from being written
                                // twice. The final append below then writes only what arrived
                                // after the last flush.
                                sb_csv.Clear();
                                iCount = 0;
                            }
                        }
                        else
                        {
                            // On the Excel path every record stays in memory; nothing reaches disk
                            // until ExportDataToExcel runs after the loop.
                            dataTable.Rows.Add(sb_content.ToString());
                        }
                    }
                }

                if (isCvs)
                {
                    // 写入数据到csv文件
                    AppendToCSVFile(GetActiveExportFilePath(), sb_csv);
                    // This last append writes the leftover rows, which may be none if the final
                    // record just triggered a flush. Success here means every CSV write returned
                    // without throwing.
                    return Tuple.Create(true, "");
                }
                else
                {
                    // 写入数据到excel
                    return ExcelHelper.ExportDataToExcel(dataTable, this.GetActiveExportFilePath());
                }
            }
            catch (Exception e)
            {
                // The log gets the full exception text with its stack trace; the caller gets only
                // the message. Rows already flushed to the CSV stay in the file.
                TraceHelper.Default.Error(e.ToString());
                return System.Tuple.Create(false, e.Message);
            }

        }
        #endregion

        #region 导出信用实时盈亏
        /// <summary>
        /// Exports creditRealTimeProfit with the same steps, field names and formats as
        /// ExportStockRealTimeProfitToCSV. The records are typed by var, so every property used in
        /// the switch must exist on the collection's element type.
        /// </summary>
        private Tuple<bool, string> ExportCreditRealTimeProfitToCSV()
        {
            try
            {
                // Deleting first means both writers below start without the previous file at this
                // path.
                if (File.Exists(this.GetActiveExportFilePath()))
                {
                    File.Delete(this.GetActiveExportFilePath());
                }

                bool isCvs = true;
                // Only ".csv", in any letter case, selects CSV; every other extension, including
                // an empty one, selects Excel.
                if (".csv".Equals(System.IO.Path.GetExtension(this.GetActiveExportFilePath()).ToLower()))
                {
                    isCvs = true;
                }
                else
                {
                    isCvs = false;
                }

                DataTable dataTable = new DataTable();
                StringBuilder sb_csv = new StringBuilder();

                string names = "";
                // Builds the header line and the table columns from one enumeration so their order
                // matches the cells built per record.
                foreach (string name in EnumerateCheckedExportFieldNames())
                {
                    names += name + ",";
                    dataTable.Columns.Add(name);
                }

                if (isCvs)
                {
                    sb_csv.AppendLine(names);
                    // Writes the header on its own; data rows reach the file only through
                    // AppendToCSVFile after this.
                    CreateCSVFile(this.GetActiveExportFilePath(), sb_csv);
                    sb_csv.Clear();
                }

                // A null collection skips the loop, leaving only the header or an empty table.
                if (this.creditRealTimeProfit != null)
                {
                    int iCount = 0;
                    foreach (var item in this.creditRealTimeProfit)
                    {
                        // Records after a cancel are skipped, but the rows already buffered are
                        // still written and the method returns success.
                        if (_exportCancelRequested) { break; }
                        StringBuilder sb_content = new StringBuilder();

                        // Each record walks the checked names again, so its cells follow the
                        // header order; a name with no case here leaves no cell.
                        foreach (var file in EnumerateCheckedExportFieldNames())
                        {
                            switch (file)
                            {
                                case "客户号":
                                    sb_content.Append(item.InvestorId + ",");
                                    break;
                                case "股东代码":
                                    sb_content.Append(item.ShareholderId + ",");
                                    break;
                                case "代码":
                                    sb_content.Append(item.SecurityIdTx + ",");
                                    break;
                                case "名称":
                                    sb_content.Append(item.SecurityName + ",");
                                    break;
                                case "交易所":
                                    sb_content.Append(item.ExchangeChn + ",");
                                    break;
                                case "交易日":
                                    sb_content.Append(item.TradingDay + ",");
                                    break;
                                case "持仓数量":
                                    // Volumes print in their default form with no fixed decimals;
                                    // the profit, price and fee fields below use "f2".
                                    sb_content.Append(string.Format("{0},", item.PostionVolume));
                                    break;
                                case "持仓盈亏":
                                    sb_content.Append(item.PositionProfit.ToString("f2") + ",");
                                    break;
                                case "买入数量":
                                    sb_content.Append(string.Format("{0},", item.BuyVolume));
                                    break;
                                case "买入均价":
                                    sb_content.Append(item.BuyAvgPrice.ToString("f2") + ",");
                                    break;
                                case "卖出数量":
                                    sb_content.Append(item.SellVolume.ToString("f2") + ",");
                                    break;
                                case "卖出均价":
                                    sb_content.Append(item.SellAvgPrice.ToString("f2") + ",");
                                    break;
                                case "交易盈亏":
                                    sb_content.Append(item.TradeProfit.ToString("f2") + ",");
                                    break;
                                case "总盈亏":
                                    sb_content.Append(item.TotalProfit.ToString("f2") + ",");
                                    break;
                                case "费用":
                                    sb_content.Append(item.Fee.ToString("f2") + ",");
                                    break;
                                case "实际盈亏":
                                    sb_content.Append(item.ActualProfit.ToString("f2") + ",");
                                    break;
                                case "节点号":
                                    sb_content.Append(item.ServerId + ",");
                                    break;
                            }
                        }
                        if (isCvs)
                        {
                            sb_csv.AppendLine(sb_content.ToString());
                            // The counter tracks the current batch only; a flush happens on the
                            // row that pushes it past MAX_EXPORT_NUM.
                            iCount++;
                            // 满500条，存一次数据
                            if (iCount > MAX_EXPORT_NUM)
                            {
                                // Writes the batch, then clears the buffer and resets the counter,
                                // so memory use stays bounded by one batch.
                                AppendToCSVFile(this.GetActiveExportFilePath(), sb_csv);
                                sb_csv.Clear();
                                iCount = 0;
                            }
                        }
                        else
                        {
                            // Excel rows stay in dataTable until the single write after the loop.
                            dataTable.Rows.Add(sb_content.ToString());
                        }
                    }
                }

                if (isCvs)
                {
                    // 写入数据到csv文件
                    AppendToCSVFile(GetActiveExportFilePath(), sb_csv);
                    // Appends the last partial batch and reports success.
                    return Tuple.Create(true, "");
                }
                else
                {
                    // 写入数据到excel
                    return ExcelHelper.ExportDataToExcel(dataTable, this.GetActiveExportFilePath());
                }
            }
            catch (Exception e)
            {
                // Any failure is logged in full and returned as (false, message); batches written
                // earlier remain on disk.
                TraceHelper.Default.Error(e.ToString());
                return System.Tuple.Create(false, e.Message);
            }
        }
        #endregion

        #region 导出信用担保证券
        /// <summary>
        /// Exports creditBrokerSecurity: code, name, market, the collateral and
        /// credit-buy/credit-sell flags as display strings, rates, credit status, white-list flag
        /// and maximum extension count. Deleting, format choice, batching and the result tuple work
        /// as in the profit exports above.
        /// </summary>
        private Tuple<bool, string> ExportCreditBrokerSecuriyToCSV()
        {
            try
            {
                // A failed delete, for example on a file open elsewhere, throws and becomes a
                // failure result before any output is produced.
                if (File.Exists(this.GetActiveExportFilePath()))
                {
                    File.Delete(this.GetActiveExportFilePath());
                }

                bool isCvs = true;
                // The extension decides the writer: ".csv" in any case gives CSV, anything else
                // gives Excel.
                if (".csv".Equals(System.IO.Path.GetExtension(this.GetActiveExportFilePath()).ToLower()))
                {
                    isCvs = true;
                }
                else
                {
                    isCvs = false;
                }

                DataTable dataTable = new DataTable();
                StringBuilder sb_csv = new StringBuilder();

                string names = "";
                // Columns and header come from the checked names; a duplicate name makes
                // Columns.Add throw.
                foreach (string name in EnumerateCheckedExportFieldNames())
                {
                    names += name + ",";
                    dataTable.Columns.Add(name);
                }

                if (isCvs)
                {
                    sb_csv.AppendLine(names);
                    // The header goes out first through CreateCSVFile, and the builder is cleared
                    // before rows are added.
                    CreateCSVFile(this.GetActiveExportFilePath(), sb_csv);
                    sb_csv.Clear();
                }

                // A null collection means no data rows.
                if (this.creditBrokerSecurity != null)
                {
                    int iCount = 0;
                    foreach (var item in this.creditBrokerSecurity)
                    {
                        // Checked before each record; a cancel still lets the buffered rows be
                        // flushed and the method report success.
                        if (_exportCancelRequested) { break; }
                        StringBuilder sb_content = new StringBuilder();

                        // Only the names handled in this switch produce cells. Any other checked
                        // name gets a header column but no cell, shifting the rest of the row
                        // left.
                        foreach (var file in EnumerateCheckedExportFieldNames())
                        {
                            switch (file)
                            {
                                case "代码":
                                    sb_content.Append(item.SecurityIDTx + ",");
                                    break;
                                case "名称":
                                    sb_content.Append(item.SecurityName + ",");
                                    break;
                                case "市场":
                                    sb_content.Append(item.ExchangeChn + ",");
                                    break;
                                case "担保品证券":
                                    // The three flag columns come from the BoolStr properties and
                                    // are appended as they are.
                                    sb_content.Append(item.CollateralBoolStr + ",");
                                    break;
                                case "融券标的":
                                    sb_content.Append(item.CreditSellBoolStr + ",");
                                    break;
                                case "融资标的":
                                    sb_content.Append(item.CreditBuyBoolStr + ",");
                                    break;
                                case "公司折算率":
                                    // Rates are appended in their default string form, not "f2",
                                    // so they keep whatever decimals the value carries.
                                    sb_content.Append(item.ConversionRate + ",");
                                    break;
                                case "融买保证金率":
                                    sb_content.Append(item.CreditBuyRate + ",");
                                    break;
                                case "融卖保证金率":
                                    sb_content.Append(item.CreditSellRate + ",");
                                    break;
                                case "信用状态":
                                    // Status, white-list flag and extension count go through
                                    // string.Format("{0},"), which prints each value's default
                                    // string form.
                                    sb_content.Append(string.Format("{0},", item.SecurityCreditStatus));
                                    break;
                                case "白名单":
                                    sb_content.Append(string.Format("{0},", item.IsWhiteList));
                                    break;
                                case "最大展期次数":
                                    sb_content.Append(string.Format("{0},", item.MaxExtendNum));
                                    break;
                            }
                        }
                        if (isCvs)
                        {
                            sb_csv.AppendLine(sb_content.ToString());
                            // Counts buffered rows toward the next flush.
                            iCount++;
                            // 满500条，存一次数据
                            if (iCount > MAX_EXPORT_NUM)
                            {
                                // Flushes once the count exceeds MAX_EXPORT_NUM, then clears and
                                // resets so each row is written once.
                                AppendToCSVFile(this.GetActiveExportFilePath(), sb_csv);
                                sb_csv.Clear();
                                iCount = 0;
                            }
                        }
                        else
                        {
                            // Excel rows accumulate in memory until the final ExportDataToExcel
                            // call.
                            dataTable.Rows.Add(sb_content.ToString());
                        }
                    }
                }

                if (isCvs)
                {
                    // 写入数据到csv文件
                    AppendToCSVFile(GetActiveExportFilePath(), sb_csv);
                    // Writes the remaining rows and returns success.
                    return Tuple.Create(true, "");
                }
                else
                {
                    // 写入数据到excel
                    return ExcelHelper.ExportDataToExcel(dataTable, this.GetActiveExportFilePath());
                }
            }
            catch (Exception e)
            {
                // Logs the full exception and returns its message; rows flushed before the failure
                // stay in the file.
                TraceHelper.Default.Error(e.ToString());
                return System.Tuple.Create(false, e.Message);
            }
        }
        #endregion

        #region 导出信用头寸
        /// <summary>
        /// Exports creditPostQuota: node, code, name, market, quota type and four volumes
        /// (TotalVolume, ConsumeVolume, FrozenVolume, LiveVolume). It follows the same delete,
        /// header, batch and return steps as the other exports here.
        /// </summary>
        private Tuple<bool, string> ExportCreditPostQuotaToCSV()
        {
            try
            {
                // Old output is removed so the writers below start without it.
                if (File.Exists(this.GetActiveExportFilePath()))
                {
                    File.Delete(this.GetActiveExportFilePath());
                }

                bool isCvs = true;
                // A case-insensitive ".csv" picks the CSV writer; anything else picks Excel.
                if (".csv".Equals(System.IO.Path.GetExtension(this.GetActiveExportFilePath()).ToLower()))
                {
                    isCvs = true;
                }
                else
                {
                    isCvs = false;
                }

                DataTable dataTable = new DataTable();
                StringBuilder sb_csv = new StringBuilder();

                string names = "";
                // One pass over the checked names builds both the header and the columns, in the
                // order the cells use.
                foreach (string name in EnumerateCheckedExportFieldNames())
                {
                    names += name + ",";
                    dataTable.Columns.Add(name);
                }

                if (isCvs)
                {
                    sb_csv.AppendLine(names);
                    // The header is created before any row batch is appended.
                    CreateCSVFile(this.GetActiveExportFilePath(), sb_csv);
                    sb_csv.Clear();
                }

                // Without a collection only the header (CSV) or an empty table (Excel) is
                // produced.
                if (this.creditPostQuota != null)
                {
                    int iCount = 0;
                    foreach (var item in this.creditPostQuota)
                    {
                        // The cancel flag stops the loop before the next record; buffered rows are
                        // still written afterwards.
                        if (_exportCancelRequested) { break; }
                        StringBuilder sb_content = new StringBuilder();

                        // Cells are built in checked-name order; "节点号" comes first in this switch
                        // but is placed wherever it sits in that order.
                        foreach (var file in EnumerateCheckedExportFieldNames())
                        {
                            switch (file)
                            {
                                case "节点号":
                                    sb_content.Append(item.ServerId + ",");
                                    break;
                                case "代码":
                                    sb_content.Append(item.SecurityIDTx + ",");
                                    break;
                                case "名称":
                                    sb_content.Append(item.SecurityName + ",");
                                    break;
                                case "市场":
                                    sb_content.Append(item.ExchangeChn + ",");
                                    break;
                                case "头寸类型":
                                    sb_content.Append(item.CreditQuotaTypeStr + ",");
                                    break;
                                case "总可融":
                                    // All four volume columns print in their default form via
                                    // string.Format, with no fixed decimals.
                                    sb_content.Append(string.Format("{0},", item.TotalVolume));
                                    break;
                                case "已融出":
                                    sb_content.Append(string.Format("{0},", item.ConsumeVolume));
                                    break;
                                case "当日冻结":
                                    sb_content.Append(string.Format("{0},", item.FrozenVolume));
                                    break;
                                case "可用":
                                    sb_content.Append(string.Format("{0},", item.LiveVolume));
                                    break;
                            }
                        }
                        if (isCvs)
                        {
                            // Each CSV line is buffered, and the counter decides when the next
                            // batch is written.
                            sb_csv.AppendLine(sb_content.ToString());
                            iCount++;
                            // 满500条，存一次数据
                            if (iCount > MAX_EXPORT_NUM)
                            {
                                // Writes the batch after MAX_EXPORT_NUM + 1 rows, then starts a
                                // new batch from zero.
                                AppendToCSVFile(this.GetActiveExportFilePath(), sb_csv);
                                sb_csv.Clear();
                                iCount = 0;
                            }
                        }
                        else
                        {
                            // On the Excel path every row waits in dataTable for the single write
                            // at the end.
                            dataTable.Rows.Add(sb_content.ToString());
                        }
                    }
                }

                if (isCvs)
                {
                    // 写入数据到csv文件
                    AppendToCSVFile(GetActiveExportFilePath(), sb_csv);
                    // Appends whatever is left after the last flush and returns success.
                    return Tuple.Create(true, "");
                }
                else
                {
                    // 写入数据到excel
                    return ExcelHelper.ExportDataToExcel(dataTable, this.GetActiveExportFilePath());
                }
            }
            catch (Exception e)
            {
                // Exceptions are logged and turned into (false, message).
                TraceHelper.Default.Error(e.ToString());
                return System.Tuple.Create(false, e.Message);
            }
        }
        #endregion

        #region 导出股票交易历史
        /// <summary>
        /// Exports stockProfit, taking the path from te_filePath.Text and the fields from
        /// clb_fields directly rather than through GetActiveExportFilePath and
        /// EnumerateCheckedExportFieldNames. Unlike most exports here it has no cancel check, so it
        /// visits every record. Each cell also needs IsNeedWriteFileds(5, name) to return true.
        /// </summary>
        private Tuple<bool, string> ExportStockProfitToCSV()
        {
            try
            {
                // The path is read from the text box on every use instead of through
                // GetActiveExportFilePath.
                if (File.Exists(this.te_filePath.Text))
                {
                    File.Delete(this.te_filePath.Text);
                }

                bool isCvs = true;
                // Same rule as elsewhere: ".csv" in any case gives CSV, anything else gives Excel.
                if (".csv".Equals(System.IO.Path.GetExtension(this.te_filePath.Text).ToLower()))
                {
                    isCvs = true;
                }
                else
                {
                    isCvs = false;
                }

                // 统一的方式存储数据到dataTable再写入csv或excel
                DataTable dataTable = new DataTable();
                StringBuilder sb_csv = new StringBuilder();

                string names = "";
                // Only items whose CheckState is Checked count, so Indeterminate items are left
                // out of both header and rows. The item's ToString text becomes the header and
                // column name.
                foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in this.clb_fields.Items)
                {
                    if (item.CheckState == CheckState.Checked)
                    {
                        names += item.ToString() + ",";
                        dataTable.Columns.Add(item.ToString());
                    }
                }

                if (isCvs)
                {
                    sb_csv.AppendLine(names);
                    // The header is written first through CreateCSVFile; rows follow through
                    // AppendToCSVFile.
                    CreateCSVFile(this.te_filePath.Text, sb_csv);
                    sb_csv.Clear();
                }

                // A null stockProfit gives a header-only CSV or a table without rows.
                if (this.stockProfit != null)
                {
                    int iCount = 0;
                    // The foreach names AppLiShiProfitDataUser as the element type, so each
                    // element is cast to it as it is read.
                    foreach (AppLiShiProfitDataUser item in this.stockProfit)
                    {
                        // Row text is built by string concatenation instead of a StringBuilder.
                        string str = "";
                        foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem currentField in this.clb_fields.Items)
                        {
                            // Same Checked filter as the header loop, so cells follow header
                            // order.
                            if (currentField.CheckState != CheckState.Checked) { continue; }
                            switch (currentField.ToString())
                            {
                                case "证券名称":
                                    // A checked field is written only if IsNeedWriteFileds(5, ...)
                                    // also returns true. When it returns false nothing is
                                    // appended, not even the comma, so that row has one cell fewer
                                    // than the header.
                                    if (IsNeedWriteFileds(5, "证券名称"))
                                    {
                                        str = str + item.instrumentName + ",";
                                    }
                                    break;
                                case "期初/期末市值":
                                    if (IsNeedWriteFileds(5, "期初/期末市值"))
                                    {
                                        // Market value and amount are appended in their default
                                        // string form; only the profit column is fixed to two
                                        // decimals.
                                        str = str + item.begEndAmount + ",";
                                    }
                                    break;
                                case "开仓/平仓金额":
                                    if (IsNeedWriteFileds(5, "开仓/平仓金额"))
                                    {
                                        str = str + item.openCloseAmount + ",";
                                    }
                                    break;
                                case "盈亏":
                                    if (IsNeedWriteFileds(5, "盈亏"))
                                    {
                                        // A total profit of 12.5 is written as "12.50,".
                                        str = str + item.totalProfit.ToString("f2") + ",";
                                    }
                                    break;
                            }
                        }
                        if (isCvs)
                        {
                            // The row is buffered for the CSV and counted toward the next flush.
                            sb_csv.AppendLine(str);
                            iCount++;
                            // 满500条，存一次数据
                            if (iCount > MAX_EXPORT_NUM)
                            {
                                // Flushes after MAX_EXPORT_NUM + 1 buffered rows, then clears the
                                // buffer and restarts the count.
                                AppendToCSVFile(this.te_filePath.Text, sb_csv);
                                sb_csv.Clear();
                                iCount = 0;
                            }
                        }
                        else
                        {
                            // Excel rows are kept in dataTable and written in one call after the
                            // loop.
                            dataTable.Rows.Add(str);
                        }
                    }
                }

                if (isCvs)
                {
                    // 写入数据到csv文件
                    AppendToCSVFile(this.te_filePath.Text, sb_csv);
                    // Appends the rows left over since the last flush and returns success.
                    return Tuple.Create(true, "");
                }
                else
                {
                    // 写入数据到excel
                    return ExcelHelper.ExportDataToExcel(dataTable, this.te_filePath.Text);
                }
            }
            catch (Exception e)
            {
                // Logs the full exception and returns its message; batches written before the
                // failure remain.
                TraceHelper.Default.Error(e.ToString());
                return System.Tuple.Create(false, e.Message);
            }
        }
        #endregion

        #region 导出股票交易监单数据
        /// <summary>
        /// Exports stockJsd, one line per trade record with fields such as direction, volume,
        /// price, turnover, balances, fees, cost price, close profit, trade date and time. Like the
        /// profit exports, it uses GetActiveExportFilePath, EnumerateCheckedExportFieldNames and
        /// the cancel flag.
        /// </summary>
        private Tuple<bool, string> ExportStockJSDToCSV()
        {
            try
            {
                // Removes any earlier file at the export path before writing.
                if (File.Exists(this.GetActiveExportFilePath()))
                {
                    File.Delete(this.GetActiveExportFilePath());
                }

                bool isCvs = true;
                // The extension alone picks CSV or Excel, ignoring letter case.
                if (".csv".Equals(System.IO.Path.GetExtension(this.GetActiveExportFilePath()).ToLower()))
                {
                    isCvs = true;
                }
                else
                {
                    isCvs = false;
                }

                DataTable dataTable = new DataTable();
                StringBuilder sb_csv = new StringBuilder();

                string names = "";
                // Header and columns are built together so their order matches the cells.
                foreach (string name in EnumerateCheckedExportFieldNames())
                {
                    names += name + ",";
                    dataTable.Columns.Add(name);
                }
                if (isCvs)
                {
                    sb_csv.AppendLine(names);
                    // The header must reach the file before any appended batch.
                    CreateCSVFile(this.GetActiveExportFilePath(), sb_csv);
                    sb_csv.Clear();
                }

                // Without records the output holds only the header or an empty table.
                if (this.stockJsd != null)
                {
                    int iCount = 0;
                    foreach (var item in this.stockJsd)
                    {
                        // A cancel stops before the next record; rows already buffered are still
                        // written and success is returned.
                        if (_exportCancelRequested) { break; }
                        StringBuilder sb_content = new StringBuilder();
                        // Cells follow the checked-name order; names without a case here add no
                        // cell.
                        foreach (var file in EnumerateCheckedExportFieldNames())
                        {
                            switch (file)
                            {
                                case "客户号":
                                    sb_content.Append(item.investorId + ",");
                                    break;
                                case "股东代码":
                                    sb_content.Append(item.shareholderId + ",");
                                    break;
                                case "代码":
                                    sb_content.Append(item.securityIdTx + ",");
                                    break;
                                case "名称":
                                    sb_content.Append(item.securityName + ",");
                                    break;
                                case "方向":
                                    sb_content.Append(item.entrustTypeName + ",");
                                    break;
                                case "成交数量":
                                    // Volume and stock balance print in their default form via
                                    // string.Format.
                                    sb_content.Append(string.Format("{0},", item.volume));
                                    break;
                                case "成交价格":
                                    // Price and cost price are appended without "f2", so they keep
                                    // their own decimals, while the money and fee columns use
                                    // "f2".
                                    sb_content.Append(item.Price + ",");
                                    break;
                                case "成交金额":
                                    // Turnover 1500 is written as "1500.00,".
                                    sb_content.Append(item.turnover.ToString("f2") + ",");
                                    break;
                                case "股份余额":
                                    sb_content.Append(string.Format("{0},", item.stockBalance));
                                    break;
                                case "实收佣金":
                                    sb_content.Append(item.actualBrokerage.ToString("f2") + ",");
                                    break;
                                case "实付金额":
                                    sb_content.Append(item.actuallyPayMoney.ToString("f2") + ",");
                                    break;
                                case "本次资金余额":
                                    sb_content.Append(item.fundBalance.ToString("f2") + ",");
                                    break;
                                case "成本价":
                                    sb_content.Append(item.OpenAvg + ",");
                                    break;
                                case "平仓盈亏":
                                    sb_content.Append(item.openAvgProfit.ToString("f2") + ",");
                                    break;
                                case "印花税":
                                    sb_content.Append(item.stampTax.ToString("f2") + ",");
                                    break;
                                case "交易规费":
                                    sb_content.Append(item.transactionFee.ToString("f2") + ",");
                                    break;
                                case "过户费":
                                    sb_content.Append(item.transferFee.ToString("f2") + ",");
                                    break;
                                case "成交日期":
                                    // Trade date and time are appended as stored, with no
                                    // reformatting.
                                    sb_content.Append(item.tradeDate + ",");
                                    break;
                                case "成交时间":
                                    sb_content.Append(item.tradeTime + ",");
                                    break;
                            }
                        }
                        if (isCvs)
                        {
                            // Buffers the CSV line and counts it toward the batch limit.
                            sb_csv.AppendLine(sb_content.ToString());
                            iCount++;
                            // 满500条，存一次数据
                            if (iCount > MAX_EXPORT_NUM)
                            {
                                // Writes the batch once the count passes MAX_EXPORT_NUM, then
                                // clears and resets.
                                AppendToCSVFile(this.GetActiveExportFilePath(), sb_csv);
                                sb_csv.Clear();
                                iCount = 0;
                            }
                        }
                        else
                        {
                            // Excel rows wait in dataTable until the export finishes.
                            dataTable.Rows.Add(sb_content.ToString());
                        }
                    }
                }

                if (isCvs)
                {
                    // 写入数据到csv文件
                    AppendToCSVFile(GetActiveExportFilePath(), sb_csv);
                    // Writes the final partial batch and returns success.
                    return Tuple.Create(true, "");
                }
                else
                {
                    // 写入数据到excel
                    return ExcelHelper.ExportDataToExcel(dataTable, this.GetActiveExportFilePath());
                }
            }
            catch (Exception e)
            {
                // Logs the full exception and returns (false, message); rows flushed earlier stay
                // on disk.
                TraceHelper.Default.Error(e.ToString());
                return System.Tuple.Create(false, e.Message);
            }
        }
        #endregion

        #region 导出委托查询
        /// <summary>
        /// Exports stockOrders, one line per order, reading the path from te_filePath and the
        /// fields from clb_fields, with each field also gated by IsNeedWriteFileds(1, name). It has
        /// no cancel check, and checked names with no case here produce no cell.
        /// </summary>
        private Tuple<bool, string> ExportStockOrderToCSV()
        {
            try
            {
                // Deletes any existing file at the text box path before writing.
                if (File.Exists(this.te_filePath.Text))
                {
                    File.Delete(this.te_filePath.Text);
                }

                bool isCvs = true;
                // ".csv" in any case selects CSV; every other extension selects Excel.
                if (".csv".Equals(System.IO.Path.GetExtension(this.te_filePath.Text).ToLower()))
                {
                    isCvs = true;
                }
                else
                {
                    isCvs = false;
                }

                DataTable dataTable = new DataTable();
                StringBuilder sb_csv = new StringBuilder();

                string names = "";
                // Only fully Checked items become header names and columns, in list order.
                foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in this.clb_fields.Items)
                {
                    if (item.CheckState == CheckState.Checked)
                    {
                        names += item.ToString() + ",";
                        dataTable.Columns.Add(item.ToString());
                    }
                }

                if (isCvs)
                {
                    sb_csv.AppendLine(names);
                    // The header is written before any row batch is appended.
                    CreateCSVFile(this.te_filePath.Text, sb_csv);
                    sb_csv.Clear();
                }

                // A null stockOrders skips the loop, leaving just the header.
                if (this.stockOrders != null)
                {
                    int iCount = 0;
                    // Each element is cast to AppToraOrderData by the typed foreach.
                    foreach (AppToraOrderData item in this.stockOrders)
                    {
                        string str = "";
                        foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem currentField in this.clb_fields.Items)
                        {
                            // Applies the same Checked filter as the header, so cells follow
                            // header order.
                            if (currentField.CheckState != CheckState.Checked) { continue; }
                            switch (currentField.ToString())
                            {
                                case "投资者代码":
                                    // A field is written only when IsNeedWriteFileds(1, ...) also
                                    // returns true; otherwise neither the value nor its comma is
                                    // added.
                                    if (IsNeedWriteFileds(1, "投资者代码"))
                                    {
                                        str += item.InvestorID + ",";
                                    }
                                    break;
                                case "证券代码":
                                    if (IsNeedWriteFileds(1, "证券代码"))
                                    {
                                        str += item.SecurityID + ",";
                                    }
                                    break;
                                case "证券名称":
                                    if (IsNeedWriteFileds(1, "证券名称"))
                                    {
                                        str += item.SecurityName + ",";
                                    }
                                    break;
                                case "报单引用":
                                    if (IsNeedWriteFileds(1, "报单引用"))
                                    {
                                        str += item.OrderRef + ",";
                                    }
                                    break;
                                case "用户代码":
                                    if (IsNeedWriteFileds(1, "用户代码"))
                                    {
                                        str += item.UserID + ",";
                                    }
                                    break;
                                case "方向":
                                    if (IsNeedWriteFileds(1, "方向"))
                                    {
                                        str += item.DirectionStr + ",";
                                    }
                                    break;
                                case "价格":
                                    if (IsNeedWriteFileds(1, "价格"))
                                    {
                                        // The limit price goes through GetDoubleRund before
                                        // formatting, unlike the other numeric fields.
                                        str += string.Format("{0},", this.GetDoubleRund(item.LimitPrice));
                                    }
                                    break;
                                case "数量":
                                    if (IsNeedWriteFileds(1, "数量"))
                                    {
                                        str += string.Format("{0},", item.VolumeTotalOriginal);
                                    }
                                    break;
                                case "委托状态":
                                    if (IsNeedWriteFileds(1, "委托状态"))
                                    {
                                        str += item.OrderStatusStr + ",";
                                    }
                                    break;
                                case "交易所":
                                    if (IsNeedWriteFileds(1, "交易所"))
                                    {
                                        // ExchangeID is cast to ToraExchangeType, and
                                        // DescriptionHelper turns that enum value into its Chinese
                                        // description for the cell.
                                        str += DescriptionHelper.GetEnumFieldChineseDescription((ToraExchangeType)item.ExchangeID) + ",";
                                    }
                                    break;
                                case "最小成交量":
                                    if (IsNeedWriteFileds(1, "最小成交量"))
                                    {
                                        str += string.Format("{0},", item.MinVolume);
                                    }
                                    break;
                                case "请求编号":
                                    if (IsNeedWriteFileds(1, "请求编号"))
                                    {
                                        str += string.Format("{0},", item.RequestID);
                                    }
                                    break;
                                case "本地报单编号":
                                    if (IsNeedWriteFileds(1, "本地报单编号"))
                                    {
                                        str += item.OrderLocalID + ",";
                                    }
                                    break;
                                case "股东账户代码":
                                    if (IsNeedWriteFileds(1, "股东账户代码"))
                                    {
                                        str += item.ShareholderID + ",";
                                    }
                                    break;
                                case "证券在交易所代码":
                                    if (IsNeedWriteFileds(1, "证券在交易所代码"))
                                    {
                                        str += item.ExchangeInstID + ",";
                                    }
                                    break;
                                case "交易单元代码":
                                    if (IsNeedWriteFileds(1, "交易单元代码"))
                                    {
                                        // A non-empty trader ID is trimmed. A null or empty one
                                        // writes " ," so the column still gets a cell, holding a
                                        // single space.
                                        if (!string.IsNullOrEmpty(item.TraderID))
                                            str += item.TraderID.Trim() + ",";
                                        else
                                            str = str + " ,";
                                    }
                                    break;
                                case "交易日":
                                    if (IsNeedWriteFileds(1, "交易日"))
                                    {
                                        str += item.TradingDay + ",";
                                    }
                                    break;
                                case "系统报单编号":
                                    if (IsNeedWriteFileds(1, "系统报单编号"))
                                    {
                                        str += item.OrderSysID + ",";
                                    }
                                    break;
                                case "已成交数量":
                                    if (IsNeedWriteFileds(1, "已成交数量"))
                                    {
                                        str += string.Format("{0},", item.VolumeTraded);
                                    }
                                    break;
                                case "剩余未完成数量":
                                    if (IsNeedWriteFileds(1, "剩余未完成数量"))
                                    {
                                        str += string.Format("{0},", item.VolumeTotal);
                                    }
                                    break;
                                case "报单日期":
                                    if (IsNeedWriteFileds(1, "报单日期"))
                                    {
                                        str += item.InsertDate + ",";
                                    }
                                    break;
                                case "报单时间":
                                    if (IsNeedWriteFileds(1, "报单时间"))
                                    {
                                        str += item.InsertTime + ",";
                                    }
                                    break;
                                case "撤销时间":
                                    if (IsNeedWriteFileds(1, "撤销时间"))
                                    {
                                        str += item.CancelTime + ",";
                                    }
                                    break;
                                case "前置编号":
                                    if (IsNeedWriteFileds(1, "前置编号"))
                                    {
                                        str += string.Format("{0},", item.FrontID);
                                    }
                                    break;
                                case "会话编号":
                                    if (IsNeedWriteFileds(1, "会话编号"))
                                    {
                                        str += string.Format("{0},", item.SessionID);
                                    }
                                    break;
                                case "用户端产品信息":
                                    if (IsNeedWriteFileds(1, "用户端产品信息"))
                                    {
                                        str += item.UserProductInfo + ",";
                                    }
                                    break;
                                case "状态信息":
                                    if (IsNeedWriteFileds(1, "状态信息"))
                                    {
                                        str += item.StatusMsg + ",";
                                    }
                                    break;
                                case "用户强平标志":
                                    if (IsNeedWriteFileds(1, "用户强平标志"))
                                    {
                                        str += string.Format("{0},", item.UserForceClose);
                                    }
                                    break;
                                case "操作用户代码":
                                    if (IsNeedWriteFileds(1, "操作用户代码"))
                                    {
                                        str += item.ActiveUserID + ",";
                                    }
                                    break;
                                case "资金账户代码":
                                    if (IsNeedWriteFileds(1, "资金账户代码"))
                                    {
                                        str += item.AccountID + ",";
                                    }
                                    break;
                                case "IP地址":
                                    if (IsNeedWriteFileds(1, "IP地址"))
                                    {
                                        str += item.IPAddress + ",";
                                    }
                                    break;
                                case "Mac地址":
                                    if (IsNeedWriteFileds(1, "Mac地址"))
                                    {
                                        str += item.MacAddress + ",";
                                    }
                                    break;
                                case "长字符串附加信息":
                                    if (IsNeedWriteFileds(1, "长字符串附加信息"))
                                    {
                                        str += item.SInfo + ",";
                                    }
                                    break;
                                case "短字符串附加信息":
                                    if (IsNeedWriteFileds(1, "短字符串附加信息"))
                                    {
                                        str += item.SInfo + ",";
                                    }
                                    break;
                                case "整形附加信息":
                                    if (IsNeedWriteFileds(1, "整形附加信息"))
                                    {
                                        str += string.Format("{0},", item.IInfo);
                                    }
                                    break;
                                case "是否预埋":
                                    if (IsNeedWriteFileds(1, "是否预埋"))
                                    {
                                        // The pre-order flag prints its default string form via
                                        // string.Format.
                                        str += string.Format("{0},", item.IsCacheOrder);
                                    }
                                    break;
                                case "成交金额":
                                    if (IsNeedWriteFileds(1, "成交金额"))
                                    {
                                        // "F2" gives two fixed decimals, just like "f2": 2000
                                        // becomes "2000.00".
                                        str += item.Turnover.ToString("F2") + ",";
                                    }
                                    break;
                            }
                        }
                        if (isCvs)
                        {
                            // Buffers the line and counts it toward the next flush.
                            sb_csv.AppendLine(str);
                            iCount++;
                            // 满500条，存一次数据
                            if (iCount > MAX_EXPORT_NUM)
                            {
                                // Flushes once more than MAX_EXPORT_NUM rows are buffered, then
                                // clears and restarts the count.
                                AppendToCSVFile(this.te_filePath.Text, sb_csv);
                                sb_csv.Clear();
                                iCount = 0;
                            }
                        }
                        else
                        {
                            // Excel rows collect in dataTable for the single write at the end.
                            dataTable.Rows.Add(str);
                        }
                    }
                }

                if (isCvs)
                {
                    // 写入数据到csv文件
                    AppendToCSVFile(this.te_filePath.Text, sb_csv);
                    // Appends the remaining buffered rows and reports success.
                    return Tuple.Create(true, "");
                }
                else
                {
                    // 写入数据到excel
                    return ExcelHelper.ExportDataToExcel(dataTable, this.te_filePath.Text);
                }
            }
            catch (Exception e)
            {
                // Any exception is logged in full and returned as (false, message); batches
                // already written remain in the file.
                TraceHelper.Default.Error(e.ToString());
                return System.Tuple.Create(false, e.Message);
            }
        }
        #endregion
    }
}
