/*
 * Writes six option record sets held by the form to CSV: delivery records, positions, cash flow
 * lines, deposit and withdrawal requests, and the day's orders and trades. Each exporter takes the
 * checked captions from EnumerateCheckedExportFieldNames and writes them as the header through
 * CreateCSVFile. It then turns every source item into one line by matching each checked caption to
 * a property in a switch. Lines collect in a StringBuilder and reach the file through
 * AppendToCSVFile in batches bounded by MAX_EXPORT_NUM. All six read the same form state: the
 * active file path, the checked list and the _exportCancelRequested flag.
 */
#define TRACE

using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;

namespace Jallazo.Framework.CommonPart {
    public partial class ExportForm : DevExpress.XtraEditors.XtraForm {
        #region 多支持导出
        /// <summary>
        /// 选项当日交割流水导出CSV格式
        /// </summary>
        private Tuple<bool, string> ExportOptionHstyDeliveryToCSV() {
            // All six exporters share one shape: delete the old file, write the checked captions,
            // then append records in batches. They return (true, "") or (false, message) and do
            // not let an exception escape.
            try {
                // Any file already at the path is removed first, because the header step creates
                // the file and every later step only appends. GetActiveExportFilePath is called at
                // each step, so it must return the same path for the whole export.
                if (File.Exists(GetActiveExportFilePath())) {
                    // A read-only file also makes this call throw, and the export then ends here
                    // with no header written.
                    File.Delete(GetActiveExportFilePath());
                }
                // The builder is local to this call and holds first the caption row, then each
                // batch of records, so no text from an earlier export can reach this file.
                StringBuilder stringBuilder = new StringBuilder();
                //表头
                string captionRow = "";
                // Every caption, the last one included, is followed by a comma, and every cell
                // below does the same. Each line therefore ends in a separator, and header and
                // rows keep one shape.
                foreach (var fieldName in EnumerateCheckedExportFieldNames()) {
                    // With 客户号 and 代码 checked in that order, the loop builds "客户号,代码," and the
                    // AppendLine below adds the line break after that final comma.
                    captionRow += fieldName + ",";
                }
                // AppendLine ends the row with Environment.NewLine, which is \r\n on Windows. If
                // no field is checked, captionRow stays empty and the file starts with a blank
                // line; every record line below is then blank as well, since no case is ever
                // reached.
                stringBuilder.AppendLine(captionRow);
                // The header has to be written before any batch, since every record batch is
                // appended to the file created here.
                this.CreateCSVFile(GetActiveExportFilePath(), stringBuilder);
                // Clearing here keeps the header from being written a second time with the first
                // batch of records.
                stringBuilder.Clear();

                //内容

                if (this.optionDeliverySrc != null) {
                    // count holds the rows gathered since the last flush, not the total exported,
                    // and goes back to zero after each write.
                    int count = 0;
                    // Items are read in the source's own enumeration order, and foreach converts
                    // each one to AppCQCOptionHistoryDeliveryData. An item that cannot be
                    // converted throws, and the export then ends through the catch with a false
                    // result.
                    foreach (AppCQCOptionHistoryDeliveryData originData in this.optionDeliverySrc) {
                        // Cancel is checked before each record is built, so it takes effect
                        // between rows and never leaves half a row in the builder.
                        if (this._exportCancelRequested) {
                            break;
                        }
                        // record is rebuilt for each item by string concatenation. With 客户号 and 代码
                        // checked and an item whose InvestorID is A1 and SecurityID is S1, it
                        // becomes "A1,S1,". When no checked caption matches a case, it stays empty
                        // and still becomes a blank line.
                        var record = "";
                        // The checked column list is read again for every record, and it must
                        // match the list used for the header. If the checked set changed during
                        // the export, the cells of later rows would no longer line up with the
                        // caption row.
                        foreach (var fieldName in EnumerateCheckedExportFieldNames()) {
                            // Each case label is compared with the whole caption by exact,
                            // case-sensitive string equality, so a caption that differs from a
                            // label by even a trailing space matches no case.
                            switch (fieldName) {
                                case "客户号":
                                    // Column order follows the enumeration, not the order of these
                                    // cases. When this check returns false, or a checked name has
                                    // no case, the row gets no cell at all rather than an empty
                                    // one, so it ends up shorter than the header.
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyDelivery, "客户号"))
                                        record += originData.InvestorID + ",";
                                    break;
                                case "股东代码":
                                    // If ShareholderID is null, string concatenation treats it as
                                    // empty, so the row gets an empty cell whose comma still keeps
                                    // the later columns in place.
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyDelivery, "股东代码"))
                                        record += originData.ShareholderID + ",";
                                    break;
                                case "代码":
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyDelivery, "代码"))
                                        record += originData.SecurityID + ",";
                                    break;
                                case "方向":
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyDelivery, "方向"))
                                        record += originData.DirectionTx + ",";
                                    break;
                                case "开平":
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyDelivery, "开平"))
                                        record += originData.OpenCloseTx + ",";
                                    break;
                                case "币种":
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyDelivery, "币种"))
                                        record += originData.Currency + ",";
                                    break;
                                case "成交日期":
                                    // TradeDate and TradeTime fill separate cells, each placed
                                    // where its own caption sits in the checked list. They end up
                                    // side by side only if those captions are adjacent.
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyDelivery, "成交日期"))
                                        record += originData.TradeDate + ",";
                                    break;
                                case "成交时间":
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyDelivery, "成交时间"))
                                        record += originData.TradeTime + ",";
                                    break;
                                case "成交量":
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyDelivery, "成交量"))
                                        record += $"{originData.Volume},";
                                    break;
                                case "成交价":
                                    // Price, Turnover and the fee and balance cells after them use
                                    // interpolation. Each is written in its default text form with
                                    // no fixed number of decimals, unlike the "f2" money cells of
                                    // the order export.
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyDelivery, "成交价"))
                                        record += $"{originData.Price},";
                                    break;
                                case "成交额":
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyDelivery, "成交额")) record +=
                                        $"{originData.Turnover},";
                                    break;
                                case "印花税":
                                    // StampTax, TransferFee, AdditionalFee, settleFee and
                                    // TransactionFee each fill their own cell. Nothing here adds
                                    // them up or checks them against 实际支付.
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyDelivery, "印花税"))
                                        record += $"{originData.StampTax},";
                                    break;
                                case "转让费":
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyDelivery, "转让费"))
                                        record += $"{originData.TransferFee},";
                                    break;
                                case "附加费":
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyDelivery, "附加费"))
                                        record += $"{originData.AdditionalFee},";
                                    break;
                                case "结算费":
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyDelivery, "结算费"))
                                        record += $"{originData.settleFee},";
                                    break;
                                case "交易费":
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyDelivery, "交易费"))
                                        record += $"{originData.TransactionFee},";
                                    break;
                                case "实际支付":
                                    // 实际支付 and the balance and frozen columns that follow are
                                    // copied from the item as stored, both money and stock
                                    // quantities.
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyDelivery, "实际支付"))
                                        record += $"{originData.ActuallyPayMoney},";
                                    break;
                                case "基金余额":
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyDelivery, "基金余额"))
                                        record += $"{originData.FundBalance},";
                                    break;
                                case "实际冻结":
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyDelivery, "实际冻结"))
                                        record += $"{originData.ActuallyFrozenMoney},";
                                    break;
                                case "实际交付现券":
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyDelivery, "实际交付现券"))
                                        record += $"{originData.ActuallyPayStock},";
                                    break;
                                case "现券余额":
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyDelivery, "现券余额"))
                                        record += $"{originData.StockBalance},";
                                    break;
                                case "实际冻结现券":
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyDelivery, "实际冻结现券"))
                                        record += $"{originData.ActuallyFrozenStock},";
                                    break;
                                case "现券冻结余额":
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyDelivery, "现券冻结余额"))
                                        record += $"{originData.StockFrozenBalance},";
                                    break;
                                case "编号":
                                    // SerialNo is written without the tab suffix that the order
                                    // and trade exports add to their identifier columns.
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyDelivery, "编号"))
                                        record += $"{originData.SerialNo},";
                                    break;
                            }
                        }
                        // Every item adds exactly one line, even an empty one, so the data lines
                        // in the file match the items read one for one until a cancel stops the
                        // loop.
                        stringBuilder.AppendLine(record);
                        count++;
                        // The test is "greater than", so a batch is flushed after MAX_EXPORT_NUM +
                        // 1 rows, not MAX_EXPORT_NUM. With a limit of 1000 and 2500 rows, writes
                        // happen after rows 1001 and 2002, and the last 498 go out in the final
                        // append. The builder never holds more than one batch.
                        if (count > MAX_EXPORT_NUM) {
                            this.AppendToCSVFile(GetActiveExportFilePath(), stringBuilder);
                            // Without this clear, the rows just flushed would be appended again
                            // with the next batch.
                            stringBuilder.Clear();
                            count = 0;
                        }
                    }

                }

                // This writes the last partial batch. It also runs after a cancel, so rows
                // gathered before the cancel are saved and the method still returns true. A
                // cancelled export leaves the header and a leading part of the rows. With a null
                // source the builder is empty and the file keeps only the header.
                this.AppendToCSVFile(GetActiveExportFilePath(), stringBuilder);
                // The caller should test Item1. Item2 is empty on success and holds the exception
                // message on failure.
                return Tuple.Create(true, "");
            }
            catch (Exception e) {
                // Any failure is logged with its full stack and returned as false with the
                // message, including a file that cannot be deleted because it is open elsewhere.
                // Batches appended before the failure stay in the file.
                TraceHelper.Default.Error(e.ToString());
                return Tuple.Create(false, e.Message);
            }
        }

        /// <summary>
        /// 选项当日交割持仓导出CSV格式
        /// </summary>
        private Tuple<bool, string> ExportOptionHstyPositionToCSV() {
            // This export covers positions and follows the same delete, header and batched-append
            // steps. Its columns are limited to the cases listed here.
            try {
                // File.Exists returns false for a directory, so a path naming a folder skips the
                // delete and then fails at CreateCSVFile, which the catch turns into a false
                // result.
                if (File.Exists(GetActiveExportFilePath())) {
                    File.Delete(GetActiveExportFilePath());
                }
                StringBuilder stringBuilder = new StringBuilder();
                //表头
                string captionRow = "";
                // The position caption row is built the same way; with 交易日, 代码 and 持仓量 checked it
                // becomes "交易日,代码,持仓量,".
                foreach (var fieldName in EnumerateCheckedExportFieldNames()) {
                    captionRow += fieldName + ",";
                }
                stringBuilder.AppendLine(captionRow);
                // This is the only write in the method that replaces the file; every later write,
                // the final one included, appends after this caption row. CreateCSVFile uses
                // Encoding.UTF8, so the file begins with a byte order mark before the captions.
                this.CreateCSVFile(GetActiveExportFilePath(), stringBuilder);
                stringBuilder.Clear();

                //内容

                if (this.optionPositionSrc != null) {
                    // This count is separate from the other exporters, so each export batches on
                    // its own rows only.
                    int count = 0;
                    // An empty optionPositionSrc writes no record lines. It leaves the same file
                    // as a null source, the caption row alone, and the method still returns true.
                    foreach (AppCQCOptionHistoryPositionData originData in this.optionPositionSrc) {
                        // This method only reads the flag and never clears it. If the flag is
                        // already set when the export starts, the loop stops before the first item
                        // and the file holds only the caption row.
                        if (this._exportCancelRequested) {
                            break;
                        }
                        var record = "";
                        foreach (var fieldName in EnumerateCheckedExportFieldNames()) {
                            switch (fieldName) {
                                case "交易日":
                                    // TradingDay is joined by concatenation, so the cell shows
                                    // exactly what its ToString returns; no date format is applied
                                    // here.
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyPosition, "交易日"))
                                        record += originData.TradingDay + ",";
                                    break;
                                case "客户号":
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyPosition, "客户号"))
                                        record += originData.InvestorID + ",";
                                    break;
                                case "股东代码":
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyPosition, "股东代码"))
                                        record += originData.ShareholderID + ",";
                                    break;
                                case "币种":
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyPosition, "币种"))
                                        record += originData.Currency + ",";
                                    break;
                                case "方向":
                                    // Positions take 方向 from DirectionTx, the text form, as the
                                    // delivery export does.
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyPosition, "方向"))
                                        record += originData.DirectionTx + ",";
                                    break;
                                case "代码":
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyPosition, "代码"))
                                        record += originData.SecurityID + ",";
                                    break;
                                case "名称":
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyPosition, "名称"))
                                        record += originData.SecurityName + ",";
                                    break;
                                case "持仓量":
                                    // 持仓量 and the volume and amount cells after it are written
                                    // with interpolation as the source holds them. Nothing here
                                    // totals them or checks one against another.
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyPosition, "持仓量"))
                                        record += $"{originData.Volume},";
                                    break;
                                case "非流通数量":
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyPosition, "非流通数量"))
                                        record += $"{originData.UncirculatedVolume},";
                                    break;
                                case "开仓委托量":
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyPosition, "开仓委托量"))
                                        record += $"{originData.OpenEntrustVolume},";
                                    break;
                                case "平仓委托量":
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyPosition, "平仓委托量"))
                                        record += $"{originData.CloseEntrustVolume},";
                                    break;
                                case "开仓成交量":
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyPosition, "开仓成交量"))
                                        record += $"{originData.OpenDoneVolume},";
                                    break;
                                case "平仓成交量":
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyPosition, "平仓成交量"))
                                        record += $"{originData.CloseDoneVolume},";
                                    break;
                                case "开仓成交金额":
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyPosition, "开仓成交金额"))
                                        record += $"{originData.OpenDoneAmount},";
                                    break;
                                case "平仓成交金额":
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyPosition, "平仓成交金额"))
                                        record += $"{originData.CloseDoneAmount},";
                                    break;
                                case "开仓日期":
                                    // OpenDate is concatenated as text, like TradingDay, while the
                                    // amount and volume cells around it go through interpolation.
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyPosition, "开仓日期"))
                                        record += originData.OpenDate + ",";
                                    break;
                                case "开仓金额":
                                    // 开仓金额, 开仓量, 平仓金额 and 平仓量 come from OpenAmount, OpenVolume,
                                    // CloseAmount and CloseVolume, separate from the 开仓成交 and 平仓成交
                                    // figures above. The file keeps both sets as the item holds
                                    // them.
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyPosition, "开仓金额"))
                                        record += $"{originData.OpenAmount},";
                                    break;
                                case "开仓量":
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyPosition, "开仓量"))
                                        record += $"{originData.OpenVolume},";
                                    break;
                                case "平仓金额":
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyPosition, "平仓金额"))
                                        record += $"{originData.CloseAmount},";
                                    break;
                                case "平仓量":
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyPosition, "平仓量"))
                                        record += $"{originData.CloseVolume},";
                                    break;
                                case "摊薄成本":
                                    // HoldCost, HoldAvg and DilutedCost are taken from the item as
                                    // stored; this method neither recomputes nor rounds the cost
                                    // figures.
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyPosition, "摊薄成本"))
                                        record += $"{originData.HoldCost},";
                                    break;
                                case "持仓均价":
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyPosition, "持仓均价"))
                                        record += $"{originData.HoldAvg},";
                                    break;
                                case "稀释成本":
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyPosition, "稀释成本"))
                                        record += $"{originData.DilutedCost},";
                                    break;
                                case "总盈亏":
                                    // TotalProfit and StrikeProfit are separate cells, and a
                                    // negative value keeps its sign from the default number
                                    // formatting.
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyPosition, "总盈亏"))
                                        record += $"{originData.TotalProfit},";
                                    break;
                                case "行权盈亏":
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyPosition, "行权盈亏"))
                                        record += $"{originData.StrikeProfit},";
                                    break;
                                case "保证金":
                                    // 保证金 and 开仓成本 come from Margin and BuyCost through
                                    // interpolation, in their default text form.
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyPosition, "保证金"))
                                        record += $"{originData.Margin},";
                                    break;
                                case "开仓成本":
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyPosition, "开仓成本"))
                                        record += $"{originData.BuyCost},";
                                    break;
                            }
                        }
                        // The line is added before the batch test, so the row that pushes count
                        // past MAX_EXPORT_NUM is part of the batch written just below.
                        stringBuilder.AppendLine(record);
                        count++;
                        if (count > MAX_EXPORT_NUM) {
                            this.AppendToCSVFile(GetActiveExportFilePath(), stringBuilder);
                            stringBuilder.Clear();
                            count = 0;
                        }
                    }

                }

                // This last append writes whatever the builder still holds, which is nothing when
                // the row total is an exact multiple of MAX_EXPORT_NUM + 1. With a limit of 1000
                // and 2002 rows, both batches are already flushed and this call adds no text.
                this.AppendToCSVFile(GetActiveExportFilePath(), stringBuilder);
                return Tuple.Create(true, "");
            }
            catch (Exception e) {
                // On failure, the rows still in the builder are lost, because the exception jumps
                // past the final append below the loop.
                TraceHelper.Default.Error(e.ToString());
                return Tuple.Create(false, e.Message);
            }
        }

        /// <summary>
        /// 选项当日交割账户流水导出CSV格式
        /// </summary>
        private Tuple<bool, string> ExportOptionHstyMoneyDtlToCSV() {
            // This export covers cash flow records. It has the fewest columns, but the header and
            // batching rules are the same as the others.
            try {
                // If the old cash flow file cannot be deleted, the exception goes straight to the
                // catch, so no header is written and the earlier file is left as it was.
                if (File.Exists(GetActiveExportFilePath())) {
                    File.Delete(GetActiveExportFilePath());
                }
                StringBuilder stringBuilder = new StringBuilder();
                //表头
                string captionRow = "";
                // With 入金 and 出金 checked, the caption row reads "入金,出金,", and each record below
                // has the same two cells in that order.
                foreach (var fieldName in EnumerateCheckedExportFieldNames()) {
                    captionRow += fieldName + ",";
                }
                stringBuilder.AppendLine(captionRow);
                this.CreateCSVFile(GetActiveExportFilePath(), stringBuilder);
                stringBuilder.Clear();

                //内容
                if (this.optionMoneyDetailSrc != null) {
                    int count = 0;
                    // Cash flow lines follow the enumeration order of optionMoneyDetailSrc.
                    // Nothing here sorts or groups them, so the file keeps whatever order the
                    // source has.
                    foreach (AppCQCOptionHistoryMoneyDetailData originData in this.optionMoneyDetailSrc) {
                        if (this._exportCancelRequested) {
                            break;
                        }
                        var record = "";
                        // The checked list is enumerated once per item, so with 1000 items and 7
                        // checked captions the switch runs 7000 times.
                        foreach (var fieldName in EnumerateCheckedExportFieldNames()) {
                            switch (fieldName) {
                                case "交易日":
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyMoneyDtl, "交易日"))
                                        record += originData.TradingDay + ",";
                                    break;
                                case "客户号":
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyMoneyDtl, "客户号"))
                                        record += originData.InvestorID + ",";
                                    break;
                                case "账户":
                                    // FundsAcct is written as plain text, without the tab suffix
                                    // that the deposit export adds to its account columns.
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyMoneyDtl, "账户"))
                                        record += originData.FundsAcct + ",";
                                    break;
                                case "因由":
                                    // The 因由 cell takes SubjectChn, and 币种 takes Currency, both
                                    // joined as text.
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyMoneyDtl, "因由"))
                                        record += originData.SubjectChn + ",";
                                    break;
                                case "币种":
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyMoneyDtl, "币种"))
                                        record += originData.Currency + ",";
                                    break;
                                case "入金":
                                    // Income and Give fill two separate cells, so a line carries
                                    // both values as the source holds them; nothing here nets them
                                    // or sets a sign.
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyMoneyDtl, "入金"))
                                        record += $"{originData.Income},";
                                    break;
                                case "出金":
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyMoneyDtl, "出金"))
                                        record += $"{originData.Give},";
                                    break;
                            }
                        }
                        stringBuilder.AppendLine(record);
                        count++;
                        if (count > MAX_EXPORT_NUM) {
                            // Each flush writes the whole builder, so a batch here is
                            // MAX_EXPORT_NUM + 1 cash flow rows.
                            this.AppendToCSVFile(GetActiveExportFilePath(), stringBuilder);
                            stringBuilder.Clear();
                            count = 0;
                        }
                    }

                }

                // As in the other exports, this final append also runs when the loop ends early on
                // cancel, and the method still returns true.
                this.AppendToCSVFile(GetActiveExportFilePath(), stringBuilder);
                return Tuple.Create(true, "");
            }
            catch (Exception e) {
                TraceHelper.Default.Error(e.ToString());
                return Tuple.Create(false, e.Message);
            }
        }

        /// <summary>
        /// 选项当日交割出入金申请导出CSV格式
        /// </summary>
        private Tuple<bool, string> ExportOptionHstyDepositeAplyToCSV() {
            // This export covers deposit and withdrawal requests. Only the two account columns
            // carry the tab suffix; the other text cells are written as they come.
            try {
                if (File.Exists(GetActiveExportFilePath())) {
                    File.Delete(GetActiveExportFilePath());
                }
                StringBuilder stringBuilder = new StringBuilder();
                //表头
                string captionRow = "";
                foreach (var fieldName in EnumerateCheckedExportFieldNames()) {
                    captionRow += fieldName + ",";
                }
                stringBuilder.AppendLine(captionRow);
                // The caption row for deposit requests is written here, replacing any content,
                // before optionDepositeAplySrc is read at all. Even a failure on the first item
                // therefore leaves a file with its header.
                this.CreateCSVFile(GetActiveExportFilePath(), stringBuilder);
                stringBuilder.Clear();

                //内容

                if (this.optionDepositeAplySrc != null) {
                    int count = 0;
                    foreach (AppCQCOptionHistoryDepositeAplyData originData in this.optionDepositeAplySrc) {
                        if (this._exportCancelRequested) {
                            break;
                        }
                        var record = "";
                        foreach (var fieldName in EnumerateCheckedExportFieldNames()) {
                            switch (fieldName) {
                                case "客户号":
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyDepositeAply, "客户号"))
                                        record += originData.InvestorID + ",";
                                    break;
                                case "申请编号":
                                    // ApplyNo is formatted by interpolation and gets no tab
                                    // suffix, unlike the two account columns further down.
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyDepositeAply, "申请编号"))
                                        record += $"{originData.ApplyNo},";
                                    break;
                                case "发起人":
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyDepositeAply, "发起人"))
                                        record += originData.Organizer + ",";
                                    break;
                                case "银行":
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyDepositeAply, "银行"))
                                        record += originData.BankName + ",";
                                    break;
                                case "存管账户":
                                    // The tab sits inside the cell, before the comma, so the cell
                                    // text is the account followed by a tab and the column count
                                    // does not change. An account 1234 is written as 1234, then a
                                    // tab, then the comma.
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyDepositeAply, "存管账户"))
                                        record += originData.DepositAcct  + "\t,";
                                    break;
                                case "银行账户":
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyDepositeAply, "银行账户"))
                                        record += originData.BankAcct  + "\t,";
                                    break;
                                case "币种":
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyDepositeAply, "币种"))
                                        record += originData.Currency + ",";
                                    break;
                                case "申请金额":
                                    // 申请金额 takes TransferAmount through interpolation, so the
                                    // amount has its default text form and no tab.
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyDepositeAply, "申请金额"))
                                        record += $"{originData.TransferAmount},";
                                    break;
                                case "申请日期":
                                    // applyDate, applyTime, OperateDate and CreateTime all go in
                                    // as their plain text, each in the cell of its own caption.
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyDepositeAply, "申请日期"))
                                        record += originData.applyDate + ",";
                                    break;
                                case "申请时间":
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyDepositeAply, "申请时间"))
                                        record += originData.applyTime + ",";
                                    break;
                                case "操作日期":
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyDepositeAply, "操作日期"))
                                        record += originData.OperateDate + ",";
                                    break;
                                case "创建时间":
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyDepositeAply, "创建时间"))
                                        record += originData.CreateTime + ",";
                                    break;
                                case "申请结果":
                                    // ResultExplain and ExternalDealResult are result texts
                                    // written as given; a null value leaves an empty cell with its
                                    // comma.
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyDepositeAply, "申请结果"))
                                        record += originData.ResultExplain + ",";
                                    break;
                                case "额外交易结果":
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyDepositeAply, "额外交易结果"))
                                        record += originData.ExternalDealResult + ",";
                                    break;
                                case "资金余额":
                                    // FundBalances goes through interpolation like 申请金额, with no
                                    // fixed number of decimals.
                                    if (IsNeedWriteOptionFields(ExportType.OptionHstyDepositeAply, "资金余额"))
                                        record += $"{originData.FundBalances},";
                                    break;
                            }
                        }
                        stringBuilder.AppendLine(record);
                        count++;
                        // Deposit rows batch on their own counter. A flush here happens after
                        // MAX_EXPORT_NUM + 1 requests, however many cells each line has.
                        if (count > MAX_EXPORT_NUM) {
                            this.AppendToCSVFile(GetActiveExportFilePath(), stringBuilder);
                            stringBuilder.Clear();
                            count = 0;
                        }
                    }

                }
                // When optionDepositeAplySrc is null, this append has only an empty builder to
                // write, and the file keeps just its caption row.
                this.AppendToCSVFile(GetActiveExportFilePath(), stringBuilder);
                return Tuple.Create(true, "");
            }
            catch (Exception e) {
                TraceHelper.Default.Error(e.ToString());
                return Tuple.Create(false, e.Message);
            }
        }

        /// <summary>
        /// 选项当日委托流水导出CSV格式
        /// </summary>
        private Tuple<bool, string> ExportOptionCurOrderToCSV() {
            // This export covers the day's orders. Money columns are formatted with "f2", and the
            // order number is written whenever it is checked.
            try {
                if (File.Exists(GetActiveExportFilePath())) {
                    File.Delete(GetActiveExportFilePath());
                }
                StringBuilder stringBuilder = new StringBuilder();
                //表头
                string captionRow = "";
                foreach (var fieldName in EnumerateCheckedExportFieldNames()) {
                    captionRow += fieldName + ",";
                }
                stringBuilder.AppendLine(captionRow);
                // The order header is created before curOptionOrders is checked for null, so a
                // null source still yields a file with its caption row.
                this.CreateCSVFile(GetActiveExportFilePath(), stringBuilder);
                stringBuilder.Clear();

                //内容

                if (this.curOptionOrders != null) {
                    int count = 0;
                    foreach (AppOptionOrderData originData in this.curOptionOrders) {
                        if (this._exportCancelRequested) {
                            break;
                        }
                        var record = "";
                        foreach (var fieldName in EnumerateCheckedExportFieldNames()) {
                            switch (fieldName) {
                                case "客户号":
                                    if (IsNeedWriteOptionFields(ExportType.OptionCurOrder, "客户号"))
                                        record += originData.InvestorID + ",";
                                    break;
                                case "股东代码":
                                    if (IsNeedWriteOptionFields(ExportType.OptionCurOrder, "股东代码"))
                                        record += originData.ShareholderID + ",";
                                    break;
                                case "代码":
                                    if (IsNeedWriteOptionFields(ExportType.OptionCurOrder, "代码"))
                                        record += originData.SecurityID + ",";
                                    break;
                                case "名称":
                                    if (IsNeedWriteOptionFields(ExportType.OptionCurOrder, "名称"))
                                        record += originData.SecurityName + ",";
                                    break;
                                case "方向":
                                    // Here 方向 and 开平 take DirectionID and OffsetID, while the
                                    // delivery and position exports take the text-form DirectionTx
                                    // for the same caption.
                                    if (IsNeedWriteOptionFields(ExportType.OptionCurOrder, "方向"))
                                        record += originData.DirectionID + ",";
                                    break;
                                case "开平":
                                    if (IsNeedWriteOptionFields(ExportType.OptionCurOrder, "开平"))
                                        record += originData.OffsetID + ",";
                                    break;
                                case "委托价":
                                    // 委托价 is concatenated, so Price keeps its default text form,
                                    // while the money columns from 成交金额 on are fixed to two
                                    // decimals.
                                    if (IsNeedWriteOptionFields(ExportType.OptionCurOrder, "委托价"))
                                        record += originData.Price + ",";
                                    break;
                                case "委托数量":
                                    // 委托数量, 已成交数量 and 未成交数量 are three independent cells from
                                    // Volume, VolumeTraded and VolumeUnfilled. Nothing here checks
                                    // that the last two add up to the first.
                                    if (IsNeedWriteOptionFields(ExportType.OptionCurOrder, "委托数量"))
                                        record += $"{originData.Volume},";
                                    break;
                                case "已成交数量":
                                    if (IsNeedWriteOptionFields(ExportType.OptionCurOrder, "已成交数量"))
                                        record += $"{originData.VolumeTraded},";
                                    break;
                                case "未成交数量":
                                    if (IsNeedWriteOptionFields(ExportType.OptionCurOrder, "未成交数量"))
                                        record += $"{originData.VolumeUnfilled},";
                                    break;
                                case "委托时间":
                                    // OrderTime, OrderStatus and StatusMsg are joined as text; a
                                    // null message leaves an empty cell.
                                    if (IsNeedWriteOptionFields(ExportType.OptionCurOrder, "委托时间"))
                                        record += originData.OrderTime + ",";
                                    break;
                                case "委托状态":
                                    if (IsNeedWriteOptionFields(ExportType.OptionCurOrder, "委托状态"))
                                        record += originData.OrderStatus + ",";
                                    break;
                                case "消息":
                                    if (IsNeedWriteOptionFields(ExportType.OptionCurOrder, "消息"))
                                        record += originData.StatusMsg + ",";
                                    break;
                                case "成交金额":
                                    // "f2" always gives two decimals and no group separators. In a
                                    // culture that uses a period as the decimal mark, 1234.5
                                    // becomes 1234.50 and 1234567.891 becomes 1234567.89.
                                    if (IsNeedWriteOptionFields(ExportType.OptionCurOrder, "成交金额"))
                                        record += originData.TradeAmount.ToString("f2") + ",";
                                    break;
                                case "印花税":
                                    // Each fee from 印花税 to 结算费 is rounded on its own by "f2", so a
                                    // sum of the rounded cells can differ from rounding their
                                    // exact sum. For example, two fees of 0.004 print as 0.00 and
                                    // 0.00, while 0.008 prints as 0.01.
                                    if (IsNeedWriteOptionFields(ExportType.OptionCurOrder, "印花税"))
                                        record += originData.StampTaxFee.ToString("f2") + ",";
                                    break;
                                case "过户费":
                                    if (IsNeedWriteOptionFields(ExportType.OptionCurOrder, "过户费"))
                                        record += originData.TransferFee.ToString("f2") + ",";
                                    break;
                                case "经手费":
                                    if (IsNeedWriteOptionFields(ExportType.OptionCurOrder, "经手费"))
                                        record += originData.HandlingFee.ToString("f2") + ",";
                                    break;
                                case "证管费":
                                    if (IsNeedWriteOptionFields(ExportType.OptionCurOrder, "证管费"))
                                        record += originData.RegulateFee.ToString("f2") + ",";
                                    break;
                                case "佣金":
                                    if (IsNeedWriteOptionFields(ExportType.OptionCurOrder, "佣金"))
                                        record += originData.BrokerageFee.ToString("f2") + ",";
                                    break;
                                case "结算费":
                                    if (IsNeedWriteOptionFields(ExportType.OptionCurOrder, "结算费"))
                                        record += originData.SettlementFee.ToString("f2") + ",";
                                    break;
                                case "预估总费用":
                                    // 预估总费用 comes straight from EstTotalFee. It is not summed from
                                    // the fee cells before it, so it need not equal their total in
                                    // the file.
                                    if (IsNeedWriteOptionFields(ExportType.OptionCurOrder, "预估总费用"))
                                        record += originData.EstTotalFee.ToString("f2") + ",";
                                    break;
                                case "保证金":
                                    // 保证金 uses "f2" here, whereas the position export writes its
                                    // 保证金 with interpolation.
                                    if (IsNeedWriteOptionFields(ExportType.OptionCurOrder, "保证金"))
                                        record += originData.Margin.ToString("f2") + ",";
                                    break;
                                case "委托编号":
                                    // This column is written whenever it is checked, without
                                    // asking IsNeedWriteOptionFields. Its tab suffix keeps the
                                    // order number as text in a spreadsheet.
                                    record += originData.OrderSysID + "\t,";
                                    break;
                            }
                        }
                        stringBuilder.AppendLine(record);
                        count++;
                        if (count > MAX_EXPORT_NUM) {
                            this.AppendToCSVFile(GetActiveExportFilePath(), stringBuilder);
                            stringBuilder.Clear();
                            count = 0;
                        }
                    }

                }

                // A cancelled order export keeps every row gathered so far, both the flushed
                // batches and the rows still in the builder.
                this.AppendToCSVFile(GetActiveExportFilePath(), stringBuilder);
                return Tuple.Create(true, "");
            }
            catch (Exception e) {
                TraceHelper.Default.Error(e.ToString());
                return Tuple.Create(false, e.Message);
            }
        }

        /// <summary>
        /// 选项当日成交流水导出CSV格式
        /// </summary>
        private Tuple<bool, string> ExportOptionCurTradeToCSV() {
            // This export covers the day's trades. Its two identifier columns bypass
            // IsNeedWriteOptionFields, and every other column is filtered by it.
            try {
                if (File.Exists(GetActiveExportFilePath())) {
                    File.Delete(GetActiveExportFilePath());
                }
                StringBuilder stringBuilder = new StringBuilder();
                //表头
                string captionRow = "";
                // With 委托编号 and 成交编号 checked, the trade caption row ends "委托编号,成交编号,". Their cells
                // carry a tab before each comma, so header and rows differ in cell text but not in
                // cell count.
                foreach (var fieldName in EnumerateCheckedExportFieldNames()) {
                    captionRow += fieldName + ",";
                }
                stringBuilder.AppendLine(captionRow);
                // For trades the caption row is likewise written before curOptionTrades is read,
                // so a cancel before the first trade leaves only this row.
                this.CreateCSVFile(GetActiveExportFilePath(), stringBuilder);
                stringBuilder.Clear();

                //内容

                if (this.curOptionTrades != null) {
                    int count = 0;
                    // The loop reads the same _exportCancelRequested field as the other five
                    // exporters, so one request stops whichever export is running at its next
                    // item.
                    foreach (AppOptionTradeData originData in this.curOptionTrades) {
                        if (this._exportCancelRequested) {
                            break;
                        }
                        var record = "";
                        foreach (var fieldName in EnumerateCheckedExportFieldNames()) {
                            switch (fieldName) {
                                case "客户号":
                                    if (IsNeedWriteOptionFields(ExportType.OptionCurTrade, "客户号"))
                                        record += originData.InvestorID + ",";
                                    break;
                                case "股东代码":
                                    if (IsNeedWriteOptionFields(ExportType.OptionCurTrade, "股东代码"))
                                        record += originData.ShareholderID + ",";
                                    break;
                                case "代码":
                                    if (IsNeedWriteOptionFields(ExportType.OptionCurTrade, "代码"))
                                        record += originData.SecurityID + ",";
                                    break;
                                case "名称":
                                    if (IsNeedWriteOptionFields(ExportType.OptionCurTrade, "名称"))
                                        record += originData.SecurityName + ",";
                                    break;
                                case "方向":
                                    // Like the order export, the trade rows take 方向 and 开平 from
                                    // DirectionID and OffsetID.
                                    if (IsNeedWriteOptionFields(ExportType.OptionCurTrade, "方向"))
                                        record += originData.DirectionID + ",";
                                    break;
                                case "开平":
                                    if (IsNeedWriteOptionFields(ExportType.OptionCurTrade, "开平"))
                                        record += originData.OffsetID + ",";
                                    break;
                                case "成交量":
                                    // 成交量 and 成交价 use interpolation here, the same as the delivery
                                    // export's columns with those captions.
                                    if (IsNeedWriteOptionFields(ExportType.OptionCurTrade, "成交量"))
                                        record += $"{originData.Volume},";
                                    break;
                                case "成交价":
                                    if (IsNeedWriteOptionFields(ExportType.OptionCurTrade, "成交价"))
                                        record += $"{originData.Price},";
                                    break;
                                case "成交时间":
                                    // TradeTime is the only date or time value this export writes;
                                    // it has no case for 成交日期.
                                    if (IsNeedWriteOptionFields(ExportType.OptionCurTrade, "成交时间"))
                                        record += originData.TradeTime + ",";
                                    break;
                                case "成交金额":
                                    // 成交金额 is interpolated here, while the order export writes its
                                    // 成交金额 with "f2". The same caption can therefore show a
                                    // different number of decimals in the two files.
                                    if (IsNeedWriteOptionFields(ExportType.OptionCurTrade, "成交金额"))
                                        record += $"{originData.TradeAmount},";
                                    break;
                                case "委托编号":
                                    // Like the other identifier columns here, this is written
                                    // whenever it is checked, with no IsNeedWriteOptionFields
                                    // test. The tab keeps the number from being parsed as a
                                    // numeric value.
                                    record += originData.OrderSysID + "\t,";
                                    break;
                                case "成交编号":
                                    // This also skips IsNeedWriteOptionFields and takes the tab
                                    // suffix. The cell value comes from TraderID.
                                    record += originData.TraderID + "\t,";
                                    break;
                            }
                        }
                        stringBuilder.AppendLine(record);
                        count++;
                        if (count > MAX_EXPORT_NUM) {
                            this.AppendToCSVFile(GetActiveExportFilePath(), stringBuilder);
                            stringBuilder.Clear();
                            count = 0;
                        }
                    }

                }

                // The trade export ends the same way: the remaining rows are written and success
                // is reported even after a cancel.
                this.AppendToCSVFile(GetActiveExportFilePath(), stringBuilder);
                // Nothing here checks how many rows were written, so a null or empty
                // curOptionTrades still returns true with a header-only file.
                return Tuple.Create(true, "");
            }
            catch (Exception e) {
                TraceHelper.Default.Error(e.ToString());
                return Tuple.Create(false, e.Message);
            }
        }

        #endregion
    }
}
