/*
 * Exports lists of order actions, order history, same-day orders, assets, deposits, credit trades
 * and credit holdings held on the form to a file, one record per line. Eight methods share one
 * shape: delete the file at GetActiveExportFilePath(), build a header from
 * EnumerateCheckedExportFieldNames(), then build one line per record in which each checked field
 * name picks a property. The path's extension picks the route: a .csv path gets the header through
 * CreateCSVFile and rows in batches through AppendToCSVFile, sized by MAX_EXPORT_NUM. Any other
 * path fills a DataTable that ExcelHelper.ExportDataToExcel writes. Every method checks
 * _exportCancelRequested once per record and returns a (success, message) tuple instead of
 * throwing.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.SharedControls;
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Jallazo.Framework.CommonPart
{
    public partial class ExportForm : DevExpress.XtraEditors.XtraForm
    {
        #region export
        /// <summary>
        /// Exports the stockActionOrders list of AppToraOrderActionData records, with one line per
        /// order action. On the CSV route it returns (true, "") once the last batch is appended. On
        /// the Excel route it returns whatever ExcelHelper.ExportDataToExcel reports. Any exception
        /// along the way, including file deletion or a failed write, becomes (false, exception
        /// message) after being logged. The same field names and property mapping appear in
        /// ExportCreditOrderActionToCSV, which differs only in the list it reads.
        /// </summary>
        private Tuple<bool, string> ExportStockOrderActionToCSV()
        {
            // The whole export, including deleting the old file, sits inside this try, so callers
            // only ever see the tuple and never an exception from this method.
            try
            {
                #region Check File
                // Deleting first means CreateCSVFile starts the header on an empty file, and the
                // Excel route never sees an older file at the target path. If the file is open
                // elsewhere, File.Delete throws and the export ends as a failure before anything
                // is written.
                if (File.Exists(GetActiveExportFilePath()))
                {
                    File.Delete(GetActiveExportFilePath());
                }
                // excelModel is true only for a .csv path, and the extension is lower-cased first,
                // so "Orders.CSV" also counts. Any other extension, or none at all (GetExtension
                // then returns an empty string), sets it false and sends the rows to the DataTable
                // route.
                bool excelModel = true;
                if (".csv".Equals(Path.GetExtension(GetActiveExportFilePath()).ToLower()))
                {
                    excelModel = true;
                }
                else
                {
                    excelModel = false;
                }

                // Both holders are created whichever route is chosen. Rows go into sbContent only
                // on the CSV route and into dtSheet only on the Excel route.
                DataTable dtSheet = new DataTable();
                StringBuilder sbContent = new StringBuilder();
                #endregion

                #region Header
                // The header has one entry per checked field name, in enumeration order, each
                // followed by a comma. For example, checking 代码 and 名称 gives "代码,名称,", with a
                // trailing comma. If the same name were enumerated twice, DataTable.Columns.Add
                // would throw DuplicateNameException and the export would fail.
                string csvTitle = "";
                foreach (var key in this.EnumerateCheckedExportFieldNames())
                {
                    csvTitle += key + ",";
                    dtSheet.Columns.Add(key);
                }
                // The header is written as soon as it is built, through CreateCSVFile. The builder
                // is then cleared so the final AppendToCSVFile does not write the header a second
                // time.
                if (excelModel)
                {
                    sbContent.AppendLine(csvTitle);
                    CreateCSVFile(GetActiveExportFilePath(), sbContent);
                    sbContent.Clear();
                }
                #endregion

                #region Content
                // A null list skips the body entirely. The result is a header-only CSV or an empty
                // sheet, and it is still reported as success.
                if (this.stockActionOrders != null)
                {
                    // n counts only the rows buffered since the last flush to disk, not the total
                    // number exported.
                    int n = 0;
                    foreach (AppToraOrderActionData asd in this.stockActionOrders)
                    {
                        // The cancel flag is checked before each record is built. After it is set,
                        // the rows already buffered are still written by the Export region, and
                        // the method still returns success.
                        if (_exportCancelRequested)
                        {
                            break;
                        }
                        // Row cells are produced in the same order as the header, because both
                        // loops walk EnumerateCheckedExportFieldNames(). A checked name that
                        // matches no case, or that IsNeedWriteFileds rejects, adds no cell, so
                        // that row ends up with fewer cells than the header.
                        string contentStr = "";
                        foreach (var key in this.EnumerateCheckedExportFieldNames())
                        {
                            switch (key)
                            {
                                case "客户号":
                                    // A cell and its comma are added only when IsNeedWriteFileds
                                    // returns true for the pair of a number and the field name.
                                    // This method passes 13 for every field except 报单引用, which
                                    // passes 1.
                                    if (IsNeedWriteFileds(13, "客户号"))
                                    {
                                        // Concatenating a null property yields an empty cell,
                                        // because string concatenation treats null as empty.
                                        // Values are neither quoted nor escaped, so a value that
                                        // itself contains a comma spreads over extra cells.
                                        contentStr = contentStr + asd.InvestorID + ",";
                                    }
                                    break;
                                case "股东代码":
                                    if (IsNeedWriteFileds(13, "股东代码"))
                                    {
                                        contentStr = contentStr + asd.ShareholderID + ",";
                                    }
                                    break;
                                case "报单引用":
                                    if (IsNeedWriteFileds(1, "报单引用"))
                                    {
                                        // string.Format("{0},") gives the same text as
                                        // concatenation, and a null OrderRef still produces a lone
                                        // comma, which keeps the cell count.
                                        contentStr += string.Format("{0},", asd.OrderRef);
                                    }
                                    break;
                                case "委托编号":
                                    if (IsNeedWriteFileds(13, "委托编号"))
                                    {
                                        contentStr = contentStr + asd.OrderSysID + ",";
                                    }
                                    break;
                                case "撤单编号":
                                    if (IsNeedWriteFileds(13, "撤单编号"))
                                    {
                                        contentStr = contentStr + asd.CancelOrderLocalID + ",";
                                    }
                                    break;
                                case "报单编号":
                                    if (IsNeedWriteFileds(13, "报单编号"))
                                    {
                                        contentStr = contentStr + asd.OrderLocalID + ",";
                                    }
                                    break;
                                case "操作时间":
                                    if (IsNeedWriteFileds(13, "操作时间"))
                                    {
                                        contentStr = contentStr + asd.ActionTime + ",";
                                    }
                                    break;
                                case "报单操作状态":
                                    if (IsNeedWriteFileds(13, "报单操作状态"))
                                    {
                                        contentStr = contentStr + asd.CancelOrderStatusStr + ",";
                                    }
                                    break;
                                case "状态信息":
                                    if (IsNeedWriteFileds(13, "状态信息"))
                                    {
                                        contentStr = contentStr + asd.StatusMsg + ",";
                                    }
                                    break;
                                case "代码":
                                    if (IsNeedWriteFileds(13, "代码"))
                                    {
                                        contentStr = contentStr + asd.SecurityIDTx + ",";
                                    }
                                    break;
                                case "名称":
                                    if (IsNeedWriteFileds(13, "名称"))
                                    {
                                        contentStr = contentStr + asd.SecurityName + ",";
                                    }
                                    break;
                                case "交易所":
                                    if (IsNeedWriteFileds(13, "交易所"))
                                    {
                                        contentStr = contentStr + asd.ExchangeChn + ",";
                                    }
                                    break;
                                case "方向":
                                    if (IsNeedWriteFileds(13, "方向"))
                                    {
                                        contentStr = contentStr + asd.DirectionStr + ",";
                                    }
                                    break;
                                case "委托价":
                                    if (IsNeedWriteFileds(13, "委托价"))
                                    {
                                        // Pirce is spelled this way on AppToraOrderActionData, and
                                        // it is written with its default string form, not a fixed
                                        // number of decimals.
                                        contentStr = contentStr + asd.Pirce + ",";
                                    }
                                    break;
                                case "委托量":
                                    if (IsNeedWriteFileds(13, "委托量"))
                                    {
                                        contentStr += string.Format("{0},", asd.VolumeTotalOriginal);
                                    }
                                    break;
                                case "来源":
                                    if (IsNeedWriteFileds(13, "来源"))
                                    {
                                        contentStr = contentStr + asd.OrderFuncType + ",";
                                    }
                                    break;
                                case "节点号":
                                    if (IsNeedWriteFileds(13, "节点号"))
                                    {
                                        contentStr = contentStr + asd.ServerId + ",";
                                    }
                                    break;
                            }

                        }
                        // Batch example: if MAX_EXPORT_NUM were 2, rows one to three are buffered,
                        // n reaches 3, which exceeds 2, and all three rows are appended and n
                        // resets to 0. Each flush therefore carries MAX_EXPORT_NUM + 1 rows, which
                        // keeps the builder bounded for long lists.
                        if (excelModel)
                        {
                            // AppendLine ends every row with a line break, so each line ends with
                            // a comma followed by the newline.
                            sbContent.AppendLine(contentStr);
                            n += 1;
                            if (n > ExportForm.MAX_EXPORT_NUM)
                            {
                                AppendToCSVFile(GetActiveExportFilePath(), sbContent);
                                sbContent.Clear();
                                n = 0;
                            }
                        }
                        else
                        {
                            // Passing a one-element array puts the whole comma-joined line into
                            // the first column, and any further columns get their default value.
                            // With no checked fields the table has no columns, so Rows.Add throws
                            // ArgumentException and the catch turns that into a failed result.
                            dtSheet.Rows.Add(new object[] { contentStr });
                        }
                    }
                }
                #endregion

                #region Export
                // The final append writes whatever is left after the last batch. It is called even
                // when the buffer is empty, for example when the list was null or its row count
                // was an exact multiple of the batch size.
                if (excelModel)
                {
                    AppendToCSVFile(GetActiveExportFilePath(), sbContent);
                    return Tuple.Create<bool, string>(true, "");
                }
                else
                {
                    // The Excel route hands the whole table over in one call and returns
                    // ExcelHelper's tuple unchanged, so its message reaches the caller as is.
                    return ExcelHelper.ExportDataToExcel(dtSheet, this.GetActiveExportFilePath());
                }
                #endregion
            }
            catch (Exception ex)
            {
                // The full exception text, including the stack trace, goes to the trace log, while
                // the caller receives only the message. On the CSV route, a header or batches
                // already flushed stay in the file after a failure.
                TraceHelper.Default.Error(ex.ToString());
                return Tuple.Create<bool, string>(false, ex.Message);
            }
        }

        /// <summary>
        /// Exports the creditActionOrders list with exactly the field names, properties and
        /// IsNeedWriteFileds numbers of ExportStockOrderActionToCSV. Only the source list differs,
        /// so a change to one mapping usually needs the same change here to keep both exports
        /// alike. It returns (true, "") for CSV, ExcelHelper's tuple for Excel, or (false, message)
        /// after logging any exception.
        /// </summary>
        private Tuple<bool, string> ExportCreditOrderActionToCSV()
        {
            try
            {
                #region Check File
                // Removing the old file first means a failed or cancelled run never leaves older
                // rows mixed with new ones. A locked file makes Delete throw, which ends in the
                // catch below.
                if (File.Exists(GetActiveExportFilePath()))
                {
                    File.Delete(GetActiveExportFilePath());
                }
                bool excelModel = true;
                // A case-insensitive match on ".csv" chooses the streamed text route, and every
                // other extension goes to the DataTable route.
                if (".csv".Equals(Path.GetExtension(GetActiveExportFilePath()).ToLower()))
                {
                    excelModel = true;
                }
                else
                {
                    excelModel = false;
                }

                DataTable dtSheet = new DataTable();
                StringBuilder sbContent = new StringBuilder();
                #endregion

                #region Header
                string csvTitle = "";
                // Both header forms are built here, the comma-joined title and the DataTable
                // columns, in checked-name order, so that cells built later line up with them.
                foreach (var key in this.EnumerateCheckedExportFieldNames())
                {
                    csvTitle += key + ",";
                    dtSheet.Columns.Add(key);
                }
                if (excelModel)
                {
                    sbContent.AppendLine(csvTitle);
                    CreateCSVFile(GetActiveExportFilePath(), sbContent);
                    sbContent.Clear();
                }
                #endregion

                #region Content
                // Without credit order actions loaded, only the header (CSV) or an empty sheet
                // (Excel) is produced, and success is returned.
                if (this.creditActionOrders != null)
                {
                    int n = 0;
                    foreach (AppToraOrderActionData asd in this.creditActionOrders)
                    {
                        // Cancellation stops the loop at a record boundary only, so a partly built
                        // line is never written.
                        if (_exportCancelRequested)
                        {
                            break;
                        }
                        string contentStr = "";
                        foreach (var key in this.EnumerateCheckedExportFieldNames())
                        {
                            switch (key)
                            {
                                case "客户号":
                                    if (IsNeedWriteFileds(13, "客户号"))
                                    {
                                        contentStr = contentStr + asd.InvestorID + ",";
                                    }
                                    break;
                                case "股东代码":
                                    if (IsNeedWriteFileds(13, "股东代码"))
                                    {
                                        contentStr = contentStr + asd.ShareholderID + ",";
                                    }
                                    break;
                                case "报单引用":
                                    // 报单引用 is gated with 1 rather than 13, matching the stock
                                    // version of this method.
                                    if (IsNeedWriteFileds(1, "报单引用"))
                                    {
                                        contentStr += string.Format("{0},", asd.OrderRef);
                                    }
                                    break;
                                case "委托编号":
                                    if (IsNeedWriteFileds(13, "委托编号"))
                                    {
                                        contentStr = contentStr + asd.OrderSysID + ",";
                                    }
                                    break;
                                case "撤单编号":
                                    if (IsNeedWriteFileds(13, "撤单编号"))
                                    {
                                        contentStr = contentStr + asd.CancelOrderLocalID + ",";
                                    }
                                    break;
                                case "报单编号":
                                    if (IsNeedWriteFileds(13, "报单编号"))
                                    {
                                        contentStr = contentStr + asd.OrderLocalID + ",";
                                    }
                                    break;
                                case "操作时间":
                                    if (IsNeedWriteFileds(13, "操作时间"))
                                    {
                                        contentStr = contentStr + asd.ActionTime + ",";
                                    }
                                    break;
                                case "报单操作状态":
                                    if (IsNeedWriteFileds(13, "报单操作状态"))
                                    {
                                        contentStr = contentStr + asd.CancelOrderStatusStr + ",";
                                    }
                                    break;
                                case "状态信息":
                                    if (IsNeedWriteFileds(13, "状态信息"))
                                    {
                                        contentStr = contentStr + asd.StatusMsg + ",";
                                    }
                                    break;
                                case "代码":
                                    if (IsNeedWriteFileds(13, "代码"))
                                    {
                                        contentStr = contentStr + asd.SecurityIDTx + ",";
                                    }
                                    break;
                                case "名称":
                                    if (IsNeedWriteFileds(13, "名称"))
                                    {
                                        contentStr = contentStr + asd.SecurityName + ",";
                                    }
                                    break;
                                case "交易所":
                                    if (IsNeedWriteFileds(13, "交易所"))
                                    {
                                        contentStr = contentStr + asd.ExchangeChn + ",";
                                    }
                                    break;
                                case "方向":
                                    if (IsNeedWriteFileds(13, "方向"))
                                    {
                                        contentStr = contentStr + asd.DirectionStr + ",";
                                    }
                                    break;
                                case "委托价":
                                    if (IsNeedWriteFileds(13, "委托价"))
                                    {
                                        contentStr = contentStr + asd.Pirce + ",";
                                    }
                                    break;
                                case "委托量":
                                    if (IsNeedWriteFileds(13, "委托量"))
                                    {
                                        contentStr += string.Format("{0},", asd.VolumeTotalOriginal);
                                    }
                                    break;
                                case "来源":
                                    if (IsNeedWriteFileds(13, "来源"))
                                    {
                                        contentStr = contentStr + asd.OrderFuncType + ",";
                                    }
                                    break;
                                case "节点号":
                                    if (IsNeedWriteFileds(13, "节点号"))
                                    {
                                        contentStr = contentStr + asd.ServerId + ",";
                                    }
                                    break;
                            }

                        }
                        // Rows accumulate until more than MAX_EXPORT_NUM are buffered, then they
                        // are appended and the counter restarts at zero.
                        if (excelModel)
                        {
                            sbContent.AppendLine(contentStr);
                            n += 1;
                            if (n > ExportForm.MAX_EXPORT_NUM)
                            {
                                AppendToCSVFile(GetActiveExportFilePath(), sbContent);
                                sbContent.Clear();
                                n = 0;
                            }
                        }
                        else
                        {
                            // On the Excel route the joined line fills only the first column of
                            // each DataRow.
                            dtSheet.Rows.Add(new object[] { contentStr });
                        }
                    }
                }
                #endregion

                #region Export
                if (excelModel)
                {
                    // Flushes the rows left in the buffer after the loop. Success is reported
                    // without checking how many records were written.
                    AppendToCSVFile(GetActiveExportFilePath(), sbContent);
                    return Tuple.Create<bool, string>(true, "");
                }
                else
                {
                    return ExcelHelper.ExportDataToExcel(dtSheet, this.GetActiveExportFilePath());
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Logs the full exception and reports only its message, so a partial CSV can
                // remain on disk after a failure.
                TraceHelper.Default.Error(ex.ToString());
                return Tuple.Create<bool, string>(false, ex.Message);
            }
        }

        /// <summary>
        /// Exports stockOrdersHistroy, a list of AppLiShiStockOrderDataItem records, one line per
        /// historical order. Every field is gated by IsNeedWriteFileds with 7 rather than the 13
        /// used for order actions. The mapping also covers traded and unfinished volume, status,
        /// date, time and turnover. Results follow the shared pattern: (true, "") for CSV,
        /// ExcelHelper's tuple for Excel, and (false, message) on any exception.
        /// </summary>
        private Tuple<bool, string> ExportStockOrderHistryoCSV()
        {
            try
            {
                #region Check File
                // The target file is removed before the header is created, so every run writes a
                // fresh file.
                if (File.Exists(GetActiveExportFilePath()))
                {
                    File.Delete(GetActiveExportFilePath());
                }
                bool excelModel = true;
                // The route is fixed once here, and every later branch tests excelModel rather
                // than the path again.
                if (".csv".Equals(Path.GetExtension(GetActiveExportFilePath()).ToLower()))
                {
                    excelModel = true;
                }
                else
                {
                    excelModel = false;
                }

                DataTable dtSheet = new DataTable();
                StringBuilder sbContent = new StringBuilder();
                #endregion

                #region Header
                // Header text and DataTable columns come from one pass over the checked names, so
                // both routes share the column order.
                string csvTitle = "";
                foreach (var key in this.EnumerateCheckedExportFieldNames())
                {
                    csvTitle += key + ",";
                    dtSheet.Columns.Add(key);
                }
                if (excelModel)
                {
                    sbContent.AppendLine(csvTitle);
                    CreateCSVFile(GetActiveExportFilePath(), sbContent);
                    sbContent.Clear();
                }
                #endregion

                #region Content
                // A null history list yields a header-only result that is still reported as
                // success.
                if (this.stockOrdersHistroy != null)
                {
                    int n = 0;
                    // Each record's line is built from scratch. Cells from earlier records never
                    // carry over because contentStr is reset per record.
                    foreach (AppLiShiStockOrderDataItem asd in this.stockOrdersHistroy)
                    {
                        // Checked before any field of the record is read, so cancelling never
                        // writes a half-built line.
                        if (_exportCancelRequested)
                        {
                            break;
                        }
                        string contentStr = "";
                        foreach (var key in this.EnumerateCheckedExportFieldNames())
                        {

                            switch (key)
                            {
                                case "客户号":
                                    // IsNeedWriteFileds is asked with 7 and the field name. A
                                    // false answer drops both the value and its comma from the
                                    // line.
                                    if (IsNeedWriteFileds(7, "客户号"))
                                    {
                                        contentStr = contentStr + asd.investorId + ",";
                                    }
                                    break;
                                case "股东代码":
                                    if (IsNeedWriteFileds(7, "股东代码"))
                                    {
                                        contentStr = contentStr + asd.shareholderId + ",";
                                    }
                                    break;
                                case "代码":
                                    if (IsNeedWriteFileds(7, "代码"))
                                    {
                                        contentStr = contentStr + asd.securityIdTx + ",";
                                    }
                                    break;
                                case "名称":
                                    if (IsNeedWriteFileds(7, "名称"))
                                    {
                                        contentStr = contentStr + asd.securityName + ",";
                                    }
                                    break;
                                case "方向":
                                    if (IsNeedWriteFileds(7, "方向"))
                                    {
                                        contentStr = contentStr + asd.entrustTypeName + ",";
                                    }
                                    break;
                                case "委托价":
                                    if (IsNeedWriteFileds(7, "委托价"))
                                    {
                                        // PriceStr is already a string on the record, so it is
                                        // written exactly as the record formats it.
                                        contentStr = contentStr + asd.PriceStr + ",";
                                    }
                                    break;
                                case "委托量":
                                    if (IsNeedWriteFileds(7, "委托量"))
                                    {
                                        // volumeTotal, volumeTraded and VolumeUnfinished go
                                        // through string.Format with no format specifier, so they
                                        // appear in their default string form.
                                        contentStr += string.Format("{0},", asd.volumeTotal);
                                    }
                                    break;
                                case "委托状态":
                                    if (IsNeedWriteFileds(7, "委托状态"))
                                    {
                                        contentStr = contentStr + asd.orderStatusName + ",";
                                    }
                                    break;
                                case "交易所":
                                    if (IsNeedWriteFileds(7, "交易所"))
                                    {
                                        contentStr = contentStr + asd.ExchangeChn + ",";
                                    }
                                    break;
                                case "已成交数量":
                                    if (IsNeedWriteFileds(7, "已成交数量"))
                                    {
                                        contentStr += string.Format("{0},", asd.volumeTraded);
                                    }
                                    break;
                                case "未成交数量":
                                    if (IsNeedWriteFileds(7, "未成交数量"))
                                    {
                                        contentStr += string.Format("{0},", asd.VolumeUnfinished);
                                    }
                                    break;
                                case "日期":
                                    if (IsNeedWriteFileds(7, "日期"))
                                    {
                                        // entrustDate and entrustTime are written in whatever form
                                        // the record holds them, with no reformatting here.
                                        contentStr = contentStr + asd.entrustDate + ",";
                                    }
                                    break;
                                case "时间":
                                    if (IsNeedWriteFileds(7, "时间"))
                                    {
                                        contentStr = contentStr + asd.entrustTime + ",";
                                    }
                                    break;
                                case "成交金额":
                                    if (IsNeedWriteFileds(7, "成交金额"))
                                    {
                                        // turnover is fixed to two decimals in the current
                                        // culture's format, for example 1234.5 becomes "1234.50"
                                        // and 7 becomes "7.00".
                                        contentStr = contentStr + asd.turnover.ToString("F2") + ",";
                                    }
                                    break;
                                case "委托编号":
                                    if (IsNeedWriteFileds(7, "委托编号"))
                                    {
                                        // 委托编号 is the only cell in this row written with a tab
                                        // before its comma, so this cell's text is the serial id
                                        // followed by a tab character.
                                        contentStr = contentStr + asd.orderSerialId + "\t,";
                                    }
                                    break;

                            }

                        }
                        // Rows are buffered and flushed to disk once more than MAX_EXPORT_NUM have
                        // accumulated since the last flush.
                        if (excelModel)
                        {
                            sbContent.AppendLine(contentStr);
                            n += 1;
                            if (n > ExportForm.MAX_EXPORT_NUM)
                            {
                                AppendToCSVFile(GetActiveExportFilePath(), sbContent);
                                sbContent.Clear();
                                n = 0;
                            }
                        }
                        else
                        {
                            // In the DataTable route, the whole comma-joined line becomes the
                            // first column's value.
                            dtSheet.Rows.Add(new object[] { contentStr });
                        }
                    }
                }
                #endregion

                #region Export
                if (excelModel)
                {
                    // Writes the rows remaining after the last batch, then reports success.
                    AppendToCSVFile(GetActiveExportFilePath(), sbContent);
                    return Tuple.Create<bool, string>(true, "");
                }
                else
                {
                    return ExcelHelper.ExportDataToExcel(dtSheet, this.GetActiveExportFilePath());
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Any exception is logged in full and returned as (false, message). CSV batches
                // already appended are not removed.
                TraceHelper.Default.Error(ex.ToString());
                return Tuple.Create<bool, string>(false, ex.Message);
            }
        }

        /// <summary>
        /// Exports stockOrdersCurrentDate, a list of CurrentDateStockOrderData records, one line
        /// per order of the current day. Unlike the action and history exports, no field here goes
        /// through IsNeedWriteFileds. Every checked name that has a case always produces a cell, so
        /// rows line up with the header for all matched names. The mapping adds the fee breakdown
        /// and node id. It returns (true, "") for CSV, ExcelHelper's tuple for Excel, or (false,
        /// message) on any exception.
        /// </summary>
        private Tuple<bool, string> ExportStockOrderCurrentDateToCSV()
        {
            try
            {
                #region Check File
                // Deleting first keeps CreateCSVFile and the Excel export from meeting a leftover
                // file. A failure to delete ends the export through the catch.
                if (File.Exists(GetActiveExportFilePath()))
                {
                    File.Delete(GetActiveExportFilePath());
                }
                bool excelModel = true;
                // Only a .csv extension, in any letter case, leads to the text route. Any other
                // extension produces the DataTable.
                if (".csv".Equals(Path.GetExtension(GetActiveExportFilePath()).ToLower()))
                {
                    excelModel = true;
                }
                else
                {
                    excelModel = false;
                }

                DataTable dtSheet = new DataTable();
                StringBuilder sbContent = new StringBuilder();
                #endregion

                #region Header
                // The title and the DataTable columns are both built from the checked names, in
                // the same order the row switch will later visit them.
                string csvTitle = "";
                foreach (var key in this.EnumerateCheckedExportFieldNames())
                {
                    csvTitle += key + ",";
                    dtSheet.Columns.Add(key);
                }
                if (excelModel)
                {
                    sbContent.AppendLine(csvTitle);
                    CreateCSVFile(GetActiveExportFilePath(), sbContent);
                    sbContent.Clear();
                }
                #endregion

                #region Content
                // With no same-day orders loaded, the output has just the header, or an empty
                // sheet, and success is returned.
                if (this.stockOrdersCurrentDate != null)
                {
                    int n = 0;
                    foreach (Jallazo.Common.MetaData.CurrentDateStockOrderData asd in this.stockOrdersCurrentDate)
                    {
                        // Checked once per record. After cancellation the rows already buffered
                        // are still appended and the method returns success.
                        if (_exportCancelRequested)
                        {
                            break;
                        }
                        string contentStr = "";
                        foreach (var key in this.EnumerateCheckedExportFieldNames())
                        {

                            switch (key)
                            {
                                case "客户号":
                                    // With no gate on the fields, each matched checked name adds
                                    // exactly one cell. A null property becomes an empty cell.
                                    contentStr = contentStr + asd.InvestorID + ",";
                                    break;
                                case "股东代码":
                                    contentStr = contentStr + asd.ShareholderID + ",";
                                    break;
                                case "代码":
                                    contentStr = contentStr + asd.SecurityIDTx + ",";
                                    break;
                                case "名称":
                                    contentStr = contentStr + asd.SecurityName + ",";
                                    break;
                                case "交易所":
                                    contentStr = contentStr + asd.ExchangeChn + ",";
                                    break;
                                case "方向":
                                    contentStr = contentStr + asd.DirectionStr + ",";
                                    break;
                                case "委托价":
                                    contentStr = contentStr + asd.Pirce + ",";
                                    break;
                                case "委托量":
                                    contentStr += string.Format("{0},", asd.VolumeTotalOriginal);
                                    break;
                                case "已成交数量":
                                    contentStr += string.Format("{0},", asd.VolumeTraded);
                                    break;
                                case "未成交数量":
                                    contentStr += string.Format("{0},", asd.VolumeTotal);
                                    break;
                                case "成交金额":
                                    // The amount and fee columns all use "f2", which behaves like
                                    // "F2": two decimals in the current culture, so 0.1 prints as
                                    // "0.10".
                                    contentStr = contentStr + asd.Turnover.ToString("f2") + ",";
                                    break;
                                case "状态":
                                    contentStr = contentStr + asd.OrderStatusStr + ",";
                                    break;
                                case "日期":
                                    contentStr = contentStr + asd.InsertDate + ",";
                                    break;
                                case "时间":
                                    contentStr = contentStr + asd.InsertTime + ",";
                                    break;
                                case "印花税":
                                    contentStr = contentStr + asd.StampTaxFee.ToString("f2") + ",";
                                    break;
                                case "经手费":
                                    contentStr = contentStr + asd.HandlingFee.ToString("f2") + ",";
                                    break;
                                case "过户费":
                                    contentStr = contentStr + asd.TransferFee.ToString("f2") + ",";
                                    break;
                                case "证管费":
                                    contentStr = contentStr + asd.RegulateFee.ToString("f2") + ",";
                                    break;
                                case "佣金":
                                    contentStr = contentStr + asd.BrokerageFee.ToString("f2") + ",";
                                    break;
                                case "结算费":
                                    contentStr = contentStr + asd.SettlementFee.ToString("f2") + ",";
                                    break;
                                // TotalFee is written as the record holds it and is not summed
                                // here from the individual fee cells above.
                                case "总费用":
                                    contentStr = contentStr + asd.TotalFee.ToString("f2") + ",";
                                    break;
                                case "委托编号":
                                    // OrderLocalID is written with a tab before the comma, as in
                                    // the history export, so this cell's text ends in a tab
                                    // character.
                                    contentStr = contentStr + asd.OrderLocalID + "\t,";
                                    break;
                                // 场景 and 来源 both write OrderFuncType, so checking both names gives
                                // two cells with the same text.
                                case "场景":
                                    contentStr = contentStr + asd.OrderFuncType + ",";
                                    break;
                                case "来源":
                                    contentStr = contentStr + asd.OrderFuncType + ",";
                                    break;
                                case "节点号":
                                    contentStr = contentStr + asd.ServerId + ",";
                                    break;

                            }

                        }
                        // Rows are flushed in batches of MAX_EXPORT_NUM + 1, after which the
                        // counter restarts.
                        if (excelModel)
                        {
                            sbContent.AppendLine(contentStr);
                            n += 1;
                            if (n > ExportForm.MAX_EXPORT_NUM)
                            {
                                AppendToCSVFile(GetActiveExportFilePath(), sbContent);
                                sbContent.Clear();
                                n = 0;
                            }
                        }
                        else
                        {
                            // On the DataTable route, each record's comma-joined line goes into
                            // the first column only.
                            dtSheet.Rows.Add(new object[] { contentStr });
                        }
                    }
                }
                #endregion

                #region Export
                if (excelModel)
                {
                    // Writes whatever is still buffered, which may be nothing, and reports
                    // success.
                    AppendToCSVFile(GetActiveExportFilePath(), sbContent);
                    return Tuple.Create<bool, string>(true, "");
                }
                else
                {
                    return ExcelHelper.ExportDataToExcel(dtSheet, this.GetActiveExportFilePath());
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Logs the full exception, returns its message, and leaves any rows already
                // appended in the file.
                TraceHelper.Default.Error(ex.ToString());
                return Tuple.Create<bool, string>(false, ex.Message);
            }
        }

        /// <summary>
        /// Exports stockAsset, a list of AppAssetData records, one line per account. It maps the
        /// account id, node id and five money fields that are fixed to two decimals. No field is
        /// gated by IsNeedWriteFileds. It follows the shared delete, header, batched rows and final
        /// write sequence, and returns (true, "") for CSV, ExcelHelper's tuple for Excel, or
        /// (false, message) on any exception.
        /// </summary>
        private Tuple<bool, string> ExportStockAssetToCSV()
        {
            try
            {
                #region Check File
                // Removing an existing file lets the header start a new one. A locked file makes
                // the method fail through the catch.
                if (File.Exists(GetActiveExportFilePath()))
                {
                    File.Delete(GetActiveExportFilePath());
                }
                bool excelModel = true;
                // excelModel is true when the extension is .csv in any letter case, and false
                // otherwise, which selects the DataTable path.
                if (".csv".Equals(Path.GetExtension(GetActiveExportFilePath()).ToLower()))
                {
                    excelModel = true;
                }
                else
                {
                    excelModel = false;
                }

                DataTable dtSheet = new DataTable();
                StringBuilder sbContent = new StringBuilder();
                #endregion

                #region Header
                // The header and the DataTable columns are built together from the checked names,
                // in their enumeration order.
                string csvTitle = "";
                foreach (var key in this.EnumerateCheckedExportFieldNames())
                {
                    csvTitle += key + ",";
                    dtSheet.Columns.Add(key);
                }
                if (excelModel)
                {
                    sbContent.AppendLine(csvTitle);
                    CreateCSVFile(GetActiveExportFilePath(), sbContent);
                    sbContent.Clear();
                }
                #endregion

                #region Content
                // If no asset list is loaded, only the header is written, or the sheet stays
                // empty, and success is still reported.
                if (this.stockAsset != null)
                {
                    int n = 0;
                    foreach (AppAssetData asd in this.stockAsset)
                    {
                        // Cancelling stops the loop between records, and everything buffered
                        // before that point is still saved.
                        if (_exportCancelRequested)
                        {
                            break;
                        }
                        string contentStr = "";
                        foreach (var key in this.EnumerateCheckedExportFieldNames())
                        {
                            switch (key)
                            {
                                case "资金账号":
                                    // AccountId is concatenated as is. A null value gives an empty
                                    // cell, and a comma in it adds an extra cell.
                                    contentStr = contentStr + asd.AccountId + ",";
                                    break;
                                case "总资产":
                                    // The money columns use "F2", for example 1500 becomes
                                    // "1500.00" and 12.345 is rounded to two decimals in the
                                    // current culture's format.
                                    contentStr = contentStr + asd.AssetTotal.ToString("F2") + ",";
                                    break;
                                case "总市值":
                                    contentStr = contentStr + asd.AssetMargin.ToString("F2") + ",";
                                    break;
                                case "当日盈亏":
                                    contentStr = contentStr + asd.PositionProfit.ToString("F2") + ",";
                                    break;
                                case "可取资金":
                                    contentStr = contentStr + asd.AssetWithdrawable.ToString("F2") + ",";
                                    break;
                                case "可用资金":
                                    contentStr = contentStr + asd.AssetAvailable.ToString("F2") + ",";
                                    break;
                                case "节点号":
                                    contentStr = contentStr + asd.ServerId + ",";
                                    break;
                            }

                        }
                        // Rows are appended to disk each time more than MAX_EXPORT_NUM are
                        // buffered, then the count restarts.
                        if (excelModel)
                        {
                            sbContent.AppendLine(contentStr);
                            n += 1;
                            if (n > ExportForm.MAX_EXPORT_NUM)
                            {
                                AppendToCSVFile(GetActiveExportFilePath(), sbContent);
                                sbContent.Clear();
                                n = 0;
                            }
                        }
                        else
                        {
                            // In the Excel route the full comma-joined line lands in the table's
                            // first column.
                            dtSheet.Rows.Add(new object[] { contentStr });
                        }
                    }
                }
                #endregion

                #region Export
                if (excelModel)
                {
                    // Writes the rows remaining after the last batch, which may be none, then
                    // returns success.
                    AppendToCSVFile(GetActiveExportFilePath(), sbContent);
                    return Tuple.Create<bool, string>(true, "");
                }
                else
                {
                    return ExcelHelper.ExportDataToExcel(dtSheet, this.GetActiveExportFilePath());
                }
                #endregion
            }
            catch (Exception ex)
            {
                // The log gets the full exception, and the caller gets the message with success
                // false.
                TraceHelper.Default.Error(ex.ToString());
                return Tuple.Create<bool, string>(false, ex.Message);
            }
        }

        /// <summary>
        /// Exports stockDeposites, a list of AppDepositeData transfer records: direction, time,
        /// account, amount, note and node id. It is the only export here that changes a value's
        /// text to keep the CSV layout intact, in the 备注 note. No field is gated by
        /// IsNeedWriteFileds. It returns (true, "") for CSV, ExcelHelper's tuple for Excel, or
        /// (false, message) after logging any exception.
        /// </summary>
        private Tuple<bool, string> ExportStockDepositeToCSV()
        {
            try
            {
                #region Check File
                // Deleting the previous file first means the header write starts from nothing. A
                // failure here aborts the export as a false result.
                if (File.Exists(GetActiveExportFilePath()))
                {
                    File.Delete(GetActiveExportFilePath());
                }
                bool excelModel = true;
                // The text route is taken only for a .csv extension, compared after lower-casing.
                if (".csv".Equals(Path.GetExtension(GetActiveExportFilePath()).ToLower()))
                {
                    excelModel = true;
                }
                else
                {
                    excelModel = false;
                }

                DataTable dtSheet = new DataTable();
                StringBuilder sbContent = new StringBuilder();
                #endregion

                #region Header
                // Header entries and DataTable columns share one loop, so both routes keep the
                // checked-name order.
                string csvTitle = "";
                foreach (var key in this.EnumerateCheckedExportFieldNames())
                {
                    csvTitle += key + ",";
                    dtSheet.Columns.Add(key);
                }
                if (excelModel)
                {
                    sbContent.AppendLine(csvTitle);
                    CreateCSVFile(GetActiveExportFilePath(), sbContent);
                    sbContent.Clear();
                }
                #endregion

                #region Content
                // A missing deposit list leaves only the header, or an empty sheet, and is still
                // reported as success.
                if (this.stockDeposites != null)
                {
                    int n = 0;
                    foreach (AppDepositeData asd in this.stockDeposites)
                    {
                        // Stops at a record boundary when cancellation is requested, and the
                        // Export region still writes what was buffered.
                        if (_exportCancelRequested)
                        {
                            break;
                        }
                        string contentStr = "";
                        foreach (var key in this.EnumerateCheckedExportFieldNames())
                        {
                            switch (key)
                            {

                                case "操作":
                                    contentStr = contentStr + asd.TransferDirectionStr + ",";
                                    break;
                                case "时间":
                                    contentStr = contentStr + asd.OperateTime + ",";
                                    break;
                                case "资金账户":
                                    contentStr = contentStr + asd.AccountId + ",";
                                    break;
                                case "金额":
                                    // TransferAmount is written with two decimals, for example 200
                                    // becomes "200.00".
                                    contentStr = contentStr + asd.TransferAmount.ToString("f2") + ",";
                                    break;
                                case "备注":
                                    // Every ASCII comma in ErrorMsg becomes a full-width comma, so
                                    // a message such as "a,b" stays in one cell as "a，b". A null
                                    // ErrorMsg throws NullReferenceException on Replace, and the
                                    // catch reports the whole export as failed.
                                    contentStr = contentStr + asd.ErrorMsg.Replace(',', '，') + ",";
                                    break;
                                case "节点号":
                                    contentStr = contentStr + asd.ServerId + ",";
                                    break;
                            }

                        }
                        // Rows are buffered and flushed once their count exceeds MAX_EXPORT_NUM,
                        // which keeps the builder small for long lists.
                        if (excelModel)
                        {
                            sbContent.AppendLine(contentStr);
                            n += 1;
                            if (n > ExportForm.MAX_EXPORT_NUM)
                            {
                                AppendToCSVFile(GetActiveExportFilePath(), sbContent);
                                sbContent.Clear();
                                n = 0;
                            }
                        }
                        else
                        {
                            // For Excel output, each record's joined line fills only the first
                            // column.
                            dtSheet.Rows.Add(new object[] { contentStr });
                        }
                    }
                }
                #endregion

                #region Export
                if (excelModel)
                {
                    // Flushes the rows left in the buffer and reports success without a row count.
                    AppendToCSVFile(GetActiveExportFilePath(), sbContent);
                    return Tuple.Create<bool, string>(true, "");
                }
                else
                {
                    return ExcelHelper.ExportDataToExcel(dtSheet, this.GetActiveExportFilePath());
                }
                #endregion
            }
            catch (Exception ex)
            {
                // The exception is logged in full and its message is returned. Batches already
                // appended stay in the file.
                TraceHelper.Default.Error(ex.ToString());
                return Tuple.Create<bool, string>(false, ex.Message);
            }
        }

        /// <summary>
        /// Exports creditTradesPoolHistroy, a list of AppLiShiCreditTradeDataItem records, one line
        /// per aggregated credit trade record: volume, average price, turnover, trade count and
        /// fee. The exchange cell is derived from the numeric ExchangeId through the
        /// ToraExchangeType enum's Chinese description. Its header loop fills only the structure
        /// the chosen route needs. It returns (true, "") for CSV, ExcelHelper's tuple for Excel, or
        /// (false, message) on any exception.
        /// </summary>
        private Tuple<bool, string> ExportCreditTradeHistroyPoolToCSV()
        {
            try
            {
                #region Check File
                // Deleting the old file first lets CreateCSVFile write a clean header. A locked
                // file makes the method fail through the catch.
                if (File.Exists(GetActiveExportFilePath()))
                {
                    File.Delete(GetActiveExportFilePath());
                }
                bool excelModel = true;
                // Only a .csv extension, in any letter case, selects the text route. Anything else
                // selects the DataTable.
                if (".csv".Equals(Path.GetExtension(GetActiveExportFilePath()).ToLower()))
                {
                    excelModel = true;
                }
                else
                {
                    excelModel = false;
                }

                DataTable dtSheet = new DataTable();
                StringBuilder sbContent = new StringBuilder();
                #endregion

                #region Header
                // Unlike most exports here, this loop builds either the title or the DataTable
                // columns, never both, so on the CSV route dtSheet is left with no columns.
                string csvTitle = "";
                foreach (var key in this.EnumerateCheckedExportFieldNames())
                {
                    if (excelModel)
                    {
                        csvTitle += key + ",";
                    }
                    else
                    {
                        dtSheet.Columns.Add(key);
                    }
                }
                if (excelModel)
                {
                    sbContent.AppendLine(csvTitle);
                    CreateCSVFile(GetActiveExportFilePath(), sbContent);
                    sbContent.Clear();
                }
                #endregion

                #region Content
                // With no credit trade history loaded, the file holds only the header, or the
                // sheet has columns but no rows, and success is returned.
                if (this.creditTradesPoolHistroy != null)
                {
                    int n = 0;
                    foreach (AppLiShiCreditTradeDataItem asd in this.creditTradesPoolHistroy)
                    {
                        // The cancel flag is read before each record, and rows already buffered
                        // are still written afterwards.
                        if (_exportCancelRequested)
                        {
                            break;
                        }
                        string contentStr = "";
                        foreach (var key in this.EnumerateCheckedExportFieldNames())
                        {
                            switch (key)
                            {
                                case "投资者代码":
                                    contentStr = contentStr + asd.investorId + ",";
                                    break;
                                case "代码":
                                    contentStr = contentStr + asd.securityIdTx + ",";
                                    break;
                                case "名称":
                                    contentStr = contentStr + asd.securityName + ",";
                                    break;
                                case "交易所":
                                    // ExchangeId is cast to ToraExchangeType, boxed as Enum, and
                                    // passed to DescriptionHelper, which supplies the Chinese text
                                    // written into the cell.
                                    contentStr = contentStr + DescriptionHelper.GetEnumFieldChineseDescription((Enum)(ToraExchangeType)asd.ExchangeId) + ",";
                                    break;
                                case "方向":
                                    contentStr = contentStr + asd.entrustTypeName + ",";
                                    break;
                                case "成交总数量":
                                    // volume and TradeCount are written through string.Format with
                                    // their default string form, so no decimals are forced.
                                    contentStr += string.Format("{0},", asd.volume);
                                    break;
                                case "成交均价":
                                    // PriceAvgStr is a ready-made string and is written unchanged.
                                    // turnover and Fee below are fixed to two decimals instead.
                                    contentStr = contentStr + asd.PriceAvgStr + ",";
                                    break;
                                case "成交总金额":
                                    contentStr = contentStr + asd.turnover.ToString("f2") + ",";
                                    break;
                                case "成交次数":
                                    contentStr += string.Format("{0},", asd.TradeCount);
                                    break;
                                case "股东账户代码":
                                    contentStr = contentStr + asd.shareholderId + ",";
                                    break;
                                case "费用":
                                    contentStr = contentStr + asd.Fee.ToString("f2") + ",";
                                    break;

                            }

                        }
                        // Rows are appended once the buffer holds more than MAX_EXPORT_NUM, and
                        // the counter then restarts at zero.
                        if (excelModel)
                        {
                            sbContent.AppendLine(contentStr);
                            n += 1;
                            if (n > ExportForm.MAX_EXPORT_NUM)
                            {
                                AppendToCSVFile(GetActiveExportFilePath(), sbContent);
                                sbContent.Clear();
                                n = 0;
                            }
                        }
                        else
                        {
                            // In the Excel route the joined line becomes the first column's value.
                            // Because the header loop added columns only on this route, Rows.Add
                            // throws if no field is checked.
                            dtSheet.Rows.Add(new object[] { contentStr });
                        }
                    }
                }
                #endregion

                #region Export
                if (excelModel)
                {
                    // Appends the remaining rows, possibly none, and reports success.
                    AppendToCSVFile(GetActiveExportFilePath(), sbContent);
                    return Tuple.Create<bool, string>(true, "");
                }
                else
                {
                    return ExcelHelper.ExportDataToExcel(dtSheet, this.GetActiveExportFilePath());
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Any exception is logged in full and returned as (false, message), and a partial
                // CSV stays on disk.
                TraceHelper.Default.Error(ex.ToString());
                return Tuple.Create<bool, string>(false, ex.Message);
            }
        }

        /// <summary>
        /// Exports creditHoldingsHistroy, a list of AppLiShiCreditHoldingDataItem records, one line
        /// per credit holding per trading day: volumes, cost, averages, cumulative profit and the
        /// trading day. As in the credit trade export, the header loop builds only the title or
        /// only the DataTable columns, depending on the route. It returns (true, "") for CSV,
        /// ExcelHelper's tuple for Excel, or (false, message) after logging any exception.
        /// </summary>
        private Tuple<bool, string> ExportCreditHoldingHistroyToCSV()
        {
            try
            {
                #region Check File
                // The existing file is deleted before anything is written, so rows from an earlier
                // run never remain. A delete failure ends in the catch.
                if (File.Exists(GetActiveExportFilePath()))
                {
                    File.Delete(GetActiveExportFilePath());
                }
                bool excelModel = true;
                // The route depends only on whether the extension, lower-cased, equals ".csv".
                if (".csv".Equals(Path.GetExtension(GetActiveExportFilePath()).ToLower()))
                {
                    excelModel = true;
                }
                else
                {
                    excelModel = false;
                }

                DataTable dtSheet = new DataTable();
                StringBuilder sbContent = new StringBuilder();
                #endregion

                #region Header
                string csvTitle = "";
                // Each checked name goes either into the CSV title or into the DataTable columns,
                // so only the structure for the chosen route exists afterwards.
                foreach (var key in this.EnumerateCheckedExportFieldNames())
                {
                    if (excelModel)
                    {
                        csvTitle += key + ",";
                    }
                    else
                    {
                        dtSheet.Columns.Add(key);
                    }
                }
                if (excelModel)
                {
                    sbContent.AppendLine(csvTitle);
                    CreateCSVFile(GetActiveExportFilePath(), sbContent);
                    sbContent.Clear();
                }
                #endregion

                #region Content
                // No holdings loaded means a header-only CSV or an empty sheet, still reported as
                // success.
                if (this.creditHoldingsHistroy != null)
                {
                    int n = 0;
                    foreach (AppLiShiCreditHoldingDataItem asd in this.creditHoldingsHistroy)
                    {
                        // Checked before every record, and a cancelled run still saves the rows
                        // already buffered.
                        if (_exportCancelRequested)
                        {
                            break;
                        }
                        string contentStr = "";
                        foreach (var key in this.EnumerateCheckedExportFieldNames())
                        {
                            switch (key)
                            {
                                case "客户号":
                                    contentStr = contentStr + asd.investorId + ",";
                                    break;
                                case "客户名称":
                                    contentStr = contentStr + asd.investorName + ",";
                                    break;
                                case "股东代码":
                                    contentStr = contentStr + asd.shareholderId + ",";
                                    break;
                                case "代码":
                                    contentStr = contentStr + asd.securityIdTx + ",";
                                    break;
                                case "名称":
                                    contentStr = contentStr + asd.instrumentName + ",";
                                    break;
                                case "交易所":
                                    // The exchange cell is the Chinese description that
                                    // DescriptionHelper returns for ExchangeId cast to
                                    // ToraExchangeType, not the raw number.
                                    contentStr = contentStr + DescriptionHelper.GetEnumFieldChineseDescription((Enum)(ToraExchangeType)asd.ExchangeId) + ",";
                                    break;
                                case "持仓量":
                                    contentStr += string.Format("{0},", asd.volume);
                                    break;
                                case "股份可用":
                                    // The 股份可用 cell takes uncirculatedVolume, written with its
                                    // default string form.
                                    contentStr += string.Format("{0},", asd.uncirculatedVolume);
                                    break;
                                case "持仓成本":
                                    // holdCostStr and openAvgStr are preformatted strings. holdAvg
                                    // on the 持仓均价 line is formatted with no format specifier, so
                                    // its decimals follow the value's default string form.
                                    contentStr = contentStr + asd.holdCostStr + ",";
                                    break;
                                case "开仓均价":
                                    contentStr = contentStr + asd.openAvgStr + ",";
                                    break;
                                case "持仓均价":
                                    contentStr += string.Format("{0},", asd.holdAvg);
                                    break;
                                case "累计盈亏":
                                    // totalProfit is fixed to two decimals, so -3.5 prints as
                                    // "-3.50".
                                    contentStr = contentStr + asd.totalProfit.ToString("f2") + ",";
                                    break;
                                case "交易日":
                                    contentStr = contentStr + asd.tradingDay + ",";
                                    break;

                            }

                        }
                        if (excelModel)
                        {
                            // Each row is buffered, and the buffer is appended to disk once its
                            // count exceeds MAX_EXPORT_NUM.
                            sbContent.AppendLine(contentStr);
                            n += 1;
                            if (n > ExportForm.MAX_EXPORT_NUM)
                            {
                                AppendToCSVFile(GetActiveExportFilePath(), sbContent);
                                sbContent.Clear();
                                n = 0;
                            }
                        }
                        else
                        {
                            // For Excel output the joined line is stored in the first column. With
                            // no checked fields there are no columns and Rows.Add throws.
                            dtSheet.Rows.Add(new object[] { contentStr });
                        }
                    }
                }
                #endregion

                #region Export
                if (excelModel)
                {
                    // Writes the last partial batch and returns success.
                    AppendToCSVFile(GetActiveExportFilePath(), sbContent);
                    return Tuple.Create<bool, string>(true, "");
                }
                else
                {
                    return ExcelHelper.ExportDataToExcel(dtSheet, this.GetActiveExportFilePath());
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Logs the full exception and returns its message with success false. Any rows
                // already appended remain in the file.
                TraceHelper.Default.Error(ex.ToString());
                return Tuple.Create<bool, string>(false, ex.Message);
            }
        }
        #endregion
    }
}
