/*
 * Writes the form's credit-account record lists to a file whose format depends on the path's
 * extension. The lists are trade history, current trades, debts, capital, fund flows, daily
 * profit, statements and order history. Each method deletes any existing file and takes the ticked
 * field captions, in order, as the header. It then builds one comma-ended line per record by
 * matching each caption against a switch. A .csv path gets the header written first, with rows
 * appended in batches through CreateCSVFile and AppendToCSVFile. Any other extension collects rows
 * in a DataTable that ExcelHelper writes in one step at the end. Seven methods take their path
 * from GetActiveExportFilePath and stop early when _exportCancelRequested is set;
 * ExportCreditTradeToCSV reads te_filePath and clb_fields directly, and every method returns a
 * (success, message) tuple rather than rethrowing.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Jallazo.Framework.CommonPart
{
    /// <summary>
    /// 数据导出界面
    /// </summary>
    public partial class ExportForm : XtraForm
    {
        /// <summary>
        /// 普通历史成交导出
        /// </summary>
        private System.Tuple<bool, string> ExportCreditTradeHistroyToCSV()
        {
            // Exports creditTradesHistroy to the active path, with one column per ticked field.
            // Returns (true, "") on success, or (false, message) when an exception is caught;
            // nothing is rethrown. A null list gives a file with the header only.
            try
            {
                // Any existing file is deleted before anything is written, so the earlier export
                // is lost even if this one then fails. Both the CSV and the Excel path start with
                // no file at the path.
                if (System.IO.File.Exists(this.GetActiveExportFilePath()))
                {
                    // File.Delete throws when the file cannot be removed, for example while
                    // another program holds it open. That ends the export through the catch block,
                    // with the exception's message and nothing written.
                    System.IO.File.Delete(this.GetActiveExportFilePath());
                }

                // 判断文件格式
                bool fileFormatIsCSV = true;
                // ToLower lets ".CSV" count as CSV. Any other extension, or none, takes the Excel
                // path.
                if (System.IO.Path.GetExtension(this.GetActiveExportFilePath()).ToLower()
                    == ".csv")
                {
                    // One of the two branches always replaces the initializer's true, so only the
                    // extension decides: "out.CSV" sets true here, while "out.xlsx" or a name with
                    // no extension sets false below.
                    fileFormatIsCSV = true;
                }
                else
                {
                    fileFormatIsCSV = false;
                }

                // 如果不是CSV格式,则需要通过datable来过度转化
                System.Data.DataTable writeCSVTable = new System.Data.DataTable();
                // writetext is the one reusable buffer. It holds the header first, then each batch
                // of rows, and is cleared after every write so no line reaches the file twice.
                StringBuilder writetext = new StringBuilder();

                // 首先写入表头
                string strHead = string.Empty;
                // Every header and every cell ends in a comma, so three ticked fields give
                // "a,b,c," on the header line and three comma-ended cells on each data line.
                // Columns.Add throws on a name already in the table, which ends the export through
                // the catch block.
                foreach (string fieldCaption in this.EnumerateCheckedExportFieldNames())
                {
                    // The header is built in the order EnumerateCheckedExportFieldNames yields
                    // captions, and that order fixes the column order of the whole file.
                    strHead += fieldCaption + ",";
                    // The DataTable gets one column per ticked caption, named by the caption
                    // itself, so it has as many columns as the header has cells.
                    writeCSVTable.Columns.Add(fieldCaption);
                }
                // In the CSV path the header is written at once and creates the file; rows are
                // only ever appended after it. In the Excel path nothing reaches disk until
                // ExportDataToExcel at the end.
                if (fileFormatIsCSV == true)
                {
                    // AppendLine ends the header with a line break, so the first data row written
                    // later starts on its own line.
                    writetext.AppendLine(strHead);
                    // The path was cleared at the start, so CreateCSVFile begins the file with the
                    // header line as its only content.
                    this.CreateCSVFile(this.GetActiveExportFilePath(), writetext);
                    // Clearing now keeps the header out of the first batch that AppendToCSVFile
                    // writes later.
                    writetext.Clear();
                }

                // 循环写入细节
                if (this.creditTradesHistroy != null)
                {
                    int i = 0; /* 写入次数记数 */
                    // Records are written in the order the collection enumerates them, so the file
                    // keeps the form's ordering.
                    foreach (AppLiShiCreditTradeDataItem creditTrade in this.creditTradesHistroy)
                    {
                        // Cancellation is checked once per record before any cell is built, so a
                        // row is never half-written. The loop stops, but the method still goes on
                        // to write what is buffered.
                        if (_exportCancelRequested)
                        {
                            break;
                        }
                        // strJYLS starts empty for each record, so no cell carries over from the
                        // record before.
                        string strJYLS = string.Empty;
                        // Cells line up with the header only because this walks the same checked
                        // fields, in the same order, as the header loop. Each case must therefore
                        // add exactly one cell ending in a comma. A ticked caption with no case
                        // here gets a header column but no cell.
                        foreach (string fieldCaption in this.EnumerateCheckedExportFieldNames())
                        {
                            // A string switch compares with exact, case-sensitive equality, so a
                            // caption reaches its case only if it matches the label character for
                            // character.
                            switch (fieldCaption)
                            {
                                case "客户号":
                                    // String concatenation turns a null member into an empty
                                    // string, so a missing value still yields an empty cell
                                    // followed by its comma.
                                    strJYLS += creditTrade.investorId + ",";
                                    break;
                                case "股东代码":
                                    strJYLS += creditTrade.shareholderId + ",";
                                    break;
                                case "代码":
                                    strJYLS += creditTrade.securityIdTx + ",";
                                    break;
                                case "名称":
                                    strJYLS += creditTrade.securityName + ",";
                                    break;
                                case "交易所":
                                    strJYLS += creditTrade.ExchangeChn + ",";
                                    break;
                                case "方向":
                                    strJYLS += creditTrade.entrustTypeName + ",";
                                    break;
                                case "成交价":
                                    // priceStr is written as it stands; no number format is
                                    // applied here, unlike turnover below.
                                    strJYLS += creditTrade.priceStr + ",";
                                    break;
                                case "成交量":
                                    // The format string yields the value followed by a comma, so a
                                    // volume of 300 becomes the cell "300,".
                                    strJYLS += string.Format("{0},", creditTrade.volume);
                                    break;
                                case "成交金额":
                                    // "f2" always writes two decimals, so 1234.5 becomes "1234.50"
                                    // and 7 becomes "7.00". Volumes go through plain {0}
                                    // formatting and keep their own form.
                                    strJYLS += creditTrade.turnover.ToString("f2") + ",";
                                    break;
                                case "日期":
                                    // tradeDate here and tradeTime below are appended in their
                                    // default string form, with no date or time format applied in
                                    // this method.
                                    strJYLS += creditTrade.tradeDate + ",";
                                    break;
                                case "时间":
                                    strJYLS += creditTrade.tradeTime + ",";
                                    break;
                                case "委托编号":
                                    // The trailing tab makes the cell non-numeric, so a
                                    // spreadsheet opening the CSV keeps the order number as text
                                    // instead of turning it into a number and dropping leading
                                    // zeros. The comma after the tab still ends the cell.
                                    strJYLS += creditTrade.orderSerialId + "\t,";
                                    break;
                                case "成交编号":
                                    // The trade number gets the same trailing tab as the order
                                    // number so a spreadsheet keeps it as text.
                                    strJYLS += creditTrade.tradeId + "\t,";
                                    break;
                                case "来源":
                                    strJYLS += creditTrade.OrderFuncType + ",";
                                    break;
                                case "节点号":
                                    strJYLS += creditTrade.ServerId + ",";
                                    break;
                            }
                        }

                        // Only the CSV path is batched. The Excel path holds every row in
                        // writeCSVTable until the end, so its memory grows with the record count.
                        if (fileFormatIsCSV == true)
                        {
                            // The row keeps the trailing comma of its last cell, matching the
                            // shape of the header line.
                            writetext.AppendLine(strJYLS);
                            i++;
                            // The counter is tested after the increment with ">", so the buffer is
                            // flushed once it holds MAX_EXPORT_NUM + 1 rows. For example, a limit
                            // of 1000 means the file is appended every 1001 rows. Resetting to
                            // zero makes the counter track only rows not yet on disk.
                            if (i > MAX_EXPORT_NUM)
                            {
                                // The path is resolved again for every flush, so each batch goes
                                // to whatever GetActiveExportFilePath returns at that moment.
                                this.AppendToCSVFile(this.GetActiveExportFilePath(), writetext);
                                writetext.Clear();
                                i = 0;
                            }
                        }
                        else
                        {
                            // With no field ticked, writeCSVTable has no columns and adding a
                            // value throws, so the Excel path fails. The CSV path instead writes
                            // one empty line per record.
                            writeCSVTable.Rows.Add(strJYLS);
                        }
                    }
                }

                // This last append writes the rows left after the final full batch. It also runs
                // after a cancel, so a cancelled export still returns success with the header and
                // every row read before the cancel.
                if (fileFormatIsCSV == true)
                {
                    // The buffer can be empty here, for instance when the record count is an exact
                    // multiple of MAX_EXPORT_NUM + 1, or when a cancel came right after a flush.
                    // In that case no rows remain to add.
                    this.AppendToCSVFile(this.GetActiveExportFilePath(), writetext);
                    // Success carries an empty message; descriptive text is returned only from the
                    // catch block or from ExcelHelper.
                    return Tuple.Create(true, "");
                }
                else
                {
                    // ExcelHelper's flag and message are returned unchanged as this export's
                    // result. After a cancel the table holds only the rows read so far.
                    return ExcelHelper.ExportDataToExcel(writeCSVTable, this.GetActiveExportFilePath());
                }

            }
            catch (Exception ex)
            {
                // The full exception text goes to the log, while only Message reaches the caller.
                TraceHelper.Default.Error(ex.ToString());
                // The catch deletes nothing, so a CSV file may keep the header and any batches
                // flushed before the exception.
                return Tuple.Create(false, ex.Message);
            }
        }






        /// <summary>
        /// 信用成交导出
        /// </summary>
        private System.Tuple<bool, string> ExportCreditTradeToCSV()
        {
            // Exports creditTrades the same way as the history exports. The path is read from
            // te_filePath.Text and the ticked fields straight from clb_fields. There is no cancel
            // check here, so once started it runs over the whole list. Returns (true, "") or
            // (false, message).
            try
            {
                // The target here is te_filePath.Text, read again at each use instead of being
                // held in a local.
                if (System.IO.File.Exists(this.te_filePath.Text))
                {
                    System.IO.File.Delete(this.te_filePath.Text);
                }

                // 判断文件格式
                bool fileFormatIsCSV = true;
                // The extension test matches the history exports: ".csv" in any letter case means
                // CSV, and anything else means the Excel path.
                if (System.IO.Path.GetExtension(this.te_filePath.Text).ToLower() == ".csv")
                    fileFormatIsCSV = true;
                else
                    fileFormatIsCSV = false;

                // 如果不是CSV格式,则需要通过datable来过度转化
                System.Data.DataTable writeCSVTable = new System.Data.DataTable();
                // This buffer is reused the same way as elsewhere: header first, then batches,
                // cleared after each write.
                StringBuilder writetext = new StringBuilder();

                // 首先写入表头
                string strHead = "";
                // Only items whose CheckState is Checked count. The row loop applies the same test
                // over the same item order, which is what keeps cells under their headers.
                foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem checkItem in this.clb_fields.Items)
                {
                    // An item in the Indeterminate state is skipped like an unticked one, since
                    // only Checked passes this test.
                    if (checkItem.CheckState == System.Windows.Forms.CheckState.Checked)
                    {
                        // checkItem.ToString() supplies the caption here and again in the row
                        // switch, so header text and case labels come from the same call.
                        strHead += checkItem.ToString() + ",";
                        writeCSVTable.Columns.Add(checkItem.ToString());
                    }
                }
                if (fileFormatIsCSV == true)
                {
                    writetext.AppendLine(strHead);
                    // The header line alone starts the file at the text-box path.
                    this.CreateCSVFile(this.te_filePath.Text, writetext);
                    writetext.Clear();
                }


                // 循环写入细节
                if (this.creditTrades != null)
                {
                    // Counts rows buffered since the last flush, not rows written in total.
                    int i = 0; /* 写入次数记数 */
                    foreach (AppCreditTradeData creditTrade in this.creditTrades)
                    {
                        // Reset for every record so cells never carry over from the previous
                        // trade.
                        string strJYLS = "";
                        // This inner walk runs once per record over every item, ticked or not;
                        // unticked items add nothing to the row.
                        foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem checkItem in this.clb_fields.Items)
                        {
                            if (checkItem.CheckState == System.Windows.Forms.CheckState.Checked)
                            {
                                // Captions are matched exactly and case-sensitively, and a ticked
                                // caption with no case label adds no cell.
                                switch (checkItem.ToString())
                                {
                                    case "投资者代码":
                                        // InvestorID and the other text members are appended in
                                        // their default string form; a null member becomes an
                                        // empty cell before its comma.
                                        strJYLS += creditTrade.InvestorID + ",";
                                        break;
                                    case "证券代码":
                                        strJYLS += creditTrade.SecurityID + ",";
                                        break;
                                    case "证券名称":
                                        strJYLS += creditTrade.SecurityName + ",";
                                        break;
                                    case "交易所":
                                        // The cast to ToraExchangeType accepts any value of
                                        // ExchangeID, including one the enum does not define.
                                        strJYLS += DescriptionHelper.GetEnumFieldChineseDescription((Jallazo.Common.ToraExchangeType)creditTrade.ExchangeID) + ",";
                                        break;
                                    case "方向":
                                        strJYLS += creditTrade.DirectionStr + ",";
                                        break;
                                    case "报单编号":
                                        strJYLS += creditTrade.OrderSysID + ",";
                                        break;
                                    case "成交量":
                                        // Volume goes through "{0},", so a volume of 500 is
                                        // written as "500,".
                                        strJYLS += string.Format("{0},", creditTrade.Volume);
                                        break;
                                    case "成交价":
                                        // PriceStr is already text and is written unchanged, with
                                        // no rounding applied here.
                                        strJYLS += creditTrade.PriceStr + ",";
                                        break;
                                    case "交易日":
                                        // TradingDay and TradeDate are separate members, and each
                                        // is written to its own cell when its caption is ticked.
                                        strJYLS += creditTrade.TradingDay + ",";
                                        break;
                                    case "成交日期":
                                        strJYLS += creditTrade.TradeDate + ",";
                                        break;
                                    case "成交时间":
                                        strJYLS += creditTrade.TradeTime + ",";
                                        break;
                                    case "股东账户代码":
                                        strJYLS += creditTrade.ShareholderID + ",";
                                        break;
                                    case "成交编号":
                                        // A null TradeID still writes a blank cell, so the cells
                                        // after it keep their column count. Trim drops padding
                                        // around an ID that is set.
                                        if (creditTrade.TradeID != null)
                                            strJYLS += creditTrade.TradeID.Trim() + ",";
                                        else
                                            strJYLS += " ,";
                                        break;
                                }
                            }
                        }

                        if (fileFormatIsCSV == true)
                        {
                            // Each trade becomes one line that ends with the comma of its last
                            // cell.
                            writetext.AppendLine(strJYLS);
                            i++;
                            // The buffer is appended to the file once it holds MAX_EXPORT_NUM + 1
                            // rows; the counter then restarts.
                            if (i > MAX_EXPORT_NUM)
                            {
                                // Appends the full batch to the text-box path and clears the
                                // buffer before the next rows are added.
                                this.AppendToCSVFile(this.te_filePath.Text, writetext);
                                writetext.Clear();
                                i = 0;
                            }
                        }
                        else
                        {
                            // In the Excel path no batching happens, and every row stays in memory
                            // until the export ends.
                            writeCSVTable.Rows.Add(strJYLS);
                        }
                    }
                }

                // Writes whatever is left in the buffer after the last full batch. If the list is
                // empty or null, only the header stays in the file.
                if (fileFormatIsCSV == true)
                {
                    // With no cancel check, this point is reached only after a full pass over
                    // creditTrades, unless an exception intervened.
                    this.AppendToCSVFile(this.te_filePath.Text, writetext);
                    // An empty message signals success to the caller.
                    return Tuple.Create(true, "");
                }
                else
                {

                    // ExcelHelper's tuple is passed back unchanged as the result of this export.
                    return ExcelHelper.ExportDataToExcel(writeCSVTable, this.te_filePath.Text);
                }

            }
            catch (Exception ex)
            {
                TraceHelper.Default.Error(ex.ToString());
                // The full exception text goes to the log and only the message goes back. Any
                // partly written file stays in place.
                return Tuple.Create(false, ex.Message);
            }
        }








        /// <summary>
        /// 负债信息导出
        /// </summary>
        private System.Tuple<bool, string> ExportCreditDebtHistroyToCSV()
        {
            // Exports creditDebtsHistroy. It follows the same rules as
            // ExportCreditTradeHistroyToCSV: delete first, choose format by extension, CSV in
            // batches, per-record cancel check, and a (success, message) result. Amounts use "f2",
            // volumes plain formatting.
            try
            {
                // Any earlier file at the active path is removed before the debt export writes
                // anything.
                if (System.IO.File.Exists(this.GetActiveExportFilePath()))
                {
                    System.IO.File.Delete(this.GetActiveExportFilePath());
                }

                // 判断文件格式
                bool fileFormatIsCSV = true;
                // The extension alone decides the format, and ToLower makes ".CSV" and ".csv"
                // equivalent.
                if (System.IO.Path.GetExtension(this.GetActiveExportFilePath()).ToLower()
                    == ".csv")
                {
                    fileFormatIsCSV = true;
                }
                else
                {
                    fileFormatIsCSV = false;
                }

                // 如果不是CSV格式,则需要通过datable来过度转化
                System.Data.DataTable writeCSVTable = new System.Data.DataTable();
                // This buffer carries the header and then each batch of debt rows.
                StringBuilder writetext = new StringBuilder();

                // 首先写入表头
                string strHead = string.Empty;
                // The header and the DataTable columns come from the same ticked captions in the
                // same order.
                foreach (string fieldCaption in this.EnumerateCheckedExportFieldNames())
                {
                    strHead += fieldCaption + ",";
                    writeCSVTable.Columns.Add(fieldCaption);
                }
                if (fileFormatIsCSV == true)
                {
                    writetext.AppendLine(strHead);
                    // Starts the file with the header line alone; rows are appended after it.
                    this.CreateCSVFile(this.GetActiveExportFilePath(), writetext);
                    writetext.Clear();
                }

                // 循环写入细节
                if (this.creditDebtsHistroy != null)
                {
                    int i = 0; /* 写入次数记数 */
                    // Debt records are exported in collection order.
                    foreach (AppLiShiCreditDebtDataItem creditDebt in this.creditDebtsHistroy)
                    {
                        // Checked before each record, so the file never ends mid-row.
                        if (_exportCancelRequested)
                        {
                            break;
                        }
                        // Fresh row text for each debt record.
                        string strJYLS = string.Empty;
                        foreach (string fieldCaption in this.EnumerateCheckedExportFieldNames())
                        {
                            // Captions match case labels exactly; a ticked caption with no
                            // matching label adds no cell to the row.
                            switch (fieldCaption)
                            {
                                case "客户号":
                                    // A null member becomes an empty cell followed by its comma.
                                    strJYLS += creditDebt.investorId + ",";
                                    break;
                                case "股东账号":
                                    strJYLS += creditDebt.shareholderId + ",";
                                    break;
                                case "代码":
                                    strJYLS += creditDebt.securityIdTx + ",";
                                    break;
                                case "名称":
                                    strJYLS += creditDebt.securityName + ",";
                                    break;
                                case "融券数量":
                                    // Counts such as the loan volume use "{0},", so 2000 is
                                    // written as "2000,".
                                    strJYLS += string.Format("{0},", creditDebt.securityLoanVolume);
                                    break;
                                case "融券金额":
                                    // Amounts use "f2", so 0.5 becomes "0.50" and -3 becomes
                                    // "-3.00".
                                    strJYLS += creditDebt.securityLoanAmount.ToString("f2") + ",";
                                    break;
                                case "融券剩余资金":
                                    strJYLS += creditDebt.securityLoanRemainAmount.ToString("f2") + ",";
                                    break;
                                case "融资数量":
                                    strJYLS += string.Format("{0},", creditDebt.financingVolume);
                                    break;
                                case "融资金额":
                                    strJYLS += creditDebt.financingAmount.ToString("f2") + ",";
                                    break;
                                case "融资费用":
                                    strJYLS += creditDebt.financingFee.ToString("f2") + ",";
                                    break;
                                case "红利金额":
                                    strJYLS += creditDebt.bonusAmount.ToString("f2") + ",";
                                    break;
                                case "负债本金":
                                    strJYLS += creditDebt.debtAmount.ToString("f2") + ",";
                                    break;
                                case "利息费用新增":
                                    strJYLS += creditDebt.newInterestFee.ToString("f2") + ",";
                                    break;
                                case "当日归还利息":
                                    strJYLS += creditDebt.todayBackInterest.ToString("f2") + ",";
                                    break;
                                case "最新市值":
                                    strJYLS += creditDebt.newMarketValue.ToString("f2") + ",";
                                    break;
                                case "融券费用":
                                    strJYLS += creditDebt.securityLoanFee.ToString("f2") + ",";
                                    break;
                                case "归还利息":
                                    strJYLS += creditDebt.backInterest.ToString("f2") + ",";
                                    break;
                                case "计息日期":
                                    // calcInterestDate is written in its default string form, with
                                    // no date format applied here.
                                    strJYLS += creditDebt.calcInterestDate + ",";
                                    break;
                                case "占用保证金":
                                    strJYLS += creditDebt.marginOccupied.ToString("f2") + ",";
                                    break;
                                case "还款金额":
                                    strJYLS += creditDebt.repaymentAmount.ToString("f2") + ",";
                                    break;
                                case "累计盈亏":
                                    strJYLS += creditDebt.totalProfit.ToString("f2") + ",";
                                    break;
                                case "负债数量":
                                    // debtVolume, like outstandingVolume and repaySecurityVolume
                                    // below, keeps plain count formatting without decimals being
                                    // forced.
                                    strJYLS += string.Format("{0},", creditDebt.debtVolume);
                                    break;
                                case "罚息新增":
                                    strJYLS += creditDebt.newInterestPenalty.ToString("f2") + ",";
                                    break;
                                case "罚息预计利息":
                                    strJYLS += creditDebt.penaltyPredictInterest.ToString("f2") + ",";
                                    break;
                                case "预计利息":
                                    strJYLS += creditDebt.predictInterest.ToString("f2") + ",";
                                    break;
                                case "待偿还数量":
                                    strJYLS += string.Format("{0},", creditDebt.outstandingVolume);
                                    break;
                                case "还券数量":
                                    strJYLS += string.Format("{0},", creditDebt.repaySecurityVolume);
                                    break;
                                case "利率":
                                    // InterestRate is written with default formatting, not rounded
                                    // to two decimals like the amounts.
                                    strJYLS += creditDebt.InterestRate + ",";
                                    break;
                            }
                        }

                        if (fileFormatIsCSV == true)
                        {
                            // One line per debt record, each ending with its last cell's comma.
                            writetext.AppendLine(strJYLS);
                            i++;
                            // Flushes once MAX_EXPORT_NUM + 1 rows are buffered, then restarts the
                            // count.
                            if (i > MAX_EXPORT_NUM)
                            {
                                // Appends the full batch to the active path and empties the
                                // buffer.
                                this.AppendToCSVFile(this.GetActiveExportFilePath(), writetext);
                                writetext.Clear();
                                i = 0;
                            }
                        }
                        else
                        {
                            // On the Excel path, rows accumulate in the DataTable with no
                            // batching.
                            writeCSVTable.Rows.Add(strJYLS);
                        }
                    }
                }

                // Also runs after a cancel, writing the rows read so far and returning success.
                if (fileFormatIsCSV == true)
                {
                    this.AppendToCSVFile(this.GetActiveExportFilePath(), writetext);
                    // An empty message marks success, including a run that stopped at a cancel.
                    return Tuple.Create(true, "");
                }
                else
                {
                    // ExcelHelper writes the whole table at once, and its tuple becomes the
                    // method's result.
                    return ExcelHelper.ExportDataToExcel(writeCSVTable, this.GetActiveExportFilePath());
                }

            }
            catch (Exception ex)
            {
                TraceHelper.Default.Error(ex.ToString());
                // The full exception is logged and its message is returned; a partly written file
                // is not removed.
                return Tuple.Create(false, ex.Message);
            }
        }






        /// <summary>
        /// 历史资金导出
        /// </summary>
        private System.Tuple<bool, string> ExportCreditHstyCapitalToCSV()
        {
            // Exports creditHstyCapital. File handling, batching, cancel and result follow the
            // same rules as the other history exports.
            try
            {
                // Deletes any earlier file at the active path before the capital export starts.
                if (System.IO.File.Exists(this.GetActiveExportFilePath()))
                {
                    System.IO.File.Delete(this.GetActiveExportFilePath());
                }

                // 判断文件格式
                bool fileFormatIsCSV = true;
                // The format comes from the extension, compared in lower case.
                if (System.IO.Path.GetExtension(this.GetActiveExportFilePath()).ToLower()
                    == ".csv")
                {
                    fileFormatIsCSV = true;
                }
                else
                {
                    fileFormatIsCSV = false;
                }

                // 如果不是CSV格式,则需要通过datable来过度转化
                System.Data.DataTable writeCSVTable = new System.Data.DataTable();
                // Shared buffer for the header and the batches of capital rows.
                StringBuilder writetext = new StringBuilder();

                // 首先写入表头
                string strHead = string.Empty;
                // Header captions, in ticked order, also name the DataTable columns.
                foreach (string fieldCaption in this.EnumerateCheckedExportFieldNames())
                {
                    strHead += fieldCaption + ",";
                    writeCSVTable.Columns.Add(fieldCaption);
                }
                if (fileFormatIsCSV == true)
                {
                    writetext.AppendLine(strHead);
                    // The header is written alone to begin the file.
                    this.CreateCSVFile(this.GetActiveExportFilePath(), writetext);
                    writetext.Clear();
                }

                // 循环写入细节
                if (this.creditHstyCapital != null)
                {
                    int i = 0; /* 写入次数记数 */
                    // Capital records are written in collection order.
                    foreach (AppLiShiStockCaptialItem captial in this.creditHstyCapital)
                    {
                        // Checked before each record; the buffered rows are still written after
                        // the loop.
                        if (_exportCancelRequested)
                        {
                            break;
                        }
                        // Each record starts from empty row text.
                        string strJYLS = string.Empty;
                        foreach (string fieldCaption in this.EnumerateCheckedExportFieldNames())
                        {
                            switch (fieldCaption)
                            {
                                case "客户号":
                                    // investorId is appended in its default string form.
                                    strJYLS += captial.investorId + ",";
                                    break;
                                case "客户资金":
                                    // CustFund is written with default formatting, while the other
                                    // money fields use "f2".
                                    strJYLS += captial.CustFund + ",";
                                    break;
                                case "入金":
                                    // moneyIn and moneyOut use "f2", so 1500 becomes "1500.00".
                                    strJYLS += captial.moneyIn.ToString("f2") + ",";
                                    break;
                                case "出金":
                                    strJYLS += captial.moneyOut.ToString("f2") + ",";
                                    break;
                                case "市值":
                                    // stockValue, like the profit and asset figures that follow,
                                    // is rounded to two decimals by "f2".
                                    strJYLS += captial.stockValue.ToString("f2") + ",";
                                    break;
                                case "当日盈亏":
                                    strJYLS += captial.todayProfit.ToString("f2") + ",";
                                    break;
                                case "总资产":
                                    strJYLS += captial.totalAsset.ToString("f2") + ",";
                                    break;
                                case "净资产":
                                    strJYLS += captial.netAsset.ToString("f2") + ",";
                                    break;
                                case "交易日":
                                    // tradingDay is written in its default string form, with no
                                    // date format applied.
                                    strJYLS += captial.tradingDay + ",";
                                    break;
                            }
                        }

                        if (fileFormatIsCSV == true)
                        {
                            // Each capital record becomes one line.
                            writetext.AppendLine(strJYLS);
                            i++;
                            // Flushes once MAX_EXPORT_NUM + 1 rows are buffered, then restarts the
                            // count.
                            if (i > MAX_EXPORT_NUM)
                            {
                                // Appends the full batch and clears the buffer for the next rows.
                                this.AppendToCSVFile(this.GetActiveExportFilePath(), writetext);
                                writetext.Clear();
                                i = 0;
                            }
                        }
                        else
                        {
                            // On the Excel path, rows stay in the DataTable until ExcelHelper
                            // writes them.
                            writeCSVTable.Rows.Add(strJYLS);
                        }
                    }
                }

                if (fileFormatIsCSV == true)
                {
                    // Writes the rows left after the last full batch, or those read before a
                    // cancel.
                    this.AppendToCSVFile(this.GetActiveExportFilePath(), writetext);
                    // An empty message means success.
                    return Tuple.Create(true, "");
                }
                else
                {
                    // The whole table is handed to ExcelHelper, and its tuple is returned as is.
                    return ExcelHelper.ExportDataToExcel(writeCSVTable, this.GetActiveExportFilePath());
                }

            }
            catch (Exception ex)
            {
                TraceHelper.Default.Error(ex.ToString());
                // Logs the full exception and returns its message; nothing written so far is
                // removed.
                return Tuple.Create(false, ex.Message);
            }
        }



        /// <summary>
        /// 资金流水导出
        /// </summary>
        private System.Tuple<bool, string> ExportCreditHstyFundSrlToCSV()
        {
            // Exports creditHstyFundSrl. Beyond the shared rules, each ticked field is gated by
            // IsNeedWriteFileds for YWLX_ZJLS.
            try
            {
                // Any earlier file at the active path is removed before the fund-flow export
                // writes.
                if (System.IO.File.Exists(this.GetActiveExportFilePath()))
                {
                    System.IO.File.Delete(this.GetActiveExportFilePath());
                }

                // 判断文件格式
                bool fileFormatIsCSV = true;
                // The extension decides CSV versus Excel, in any letter case.
                if (System.IO.Path.GetExtension(this.GetActiveExportFilePath()).ToLower()
                    == ".csv")
                {
                    fileFormatIsCSV = true;
                }
                else
                {
                    fileFormatIsCSV = false;
                }

                // 如果不是CSV格式,则需要通过datable来过度转化
                System.Data.DataTable writeCSVTable = new System.Data.DataTable();
                // Buffer for the header and the batches of fund-flow rows.
                StringBuilder writetext = new StringBuilder();

                // 首先写入表头
                string strHead = string.Empty;
                // Header captions and DataTable columns come from one pass over the ticked fields.
                foreach (string fieldCaption in this.EnumerateCheckedExportFieldNames())
                {
                    strHead += fieldCaption + ",";
                    writeCSVTable.Columns.Add(fieldCaption);
                }
                if (fileFormatIsCSV == true)
                {
                    writetext.AppendLine(strHead);
                    // Starts the file with the header line only.
                    this.CreateCSVFile(this.GetActiveExportFilePath(), writetext);
                    writetext.Clear();
                }

                // 循环写入细节
                if (this.creditHstyFundSrl != null)
                {
                    int i = 0; /* 写入次数记数 */
                    // Fund-flow records are written in collection order.
                    foreach (AppLiShiStockFundSerialItem fundSrl in this.creditHstyFundSrl)
                    {
                        // This is the same per-record cancel test as in the other history exports.
                        if (_exportCancelRequested)
                        {
                            break;
                        }
                        // Each record starts from empty row text.
                        string strJYLS = string.Empty;
                        foreach (string fieldCaption in this.EnumerateCheckedExportFieldNames())
                        {
                            switch (fieldCaption)
                            {
                                case "交易日期":
                                    // A ticked field is written only when IsNeedWriteFileds also
                                    // returns true for this window type and caption. The check
                                    // runs again for every record and every field.
                                    if (this.IsNeedWriteFileds((int)PortalWndType.YWLX_ZJLS, "交易日期"))
                                        strJYLS += fundSrl.tradeDate + ",";
                                    break;
                                case "交易时间":
                                    // The gate for the time column passes the same caption string
                                    // as the case label.
                                    if (this.IsNeedWriteFileds((int)PortalWndType.YWLX_ZJLS, "交易时间"))
                                        strJYLS += fundSrl.tradeTime + ",";
                                    break;
                                case "资金账户":
                                    // The account column is written only when IsNeedWriteFileds
                                    // allows the caption "资金账户" for YWLX_ZJLS.
                                    if (this.IsNeedWriteFileds((int)PortalWndType.YWLX_ZJLS, "资金账户"))
                                        strJYLS += fundSrl.accountId + ",";
                                    break;
                                case "流水号":
                                    if (this.IsNeedWriteFileds((int)PortalWndType.YWLX_ZJLS, "流水号"))
                                        strJYLS += fundSrl.serialNo + ",";
                                    break;
                                case "股票代码":
                                    // When the gate passes, this caption writes relevantVariety in
                                    // its default string form.
                                    if (this.IsNeedWriteFileds((int)PortalWndType.YWLX_ZJLS, "股票代码"))
                                        strJYLS += fundSrl.relevantVariety + ",";
                                    break;
                                case "股票名称":
                                    if (this.IsNeedWriteFileds((int)PortalWndType.YWLX_ZJLS, "股票名称"))
                                        strJYLS += fundSrl.StockName + ",";
                                    break;
                                case "业务科目":
                                    if (this.IsNeedWriteFileds((int)PortalWndType.YWLX_ZJLS, "业务科目"))
                                        strJYLS += fundSrl.businessAccountName + ",";
                                    break;
                                case "投资者":
                                    if (this.IsNeedWriteFileds((int)PortalWndType.YWLX_ZJLS, "投资者"))
                                        strJYLS += fundSrl.investorId + ",";
                                    break;
                                case "名称":
                                    if (this.IsNeedWriteFileds((int)PortalWndType.YWLX_ZJLS, "名称"))
                                        strJYLS += fundSrl.investorName + ",";
                                    break;
                                case "入金":
                                    if (this.IsNeedWriteFileds((int)PortalWndType.YWLX_ZJLS, "入金"))
                                        strJYLS += string.Format("{0},", fundSrl.moneyIn);
                                    break;
                                case "出金":
                                    if (this.IsNeedWriteFileds((int)PortalWndType.YWLX_ZJLS, "出金"))
                                        strJYLS += string.Format("{0},", fundSrl.moneyOut);
                                    break;
                                case "操作余额":
                                    if (this.IsNeedWriteFileds((int)PortalWndType.YWLX_ZJLS, "操作余额"))
                                        strJYLS += string.Format("{0},", fundSrl.fundBalance);
                                    break;
                                case "操作摘要":
                                    // When the gate passes, every ASCII comma in operSummary is
                                    // replaced by a full-width comma, so "a,b" becomes "a，b" and
                                    // the summary stays in one cell instead of splitting into two.
                                    if (this.IsNeedWriteFileds((int)PortalWndType.YWLX_ZJLS, "操作摘要"))
                                        strJYLS += fundSrl.operSummary.Replace(',', '，') + ",";
                                    break;
                            }
                        }

                        if (fileFormatIsCSV == true)
                        {
                            // Each fund-flow record becomes one line.
                            writetext.AppendLine(strJYLS);
                            i++;
                            // Flushes once MAX_EXPORT_NUM + 1 rows are buffered, then restarts the
                            // count.
                            if (i > MAX_EXPORT_NUM)
                            {
                                // Appends the full batch to the active path and clears the buffer.
                                this.AppendToCSVFile(this.GetActiveExportFilePath(), writetext);
                                writetext.Clear();
                                i = 0;
                            }
                        }
                        else
                        {
                            // On the Excel path, rows stay in memory until the end.
                            writeCSVTable.Rows.Add(strJYLS);
                        }
                    }
                }

                if (fileFormatIsCSV == true)
                {
                    // Also runs after a cancel, writing the rows read so far and returning
                    // success.
                    this.AppendToCSVFile(this.GetActiveExportFilePath(), writetext);
                    // An empty message marks success.
                    return Tuple.Create(true, "");
                }
                else
                {
                    // ExcelHelper's result is returned unchanged.
                    return ExcelHelper.ExportDataToExcel(writeCSVTable, this.GetActiveExportFilePath());
                }

            }
            catch (Exception ex)
            {
                TraceHelper.Default.Error(ex.ToString());
                // The full exception goes to the log and only its message to the caller.
                return Tuple.Create(false, ex.Message);
            }
        }






        /// <summary>
        /// 当日盈亏导出
        /// </summary>
        private System.Tuple<bool, string> ExportCreditHstyPrftToCSV()
        {
            // Exports creditHstyPrft. File handling, batching, cancel and result follow the same
            // rules as the other history exports.
            try
            {
                // Any earlier file at the active path is removed before the profit export writes.
                if (System.IO.File.Exists(this.GetActiveExportFilePath()))
                {
                    System.IO.File.Delete(this.GetActiveExportFilePath());
                }

                // 判断文件格式
                bool fileFormatIsCSV = true;
                // The format is chosen by extension, compared in lower case.
                if (System.IO.Path.GetExtension(this.GetActiveExportFilePath()).ToLower()
                    == ".csv")
                {
                    fileFormatIsCSV = true;
                }
                else
                {
                    fileFormatIsCSV = false;
                }

                // 如果不是CSV格式,则需要通过datable来过度转化
                System.Data.DataTable writeCSVTable = new System.Data.DataTable();
                // Buffer for the header and the batches of profit rows.
                StringBuilder writetext = new StringBuilder();

                // 首先写入表头
                string strHead = string.Empty;
                // Ticked captions, in order, form the header and name the DataTable columns.
                foreach (string fieldCaption in this.EnumerateCheckedExportFieldNames())
                {
                    strHead += fieldCaption + ",";
                    writeCSVTable.Columns.Add(fieldCaption);
                }
                if (fileFormatIsCSV == true)
                {
                    writetext.AppendLine(strHead);
                    // The header line alone starts the file.
                    this.CreateCSVFile(this.GetActiveExportFilePath(), writetext);
                    writetext.Clear();
                }

                // 循环写入细节
                if (this.creditHstyPrft != null)
                {
                    int i = 0; /* 写入次数记数 */
                    // Profit records are written in collection order.
                    foreach (AppLiShiProfitDataItem profit in this.creditHstyPrft)
                    {
                        // A set cancel flag ends the loop before this record, and rows already
                        // buffered are still written afterwards.
                        if (_exportCancelRequested)
                        {
                            break;
                        }
                        // Each record starts from empty row text.
                        string strJYLS = string.Empty;
                        foreach (string fieldCaption in this.EnumerateCheckedExportFieldNames())
                        {
                            switch (fieldCaption)
                            {
                                case "客户号":
                                    // investorId is appended in its default string form; a null
                                    // value gives an empty cell.
                                    strJYLS += profit.investorId + ",";
                                    break;
                                case "代码":
                                    strJYLS += profit.securityIdTx + ",";
                                    break;
                                case "名称":
                                    // Under the caption "名称" this export writes instrumentName,
                                    // while the trade exports write securityName.
                                    strJYLS += profit.instrumentName + ",";
                                    break;
                                case "期初份额":
                                    // Share counts use plain formatting; market values and amounts
                                    // use "f2".
                                    strJYLS += string.Format("{0},", profit.volumeBeg);
                                    break;
                                case "期末份额":
                                    strJYLS += string.Format("{0},", profit.volumeEnd);
                                    break;
                                case "期初市值":
                                    // Market values and amounts use "f2", so 250 becomes "250.00".
                                    strJYLS += profit.marketValueBeg.ToString("f2") + ",";
                                    break;
                                case "期末市值":
                                    strJYLS += profit.marketValueEnd.ToString("f2") + ",";
                                    break;
                                case "开仓金额":
                                    strJYLS += profit.openAmount.ToString("f2") + ",";
                                    break;
                                case "平仓金额":
                                    strJYLS += profit.closeAmount.ToString("f2") + ",";
                                    break;
                                case "盈亏":
                                    // totalProfit is also rounded to two decimals, and a negative
                                    // value keeps its minus sign, as in "-3.00".
                                    strJYLS += profit.totalProfit.ToString("f2") + ",";
                                    break;
                                case "实际结束日期":
                                    // realEndDate is written in its default string form.
                                    strJYLS += profit.realEndDate + ",";
                                    break;
                            }
                        }

                        if (fileFormatIsCSV == true)
                        {
                            // Each profit record becomes one line.
                            writetext.AppendLine(strJYLS);
                            i++;
                            // Flushes once MAX_EXPORT_NUM + 1 rows are buffered, then restarts the
                            // count.
                            if (i > MAX_EXPORT_NUM)
                            {
                                // Appends the full batch and clears the buffer.
                                this.AppendToCSVFile(this.GetActiveExportFilePath(), writetext);
                                writetext.Clear();
                                i = 0;
                            }
                        }
                        else
                        {
                            // On the Excel path, rows accumulate in the DataTable.
                            writeCSVTable.Rows.Add(strJYLS);
                        }
                    }
                }

                if (fileFormatIsCSV == true)
                {
                    this.AppendToCSVFile(this.GetActiveExportFilePath(), writetext);
                    // Writes the leftover rows and reports success with an empty message.
                    return Tuple.Create(true, "");
                }
                else
                {
                    // The whole table is written by ExcelHelper, and its tuple is the result.
                    return ExcelHelper.ExportDataToExcel(writeCSVTable, this.GetActiveExportFilePath());
                }

            }
            catch (Exception ex)
            {
                TraceHelper.Default.Error(ex.ToString());
                // Logs the full exception and returns its message; the partial file is left as is.
                return Tuple.Create(false, ex.Message);
            }
        }






        /// <summary>
        /// 结算单导出
        /// </summary>
        private System.Tuple<bool, string> ExportCreditJSDToCSV()
        {
            // Exports creditJsd. File handling, batching, cancel and result follow the same rules
            // as the other history exports.
            try
            {
                // Any earlier file at the active path is removed before the statement export
                // writes.
                if (System.IO.File.Exists(this.GetActiveExportFilePath()))
                {
                    System.IO.File.Delete(this.GetActiveExportFilePath());
                }

                // 判断文件格式
                bool fileFormatIsCSV = true;
                // CSV or Excel is chosen by the extension, in any letter case.
                if (System.IO.Path.GetExtension(this.GetActiveExportFilePath()).ToLower()
                    == ".csv")
                {
                    fileFormatIsCSV = true;
                }
                else
                {
                    fileFormatIsCSV = false;
                }

                // 如果不是CSV格式,则需要通过datable来过度转化
                System.Data.DataTable writeCSVTable = new System.Data.DataTable();
                // Buffer for the header and the batches of statement rows.
                StringBuilder writetext = new StringBuilder();

                // 首先写入表头
                string strHead = string.Empty;
                // Header captions and DataTable columns follow the ticked order.
                foreach (string fieldCaption in this.EnumerateCheckedExportFieldNames())
                {
                    strHead += fieldCaption + ",";
                    writeCSVTable.Columns.Add(fieldCaption);
                }
                if (fileFormatIsCSV == true)
                {
                    writetext.AppendLine(strHead);
                    // The file begins with the header line alone.
                    this.CreateCSVFile(this.GetActiveExportFilePath(), writetext);
                    writetext.Clear();
                }

                // 循环写入细节
                if (this.creditJsd != null)
                {
                    int i = 0; /* 写入次数记数 */
                    // Statement records are written in collection order.
                    foreach (AppLiShiJSDDataItem jsd in this.creditJsd)
                    {
                        // Stops before this record once a cancel is requested; the buffered rows
                        // are still appended.
                        if (_exportCancelRequested)
                        {
                            break;
                        }
                        // Each record starts from empty row text.
                        string strJYLS = string.Empty;
                        foreach (string fieldCaption in this.EnumerateCheckedExportFieldNames())
                        {
                            switch (fieldCaption)
                            {
                                case "客户号":
                                    strJYLS += jsd.investorId + ",";
                                    break;
                                case "股东代码":
                                    // shareholderId is appended in its default string form.
                                    strJYLS += jsd.shareholderId + ",";
                                    break;
                                case "代码":
                                    strJYLS += jsd.securityIdTx + ",";
                                    break;
                                case "名称":
                                    strJYLS += jsd.securityName + ",";
                                    break;
                                case "方向":
                                    strJYLS += jsd.entrustTypeName + ",";
                                    break;
                                case "成交数量":
                                    // volume uses "{0},", so 100 is written as "100,".
                                    strJYLS += string.Format("{0},", jsd.volume);
                                    break;
                                case "成交价格":
                                    // Price here, and OpenAvg below, are written with default
                                    // formatting, while money fields such as turnover and fees use
                                    // "f2".
                                    strJYLS += jsd.Price + ",";
                                    break;
                                case "成交金额":
                                    strJYLS += jsd.turnover.ToString("f2") + ",";
                                    break;
                                case "股份余额":
                                    // stockBalance is a count and keeps plain formatting like the
                                    // volume.
                                    strJYLS += string.Format("{0},", jsd.stockBalance);
                                    break;
                                case "实收佣金":
                                    // Brokerage, payments, balances, profit, taxes and fees all
                                    // use "f2", so 5 becomes "5.00".
                                    strJYLS += jsd.actualBrokerage.ToString("f2") + ",";
                                    break;
                                case "实付金额":
                                    strJYLS += jsd.actuallyPayMoney.ToString("f2") + ",";
                                    break;
                                case "本次资金余额":
                                    strJYLS += jsd.fundBalance.ToString("f2") + ",";
                                    break;
                                case "成本价":
                                    strJYLS += jsd.OpenAvg + ",";
                                    break;
                                case "平仓盈亏":
                                    strJYLS += jsd.openAvgProfit.ToString("f2") + ",";
                                    break;
                                case "印花税":
                                    strJYLS += jsd.stampTax.ToString("f2") + ",";
                                    break;
                                case "交易规费":
                                    strJYLS += jsd.transactionFee.ToString("f2") + ",";
                                    break;
                                case "过户费":
                                    strJYLS += jsd.transferFee.ToString("f2") + ",";
                                    break;
                                case "成交日期":
                                    // tradeDate and tradeTime are written in their default string
                                    // form.
                                    strJYLS += jsd.tradeDate + ",";
                                    break;
                                case "成交时间":
                                    strJYLS += jsd.tradeTime + ",";
                                    break;
                            }
                        }

                        if (fileFormatIsCSV == true)
                        {
                            // Each statement record becomes one line.
                            writetext.AppendLine(strJYLS);
                            i++;
                            // Flushes once MAX_EXPORT_NUM + 1 rows are buffered, then restarts the
                            // count.
                            if (i > MAX_EXPORT_NUM)
                            {
                                // Appends the full batch and clears the buffer.
                                this.AppendToCSVFile(this.GetActiveExportFilePath(), writetext);
                                writetext.Clear();
                                i = 0;
                            }
                        }
                        else
                        {
                            // On the Excel path, rows stay in the DataTable until the end.
                            writeCSVTable.Rows.Add(strJYLS);
                        }
                    }
                }

                if (fileFormatIsCSV == true)
                {
                    // Also runs after a cancel, writing the rows read so far and returning
                    // success.
                    this.AppendToCSVFile(this.GetActiveExportFilePath(), writetext);
                    // An empty message marks success.
                    return Tuple.Create(true, "");
                }
                else
                {
                    // ExcelHelper writes the table, and its tuple is returned as the result.
                    return ExcelHelper.ExportDataToExcel(writeCSVTable, this.GetActiveExportFilePath());
                }

            }
            catch (Exception ex)
            {
                TraceHelper.Default.Error(ex.ToString());
                // The full exception is logged and its message returned; any partial file stays.
                return Tuple.Create(false, ex.Message);
            }
        }





        /// <summary>
        /// 历史委托导出
        /// </summary>
        private System.Tuple<bool, string> ExportCreditOrderHistryoCSV()
        {
            // Exports creditOrdersHistroy. File handling, batching, cancel and result follow the
            // same rules as the other history exports.
            try
            {
                // Any earlier file at the active path is removed before the order export writes.
                if (System.IO.File.Exists(this.GetActiveExportFilePath()))
                {
                    System.IO.File.Delete(this.GetActiveExportFilePath());
                }

                // 判断文件格式
                bool fileFormatIsCSV = true;
                // The extension decides the format, and ".CSV" counts the same as ".csv".
                if (System.IO.Path.GetExtension(this.GetActiveExportFilePath()).ToLower()
                    == ".csv")
                {
                    fileFormatIsCSV = true;
                }
                else
                {
                    fileFormatIsCSV = false;
                }

                // 如果不是CSV格式,则需要通过datable来过度转化
                System.Data.DataTable writeCSVTable = new System.Data.DataTable();
                // Buffer for the header and the batches of order rows.
                StringBuilder writetext = new StringBuilder();

                // 首先写入表头
                string strHead = string.Empty;
                // Ticked captions, in order, form the header and the DataTable columns.
                foreach (string fieldCaption in this.EnumerateCheckedExportFieldNames())
                {
                    strHead += fieldCaption + ",";
                    writeCSVTable.Columns.Add(fieldCaption);
                }
                if (fileFormatIsCSV == true)
                {
                    writetext.AppendLine(strHead);
                    // The header line alone starts the file.
                    this.CreateCSVFile(this.GetActiveExportFilePath(), writetext);
                    writetext.Clear();
                }

                // 循环写入细节
                if (this.creditOrdersHistroy != null)
                {
                    int i = 0; /* 写入次数记数 */
                    // Order records are written in collection order.
                    foreach (AppLiShiCreditOrderDataItem creditOrder in this.creditOrdersHistroy)
                    {
                        // Same per-record cancel test as the other history exports.
                        if (_exportCancelRequested)
                        {
                            break;
                        }
                        // Each record starts from empty row text.
                        string strJYLS = string.Empty;
                        foreach (string fieldCaption in this.EnumerateCheckedExportFieldNames())
                        {
                            switch (fieldCaption)
                            {
                                case "客户号":
                                    // Each ticked field is also gated by IsNeedWriteFileds for
                                    // YWLX_LSWT, checked again on every record.
                                    if (this.IsNeedWriteFileds((int)PortalWndType.YWLX_LSWT, "客户号"))
                                        strJYLS += creditOrder.investorId + ",";
                                    break;
                                case "股东代码":
                                    if (this.IsNeedWriteFileds((int)PortalWndType.YWLX_LSWT, "股东代码"))
                                        strJYLS += creditOrder.shareholderId + ",";
                                    break;
                                case "代码":
                                    if (this.IsNeedWriteFileds((int)PortalWndType.YWLX_LSWT, "代码"))
                                        strJYLS += creditOrder.securityIdTx + ",";
                                    break;
                                case "名称":
                                    if (this.IsNeedWriteFileds((int)PortalWndType.YWLX_LSWT, "名称"))
                                        strJYLS += creditOrder.securityName + ",";
                                    break;
                                case "交易所":
                                    if (this.IsNeedWriteFileds((int)PortalWndType.YWLX_LSWT, "交易所"))
                                        strJYLS += creditOrder.ExchangeChn + ",";
                                    break;
                                case "方向":
                                    if (this.IsNeedWriteFileds((int)PortalWndType.YWLX_LSWT, "方向"))
                                        strJYLS += creditOrder.entrustTypeName + ",";
                                    break;
                                case "委托价":
                                    if (this.IsNeedWriteFileds((int)PortalWndType.YWLX_LSWT, "委托价"))
                                        strJYLS += creditOrder.PriceStr + ",";
                                    break;
                                case "委托量":
                                    if (this.IsNeedWriteFileds((int)PortalWndType.YWLX_LSWT, "委托量"))
                                        strJYLS += string.Format("{0},", creditOrder.volumeTotal);
                                    break;
                                case "已成交数量":
                                    if (this.IsNeedWriteFileds((int)PortalWndType.YWLX_LSWT, "已成交数量"))
                                        strJYLS += string.Format("{0},", creditOrder.volumeTraded);
                                    break;
                                case "未成交数量":
                                    if (this.IsNeedWriteFileds((int)PortalWndType.YWLX_LSWT, "未成交数量"))
                                        strJYLS += string.Format("{0},", creditOrder.VolumeUnfinished);
                                    break;
                                case "成交金额":
                                    if (this.IsNeedWriteFileds((int)PortalWndType.YWLX_LSWT, "成交金额"))
                                        strJYLS += creditOrder.turnover.ToString("F2") + ",";
                                    break;
                                case "委托状态":
                                    if (this.IsNeedWriteFileds((int)PortalWndType.YWLX_LSWT, "委托状态"))
                                        strJYLS += creditOrder.orderStatusName + ",";
                                    break;
                                case "日期":
                                    if (this.IsNeedWriteFileds((int)PortalWndType.YWLX_LSWT, "日期"))
                                        strJYLS += creditOrder.entrustDate + ",";
                                    break;
                                case "时间":
                                    if (this.IsNeedWriteFileds((int)PortalWndType.YWLX_LSWT, "时间"))
                                        strJYLS += creditOrder.entrustTime + ",";
                                    break;
                                case "委托编号":
                                    // When the gate passes, the order number gets the same
                                    // trailing tab as in the trade history export, so a
                                    // spreadsheet reads it as text.
                                    if (this.IsNeedWriteFileds((int)PortalWndType.YWLX_LSWT, "委托编号"))
                                        strJYLS += creditOrder.orderSerialId + "\t,";
                                    break;
                            }
                        }

                        if (fileFormatIsCSV == true)
                        {
                            // Each order record becomes one line.
                            writetext.AppendLine(strJYLS);
                            i++;
                            // Flushes once MAX_EXPORT_NUM + 1 rows are buffered, then restarts the
                            // count.
                            if (i > MAX_EXPORT_NUM)
                            {
                                // Appends the full batch and clears the buffer.
                                this.AppendToCSVFile(this.GetActiveExportFilePath(), writetext);
                                writetext.Clear();
                                i = 0;
                            }
                        }
                        else
                        {
                            // On the Excel path, rows accumulate in memory until ExcelHelper runs.
                            writeCSVTable.Rows.Add(strJYLS);
                        }
                    }
                }

                if (fileFormatIsCSV == true)
                {
                    // Also runs after a cancel, writing the rows read so far and returning
                    // success.
                    this.AppendToCSVFile(this.GetActiveExportFilePath(), writetext);
                    // An empty message marks success.
                    return Tuple.Create(true, "");
                }
                else
                {
                    // The whole table goes to ExcelHelper, and its tuple is the method's result.
                    return ExcelHelper.ExportDataToExcel(writeCSVTable, this.GetActiveExportFilePath());
                }

            }
            catch (Exception ex)
            {
                TraceHelper.Default.Error(ex.ToString());
                // Logs the full exception and returns its message; the partly written file is not
                // removed.
                return Tuple.Create(false, ex.Message);
            }
        }


    }
}
