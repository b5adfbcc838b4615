/*
 * Writes the options-side account funds, current positions, fund transfer records and trade
 * summary to CSV files at the path from GetActiveExportFilePath(). Each exporter deletes any
 * existing file there, creates the file with a first block of text, appends data rows in batches
 * and returns a success flag with an error message. The funds, positions and transfer exporters
 * take their columns and order from EnumerateCheckedExportFieldNames(), and each cell is also
 * filtered by IsNeedWriteOptionFields for its export type. The trade summary has a fixed layout.
 * All four read the cached collections, stop early when _exportCancelRequested is set, and cap
 * buffered rows with MAX_EXPORT_NUM.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using System.Text;

namespace Jallazo.Framework.CommonPart
{
    public partial class ExportForm : DevExpress.XtraEditors.XtraForm
    {
        #region export --- [期权端合约持仓信息，用于批量导出] 修改 

        /// <summary>
        /// Exports curOptionAssets as CSV, one row per asset record, with one cell per checked
        /// field name that has a matching case below. Returns (true, "") when the file is written,
        /// including when the user cancels partway, and (false, message) when anything throws.
        /// </summary>
        private System.Tuple<bool, string> ExportOptionCurAssetToCSV()
        {
            // Everything, including the file deletion, runs inside the try, so a locked or
            // unwritable path ends as a logged failure result rather than an exception for the
            // caller.
            try
            {
                //创建路径下的CSV文件
                if (File.Exists(GetActiveExportFilePath()))
                {
                    // The existing file is removed first because rows are only ever appended
                    // later. Stale rows from an earlier export would otherwise remain under the
                    // new header. GetActiveExportFilePath() is read again on each call, so it must
                    // give the same path for the whole export.
                    File.Delete(GetActiveExportFilePath());
                }

                // One builder holds first the header and then each batch of rows. It is cleared
                // after every write so memory use stays bounded by the batch size.
                StringBuilder totalContent = new StringBuilder();
                string header = "";
                // Header cells follow the same enumeration order as the row loop below, so columns
                // line up only when that enumeration yields the same names each time. Each name
                // gets a trailing comma, so checked names 资金账号 and 币种 give the header "资金账号,币种,".
                foreach (var name in EnumerateCheckedExportFieldNames())
                {
                    header += name + ",";
                }
                //导出文件中表格的表头
                totalContent.AppendLine(header);
                //创建CSV文件的表格
                CreateCSVFile(GetActiveExportFilePath(), totalContent);
                // The header is already on disk at this point. Clearing here stops the later
                // appends from writing it a second time.
                totalContent.Clear();
                //逐条加入数据到string中
                if (curOptionAssets != null)
                {
                    // index counts the rows buffered since the last write, not the rows exported
                    // in total.
                    var index = 0;
                    foreach (var item in curOptionAssets)
                    {
                        // Cancellation is checked once per record. Rows built before the cancel
                        // are still written by the final append after the loop, so the caller gets
                        // a partial file and a success result.
                        if (_exportCancelRequested)
                        {
                            break;
                        }
                        // Each row is built by string concatenation and ends with a trailing
                        // comma, matching the header's layout.
                        var content = "";
                        // The checked field list is enumerated again for every record, so the cell
                        // order of each row follows the header order.
                        foreach (var itemName in EnumerateCheckedExportFieldNames())
                        {
                            // A checked name with no case here adds no cell to the row.
                            switch (itemName)
                            {
                                    case "资金账号":
                                        // A value is written only when IsNeedWriteOptionFields
                                        // agrees for this export type and field. Every case below
                                        // repeats this check with its own name.
                                        if (IsNeedWriteOptionFields(ExportType.OptionCurAsset, "资金账号"))
                                            content = content + item.AccountID + ",";
                                        break;
                                    case "币种":
                                        if (IsNeedWriteOptionFields(ExportType.OptionCurAsset, "币种"))
                                            content = content + item.CurrencyID + ",";
                                        break;
                                    // Money columns use the "f2" fixed-point format, so 1234.5 is
                                    // written as 1234.50 and 0 as 0.00. The decimal separator
                                    // comes from the current culture.
                                    case "总资产":
                                        if (IsNeedWriteOptionFields(ExportType.OptionCurAsset, "总资产"))
                                            content = content + item.TotAsset.ToString("f2") + ",";
                                        break;
                                    case "上日结存":
                                        if (IsNeedWriteOptionFields(ExportType.OptionCurAsset, "上日结存"))
                                            content = content + item.PreDeposit.ToString("f2") + ",";
                                        break;
                                    case "可用资金":
                                        if (IsNeedWriteOptionFields(ExportType.OptionCurAsset, "可用资金"))
                                            content = content + item.UsefulMoney.ToString("f2") + ",";
                                        break;
                                    case "可取资金":
                                        if (IsNeedWriteOptionFields(ExportType.OptionCurAsset, "可取资金"))
                                            content = content + item.FetchLimit.ToString("f2") + ",";
                                        break;
                                    case "入金金额":
                                        if (IsNeedWriteOptionFields(ExportType.OptionCurAsset, "入金金额"))
                                            content = content + item.Deposit.ToString("f2") + ",";
                                        break;
                                    case "出金金额":
                                        if (IsNeedWriteOptionFields(ExportType.OptionCurAsset, "出金金额"))
                                            content = content + item.Withdraw.ToString("f2") + ",";
                                        break;
                                    case "保证金冻结":
                                        if (IsNeedWriteOptionFields(ExportType.OptionCurAsset, "保证金冻结"))
                                            content = content + item.FrozenMargin.ToString("f2") + ",";
                                        break;
                                    case "资金冻结":
                                        if (IsNeedWriteOptionFields(ExportType.OptionCurAsset, "资金冻结"))
                                            content = content + item.FrozenCash.ToString("f2") + ",";
                                        break;
                                    case "保证金":
                                        if (IsNeedWriteOptionFields(ExportType.OptionCurAsset, "保证金"))
                                            content = content + item.CurrMargin.ToString("f2") + ",";
                                        break;
                                    case "持仓总市值":
                                        if (IsNeedWriteOptionFields(ExportType.OptionCurAsset, "持仓总市值"))
                                            content = content + item.TotMarketValue.ToString("f2") + ",";
                                        break;
                                    case "手续费":
                                        if (IsNeedWriteOptionFields(ExportType.OptionCurAsset, "手续费"))
                                            content = content + item.Commission.ToString("f2") + ",";
                                        break;
                                    case "权利金收入":
                                        if (IsNeedWriteOptionFields(ExportType.OptionCurAsset, "权利金收入"))
                                            content = content + item.RoyaltyIn.ToString("f2") + ",";
                                        break;
                                    case "权利金支出":
                                        if (IsNeedWriteOptionFields(ExportType.OptionCurAsset, "权利金支出"))
                                            content = content + item.RoyaltyOut.ToString("f2") + ",";
                                        break;
                                    case "行权待交收冻结":
                                        if (IsNeedWriteOptionFields(ExportType.OptionCurAsset, "行权待交收冻结"))
                                            content = content + item.ExcerciseFrozen.ToString("f2") + ",";
                                        break;
                                    // The risk level is written from its text property as it
                                    // stands, without numeric formatting.
                                    case "实时风险级别":
                                        if (IsNeedWriteOptionFields(ExportType.OptionCurAsset, "实时风险级别"))
                                            content = content + item.RiskLiveLevelTx + ",";
                                        break;
                                    // Bank account and bank ID are appended raw. Any comma inside
                                    // a value would therefore shift the columns after it.
                                    case "银行账户":
                                        if (IsNeedWriteOptionFields(ExportType.OptionCurAsset, "银行账户"))
                                            content = content + item.BankAccountID + ",";
                                        break;
                                    case "所属银行":
                                        if (IsNeedWriteOptionFields(ExportType.OptionCurAsset, "所属银行"))
                                            content = content + item.BankID + ",";
                                        break;
                            }

                        }
                        // AppendLine ends the row with a line break, so each record occupies
                        // exactly one line in the file.
                        totalContent.AppendLine(content);
                        index++;
                        // The test is strictly greater than, so a write happens after
                        // MAX_EXPORT_NUM + 1 rows. With a limit of 3, rows 1 to 4 are written
                        // together, the counter resets, and the next write comes after row 8.
                        if (index > MAX_EXPORT_NUM)
                        {
                            //写入并清空
                            AppendToCSVFile(GetActiveExportFilePath(), totalContent);
                            totalContent.Clear();
                            index = 0;
                        }
                    }
                }
                // Writes the last partial batch. This is the only write when the record count
                // stays at or under the limit, or when curOptionAssets is null. In those cases the
                // file may end up holding only the header.
                AppendToCSVFile(GetActiveExportFilePath(), totalContent);
                // Success carries an empty message, so callers only need to read the string when
                // the flag is false.
                return new Tuple<bool, string>(true, "");
            }
            catch (Exception ex)
            {
                // The full exception text, with its stack trace, goes to the log. Only ex.Message
                // goes back to the caller for display.
                Jallazo.Common.Utility.TraceHelper.Default.Error(ex.ToString());
                return new Tuple<bool, string>(false, ex.Message);
            }
        }

        /// <summary>
        /// Exports curOptionPositions in the same way as the funds export: delete the file, write
        /// the header of checked names, then write rows in batches bounded by MAX_EXPORT_NUM. Cells
        /// are filtered by IsNeedWriteOptionFields with ExportType.OptionCurPosition. The result is
        /// (true, "") on completion or cancellation, and (false, message) when an exception is
        /// caught.
        /// </summary>
        private System.Tuple<bool, string> ExportOptionCurPositionToCSV()
        {
            try
            {
                //创建路径下的CSV文件
                if (File.Exists(GetActiveExportFilePath()))
                {
                    File.Delete(GetActiveExportFilePath());
                }

                StringBuilder totalContent = new StringBuilder();
                string header = "";
                // The header uses the same checked-name enumeration as the row loop below, and
                // each name ends with a trailing comma.
                foreach (var name in EnumerateCheckedExportFieldNames())
                {
                    header += name + ",";
                }
                //导出文件中表格的表头
                totalContent.AppendLine(header);
                //创建CSV文件的表格
                CreateCSVFile(GetActiveExportFilePath(), totalContent);
                totalContent.Clear();
                //逐条加入数据到string中
                if (curOptionPositions != null)
                {
                    var index = 0;
                    foreach (var item in curOptionPositions)
                    {
                        // Checked before each record is built, so cancelling stops the export
                        // without discarding rows already buffered. Those rows are flushed after
                        // the loop.
                        if (_exportCancelRequested)
                        {
                            break;
                        }
                        var content = "";
                        // Cell order follows the checked field order, matching the header built
                        // above.
                        foreach (var itemName in EnumerateCheckedExportFieldNames())
                        {
                            switch (itemName)
                            {
                                // Identifier columns are appended as-is, without formatting.
                                case "客户号":
                                    if (IsNeedWriteOptionFields(ExportType.OptionCurPosition, "客户号"))
                                        content = content + item.InvestorID + ",";
                                    break;
                                case "股东代码":
                                    if (IsNeedWriteOptionFields(ExportType.OptionCurPosition, "股东代码"))
                                        content = content + item.ShareholderID + ",";
                                    break;
                                case "代码":
                                    if (IsNeedWriteOptionFields(ExportType.OptionCurPosition, "代码"))
                                        content = content + item.SecurityID + ",";
                                    break;
                                case "名称":
                                    if (IsNeedWriteOptionFields(ExportType.OptionCurPosition, "名称"))
                                        content = content + item.SecurityName + ",";
                                    break;
                                case "合约类型":
                                    if (IsNeedWriteOptionFields(ExportType.OptionCurPosition, "合约类型"))
                                        content = content + item.OptionsTypeTx + ",";
                                    break;
                                case "持仓方向":
                                    if (IsNeedWriteOptionFields(ExportType.OptionCurPosition, "持仓方向"))
                                        content = content + item.DirectionID + ",";
                                    break;
                                // Volume columns are written through interpolation with their
                                // default ToString, so no decimal places are forced.
                                case "当前持仓":
                                    if (IsNeedWriteOptionFields(ExportType.OptionCurPosition, "当前持仓"))
                                        content = content + $"{item.Position},";
                                    break;
                                case "可用持仓":
                                    if (IsNeedWriteOptionFields(ExportType.OptionCurPosition, "可用持仓"))
                                        content = content + $"{item.UsefulPosition},";
                                    break;
                                // The average open price is appended with default formatting
                                // rather than "f2". It keeps whatever precision the value carries.
                                case "开仓均价":
                                    if (IsNeedWriteOptionFields(ExportType.OptionCurPosition, "开仓均价"))
                                        content = content + item.OpenPostAvgPrice + ",";
                                    break;
                                case "当前价格":
                                    if (IsNeedWriteOptionFields(ExportType.OptionCurPosition, "当前价格"))
                                        content = content + $"{item.LastPrice},";
                                    break;
                                // The stored value is treated as a fraction and scaled by 100,
                                // then written with two decimals and a percent sign. For example,
                                // 0.0123 becomes "1.23%" and -0.005 becomes "-0.50%".
                                case "涨跌幅":
                                    if (IsNeedWriteOptionFields(ExportType.OptionCurPosition, "涨跌幅"))

                                        content = content + (item.DayPriceChangePercent * 100).ToString("0.00") + "%,";
                                    break;
                                // Market value, estimated floating profit and margin use "f2", so
                                // they always show two decimal places.
                                case "市值":
                                    if (IsNeedWriteOptionFields(ExportType.OptionCurPosition, "市值"))
                                        content = content + item.MarketValue.ToString("f2") + ",";
                                    break;
                                case "估算浮动盈亏":
                                    if (IsNeedWriteOptionFields(ExportType.OptionCurPosition, "估算浮动盈亏"))
                                        content = content + item.SingleProfit.ToString("f2") + ",";
                                    break;
                                case "保证金":
                                    if (IsNeedWriteOptionFields(ExportType.OptionCurPosition, "保证金"))
                                        content = content + item.Margin.ToString("f2") + ",";
                                    break;
                                // Unlike 保证金 above, commission here uses default formatting
                                // instead of "f2".
                                case "手续费":
                                    if (IsNeedWriteOptionFields(ExportType.OptionCurPosition, "手续费"))
                                        content = content + $"{item.Commission},";
                                    break;
                                // The name "昨仓(不变)", parentheses included, must match the checked
                                // field name exactly, or no cell is written for it.
                                case "昨仓(不变)":
                                    if (IsNeedWriteOptionFields(ExportType.OptionCurPosition, "昨仓(不变)"))
                                        content = content + $"{item.PrePosition},";
                                    break;
                                case "老仓":
                                    if (IsNeedWriteOptionFields(ExportType.OptionCurPosition, "老仓"))
                                        content = content + $"{item.HistoryPos},";
                                    break;
                                case "新仓":
                                    if (IsNeedWriteOptionFields(ExportType.OptionCurPosition, "新仓"))
                                        content = content + $"{item.TodayPos},";
                                    break;
                                case "开仓":
                                    if (IsNeedWriteOptionFields(ExportType.OptionCurPosition, "开仓"))
                                        content = content + $"{item.OpenVolume},";
                                    break;
                                case "平仓":
                                    if (IsNeedWriteOptionFields(ExportType.OptionCurPosition, "平仓"))
                                        content = content + $"{item.CloseVolume},";
                                    break;
                                // Previous-day and same-day close profit also use default
                                // formatting through interpolation.
                                case "昨日平仓盈亏":
                                    if (IsNeedWriteOptionFields(ExportType.OptionCurPosition, "昨日平仓盈亏"))
                                        content = content + $"{item.PreCloseProfit},";
                                    break;
                                case "当日平仓盈亏":
                                    if (IsNeedWriteOptionFields(ExportType.OptionCurPosition, "当日平仓盈亏"))
                                        content = content + $"{item.TodayCloseProfit},";
                                    break;
                            }

                        }
                        // Each record becomes one line. Its trailing comma matches the header's
                        // trailing comma.
                        totalContent.AppendLine(content);
                        index++;
                        // Writes and resets after MAX_EXPORT_NUM + 1 buffered rows, as in the
                        // other exporters.
                        if (index > MAX_EXPORT_NUM)
                        {
                            //写入并清空
                            AppendToCSVFile(GetActiveExportFilePath(), totalContent);
                            totalContent.Clear();
                            index = 0;
                        }
                    }
                }
                // Flushes whatever remains after the loop ends or is cancelled. The builder may be
                // empty here.
                AppendToCSVFile(GetActiveExportFilePath(), totalContent);
                return new Tuple<bool, string>(true, "");
            }
            catch (Exception ex)
            {
                // Logs the full exception and returns only its message, so one failed export does
                // not throw into the batch caller.
                Jallazo.Common.Utility.TraceHelper.Default.Error(ex.ToString());
                return new Tuple<bool, string>(false, ex.Message);
            }
        }

        #endregion export --- [期权端合约持仓信息，用于批量导出] 修改 

        #region export --- [期权端当前资金流水，用于批量导出] 新增 

        /// <summary>
        /// Exports curOptionFundSerials, the fund transfer records, with the same pattern of
        /// delete, header, batched rows and final flush. Cells are filtered by
        /// IsNeedWriteOptionFields with ExportType.OptionCurFundSerial.
        /// </summary>
        private System.Tuple<bool, string> ExportOptionCurFundSerialToCSV()
        {
            try
            {
                //创建路径下的CSV文件
                if (File.Exists(GetActiveExportFilePath()))
                {
                    File.Delete(GetActiveExportFilePath());
                }

                StringBuilder totalContent = new StringBuilder();
                string header = "";
                // The header again comes from the checked field names, each followed by a comma.
                foreach (var name in EnumerateCheckedExportFieldNames())
                {
                    header += name + ",";
                }
                //导出文件中表格的表头
                totalContent.AppendLine(header);
                //创建CSV文件的表格
                CreateCSVFile(GetActiveExportFilePath(), totalContent);
                totalContent.Clear();
                //逐条加入数据到string中
                if (curOptionFundSerials != null)
                {
                    // index counts buffered rows toward the MAX_EXPORT_NUM batch limit.
                    var index = 0;
                    foreach (var item in curOptionFundSerials)
                    {
                        // A cancel request breaks out here, and the buffered rows are still
                        // appended after the loop.
                        if (_exportCancelRequested)
                        {
                            break;
                        }
                        var content = "";
                        // Looking up the checked names for each record keeps every row in the same
                        // column order as the header.
                        foreach (var itemName in EnumerateCheckedExportFieldNames())
                        {
                            switch (itemName)
                            {
                                // Serial and application numbers are written through interpolation
                                // with default formatting.
                                case "流水号":
                                    if (IsNeedWriteOptionFields(ExportType.OptionCurFundSerial, "流水号"))
                                        content = content + $"{item.FundSerial},";
                                    break;
                                case "申请编号":
                                    if (IsNeedWriteOptionFields(ExportType.OptionCurFundSerial, "申请编号"))
                                        content = content + $"{item.ApplySerial},";
                                    break;
                                case "资金账户":
                                    if (IsNeedWriteOptionFields(ExportType.OptionCurFundSerial, "资金账户"))
                                        content = content + item.AccountID + ",";
                                    break;
                                // Only the amount column is rounded to two decimals with "f2". The
                                // other columns in this export are text or identifiers.
                                case "发生金额":
                                    if (IsNeedWriteOptionFields(ExportType.OptionCurFundSerial, "发生金额"))
                                        content = content + item.Amount.ToString("f2") + ",";
                                    break;
                                case "操作人员":
                                    if (IsNeedWriteOptionFields(ExportType.OptionCurFundSerial, "操作人员"))
                                        content = content + item.OperatorID + ",";
                                    break;
                                // Date and time come from separate properties and are written as
                                // separate cells, without reformatting.
                                case "日期":
                                    if (IsNeedWriteOptionFields(ExportType.OptionCurFundSerial, "日期"))
                                        content = content + item.OperateDate + ",";
                                    break;
                                case "时间":
                                    if (IsNeedWriteOptionFields(ExportType.OptionCurFundSerial, "时间"))
                                        content = content + item.OperateTime + ",";
                                    break;
                                case "部门代码":
                                    if (IsNeedWriteOptionFields(ExportType.OptionCurFundSerial, "部门代码"))
                                        content = content + item.DepartmentID + ",";
                                    break;
                                case "银行账户":
                                    if (IsNeedWriteOptionFields(ExportType.OptionCurFundSerial, "银行账户"))
                                        content = content + item.BankAccountID + ",";
                                    break;
                                // Bank, currency, direction and status are written from their Tx
                                // text properties, not raw codes.
                                case "银行":
                                    if (IsNeedWriteOptionFields(ExportType.OptionCurFundSerial, "银行"))
                                        content = content + item.BankIDTx + ",";
                                    break;
                                case "币种":
                                    if (IsNeedWriteOptionFields(ExportType.OptionCurFundSerial, "币种"))
                                        content = content + item.CurrencyIDTx + ",";
                                    break;
                                case "方向":
                                    if (IsNeedWriteOptionFields(ExportType.OptionCurFundSerial, "方向"))
                                        content = content + item.TransferDirectionTx + ",";
                                    break;
                                case "状态":
                                    if (IsNeedWriteOptionFields(ExportType.OptionCurFundSerial, "状态"))
                                        content = content + item.TransferStatusTx + ",";
                                    break;
                                // The status message is appended raw as the last possible column.
                                case "结果":
                                    if (IsNeedWriteOptionFields(ExportType.OptionCurFundSerial, "结果"))
                                        content = content + item.StatusMsg + ",";
                                    break;
                            }

                        }
                        // Each transfer record becomes one CSV line.
                        totalContent.AppendLine(content);
                        index++;
                        // Strictly greater than: a write occurs after MAX_EXPORT_NUM + 1 rows, and
                        // then the counter restarts at zero.
                        if (index > MAX_EXPORT_NUM)
                        {
                            //写入并清空
                            AppendToCSVFile(GetActiveExportFilePath(), totalContent);
                            totalContent.Clear();
                            index = 0;
                        }
                    }
                }
                // Writes the remaining rows. When the list is null, this appends an empty builder
                // after the header.
                AppendToCSVFile(GetActiveExportFilePath(), totalContent);
                return new Tuple<bool, string>(true, "");
            }
            catch (Exception ex)
            {
                // Failures are logged in full and reported back with the exception message.
                Jallazo.Common.Utility.TraceHelper.Default.Error(ex.ToString());
                return new Tuple<bool, string>(false, ex.Message);
            }
        }
        #endregion export --- [期权端当前资金流水，用于批量导出] 新增 

        #region export --- [期权端当前交易汇总，用于批量导出] 新增 

        /// <summary>
        /// Writes the trade summary as one CSV file with three sections, separated by blank lines:
        /// a totals line, a table of rows per underlying, and a table of rows per security. Unlike
        /// the other exporters, its columns are fixed and do not depend on the checked field names.
        /// </summary>
        private System.Tuple<bool, string> ExportOptionCurTradeSmyToCSV()
        {
            try
            {
                // Rows are appended later, so any earlier file has to be removed first.
                if (File.Exists(GetActiveExportFilePath()))
                {
                    File.Delete(GetActiveExportFilePath());
                }

                StringBuilder totalContent = new StringBuilder();
                // A null package, or null parts within it, are replaced with empty defaults. The
                // three section headers are therefore always written, even when there is no
                // summary data.
                OptionTradeSmyPackage pkg = curOptionTradeSmyPkg ?? new OptionTradeSmyPackage();
                OptionTradeSmyTotal total = pkg.Total ?? new OptionTradeSmyTotal();
                // Missing product rows come from OptionTradeSmyUnderlying.CreateEmptyProductRows()
                // rather than an empty list, so the underlying table keeps whatever placeholder
                // rows that method builds.
                List<OptionTradeSmyProductItem> products = pkg.Products ?? OptionTradeSmyUnderlying.CreateEmptyProductRows();
                List<OptionTradeSmyDetail> details = pkg.Details ?? new List<OptionTradeSmyDetail>();

                // The totals section is one header line plus one value line. Its six header names
                // match the six interpolated values on the next line.
                totalContent.AppendLine("合计,总成交金额,总买金额,总卖金额,净买入数量,交易盈亏");
                // Money values use the :f2 format, for example 1500 becomes 1500.00. The net buy
                // volume uses default formatting.
                totalContent.AppendLine($"{total.Title},{total.TotalTurnover:f2},{total.BuyAmount:f2},{total.SellAmount:f2},{total.NetBuyVolume},{total.TradeProfit:f2}");
                // An empty line separates the sections when the file is viewed as a table.
                totalContent.AppendLine();
                totalContent.AppendLine("标的代码,标的名称,成交总张数,成交持仓比");

                // Product rows are written without a cancel check or batching. They stay in the
                // builder until the single CreateCSVFile call below.
                foreach (OptionTradeSmyProductItem item in products)
                {
                    totalContent.AppendLine($"{item.UnderlyingCode},{item.UnderlyingName},{item.TradeVolume},{item.TradePosRatio}");
                }

                totalContent.AppendLine();
                // This header starts the detail section. Its eight column names match the eight
                // values written for each detail row.
                totalContent.AppendLine("商品代码,商品名称,总买数量,买平均价,总卖数量,卖平均价,净买入,交易盈亏");

                // The file is created only now, holding both summary sections and the detail
                // header. Detail rows are then appended in batches.
                CreateCSVFile(GetActiveExportFilePath(), totalContent);
                totalContent.Clear();

                // index counts the detail rows buffered since the last write.
                var index = 0;
                foreach (OptionTradeSmyDetail detail in details)
                {
                    // Cancellation applies only to the detail rows. The summary sections are
                    // already on disk by this point.
                    if (_exportCancelRequested)
                    {
                        break;
                    }

                    // The average prices come from their Tx text properties. Only the trade profit
                    // gets the two-decimal format.
                    totalContent.AppendLine($"{detail.SecurityID},{detail.SecurityName},{detail.BuyVolume},{detail.BuyAvgPriceTx},{detail.SellVolume},{detail.SellAvgPriceTx},{detail.NetBuy},{detail.TradeProfit:f2}");

                    index++;
                    // Same batch rule as the other exporters: a write happens after MAX_EXPORT_NUM
                    // + 1 buffered rows.
                    if (index > MAX_EXPORT_NUM)
                    {
                        AppendToCSVFile(GetActiveExportFilePath(), totalContent);
                        totalContent.Clear();
                        index = 0;
                    }
                }

                // Appends the remaining detail rows, or nothing when the details list is empty.
                AppendToCSVFile(GetActiveExportFilePath(), totalContent);
                return new Tuple<bool, string>(true, "");
            }
            catch (Exception ex)
            {
                // Logs the full exception and returns (false, ex.Message), which matches the other
                // exporters' result contract.
                Jallazo.Common.Utility.TraceHelper.Default.Error(ex.ToString());
                return new Tuple<bool, string>(false, ex.Message);
            }
        }
        #endregion export --- [期权端当前交易汇总，用于批量导出] 新增 

    }
}
