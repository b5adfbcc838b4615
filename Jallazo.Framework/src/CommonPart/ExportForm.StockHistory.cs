/*
 * Writes the form's in-memory stock record lists to a file the user picked, with one private
 * method for each kind of record: current trades, positions, trade history, historical capital,
 * fund flow, historical holdings, profit and pooled trade history. Each method deletes any
 * existing file, builds a comma-joined header from the checked field captions, then walks its list
 * and builds one line per record. For each line it matches every checked caption in a switch and
 * appends that value plus a comma. CSV output goes out through CreateCSVFile for the header and
 * AppendToCSVFile for later batches, and the StringBuilder is flushed each time more than
 * MAX_EXPORT_NUM rows have gathered. The trade, position and pool exports fill a DataTable for
 * ExcelHelper instead when the path does not end in .csv, and every method returns a Tuple whose
 * first item marks success and whose second carries an error message.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Framework.Properties;
using Jallazo.SharedControls;
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace Jallazo.Framework.CommonPart
{
    public partial class ExportForm : XtraForm
    {
        #region 导出成交

        /// <summary>
        /// 导出券商成交到csv文件
        /// </summary>
        /// <returns></returns>
        private Tuple<bool, string> ExportStockTradeToCSV()
        {
            // Any exception from deleting or writing the file, from formatting a value or from the
            // Excel helper is caught at the bottom. It is logged and returned as (false, message),
            // so the caller always gets a result tuple rather than an exception.
            try
            {
                // The target is deleted first so the header write starts from an empty file and
                // later appends do not add to rows from an earlier export. This method reads the
                // path straight from te_filePath.Text, while the other exports in this class call
                // GetActiveExportFilePath.
                if (System.IO.File.Exists(te_filePath.Text))
                {
                    System.IO.File.Delete(te_filePath.Text);
                }

                bool ifExportCsv = true;
                // The format is chosen only from the extension, compared in lower case, so
                // "trades.CSV" still gives CSV. Any other extension, or a path with none, where
                // GetExtension returns an empty string, takes the Excel branch.
                if (".csv".Equals(System.IO.Path.GetExtension(te_filePath.Text).ToLower()))
                {
                    ifExportCsv = true;
                }
                else
                {
                    ifExportCsv = false;
                }

                // Both containers are created up front, but only one of them is filled. The
                // DataTable serves the Excel branch and the StringBuilder serves the CSV branch.
                DataTable dt = new DataTable();
                StringBuilder builder = new StringBuilder();

                string labelName = "";
                // The checklist is walked in display order, so the column order in the output
                // follows the order of the items in clb_fields, not the order of the switch cases
                // below. Each checked item adds its caption and a trailing comma to the header,
                // and a column with the same caption to the DataTable.
                foreach (CheckedListBoxItem item in this.clb_fields.Items)
                {
                    if (item.CheckState == CheckState.Checked)
                    {
                        labelName += item.ToString() + ",";
                        dt.Columns.Add(item.ToString());
                    }
                }

                if (ifExportCsv)
                {
                    // The header line is written on its own to create the file, and the builder is
                    // then emptied. From here on it only carries data rows, so the header is never
                    // written twice by the final append.
                    builder.AppendLine(labelName);
                    CreateCSVFile(te_filePath.Text, builder);
                    builder.Clear();
                }

                // A null list is treated as having no records. CSV output then holds only the
                // header and Excel output an empty table, and the call still reports success.
                if (stockTrades != null)
                {
                    int i = 0;
                    // Unlike the other exports in this class, this loop never reads
                    // _exportCancelRequested, so once it starts it runs through every trade in
                    // stockTrades.
                    foreach (var t in stockTrades)
                    {
                        string info = "";
                        // For each trade the checklist is walked again in the same order as the
                        // header, so cell order matches column order. The switch maps each checked
                        // caption to one trade property, and a caption with no matching case falls
                        // to default and adds nothing to the row.
                        foreach (CheckedListBoxItem item in this.clb_fields.Items)
                        {
                            if (item.CheckState == CheckState.Checked)
                            {
                                switch (item.ToString())
                                {
                                    case "投资者代码":
                                        // IsNeedWriteFileds is asked once per cell with the record
                                        // kind and the caption. When it returns false, neither the
                                        // value nor its comma is appended, so that row carries one
                                        // cell fewer than the header.
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockTrade, "投资者代码"))
                                        {
                                            info += t.InvestorId + ",";
                                        }
                                        break;
                                    case "证券代码":
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockTrade, "证券代码"))
                                        {
                                            info += t.SecurityId + ",";
                                        }
                                        break;
                                    case "证券名称":
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockTrade, "证券名称"))
                                        {
                                            info += t.SecurityName + ",";
                                        }
                                        break;
                                    case "交易所":
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockTrade, "交易所"))
                                        {
                                            // The numeric ExchangeId is cast to ToraExchangeType
                                            // and passed to DescriptionHelper, so the cell holds
                                            // that enum member's Chinese description rather than
                                            // the raw number.
                                            info += Jallazo.Common.Utility.DescriptionHelper.GetEnumFieldChineseDescription((ToraExchangeType)t.ExchangeId) + ",";
                                        }
                                        break;
                                    case "报单引用":
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockTrade, "报单引用"))
                                        {
                                            info += t.OrderRefId + ",";
                                        }
                                        break;
                                    case "本地报单编号":
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockTrade, "本地报单编号"))
                                        {
                                            info += t.OrderLocalId + ",";
                                        }
                                        break;
                                    case "系统报单编号":
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockTrade, "系统报单编号"))
                                        {
                                            info += t.OrderSysId + ",";
                                        }
                                        break;
                                    case "成交方向":
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockTrade, "成交方向"))
                                        {
                                            info += t.DirectionStr + ",";
                                        }
                                        break;
                                    case "成交量":
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockTrade, "成交量"))
                                        {
                                            // string.Format writes the fill amount with its
                                            // default formatting for its type, followed directly
                                            // by the separator.
                                            info += string.Format("{0},", t.FillAmount);
                                        }
                                        break;
                                    case "成交价":
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockTrade, "成交价"))
                                        {
                                            // The fill price goes through GetDoubleRund before it
                                            // is formatted, so the cell holds that method's result
                                            // rather than the raw double.
                                            info += string.Format("{0},", GetDoubleRund(t.FillPrice));
                                        }
                                        break;
                                    case "交易日":
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockTrade, "交易日"))
                                        {
                                            info += t.TradingDay + ",";
                                        }
                                        break;
                                    case "成交日期":
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockTrade, "成交日期"))
                                        {
                                            info += t.TradeDate + ",";
                                        }
                                        break;
                                    case "成交时间":
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockTrade, "成交时间"))
                                        {
                                            info += t.TradeTime + ",";
                                        }
                                        break;
                                    case "资金账户":
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockTrade, "资金账户"))
                                        {
                                            info += t.AccountId + ",";
                                        }
                                        break;
                                    case "股东账户代码":
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockTrade, "股东账户代码"))
                                        {
                                            info += t.ShareHolderId + ",";
                                        }
                                        break;
                                    case "成交编号":
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockTrade, "成交编号"))
                                        {
                                            // A null TradeId writes a single space as the cell, so
                                            // the row still gets its separator at this position. A
                                            // non-null id is trimmed of leading and trailing
                                            // whitespace before it is appended.
                                            if (t.TradeId != null)
                                                info += t.TradeId.Trim() + ",";
                                            else
                                                info += " ,";
                                        }
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }

                        if (ifExportCsv)
                        {
                            // CSV rows are buffered and flushed once the counter goes past
                            // MAX_EXPORT_NUM. Because the test is "greater than", a limit of 500
                            // flushes on the 501st buffered row, then clears the builder and
                            // restarts the counter at 0, so the builder never holds much more than
                            // one batch.
                            builder.AppendLine(info);
                            i++;
                            if (i > MAX_EXPORT_NUM)
                            {
                                AppendToCSVFile(te_filePath.Text, builder);
                                builder.Clear();
                                i = 0;
                            }
                        }
                        else
                        {
                            dt.Rows.Add(info);
                        }
                    }
                }

                // The last append writes whatever is left after the final full batch, which may be
                // nothing. On the Excel branch the method returns whatever tuple
                // ExcelHelper.ExportDataToExcel reports for the table and path.
                if (ifExportCsv)
                {
                    AppendToCSVFile(te_filePath.Text, builder);
                    return new Tuple<bool, string>(true, "");
                }
                else
                {
                    return Jallazo.Common.Utility.ExcelHelper.ExportDataToExcel(dt, te_filePath.Text);
                }
            }
            catch (Exception ex)
            {
                // The full exception text, including the stack trace, goes to the trace log, while
                // only the message is handed back for display.
                Jallazo.Common.Utility.TraceHelper.Default.Error(ex.ToString());
                return new Tuple<bool, string>(false, ex.Message);
            }
        }

        #endregion

        #region 持仓

        /// <summary>
        /// 导出券商持仓到csv文件
        /// </summary>
        /// <returns></returns>
        private Tuple<bool, string> ExportStockPositionToCSV()
        {
            // Follows the same pattern as the trade export. The differences are that the path
            // comes from GetActiveExportFilePath, the field names come from
            // EnumerateCheckedExportFieldNames, and the loop honours the cancel flag.
            try
            {
                // GetActiveExportFilePath is called again at each use rather than stored, so every
                // step here reads the path afresh. The delete clears any earlier file so the
                // header write and the later appends start from an empty file.
                if (System.IO.File.Exists(GetActiveExportFilePath()))
                {
                    System.IO.File.Delete(GetActiveExportFilePath());
                }

                bool ifExportCsv = true;
                // Same rule as the trade export: only an extension equal to ".csv" after
                // lower-casing gives CSV, and every other extension goes to the Excel branch.
                if (".csv".Equals(System.IO.Path.GetExtension(GetActiveExportFilePath()).ToLower()))
                {
                    ifExportCsv = true;
                }
                else
                {
                    ifExportCsv = false;
                }

                DataTable dt = new DataTable();
                StringBuilder builder = new StringBuilder();

                string labelName = "";
                // EnumerateCheckedExportFieldNames supplies the checked captions. Its order sets
                // the header and the DataTable columns, and because it is enumerated again for
                // every record, it also sets the order of each row's cells.
                foreach (string exportFieldName in EnumerateCheckedExportFieldNames())
                {
                    labelName += exportFieldName + ",";
                    dt.Columns.Add(exportFieldName);
                }

                if (ifExportCsv)
                {
                    builder.AppendLine(labelName);
                    CreateCSVFile(GetActiveExportFilePath(), builder);
                    builder.Clear();
                }

                // A null stockPositions list leaves only the header in the CSV or an empty table
                // for Excel, and the method still reports success.
                if (stockPositions != null)
                {
                    int i = 0;
                    foreach (var pos in stockPositions)
                    {
                        // The cancel flag is read before each record. Once it is set the loop
                        // stops, and control still falls through to the final append and a success
                        // result, so the file holds the header plus the rows built so far.
                        if (_exportCancelRequested)
                        {
                            break;
                        }
                        string info = "";
                        foreach (string exportFieldName in EnumerateCheckedExportFieldNames())
                        {
                            // Each checked caption is matched to one position property and checked
                            // against IsNeedWriteFileds with the StockPosition kind. Captions
                            // without a case add nothing, and a field that IsNeedWriteFileds
                            // rejects drops its value and its comma from the row.
                            switch (exportFieldName)
                            {
                                    case "客户号":
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockPosition, "客户号"))
                                        {
                                            info += pos.InvestorID + ",";
                                        }
                                        break;
                                    case "股东代码":
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockPosition, "股东代码"))
                                        {
                                            info += pos.ShareHolderID + ",";
                                        }
                                        break;
                                    case "代码":
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockPosition, "代码"))
                                        {
                                            info += pos.SecurityIDTx + ",";
                                        }
                                        break;
                                    case "名称":
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockPosition, "名称"))
                                        {
                                            info += pos.SecurityName + ",";
                                        }
                                        break;
                                    case "交易所":
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockPosition, "交易所"))
                                        {
                                            // The exchange comes from the record's ExchangeChn
                                            // property, already as text, instead of being
                                            // converted from an id as in the trade export.
                                            info += pos.ExchangeChn + ",";
                                        }
                                        break;
                                    case "当前持仓":
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockPosition, "当前持仓"))
                                        {
                                            info += string.Format("{0},", pos.Position);
                                        }
                                        break;
                                    case "可用持仓":
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockPosition, "可用持仓"))
                                        {
                                            info += string.Format("{0},", pos.AvailablePosition);
                                        }
                                        break;
                                    case "市值":
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockPosition, "市值"))
                                        {
                                            // Market value is formatted with "f2", which always
                                            // gives two decimals, so 1234.5 becomes "1234.50" and
                                            // 7 becomes "7.00".
                                            info += pos.MarketValue.ToString("f2") + ",";
                                        }
                                        break;
                                    case "摊薄成本":
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockPosition, "摊薄成本"))
                                        {
                                            // Both cost prices and the profit ratio use the
                                            // record's ready-made ...Str properties, so their text
                                            // format is decided by the position record, not by
                                            // this method.
                                            info += pos.PositionHoldingCostPriceStr + ",";
                                        }
                                        break;
                                    case "开仓成本":
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockPosition, "开仓成本"))
                                        {
                                            info += pos.PositionCostPriceStr + ",";
                                        }
                                        break;
                                    case "浮动盈亏":
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockPosition, "浮动盈亏"))
                                        {
                                            // Floating profit uses the same two-decimal "f2"
                                            // format as market value, so -12.345 is written as
                                            // "-12.35" under the usual rounding of that format.
                                            info += pos.FloatingProfit.ToString("f2") + ",";
                                        }
                                        break;
                                    case "盈亏比例":
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockPosition, "盈亏比例"))
                                        {
                                            info += pos.ProfitRatioStr + ",";
                                        }
                                        break;
                                    case "当前价格":
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockPosition, "当前价格"))
                                        {
                                            // The current price is written with default
                                            // formatting, with no fixed number of decimals, unlike
                                            // the "f2" money fields above.
                                            info += string.Format("{0},", pos.CurPrice);
                                        }
                                        break;
                                    case "涨跌幅":
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockPosition, "涨跌幅"))
                                        {
                                            // The day change is stored as a fraction and is scaled
                                            // to a percent with two decimals and a trailing %
                                            // sign. For example, 0.0345 becomes "3.45%" and -0.012
                                            // becomes "-1.20%".
                                            info += (pos.DayPriceChangePercent * 100).ToString("0.00") + "%,";
                                        }
                                        break;
                                        case "节点号":
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockPosition, "节点号"))
                                        {
                                            info += pos.ServerId + ",";
                                        }
                                        break;
                                    default:
                                        break;
                                }
                            
                        }

                        if (ifExportCsv)
                        {
                            // The batching rule matches the trade export: the rows are flushed to
                            // the file once more than MAX_EXPORT_NUM have gathered, after which
                            // the builder is cleared and the counter reset.
                            builder.AppendLine(info);
                            i++;
                            if (i > MAX_EXPORT_NUM)
                            {
                                AppendToCSVFile(GetActiveExportFilePath(), builder);
                                builder.Clear();
                                i = 0;
                            }
                        }
                        else
                        {
                            dt.Rows.Add(info);
                        }
                    }
                }

                // The final append writes the last partial batch, including after a cancel. The
                // Excel branch returns the helper's own tuple.
                if (ifExportCsv)
                {
                    AppendToCSVFile(GetActiveExportFilePath(), builder);
                    return new Tuple<bool, string>(true, "");
                }
                else
                {
                    return Jallazo.Common.Utility.ExcelHelper.ExportDataToExcel(dt, GetActiveExportFilePath());
                }
            }
            catch (Exception ex)
            {
                // The exception is logged in full, and its message is returned as the failure
                // text.
                Jallazo.Common.Utility.TraceHelper.Default.Error(ex.ToString());
                return new Tuple<bool, string>(false, ex.Message);
            }
        }

        #endregion

        /// <summary>
        /// 导出历史成交到csv文件
        /// </summary>
        /// <returns></returns>
        private Tuple<bool, string> ExportStockTradeHistroyToCSV()
        {
            // This export always writes CSV, whatever the extension of the chosen path, so it
            // keeps no DataTable and makes no format check.
            try
            {
                // The existing file is removed first, so the header written just below opens a
                // fresh file and later appends do not follow rows from an earlier run.
                if (System.IO.File.Exists(GetActiveExportFilePath()))
                {
                    System.IO.File.Delete(GetActiveExportFilePath());
                }

                StringBuilder builder = new StringBuilder();

                string labelName = "";
                // The header is built from the checked captions in enumeration order, each
                // followed by a comma, and is written at once to create the file before any record
                // is read.
                foreach (string exportFieldName in EnumerateCheckedExportFieldNames())
                {
                    labelName += exportFieldName + ",";
                }
                builder.AppendLine(labelName);
                CreateCSVFile(GetActiveExportFilePath(), builder);
                builder.Clear();

                // A null stockTradesHistroy list results in a file holding only the header, and
                // the method still returns success.
                if (stockTradesHistroy != null)
                {
                    int i = 0;
                    foreach (var t in stockTradesHistroy)
                    {
                        // Setting _exportCancelRequested stops the loop before the next record.
                        // The rows already built are still appended below, and the result is
                        // success.
                        if (_exportCancelRequested)
                        {
                            break;
                        }
                        string info = "";
                        foreach (string exportFieldName in EnumerateCheckedExportFieldNames())
                        {
                            // The captions map to fields of the historical trade record, and each
                            // one is checked through IsNeedWriteFileds with the StockTradeHistroy
                            // kind. An unmatched caption, or a field the check rejects, adds no
                            // cell.
                            switch (exportFieldName)
                            {
                                    case "客户号":
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockTradeHistroy, "客户号"))
                                        {
                                            info += t.investorId + ",";
                                        }
                                        break;
                                    case "股东代码":
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockTradeHistroy, "股东代码"))
                                        {
                                            info += t.shareholderId + ",";
                                        }
                                        break;
                                    case "代码":
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockTradeHistroy, "代码"))
                                        {
                                            info += t.securityIdTx + ",";
                                        }
                                        break;
                                    case "名称":
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockTradeHistroy, "名称"))
                                        {
                                            info += t.securityName + ",";
                                        }
                                        break;
                                    case "交易所":
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockTradeHistroy, "交易所"))
                                        {
                                            info += t.ExchangeChn + ",";
                                        }
                                        break;
                                    case "方向":
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockTradeHistroy, "方向"))
                                        {
                                            // The direction column is filled from entrustTypeName,
                                            // as text, rather than from a numeric direction value.
                                            info += t.entrustTypeName + ",";
                                        }
                                        break;
                                    case "成交量":
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockTradeHistroy, "成交量"))
                                        {
                                            info += string.Format("{0},", t.volume);
                                        }
                                        break;
                                    case "成交价":
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockTradeHistroy, "成交价"))
                                        {
                                            // The price is taken from priceStr, so its text format
                                            // is set by the record. The volume above, by contrast,
                                            // goes through string.Format with default formatting.
                                            info += t.priceStr + ",";
                                        }
                                        break;
                                    case "日期":
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockTradeHistroy, "日期"))
                                        {
                                            info += t.tradeDate + ",";
                                        }
                                        break;
                                    case "时间":
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockTradeHistroy, "时间"))
                                        {
                                            info += t.tradeTime + ",";
                                        }
                                        break;
                                    case "节点号":
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockTradeHistroy, "节点号"))
                                        {
                                            info += t.ServerId + ",";
                                        }
                                        break;
                                        case "来源":
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockTradeHistroy, "来源"))
                                        {
                                            info += t.OrderFuncType + ",";
                                        }
                                        break;
                                        case "成交金额":
                                            if (IsNeedWriteFileds((int)AppOrderDev.StockTradeHistroy, "成交金额"))
                                            {
                                                // Turnover uses "f2", so 2500 is written as
                                                // "2500.00".
                                                info += t.turnover.ToString("f2") + ",";
                                            }
                                            break;
                                        case "委托编号":
                                            if (IsNeedWriteFileds((int)AppOrderDev.StockTradeHistroy, "委托编号"))
                                            {
                                                // The order serial id and the trade id get a tab
                                                // character between the value and the comma, so each
                                                // of these cells holds the id followed by a tab.
                                                info += t.orderSerialId + "\t,";
                                            }
                                            break;
                                    case "成交编号":
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockTradeHistroy, "成交编号"))
                                        {
                                            info += t.tradeId+"\t,";
                                        }
                                        break;
                                    default:
                                        break;
                                }
                            
                        }

                        // With no Excel branch, every row goes into the builder and follows the
                        // usual batching rule: once more than MAX_EXPORT_NUM rows are buffered,
                        // they are flushed to the file, then the builder is cleared and the
                        // counter reset.
                        builder.AppendLine(info);
                        i++;
                        if (i > MAX_EXPORT_NUM)
                        {
                            AppendToCSVFile(GetActiveExportFilePath(), builder);
                            builder.Clear();
                            i = 0;
                        }
                    }
                }
                // The final append writes any rows left after the last full batch, and the method
                // then reports success with an empty message.
                AppendToCSVFile(GetActiveExportFilePath(), builder);
                return new Tuple<bool, string>(true, "");
            }
            catch (Exception ex)
            {
                // Failures are logged with their full text and returned as (false, message).
                Jallazo.Common.Utility.TraceHelper.Default.Error(ex.ToString());
                return new Tuple<bool, string>(false, ex.Message);
            }
        }

        #region 历史资金

        /// <summary>
        /// 导出历史资金到csv文件
        /// </summary>
        /// <returns></returns>
        private Tuple<bool, string> ExportStockHstyCapitalToCSV()
        {
            // This is another CSV-only export, this time over stockHstyCapital. It has the same
            // delete, header, batch and flush order as the trade history export.
            try
            {
                if (System.IO.File.Exists(GetActiveExportFilePath()))
                {
                    System.IO.File.Delete(GetActiveExportFilePath());
                }

                StringBuilder builder = new StringBuilder();

                string labelName = "";
                // The header order is the order of EnumerateCheckedExportFieldNames, which is
                // enumerated again per record, so each row's cells line up with it.
                foreach (string exportFieldName in EnumerateCheckedExportFieldNames())
                {
                    labelName += exportFieldName + ",";
                }
                builder.AppendLine(labelName);
                CreateCSVFile(GetActiveExportFilePath(), builder);
                builder.Clear();

                // A null capital list gives a header-only file and a success result.
                if (stockHstyCapital != null)
                {
                    int i = 0;
                    foreach (var t in stockHstyCapital)
                    {
                        // A set cancel flag ends the loop before the next record, and the rows
                        // built so far are still flushed below.
                        if (_exportCancelRequested)
                        {
                            break;
                        }
                        string info = "";
                        foreach (string exportFieldName in EnumerateCheckedExportFieldNames())
                        {
                            switch (exportFieldName)
                            {
                                    case "客户号":
                                        // Each caption is checked with the StockTradeCapital kind.
                                        // A rejected field adds neither its value nor its
                                        // separator.
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockTradeCapital, "客户号"))
                                        {
                                            info += t.investorId + ",";
                                        }
                                        break;
                                    case "客户资金":
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockTradeCapital, "客户资金"))
                                        {
                                            // CustFund is appended with its own default string
                                            // conversion, while the money amounts below use the
                                            // fixed "f2" format.
                                            info += t.CustFund + ",";
                                        }
                                        break;
                                    case "入金":
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockTradeCapital, "入金"))
                                        {
                                            // Money in and money out, stock value, today's profit
                                            // and total asset all use "f2", so 100 becomes
                                            // "100.00" and 0.5 becomes "0.50".
                                            info += t.moneyIn.ToString("f2") + ",";
                                        }
                                        break;
                                    case "出金":
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockTradeCapital, "出金"))
                                        {
                                            info += t.moneyOut.ToString("f2") + ",";
                                        }
                                        break;
                                    case "市值":
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockTradeCapital, "市值"))
                                        {
                                            info += t.stockValue.ToString("f2") + ",";
                                        }
                                        break;
                                    case "当日盈亏":
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockTradeCapital, "当日盈亏"))
                                        {
                                            info += t.todayProfit.ToString("f2") + ",";
                                        }
                                        break;
                                    case "总资产":
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockTradeCapital, "总资产"))
                                        {
                                            info += t.totalAsset.ToString("f2") + ",";
                                        }
                                        break;
                                    case "交易日":
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockTradeCapital, "交易日"))
                                        {
                                            // The trading day is written exactly as the record
                                            // holds it, with no date formatting applied here.
                                            info += t.tradingDay + ",";
                                        }
                                        break;
                                    default:
                                        break;
                                }
                            
                        }

                        // The buffered rows are flushed to the file after more than MAX_EXPORT_NUM
                        // have gathered, then the builder is cleared and the counter reset to 0.
                        builder.AppendLine(info);
                        i++;
                        if (i > MAX_EXPORT_NUM)
                        {
                            AppendToCSVFile(GetActiveExportFilePath(), builder);
                            builder.Clear();
                            i = 0;
                        }
                    }
                }
                // Any rows left after the last full batch are written here, and the method then
                // returns success.
                AppendToCSVFile(GetActiveExportFilePath(), builder);
                return new Tuple<bool, string>(true, "");

            }
            catch (Exception ex)
            {
                Jallazo.Common.Utility.TraceHelper.Default.Error(ex.ToString());
                return new Tuple<bool, string>(false, ex.Message);
            }
        }
        #endregion

        #region 历史资金流水

        /// <summary>
        /// 导出历史资金流水到csv文件
        /// </summary>
        /// <returns></returns>
        private Tuple<bool, string> ExportStockHstyFundSrlToCSV()
        {
            // This CSV-only export works over stockHstyFundSrl, the fund flow records. It keeps
            // the same sequence: delete, write the header, buffer the rows, flush in batches, then
            // a final append.
            try
            {
                if (System.IO.File.Exists(GetActiveExportFilePath()))
                {
                    System.IO.File.Delete(GetActiveExportFilePath());
                }

                StringBuilder builder = new StringBuilder();
                string labelName = "";
                // The header is built from the checked captions and written at once, which creates
                // the file before any record is read.
                foreach (string exportFieldName in EnumerateCheckedExportFieldNames())
                {
                    labelName += exportFieldName + ",";
                }
                builder.AppendLine(labelName);
                CreateCSVFile(GetActiveExportFilePath(), builder);
                builder.Clear();

                // A null fund flow list produces a header-only file, and the method still returns
                // success.
                if (stockHstyFundSrl != null)
                {
                    int i = 0;
                    foreach (var t in stockHstyFundSrl)
                    {
                        // Cancellation stops the loop before the next record, and the rows built
                        // so far are kept by the final append.
                        if (_exportCancelRequested)
                        {
                            break;
                        }
                        string info = "";
                        foreach (string exportFieldName in EnumerateCheckedExportFieldNames())
                        {
                            switch (exportFieldName)
                            {
                                    case "交易日期":
                                        // The captions are validated with the StockTradeFundFlow
                                        // kind. Captions that have no case here add nothing to the
                                        // row.
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockTradeFundFlow, "交易日期"))
                                        {
                                            info += t.tradeDate + ",";
                                        }
                                        break;
                                    case "交易时间":
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockTradeFundFlow, "交易时间"))
                                        {
                                            info += t.tradeTime + ",";
                                        }
                                        break;
                                    case "资金账户":
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockTradeFundFlow, "资金账户"))
                                        {
                                            info += t.accountId + ",";
                                        }
                                        break;
                                    case "流水号":
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockTradeFundFlow, "流水号"))
                                        {
                                            info += t.serialNo + ",";
                                        }
                                        break;
                                    case "股票代码":
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockTradeFundFlow, "股票代码"))
                                        {
                                            // The stock code column is filled from
                                            // relevantVariety, and the stock name column below
                                            // from StockName.
                                            info += t.relevantVariety + ",";
                                        }
                                        break;
                                    case "股票名称":
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockTradeFundFlow, "股票名称"))
                                        {
                                            info += t.StockName + ","; ;
                                        }
                                        break;
                                    case "业务科目":
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockTradeFundFlow, "业务科目"))
                                        {
                                            info += t.businessAccountName + ",";
                                        }
                                        break;
                                    case "投资者":
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockTradeFundFlow, "投资者"))
                                        {
                                            info += t.investorId + ",";
                                        }
                                        break;
                                    case "名称":
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockTradeFundFlow, "名称"))
                                        {
                                            info += t.investorName + ",";
                                        }
                                        break;
                                    case "入金":
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockTradeFundFlow, "入金"))
                                        {
                                            // Money in, money out and the balance use
                                            // string.Format with default formatting, not "f2".
                                            // This differs from the capital export, so their
                                            // decimal places follow each value's default text.
                                            info += string.Format("{0},", t.moneyIn);
                                        }
                                        break;
                                    case "出金":
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockTradeFundFlow, "出金"))
                                        {
                                            info += string.Format("{0},", t.moneyOut);
                                        }
                                        break;
                                    case "操作余额":
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockTradeFundFlow, "操作余额"))
                                        {
                                            info += string.Format("{0},", t.fundBalance);
                                        }
                                        break;
                                    case "操作摘要":
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockTradeFundFlow, "操作摘要"))
                                        {
                                            // Every ASCII comma in the summary is replaced by the
                                            // full-width comma '，', so free text cannot split into
                                            // extra CSV columns. A null operSummary throws at this
                                            // call, and the catch then turns the whole export into
                                            // a (false, message) result.
                                            info += t.operSummary.Replace(',', '，') + ",";
                                        }
                                        break;
                                    default:
                                        break;
                                }
                            
                        }

                        // Rows are batched the same way as in the other exports and flushed once
                        // more than MAX_EXPORT_NUM are buffered.
                        builder.AppendLine(info);
                        i++;
                        if (i > MAX_EXPORT_NUM)
                        {
                            AppendToCSVFile(GetActiveExportFilePath(), builder);
                            builder.Clear();
                            i = 0;
                        }
                    }
                }

                // The final append writes any remaining rows, which may be none, before the method
                // reports success.
                AppendToCSVFile(GetActiveExportFilePath(), builder);
                return new Tuple<bool, string>(true, "");
            }
            catch (Exception ex)
            {
                Jallazo.Common.Utility.TraceHelper.Default.Error(ex.ToString());
                return new Tuple<bool, string>(false, ex.Message);
            }
        }
        #endregion

        #region 历史持仓

        /// <summary>
        /// 导出历史持仓到csv文件
        /// </summary>
        /// <returns></returns>
        private Tuple<bool, string> ExportStockHstyPostToCSV()
        {
            // This CSV-only export works over stockHstyPost, the historical holding records, and
            // follows the same delete, header, batch and flush sequence as the other history
            // exports.
            try
            {
                if (System.IO.File.Exists(GetActiveExportFilePath()))
                {
                    System.IO.File.Delete(GetActiveExportFilePath());
                }

                StringBuilder builder = new StringBuilder();
                string labelName = "";
                // The header captions and their order come from EnumerateCheckedExportFieldNames,
                // and the per-row loop re-enumerates it so the cells follow the same order.
                foreach (string exportFieldName in EnumerateCheckedExportFieldNames())
                {
                    labelName += exportFieldName + ",";
                }
                builder.AppendLine(labelName);
                CreateCSVFile(GetActiveExportFilePath(), builder);
                builder.Clear();

                // A null holding list leaves only the header in the file, and the result is still
                // success.
                if (stockHstyPost != null)
                {
                    int i = 0;
                    foreach (var t in stockHstyPost)
                    {
                        // A set cancel flag stops the loop before the next record, and the rows
                        // built so far are still flushed below.
                        if (_exportCancelRequested)
                        {
                            break;
                        }
                        string info = "";
                        foreach (string exportFieldName in EnumerateCheckedExportFieldNames())
                        {
                            switch (exportFieldName)
                            {
                                case "客户号":
                                    // Each caption is checked with the StockTradeHoldPosition kind
                                    // before its value is added.
                                    if (IsNeedWriteFileds((int)AppOrderDev.StockTradeHoldPosition, "客户号"))
                                    {
                                        info += t.investorId + ",";
                                    }
                                    break;
                                case "客户名称":
                                    if (IsNeedWriteFileds((int)AppOrderDev.StockTradeHoldPosition, "客户名称"))
                                    {
                                        info += t.investorName + ",";
                                    }
                                    break;
                                case "股东代码":
                                    if (IsNeedWriteFileds((int)AppOrderDev.StockTradeHoldPosition, "股东代码"))
                                    {
                                        info += t.shareholderId + ",";
                                    }
                                    break;
                                case "代码":
                                    if (IsNeedWriteFileds((int)AppOrderDev.StockTradeHoldPosition, "代码"))
                                    {
                                        info += t.securityIdTx + ",";
                                    }
                                    break;
                                case "名称":
                                    if (IsNeedWriteFileds((int)AppOrderDev.StockTradeHoldPosition, "名称"))
                                    {
                                        info += t.instrumentName + ",";
                                    }
                                    break;
                                case "持仓量":
                                    if (IsNeedWriteFileds((int)AppOrderDev.StockTradeHoldPosition, "持仓量"))
                                    {
                                        // The volume fields use default formatting. The cost and
                                        // open-average columns come from the record's ...Str text
                                        // properties.
                                        info += string.Format("{0},", t.volume);
                                    }
                                    break;
                                case "股份可用":
                                    if (IsNeedWriteFileds((int)AppOrderDev.StockTradeHoldPosition, "股份可用"))
                                    {
                                        info += string.Format("{0},", t.uncirculatedVolume);
                                    }
                                    break;
                                 case "持仓成本":
                                    if (IsNeedWriteFileds((int)AppOrderDev.StockTradeHoldPosition, "持仓成本"))
                                    {
                                        info += t.holdCostStr + ",";
                                    }
                                    break;
                                case "开仓成本价":
                                    if (IsNeedWriteFileds((int)AppOrderDev.StockTradeHoldPosition, "开仓成本价"))
                                    {
                                        info += t.openAvgStr + ",";
                                    }
                                    break;
                                   case "持仓均价":
                                    if (IsNeedWriteFileds((int)AppOrderDev.StockTradeHoldPosition, "持仓均价"))
                                    {
                                        // The hold average is written with default formatting,
                                        // while total profit below is fixed to two decimals with
                                        // "f2".
                                        info += string.Format("{0},", t.holdAvg);
                                    }
                                    break;
                                case "累计盈亏":
                                    if (IsNeedWriteFileds((int)AppOrderDev.StockTradeHoldPosition, "累计盈亏"))
                                    {
                                        info += t.totalProfit.ToString("f2") + ",";
                                    }
                                    break;
                                    case "交易日":
                                    if (IsNeedWriteFileds((int)AppOrderDev.StockTradeHoldPosition, "交易日"))
                                    {
                                        info += t.tradingDay + ",";
                                    }
                                    break;
                                default:
                                    break;
                            }
                        }

                        // Once more than MAX_EXPORT_NUM rows are buffered they are appended to the
                        // file, then the builder is cleared and the counter reset.
                        builder.AppendLine(info);
                        i++;
                        if (i > MAX_EXPORT_NUM)
                        {
                            AppendToCSVFile(GetActiveExportFilePath(), builder);
                            builder.Clear();
                            i = 0;
                        }
                    }
                }

                // The remaining rows are flushed here, and the method then reports success.
                AppendToCSVFile(GetActiveExportFilePath(), builder);
                return new Tuple<bool, string>(true, "");

            }
            catch (Exception ex)
            {
                Jallazo.Common.Utility.TraceHelper.Default.Error(ex.ToString());
                return new Tuple<bool, string>(false, ex.Message);
            }
        }
        #endregion

        #region 历史收益

        /// <summary>
        /// 导出历史收益到csv文件
        /// </summary>
        /// <returns></returns>
        private Tuple<bool, string> ExportStockHstyPrftToCSV()
        {
            // This CSV-only export works over stockHstyPrft, the profit records, and keeps the
            // same delete, header, batch and flush sequence.
            try
            {
                if (System.IO.File.Exists(GetActiveExportFilePath()))
                {
                    System.IO.File.Delete(GetActiveExportFilePath());
                }

                StringBuilder builder = new StringBuilder();
                string labelName = "";
                // The header is written immediately from the checked captions, and this creates
                // the file.
                foreach (string exportFieldName in EnumerateCheckedExportFieldNames())
                {
                    labelName += exportFieldName + ",";
                }
                builder.AppendLine(labelName);
                CreateCSVFile(GetActiveExportFilePath(), builder);
                builder.Clear();

                // A null profit list yields a header-only file and a success result.
                if (stockHstyPrft != null)
                {
                    int i = 0;
                    foreach (var t in stockHstyPrft)
                    {
                        // The cancel flag is checked before each record, and a cancelled run still
                        // keeps the rows built so far.
                        if (_exportCancelRequested)
                        {
                            break;
                        }
                        string info = "";
                        foreach (string exportFieldName in EnumerateCheckedExportFieldNames())
                        {
                            switch (exportFieldName)
                            {
                                    case "客户号":
                                        // Captions are validated with the StockTradeProfit kind,
                                        // and a rejected or unmatched caption adds no cell.
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockTradeProfit, "客户号"))
                                        {
                                            info += t.investorId + ",";
                                        }
                                        break;
                                    case "代码":
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockTradeProfit, "代码"))
                                        {
                                            info += t.securityIdTx + ",";
                                        }
                                        break;
                                    case "名称":
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockTradeProfit, "名称"))
                                        {
                                            info += t.instrumentName + ",";
                                        }
                                        break;
                                    case "期初份额":
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockTradeProfit, "期初份额"))
                                        {
                                            // The opening and closing share counts use default
                                            // formatting. The market values, amounts and profit
                                            // after them use "f2", so 3.1 becomes "3.10".
                                            info += string.Format("{0},",t.volumeBeg);
                                        }
                                        break;
                                    case "期末份额":
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockTradeProfit, "期末份额"))
                                        {
                                            info += string.Format("{0},", t.volumeEnd);
                                        }
                                        break;
                                    case "期初市值":
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockTradeProfit, "期初市值"))
                                        {
                                            info += t.marketValueBeg.ToString("f2") + ",";
                                        }
                                        break;
                                    case "期末市值":
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockTradeProfit, "期末市值"))
                                        {
                                            info += t.marketValueEnd.ToString("f2") + ",";
                                        }
                                        break;
                                    case "开仓金额":
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockTradeProfit, "开仓金额"))
                                        {
                                            info += t.openAmount.ToString("f2") + ",";
                                        }
                                        break;
                                    case "平仓金额":
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockTradeProfit, "平仓金额"))
                                        {
                                            info += t.closeAmount.ToString("f2") + ",";
                                        }
                                        break;
                                    case "盈亏":
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockTradeProfit, "盈亏"))
                                        {
                                            info += t.totalProfit.ToString("f2") + ",";
                                        }
                                        break;
                                    case "实际结束日期":
                                        if (IsNeedWriteFileds((int)AppOrderDev.StockTradeProfit, "实际结束日期"))
                                        {
                                            // The real end date is written exactly as the record
                                            // holds it.
                                            info += t.realEndDate + ",";
                                        }
                                        break;
                                    default:
                                        break;
                                }
                            
                        }

                        // Rows are flushed once more than MAX_EXPORT_NUM have gathered, then the
                        // builder is cleared and the counter reset to 0.
                        builder.AppendLine(info);
                        i++;
                        if (i > MAX_EXPORT_NUM)
                        {
                            AppendToCSVFile(GetActiveExportFilePath(), builder);
                            builder.Clear();
                            i = 0;
                        }
                    }
                }
                // Any rows left after the last full batch are written here before success is
                // returned.
                AppendToCSVFile(GetActiveExportFilePath(), builder);
                return new Tuple<bool, string>(true, "");

            }
            catch (Exception ex)
            {
                Jallazo.Common.Utility.TraceHelper.Default.Error(ex.ToString());
                return new Tuple<bool, string>(false, ex.Message);
            }
        }
        #endregion

        #region 历史成交池

        /// <summary>
        /// 导出历史成交池到csv文件
        /// </summary>
        /// <returns></returns>
        private Tuple<bool, string> ExportStockTradeHistroyPoolToCSV()
        {
            // Like the trade and position exports, this one chooses CSV or Excel from the
            // extension. It also honours the cancel flag, and it reads the path through
            // GetActiveExportFilePath.
            try
            {
                if (System.IO.File.Exists(GetActiveExportFilePath()))
                {
                    System.IO.File.Delete(GetActiveExportFilePath());
                }

                bool ifExportCsv = true;
                // Only a lower-cased ".csv" extension gives CSV, and any other extension sends the
                // table to ExcelHelper.
                if (".csv".Equals(System.IO.Path.GetExtension(GetActiveExportFilePath()).ToLower()))
                {
                    ifExportCsv = true;
                }
                else
                {
                    ifExportCsv = false;
                }

                DataTable dt = new DataTable();
                StringBuilder builder = new StringBuilder();

                string labelName = "";
                // Each checked caption becomes one header entry and one DataTable column, in
                // enumeration order.
                foreach (string exportFieldName in EnumerateCheckedExportFieldNames())
                {
                    labelName += exportFieldName + ",";
                    dt.Columns.Add(exportFieldName);
                }

                if (ifExportCsv)
                {
                    // The header alone is written to create the CSV file, and the builder is then
                    // cleared so it holds only data rows.
                    builder.AppendLine(labelName);
                    CreateCSVFile(GetActiveExportFilePath(), builder);
                    builder.Clear();
                }

                // A null stockTradesPoolHistroy list gives a header-only CSV or an empty table,
                // and the call still succeeds.
                if (stockTradesPoolHistroy != null)
                {
                    int i = 0;
                    foreach (var t in stockTradesPoolHistroy)
                    {
                        // A set cancel flag stops the loop, and control continues to the final
                        // write or the Excel export with the rows gathered so far.
                        if (_exportCancelRequested)
                        {
                            break;
                        }
                        string info = "";
                        foreach (string exportFieldName in EnumerateCheckedExportFieldNames())
                        {
                            // Unlike the other exports in this class, no IsNeedWriteFileds check
                            // is made here. Every checked caption that has a case is written, so
                            // each row gets one cell for each matched caption.
                            switch (exportFieldName)
                            {
                                case "投资者代码":
                                    info += t.investorId + ",";
                                    break;
                                case "代码":
                                    info += t.securityIdTx + ",";
                                    break;
                                case "名称":
                                    info += t.securityName + ",";
                                    break;
                                case "交易所":
                                    info += t.ExchangeChn + ",";
                                    break;
                                case "方向":
                                    info += t.entrustTypeName + ",";
                                    break;
                                case "成交总数量":
                                    // The total volume and the trade count use default formatting.
                                    // The average price comes from PriceAvgStr, and the turnover
                                    // and fee use "f2", so a fee of 5 is written as "5.00".
                                    info += string.Format("{0},", t.volume);
                                    break;
                                case "成交均价":
                                    info += t.PriceAvgStr + ",";
                                    break;
                                case "成交总金额":
                                    info += t.turnover.ToString("f2") + ",";
                                    break;
                                case "成交次数":
                                    info += string.Format("{0},", t.TradeCount);
                                    break;
                                case "股东账户代码":
                                    info += t.shareholderId + ",";
                                    break;
                                case "费用":
                                    info += t.Fee.ToString("f2") + ",";
                                    break;
                                default:
                                    break;
                            }
                        }

                        if (ifExportCsv)
                        {
                            // The CSV branch uses the same batching rule as the other exports,
                            // flushing once more than MAX_EXPORT_NUM rows are buffered.
                            builder.AppendLine(info);
                            i++;
                            if (i > MAX_EXPORT_NUM)
                            {
                                AppendToCSVFile(GetActiveExportFilePath(), builder);
                                builder.Clear();
                                i = 0;
                            }
                        }
                        else
                        {
                            dt.Rows.Add(info);
                        }
                    }
                }

                // The CSV branch appends the remaining rows and returns success. The Excel branch
                // returns the helper's tuple for the filled table.
                if (ifExportCsv)
                {
                    AppendToCSVFile(GetActiveExportFilePath(), builder);
                    return new Tuple<bool, string>(true, "");
                }
                else
                {
                    return Jallazo.Common.Utility.ExcelHelper.ExportDataToExcel(dt, GetActiveExportFilePath());
                }
            }
            catch (Exception ex)
            {
                // The full exception is logged, and Tuple.Create returns the same (false, message)
                // shape that the other methods build with new Tuple.
                Jallazo.Common.Utility.TraceHelper.Default.Error(ex.ToString());
                return Tuple.Create(false, ex.Message);
            }
        }
        #endregion
    }
}
