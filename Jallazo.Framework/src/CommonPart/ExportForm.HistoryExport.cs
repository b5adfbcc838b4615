/*
 * Manages the export dialog's field settings and runs its CSV export on a background thread.
 * LoadExportField lays saved field values from a JSON file over the in-memory dictionaries, and
 * ExportForm_FormClosed writes them back. An export starts in BeginHistoryExportAsync, which fixes
 * the checked fields and target path and counts the records for myExportType. If there are
 * records, it disables the inputs, opens a progress form and runs RunHistoryExport on a pool
 * thread. Progress and the result go back to the UI thread, where EndHistoryExportUi clears the
 * export state and reports cancellation, success or the error.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Jallazo.BizAdapter;
using Jallazo.Cache;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Jallazo.Framework.CommonPart
{
    public partial class ExportForm : XtraForm
    {
        #region Method

        /// <summary>
        /// Lays saved values from the JSON file over the in-memory field dictionaries, key by key.
        /// Only keys already in a current dictionary are updated, so keys the file lacks keep their
        /// in-code defaults and keys only the file has are dropped. A missing file, a null read
        /// result or a null saved dictionary leaves the defaults as they are. The pairs listed here
        /// must match the assignments in ExportForm_FormClosed, or a dictionary is saved but never
        /// restored, or restored but never saved.
        /// </summary>
        private void LoadExportField()
        {
            // The path is relative, so it resolves against the process's current working
            // directory.
            if (!System.IO.File.Exists("nativ\\exportField.json")) return;
            // exportFieldData stays on the form, and ExportForm_FormClosed reuses it, so any other
            // properties read from the file are written back unchanged.
            exportFieldData = JsonConfigHelper.ReadConfig<AppExportFieldData>("nativ\\exportField.json");

            if (exportFieldData != null)
            {
                // Each pair couples a live dictionary with its saved counterpart: seven stock,
                // eleven credit and seven future dictionaries, twenty-five in all.
                List<ExportField> listExportField = new List<ExportField> {
                   new ExportField { CurrentField = StockOrderExFieldsDic,LastField=exportFieldData.StockOrderDic},
                   new ExportField { CurrentField = StockTradeFieldsNewDic,LastField=exportFieldData.StockTradeDic},
                   new ExportField { CurrentField = StockAssetFieldsDic,LastField=exportFieldData.StockAssetDic},
                   new ExportField { CurrentField = StockPositionFieldsDic,LastField=exportFieldData.StockPositionDic},
                   new ExportField { CurrentField = StockDepositeFieldsDic,LastField=exportFieldData.StockDepositeDic},
                   new ExportField { CurrentField = StockTradePoolFieldsDic,LastField=exportFieldData.StockTradePoolDic},
                   new ExportField { CurrentField = StockRealTimeProfitDic,LastField=exportFieldData.StockRealTimeProfitDic},
				   new ExportField { CurrentField = CreditOrderExFieldsDic,LastField=exportFieldData.CreditOrderDic},
                   new ExportField { CurrentField = CreditTradeFieldsDic,LastField=exportFieldData.CreditTradeDic},
                   new ExportField { CurrentField = CreditAssetFieldsDic,LastField=exportFieldData.CreditAssetDic},
                   new ExportField { CurrentField = CreditPositionExFieldsDic,LastField=exportFieldData.CreditPositionDic},
                   new ExportField { CurrentField = CreditDepositeFieldsDic,LastField=exportFieldData.CreditDepositeDic},
                   new ExportField { CurrentField = CreditDebtFieldsDic,LastField=exportFieldData.CreditDebtDic},
                   new ExportField { CurrentField = CreditRepaymentFieldsDic,LastField=exportFieldData.CreditRepaymentDic},
                   new ExportField { CurrentField = CreditTradePoolFieldsDic,LastField=exportFieldData.CreditTradePoolDic},
                   new ExportField { CurrentField = CreditRealTimeProfitDic,LastField=exportFieldData.CreditRealTimeProfitDic},
                   new ExportField { CurrentField = CreditBrokerSecuriyDic,LastField=exportFieldData.CreditBrokerSecuriyDic},
                   new ExportField { CurrentField = CreditPostQuotaDic,LastField=exportFieldData.CreditPostQuotaDic},

                   new ExportField { CurrentField = FutureOrderFields,LastField=exportFieldData.FutureOrderDic},
                   new ExportField { CurrentField = FutureTradeFields,LastField=exportFieldData.FutureTradeDic},
                   new ExportField { CurrentField = FutureAssetFields,LastField=exportFieldData.FutureAssetDic},
                   new ExportField { CurrentField = FuturePositionFields,LastField=exportFieldData.FuturePositionDic},
                   new ExportField { CurrentField = FutureDepositeFieldsDic,LastField=exportFieldData.FutureDepositeDic},
                   new ExportField { CurrentField = FutureMarginRateFields,LastField=exportFieldData.FutureMarginRateDic},
                   new ExportField { CurrentField = FutureCommRateFields,LastField=exportFieldData.FutureCommRateDic}
                   };
                listExportField.ForEach(x =>
                {
                    // The keys are copied first, so values can be assigned in the loop without
                    // enumerating the dictionary's own key collection while it changes.
                    var keyList = new List<string>(x.CurrentField.Keys);
                    foreach (var y in keyList)
                    {
                        // A null saved dictionary skips every key of this pair, so all of its
                        // defaults stay.
                        if (x.LastField == null) continue;
                        // Example: the current dictionary holds A and B and the file holds B and
                        // C; only B takes the saved value, A keeps its default and C is ignored.
                        if (x.LastField.Keys.Contains(y))
                        {
                            x.CurrentField[y] = x.LastField[y];
                        }
                    }
                });
            }
        }

        /// <summary>
        /// Styles the dialog, fills in the default path and attaches the button and close handlers.
        /// The handlers are added with +=, so calling this more than once would fire each of them
        /// repeatedly.
        /// </summary>
        private void InitGui()
        {
            XtraGridHelper.InitAppFormGUI(this);

            this.clb_fields.BackColor = AppConstantString.AppGridBackColor;

            this.te_filePath.BackColor = AppConstantString.AppGridBackColor;

            this.btn_save.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;

            // With no remembered path, the default is a .csv named by today's date as yyyyMMdd in
            // the user's Personal folder. Otherwise the path that BeginHistoryExportAsync stored
            // in Global is offered again.
            if (string.IsNullOrEmpty(Global.LastExportFilePath))
            {
                this.te_filePath.Text = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), DateTime.Today.ToString("yyyyMMdd") + ".csv");
            }
            else
            {
                this.te_filePath.Text = Global.LastExportFilePath;
            }
            //Start Form Event Binding
            this.btn_moveUp.MouseClick += Btn_moveUp_MouseClick;
            this.btn_moveDown.MouseClick += Btn_moveDown_MouseClick;
            this.btn_browser.MouseClick += Btn_browser_MouseClick;
            this.btn_save.MouseClick += Btn_save_MouseClick;
            // Closing the form saves the field dictionaries whether or not an export was run.
            this.FormClosed += ExportForm_FormClosed;
            //End Form Event Binding
        }

        /// <summary>
        /// Returns true only for the enumerated export types, which include current-day and live
        /// kinds as well as historical ones; every other value yields false.
        /// </summary>
        private static bool IsHistoryExportType(ExportType exportType)
        {
            switch (exportType)
            {
                case ExportType.StockOrderHistroy:
                case ExportType.StockTradeHistroy:
                case ExportType.StockHstyCapital:
                case ExportType.StockHstyFundSrl:
                case ExportType.StockHstyPost:
                case ExportType.StockHstyPrft:
                case ExportType.StockJSD:
                case ExportType.CreditOrderHistroy:
                case ExportType.CreditTradeHistroy:
                case ExportType.CreditDebtHistroy:
                case ExportType.CreditHoldingHistroy:
                case ExportType.CreditHstyCapital:
                case ExportType.CreditHstyFundSrl:
                case ExportType.CreditHstyPrft:
                case ExportType.CreditJSD:
                case ExportType.OptionHstyOrder:
                case ExportType.OptionHstyDelivery:
                case ExportType.OptionHstyPosition:
                case ExportType.OptionHstyMoneyDtl:
                case ExportType.OptionHstyDepositeAply:
                case ExportType.StockOrderCurrentDate:
                case ExportType.StockOrderAction:
                case ExportType.StockAsset:
                case ExportType.StockPosition:
                case ExportType.StockDeposite:
                case ExportType.TradePool:
                case ExportType.StockRealTimeProfit:
                case ExportType.CreditOrderCurrentDate:
                case ExportType.CreditOrderAction:
                case ExportType.CreditAsset:
                case ExportType.CreditPosition:
                case ExportType.CreditDeposite:
                case ExportType.CreditDebt:
                case ExportType.CreditRepayment:
                case ExportType.CreditTradePool:
                case ExportType.CreditRealTimeProfit:
                case ExportType.CreditBrokerSecuriy:
                case ExportType.CreditPostQuota:
                case ExportType.FutureOrder:
                case ExportType.FutureTrade:
                case ExportType.FutureAsset:
                case ExportType.FuturePosition:
                case ExportType.FutureDeposite:
                case ExportType.FutureMarginRate:
                case ExportType.FutureCommRate:
                case ExportType.FutureTradePool:
                case ExportType.OptionCurOrder:
                case ExportType.OptionCurTrade:
                case ExportType.OptionCurAsset:
                case ExportType.OptionCurPosition:
                case ExportType.OptionCurFundSerial:
                case ExportType.OptionCurTradeSmy:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Gives the number of records the selected export will write. The count serves as the
        /// progress total and also blocks an export with nothing in it. Each case reads its own
        /// source collection; a null collection counts as zero, and so does any type not listed.
        /// </summary>
        private int GetHistoryExportCount()
        {
            switch (myExportType)
            {
                case ExportType.StockOrderHistroy:
                    return stockOrdersHistroy?.Count ?? 0;
                case ExportType.StockTradeHistroy:
                    return stockTradesHistroy?.Count ?? 0;
                case ExportType.StockHstyCapital:
                    return stockHstyCapital?.Count ?? 0;
                case ExportType.StockHstyFundSrl:
                    return stockHstyFundSrl?.Count ?? 0;
                case ExportType.StockHstyPost:
                    return stockHstyPost?.Count ?? 0;
                case ExportType.StockHstyPrft:
                    return stockHstyPrft?.Count ?? 0;
                case ExportType.StockJSD:
                    return stockJsd?.Count ?? 0;
                case ExportType.CreditOrderHistroy:
                    return creditOrdersHistroy?.Count ?? 0;
                case ExportType.CreditTradeHistroy:
                    return creditTradesHistroy?.Count ?? 0;
                case ExportType.CreditDebtHistroy:
                    return creditDebtsHistroy?.Count ?? 0;
                case ExportType.CreditHoldingHistroy:
                    return creditHoldingsHistroy?.Count ?? 0;
                case ExportType.CreditHstyCapital:
                    return creditHstyCapital?.Count ?? 0;
                case ExportType.CreditHstyFundSrl:
                    return creditHstyFundSrl?.Count ?? 0;
                case ExportType.CreditHstyPrft:
                    return creditHstyPrft?.Count ?? 0;
                case ExportType.CreditJSD:
                    return creditJsd?.Count ?? 0;
                case ExportType.OptionHstyOrder:
                    return optionOrderSrc?.Count ?? 0;
                case ExportType.OptionHstyDelivery:
                    return optionDeliverySrc?.Count ?? 0;
                case ExportType.OptionHstyPosition:
                    return optionPositionSrc?.Count ?? 0;
                case ExportType.OptionHstyMoneyDtl:
                    return optionMoneyDetailSrc?.Count ?? 0;
                case ExportType.OptionHstyDepositeAply:
                    return optionDepositeAplySrc?.Count ?? 0;
                case ExportType.StockOrderCurrentDate:
                    return stockOrdersCurrentDate?.Count ?? 0;
                case ExportType.StockOrderAction:
                    return stockActionOrders?.Count ?? 0;
                case ExportType.StockAsset:
                    return stockAsset?.Count ?? 0;
                case ExportType.StockPosition:
                // StockPosition and StockPositionHistroy share one source list, matching the
                // shared case in RunHistoryExport.
                case ExportType.StockPositionHistroy:
                    return stockPositions?.Count ?? 0;
                case ExportType.StockDeposite:
                    return stockDeposites?.Count ?? 0;
                case ExportType.TradePool:
                    return stockTradesPoolHistroy?.Count ?? 0;
                case ExportType.StockRealTimeProfit:
                    return stockRealTimeProfit?.Count ?? 0;
                case ExportType.CreditOrderCurrentDate:
                    return creditOrdersCurrentDate?.Count ?? 0;
                case ExportType.CreditOrderAction:
                    return creditActionOrders?.Count ?? 0;
                case ExportType.CreditAsset:
                    return creditAsset?.Count ?? 0;
                case ExportType.CreditPosition:
                    return creditPositions?.Count ?? 0;
                case ExportType.CreditDeposite:
                    return creditDeposites?.Count ?? 0;
                case ExportType.CreditDebt:
                    return creditDebts?.Count ?? 0;
                case ExportType.CreditRepayment:
                    return creditRepayments?.Count ?? 0;
                case ExportType.CreditTradePool:
                    return creditTradesPoolHistroy?.Count ?? 0;
                case ExportType.CreditRealTimeProfit:
                    return creditRealTimeProfit?.Count ?? 0;
                case ExportType.CreditBrokerSecuriy:
                    return creditBrokerSecurity?.Count ?? 0;
                case ExportType.CreditPostQuota:
                    return creditPostQuota?.Count ?? 0;
                case ExportType.FutureOrder:
                    return futureOrders?.Count ?? 0;
                case ExportType.FutureTrade:
                    return futureTrades?.Count ?? 0;
                case ExportType.FutureAsset:
                    // The future asset source is a single object, so it counts as one record when
                    // present and zero when null.
                    return futureAsset == null ? 0 : 1;
                case ExportType.FuturePosition:
                    return futurePositions?.Count ?? 0;
                case ExportType.FutureDeposite:
                    return futureDeposites?.Count ?? 0;
                case ExportType.FutureMarginRate:
                    return futureMarginRate?.Count ?? 0;
                case ExportType.FutureCommRate:
                    return futureCommRate?.Count ?? 0;
                case ExportType.FutureTradePool:
                    return futureTradePool?.Count ?? 0;
                case ExportType.OptionCurOrder:
                    return curOptionOrders?.Count ?? 0;
                case ExportType.OptionCurTrade:
                    return curOptionTrades?.Count ?? 0;
                case ExportType.OptionCurAsset:
                    return curOptionAssets?.Count ?? 0;
                case ExportType.OptionCurPosition:
                    return curOptionPositions?.Count ?? 0;
                case ExportType.OptionCurFundSerial:
                    return curOptionFundSerials?.Count ?? 0;
                case ExportType.OptionCurTradeSmy:
                    // The trade summary adds a fixed 11 to its detail rows, so it never reports
                    // zero. Five details give 16, and a null package or detail list gives 11.
                    return 11 + (curOptionTradeSmyPkg?.Details?.Count ?? 0);
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Copies each checkbox's name and checked state into _exportFieldSnapshot, so the field
        /// choice is fixed when the export starts. While the copy is set,
        /// EnumerateCheckedExportFieldNames reads it instead of the control. The copy keeps the
        /// item order the control has at the moment of the call.
        /// </summary>
        private void SnapshotExportFields()
        {
            _exportFieldSnapshot = new List<ExportFieldItem>(this.clb_fields.Items.Count);
            foreach (CheckedListBoxItem itm in this.clb_fields.Items)
            {
                // The name comes from the item's Value, or from the item's own text when Value is
                // null.
                _exportFieldSnapshot.Add(new ExportFieldItem
                {
                    Name = itm.Value?.ToString() ?? itm.ToString(),
                    Checked = itm.CheckState == CheckState.Checked
                });
            }
        }

        /// <summary>
        /// Yields the names of checked fields in list order. As an iterator it runs each time the
        /// result is enumerated, not when the method is called.
        /// </summary>
        private IEnumerable<string> EnumerateCheckedExportFieldNames()
        {
            if (_exportFieldSnapshot != null)
            {
                foreach (var f in _exportFieldSnapshot)
                {
                    if (f.Checked)
                        yield return f.Name;
                }
                // Stops here so a snapshot, even an empty one, fully replaces the live control; an
                // empty snapshot yields no names.
                yield break;
            }

            // Without a snapshot, the live control is read and names come from each item's
            // ToString rather than from Value. The two paths can give different names for an item
            // whose Value and text differ.
            foreach (CheckedListBoxItem itm in this.clb_fields.Items)
            {
                if (itm.CheckState == CheckState.Checked)
                    yield return itm.ToString();
            }
        }

        /// <summary>
        /// Uses the path captured when the export started. It falls back to the text box when none
        /// is captured, as before an export or after EndHistoryExportUi clears it.
        /// </summary>
        private string GetActiveExportFilePath()
        {
            return !string.IsNullOrEmpty(_exportFilePath) ? _exportFilePath : this.te_filePath.Text;
        }

        /// <summary>
        /// Toggles every input that could change the field list, its order or the target file, so
        /// none of them can be edited while a background export runs.
        /// </summary>
        private void SetExportControlsEnabled(bool enabled)
        {
            this.btn_save.Enabled = enabled;
            this.btn_browser.Enabled = enabled;
            this.btn_moveUp.Enabled = enabled;
            this.btn_moveDown.Enabled = enabled;
            this.clb_fields.Enabled = enabled;
            this.te_filePath.Enabled = enabled;
        }

        /// <summary>
        /// Resets the export counters and flags, disables the inputs and opens the progress form
        /// sized to the record count. The cancel flag must be cleared here, or a cancel left from
        /// the previous run would end this one at once.
        /// </summary>
        private void BeginHistoryExportUi()
        {
            _exportCancelRequested = false;
            _isHistoryExporting = true;
            _exportDone = 0;
            // Counted again here so the progress total matches the data at the moment the progress
            // form opens.
            _exportTotal = GetHistoryExportCount();
            // Zero marks that nothing has been painted yet, so ReportExportProgress draws the
            // first update without throttling.
            _lastProgressUiTick = 0;

            SetExportControlsEnabled(false);

            _exportProgressForm = new HistoryQueryProgressForm();
            _exportProgressForm.ConfigureForExport(ExportProgressTitle, _exportTotal);
            // The handler only sets a flag, and CloseHistoryExportProgressForm removes it again.
            _exportProgressForm.CancelRequested += ExportProgressForm_CancelRequested;
            _exportProgressForm.ShowCentered(this);
        }

        /// <summary>
        /// Only records the request. The running exporter has to check _exportCancelRequested to
        /// stop early, and RunHistoryExport turns the flag into the cancelled result after the
        /// exporter returns.
        /// </summary>
        private void ExportProgressForm_CancelRequested(object sender, EventArgs e)
        {
            _exportCancelRequested = true;
        }

        /// <summary>
        /// Pushes _exportDone and _exportTotal to the progress form and may be called from any
        /// thread. It does nothing once the export has ended or the form is gone or disposed.
        /// </summary>
        private void ReportExportProgress()
        {
            if (!_isHistoryExporting || _exportProgressForm == null || _exportProgressForm.IsDisposed)
                return;

            if (InvokeRequired)
            {
                // From a worker thread, the call is queued to the UI thread with BeginInvoke, so
                // the worker does not wait. The counters are read when the queued call runs, which
                // can be later than the report.
                BeginInvoke(new Action(ReportExportProgress));
                return;
            }

            long now = Environment.TickCount;
            // Throttles repaints. An update is skipped only when the export is not finished,
            // _exportDone is not a multiple of EXPORT_PROGRESS_UI_STEP, an earlier update has been
            // drawn and less than 300 ms of Environment.TickCount have passed since then. So the
            // final count, every step multiple and the first update are always shown.
            if (_exportDone != _exportTotal &&
                _exportDone % EXPORT_PROGRESS_UI_STEP != 0 &&
                _lastProgressUiTick != 0 &&
                now - _lastProgressUiTick < 300)
                return;

            _lastProgressUiTick = now;
            _exportProgressForm.UpdateExportProgress(_exportDone, _exportTotal);
        }

        /// <summary>
        /// Detaches and closes the progress form once. The field is cleared before closing, so
        /// later calls and ReportExportProgress find no form and return.
        /// </summary>
        private void CloseHistoryExportProgressForm()
        {
            if (_exportProgressForm == null || _exportProgressForm.IsDisposed)
                return;

            var form = _exportProgressForm;
            _exportProgressForm = null;
            form.CancelRequested -= ExportProgressForm_CancelRequested;
            try
            {
                // Any exception from closing is swallowed, so EndHistoryExportUi still goes on to
                // re-enable the inputs and show the result.
                form.CloseByCode();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Finishes an export on the UI thread: it clears the export state, closes the progress
        /// form, re-enables the inputs and reports the outcome. A null result is treated as an
        /// error with the default message.
        /// </summary>
        private void EndHistoryExportUi(Tuple<bool, string> result)
        {
            if (InvokeRequired)
            {
                // Posts itself again to the UI thread when reached from another thread.
                BeginInvoke(new Action(() => EndHistoryExportUi(result)));
                return;
            }

            _isHistoryExporting = false;
            // Clearing the snapshot and the captured path makes EnumerateCheckedExportFieldNames
            // and GetActiveExportFilePath read the live controls again.
            _exportFieldSnapshot = null;
            _exportFilePath = null;

            // Cancellation is recognized only by the EXPORT_CANCELLED text in Item2, so every
            // cancel path must return exactly that string to get the cancel notice.
            var cancelled = result != null && result.Item2 == EXPORT_CANCELLED;

            CloseHistoryExportProgressForm();
            SetExportControlsEnabled(true);

            if (cancelled)
            {
                // Tells the user the export was cancelled and how many records were saved, taken
                // from _exportDone, naming the path shown in the text box.
                MessageBox.Show(string.Format("导出已取消，已保存 {0} 条数据到：\r\n{1}",
                    _exportDone, this.te_filePath.Text), "导出提示");
            }
            else if (result != null && result.Item1)
            {
                MessageBox.Show("导出成功", "导出提示");
                // Only success closes the dialog, with DialogResult OK for the caller;
                // cancellation and errors leave it open for another try.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                // The default error text is replaced by Item2 whenever Item2 is not empty.
                var msg = "导出时发生错误.";
                if (result != null && !string.IsNullOrEmpty(result.Item2))
                    msg = result.Item2;
                MessageBox.Show(msg, "导出提示");
            }
        }

        /// <summary>
        /// Runs the exporter for myExportType on the calling thread and returns its success flag
        /// and message. The initial (true, "") would report success for a type without a case.
        /// BeginHistoryExportAsync never gets here for such a type, because GetHistoryExportCount
        /// gives it zero. This switch and the count switch list the same types and must stay
        /// matched.
        /// </summary>
        private Tuple<bool, string> RunHistoryExport()
        {
            var result = Tuple.Create(true, "");

            switch (myExportType)
            {
                case ExportType.StockOrderHistroy:
                    result = ExportStockOrderHistryoCSV();
                    break;
                case ExportType.StockTradeHistroy:
                    result = ExportStockTradeHistroyToCSV();
                    break;
                case ExportType.StockHstyCapital:
                    result = ExportStockHstyCapitalToCSV();
                    break;
                case ExportType.StockHstyFundSrl:
                    result = ExportStockHstyFundSrlToCSV();
                    break;
                case ExportType.StockHstyPost:
                    result = ExportStockHstyPostToCSV();
                    break;
                case ExportType.StockHstyPrft:
                    result = ExportStockHstyPrftToCSV();
                    break;
                case ExportType.StockJSD:
                    result = ExportStockJSDToCSV();
                    break;
                case ExportType.CreditOrderHistroy:
                    result = ExportCreditOrderHistryoCSV();
                    break;
                case ExportType.CreditTradeHistroy:
                    result = ExportCreditTradeHistroyToCSV();
                    break;
                case ExportType.CreditDebtHistroy:
                    result = ExportCreditDebtHistroyToCSV();
                    break;
                case ExportType.CreditHoldingHistroy:
                    result = ExportCreditHoldingHistroyToCSV();
                    break;
                case ExportType.CreditHstyCapital:
                    result = ExportCreditHstyCapitalToCSV();
                    break;
                case ExportType.CreditHstyFundSrl:
                    result = ExportCreditHstyFundSrlToCSV();
                    break;
                case ExportType.CreditHstyPrft:
                    result = ExportCreditHstyPrftToCSV();
                    break;
                case ExportType.CreditJSD:
                    result = ExportCreditJSDToCSV();
                    break;
                case ExportType.OptionHstyOrder:
                    result = ExportOptionHstyOrderToCSV();
                    break;
                case ExportType.OptionHstyDelivery:
                    result = ExportOptionHstyDeliveryToCSV();
                    break;
                case ExportType.OptionHstyPosition:
                    result = ExportOptionHstyPositionToCSV();
                    break;
                case ExportType.OptionHstyMoneyDtl:
                    result = ExportOptionHstyMoneyDtlToCSV();
                    break;
                case ExportType.OptionHstyDepositeAply:
                    result = ExportOptionHstyDepositeAplyToCSV();
                    break;
                case ExportType.StockOrderCurrentDate:
                    result = ExportStockOrderCurrentDateToCSV();
                    break;
                case ExportType.StockOrderAction:
                    result = ExportStockOrderActionToCSV();
                    break;
                case ExportType.StockAsset:
                    result = ExportStockAssetToCSV();
                    break;
                case ExportType.StockPosition:
                case ExportType.StockPositionHistroy:
                    result = ExportStockPositionToCSV();
                    break;
                case ExportType.StockDeposite:
                    result = ExportStockDepositeToCSV();
                    break;
                case ExportType.TradePool:
                    result = ExportStockTradeHistroyPoolToCSV();
                    break;
                case ExportType.StockRealTimeProfit:
                    result = ExportStockRealTimeProfitToCSV();
                    break;
                case ExportType.CreditOrderCurrentDate:
                    result = ExportCreditOrderCurrentDateToCSV();
                    break;
                case ExportType.CreditOrderAction:
                    result = ExportCreditOrderActionToCSV();
                    break;
                case ExportType.CreditAsset:
                    result = ExportCreditAssetToCSV();
                    break;
                case ExportType.CreditPosition:
                    result = ExportCreditPositionToCSV();
                    break;
                case ExportType.CreditDeposite:
                    result = ExportCreditDepositeToCSV();
                    break;
                case ExportType.CreditDebt:
                    result = ExportCreditDebtToCSV();
                    break;
                case ExportType.CreditRepayment:
                    result = ExportCreditRepaymentToCSV();
                    break;
                case ExportType.CreditTradePool:
                    result = ExportCreditTradeHistroyPoolToCSV();
                    break;
                case ExportType.CreditRealTimeProfit:
                    result = ExportCreditRealTimeProfitToCSV();
                    break;
                case ExportType.CreditBrokerSecuriy:
                    result = ExportCreditBrokerSecuriyToCSV();
                    break;
                case ExportType.CreditPostQuota:
                    result = ExportCreditPostQuotaToCSV();
                    break;
                case ExportType.FutureOrder:
                    result = ExportFutureOrderCSV();
                    break;
                case ExportType.FutureTrade:
                    result = ExportFutureTradeCSV();
                    break;
                case ExportType.FutureAsset:
                    result = ExportFutureAssetCSV();
                    break;
                case ExportType.FuturePosition:
                    result = ExportFuturePositionCSV();
                    break;
                case ExportType.FutureDeposite:
                    result = ExportFutureDepositeToCSV();
                    break;
                case ExportType.FutureMarginRate:
                    result = ExportFutureMarginRateToCSV();
                    break;
                case ExportType.FutureCommRate:
                    result = ExportFutureCommRateToCSV();
                    break;
                case ExportType.FutureTradePool:
                    result = ExportFutureTradePoolToCSV();
                    break;
                case ExportType.OptionCurOrder:
                    result = ExportOptionCurOrderToCSV();
                    break;
                case ExportType.OptionCurTrade:
                    result = ExportOptionCurTradeToCSV();
                    break;
                case ExportType.OptionCurAsset:
                    result = ExportOptionCurAssetToCSV();
                    break;
                case ExportType.OptionCurPosition:
                    result = ExportOptionCurPositionToCSV();
                    break;
                case ExportType.OptionCurFundSerial:
                    result = ExportOptionCurFundSerialToCSV();
                    break;
                case ExportType.OptionCurTradeSmy:
                    result = ExportOptionCurTradeSmyToCSV();
                    break;
            }

            // A cancel request overrides whatever the exporter returned, even success, so a run
            // stopped partway never shows as successful.
            if (_exportCancelRequested)
                return Tuple.Create(false, EXPORT_CANCELLED);

            return result;
        }

        /// <summary>
        /// Starts an export from the UI thread. It fixes the field choice and target path and
        /// remembers the path in Global for the next dialog. It stops with a message when there are
        /// no records; otherwise it runs RunHistoryExport on a pool thread and handles completion
        /// back on the UI thread.
        /// </summary>
        private void BeginHistoryExportAsync()
        {
            ChangeExpoetWriteStatus();
            SnapshotExportFields();
            _exportFilePath = this.te_filePath.Text;
            // The path is remembered even when the export then stops for lack of data, so the next
            // InitGui still offers it.
            Global.LastExportFilePath = _exportFilePath;
            _exportTotal = GetHistoryExportCount();

            // A count of zero or less ends here, before any input is disabled, so nothing needs
            // restoring.
            if (_exportTotal <= 0)
            {
                MessageBox.Show("没有可导出的数据。");
                return;
            }

            BeginHistoryExportUi();

            // The continuation is scheduled on the UI context so it can touch controls directly.
            // With the Default scheduler it instead marshals through BeginInvoke further down.
            var uiScheduler = TaskScheduler.FromCurrentSynchronizationContext();
            if (uiScheduler == null)
                uiScheduler = TaskScheduler.Default;

            Task.Run(() => RunHistoryExport())
                .ContinueWith(t =>
                {
                    // This check comes first because BeginInvoke and message boxes on a disposed
                    // form cannot run.
                    if (this.IsDisposed)
                        return; // 导出窗口已关闭，不再更新 UI

                    Tuple<bool, string> result;
                    if (t.IsFaulted)
                    {
                        // GetBaseException unwraps the AggregateException, so the user sees the
                        // exporter's own message instead of the wrapper's.
                        var ex = t.Exception?.GetBaseException();
                        result = Tuple.Create(false, ex?.Message ?? "导出时发生错误.");
                    }
                    else if (t.IsCanceled)
                    {
                        // A cancelled task gets the same text as a user cancel, so
                        // EndHistoryExportUi shows the cancel notice.
                        result = Tuple.Create(false, EXPORT_CANCELLED);
                    }
                    else
                    {
                        result = t.Result;
                    }

                    // On the UI scheduler the continuation is already on the UI thread. With the
                    // Default scheduler it runs on a pool thread and must marshal through
                    // BeginInvoke.
                    if (uiScheduler == TaskScheduler.Default)
                        BeginInvoke(new Action(() => EndHistoryExportUi(result)));
                    else
                        EndHistoryExportUi(result);
                }, uiScheduler);
        }

        #endregion


        #region Event

        /// <summary>
        /// Writes the current field dictionaries back to the JSON file each time the form closes,
        /// creating the settings object when none was loaded. The same twenty-five dictionaries
        /// that LoadExportField restores are stored here by reference, so their state at close is
        /// what gets saved.
        /// </summary>
        private void ExportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (exportFieldData == null)
                exportFieldData = new AppExportFieldData();

            exportFieldData.StockOrderDic = StockOrderExFieldsDic;
            exportFieldData.StockTradeDic = StockTradeFieldsNewDic;
            exportFieldData.StockAssetDic = StockAssetFieldsDic;
            exportFieldData.StockPositionDic = StockPositionFieldsDic;
            exportFieldData.StockDepositeDic = StockDepositeFieldsDic;
            exportFieldData.StockTradePoolDic = StockTradePoolFieldsDic;
            exportFieldData.StockRealTimeProfitDic = StockRealTimeProfitDic;

            exportFieldData.CreditOrderDic = CreditOrderExFieldsDic;
            exportFieldData.CreditTradeDic = CreditTradeFieldsDic;
            exportFieldData.CreditAssetDic = CreditAssetFieldsDic;
            exportFieldData.CreditPositionDic = CreditPositionExFieldsDic;
            exportFieldData.CreditDepositeDic = CreditDepositeFieldsDic;
            exportFieldData.CreditDebtDic = CreditDebtFieldsDic;
            exportFieldData.CreditRepaymentDic = CreditRepaymentFieldsDic;
            exportFieldData.CreditTradePoolDic = CreditTradePoolFieldsDic;
            exportFieldData.CreditRealTimeProfitDic = CreditRealTimeProfitDic;
            exportFieldData.CreditBrokerSecuriyDic = CreditBrokerSecuriyDic;
            exportFieldData.CreditPostQuotaDic = CreditPostQuotaDic;

            exportFieldData.FutureOrderDic = FutureOrderFields;
            exportFieldData.FutureTradeDic = FutureTradeFields;
            exportFieldData.FutureAssetDic = FutureAssetFields;
            exportFieldData.FuturePositionDic = FuturePositionFields;
            exportFieldData.FutureDepositeDic = FutureDepositeFieldsDic;
            exportFieldData.FutureMarginRateDic = FutureMarginRateFields;
            exportFieldData.FutureCommRateDic = FutureCommRateFields;
            // Written to the same relative path that LoadExportField reads, resolved against the
            // current working directory.
            JsonConfigHelper.WriteConfig<AppExportFieldData>(exportFieldData, "nativ\\exportField.json");
        }
        #endregion
    }
}
