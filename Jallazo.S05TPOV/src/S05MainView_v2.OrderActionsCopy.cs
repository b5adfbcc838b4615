/*
 * Handles the actions behind the algorithm-order grid and the live-order grid of this view:
 * running, stopping and deleting the selected combined-order rows, cancelling or re-sending single
 * orders, keeping the select-all checkboxes in step with row selection, and showing asset figures.
 * Run, stop and delete each collect the selected rows from mlgrid_CombOrder.gridView1, ask the
 * user to confirm through message boxes shown with Invoke, and then send one
 * presenter.OprtCombOrder request per row with a 10 ms pause between requests. Before running,
 * CalcRate and CaclcRateRound estimate a per-round amount and fee for TWAP and VWAP rows and put
 * that estimate in the confirmation prompt. Row selection is kept in each row's IsSecected flag,
 * which the checkbox handlers and DoChangeOrderCKEStatus read and write. isComberChanged is set
 * after the order source or its rows change.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Threading.Tasks;
using System.Text;
using System.Windows.Forms;

using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.BizAdapter.Mvp;
using DevExpress.XtraEditors.Controls;
using Jallazo.Common.MetaData;
using Jallazo.Framework;
using DevExpress.Utils;
using Jallazo.Common.Utility;
using DevExpress.XtraEditors;
using Jallazo.Framework.CommonPart;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.SharedControls;
using Jallazo.S05TPOV.custom_make;
using System.Reflection;

namespace Jallazo.S05TPOV
{
    public partial class S05MainView_v2 : DevExpress.XtraEditors.XtraUserControl, IS05View<S05Presenter>, IView<S05Presenter>, IViewDisposeGuiDataSource
    {
        /// <summary>
        /// Builds a one-line warning with the estimated amount and fee of a single round of an
        /// algorithm order, or returns an empty string when any step below cannot produce a
        /// positive fee.
        /// </summary>
        public string CaclcRateRound(S05CombOrderData gData)
        {
            // The security is looked up by the key "securityId.exchangeId". If it is not cached,
            // the method falls through to the empty result.
            AppInstrumentData cach_sec = PresenterHelper.FindSecurity(gData.szSecurityID + "." + gData.ExchangeID);
            if (cach_sec != null)
            {
                // Times such as "09:30:00" lose their colons and are parsed as "093000" with the
                // HHmmss pattern. Because the pattern has no date part, the result falls on the
                // current date. Text in any other shape makes ParseExact throw a FormatException,
                // and this method does not catch it.
                IFormatProvider timeSty = new System.Globalization.CultureInfo("zh-CN", true);
                DateTime start = System.DateTime.ParseExact(gData.szStartTime.Replace(":", ""), "HHmmss", timeSty);
                DateTime end = System.DateTime.ParseExact(gData.szEndTime.Replace(":", ""), "HHmmss", timeSty);

                // The number of rounds left between start and end at the iInterTime spacing. When
                // it is zero or less, no per-round figure can be derived and the method returns
                // empty.
                var rdCount = PresenterHelper.CalculateLeftRounds(cach_sec, start, end, gData.iInterTime);
                if (rdCount > 0)
                {
                    // Splits the target evenly across the rounds. For example, a target of 10000
                    // over 20 rounds gives 500 per round.
                    var perVol = gData.iTarget / rdCount;

                    // Raises the share to the security's minimum buy quantity. With a minimum of
                    // 200, the 500 above stays at 500, and a share of 100 would become 200.
                    if (perVol < cach_sec.MinLimitOrderBuyVolume)
                        perVol = cach_sec.MinLimitOrderBuyVolume;

                    // A price is needed for the amount and the fee, so rows without market data
                    // produce no warning.
                    if (gData.MarketData != null)
                    {
                        // The order's own minimum volume also raises the share, but never above
                        // the whole target. With iVolumeMin 800 the 500 becomes 800, and with a
                        // target of 600 it is then capped to 600.
                        if (perVol < gData.iVolumeMin)
                        {
                            perVol = gData.iVolumeMin;
                            if (perVol > gData.iTarget)
                                perVol = gData.iTarget;
                        }

                        // Amount of one round at the last price, truncated to an integer. For
                        // example, 800 shares at 12.5 gives 10000.
                        var prtAmt = (int)(perVol * gData.MarketData.LastPrice);
                        var fee = PresenterHelper.CalcVolumeTradeFee(cach_sec, perVol, gData.MarketData.LastPrice);

                        // Only a positive fee produces a message. The fee is rounded to two
                        // decimals for display.
                        if (fee > 0)
                        {
                            return string.Format(" {0}.{1}.{2}算法单，单次下单金额{3}，费用{4}元",
                                gData.szSecurityID, gData.SecurityName, gData.SuanFaMing, prtAmt, Math.Round(fee, 2));
                        }
                    }
                }
            }

            return "";
        }

        /// <summary>
        /// Collects the per-round fee warnings for the given rows. Only rows with status 'P',
        /// algorithm name TWAP or VWAP, and a positive interval are examined.
        /// </summary>
        public List<string> CalcRate(List<S05CombOrderData> gData)
        {
            List<string> eRo = new List<string>();
            // Works on an array copy, so the loop reads a snapshot of the list taken at the start.
            var itr = gData.ToArray();
            int cnt = 0;
            for (int i = 0; i < itr.Length; i++)
            {
                if (itr[i].iStatus == 'P')
                {
                    if (itr[i].SuanFaMing.Equals("TWAP") || itr[i].SuanFaMing.Equals("VWAP"))
                    {
                        if (itr[i].iInterTime > 0)
                        {
                            string exp = CaclcRateRound(itr[i]);
                            if (!string.IsNullOrEmpty(exp))
                            {
                                // cnt counts every non-empty warning, but only the first six (cnt
                                // 0 through 5) are added, which keeps the confirmation dialog
                                // short.
                                if (cnt <= 5)
                                    eRo.Add(exp);

                                cnt++;
                            }
                        }
                    }
                }
            }

            return eRo;
        }

        /// <summary>
        /// Lists "securityId.securityName" for TWAP+ rows on securities flagged IsSHKC or IsBSE
        /// whose minimum volume is below the exchange minimum for their direction while the target
        /// reaches that minimum.
        /// </summary>
        public List<string> CaclcTwapAddMinVolume(List<S05CombOrderData> gData)
        {
            List<string> eRo = new List<string>();
            var itr = gData.ToArray();
            for (int i = 0; i < itr.Length; i++)
            {
                if (itr[i].SuanFaMing == "TWAP+")
                {
                    S05CombOrderData gRow = itr[i];
                    var secD = PresenterHelper.FindSecurity(gRow.szSecurityID + "." + gRow.ExchangeID);
                    if (secD != null)
                    {
                        if (secD.IsSHKC || secD.IsBSE)
                        {
                            // Direction '0' is checked against the buy minimum. For example, with
                            // a buy minimum of 200, iMinVolume 100 and target 1000, the row is
                            // listed.
                            if (gRow.iDirection == '0'
                                && gRow.iMinVolume < secD.MinLimitOrderBuyVolume
                                && gRow.iTarget >= secD.MinLimitOrderBuyVolume)
                            {
                                eRo.Add(gRow.szSecurityID + "." + gRow.SecurityName);
                            }

                            // Direction '1' is checked against the sell minimum in the same way. A
                            // row matches at most one of the two tests because its direction has a
                            // single value.
                            if (gRow.iDirection == '1'
                                 && gRow.iMinVolume < secD.MinLimitOrderSellVolume
                                 && gRow.iTarget >= secD.MinLimitOrderSellVolume)
                            {
                                eRo.Add(gRow.szSecurityID + "." + gRow.SecurityName);
                            }
                        }
                    }
                }
            }
            return eRo;
        }

        /// <summary>
        /// Starts or adds the selected runnable rows after up to four confirmations. Any "No"
        /// answer returns early, and the finally block re-enables the run button on every exit
        /// path, including exceptions. UI work goes through Invoke.
        /// </summary>
        private void RunAll()
        {
            this.Invoke(new EventHandler(delegate
            {
                // Disables the button for the whole run so a second click cannot start a parallel
                // batch.
                RunSuanFaBtn.Enabled = false;
            }));
            try
            {
                List<S05CombOrderData> gDatasRun = new List<S05CombOrderData>();
                var rs_cnt = mlgrid_CombOrder.gridView1.RowCount;
                for (int i = 0; i < rs_cnt; i++)
                {
                    var itm = mlgrid_CombOrder.gridView1.GetRow(i);
                    if (itm != null)
                    {
                        var ss = (S05CombOrderData)itm;
                        // A row qualifies when it may be started or added, and only if the user
                        // ticked it.
                        if (ss.IsRunAllowed() || ss.IsAddAllowed()) {
                            if (ss.IsSecected)
                            {
                                gDatasRun.Add(ss);
                            }
                        }
                    }
                }

                if (gDatasRun != null)
                {
                    // Nothing is sent until the presenter reports that trading data has been
                    // initialised. The user is told, and the method leaves through finally.
                    if (!presenter.IsSKStockInit())
                    {
                        this.Invoke(new EventHandler(delegate
                        {
                            MessageBox.Show("交易没有初始化，请在数据初始化后运行！");
                        }));
                        return;
                    }

                    int runCount = gDatasRun.Count;
                    // dtR starts as No and is overwritten inside the Invoke delegate. The later
                    // dialogs reuse it, so if a warning dialog is skipped, the earlier Yes carries
                    // through to the checks below.
                    DialogResult dtR = DialogResult.No;
                    this.Invoke(new EventHandler(delegate
                    {
                        dtR = MessageBox.Show(string.Format("总共可运行数量{0}条，是否立即运行？", runCount), "提示", MessageBoxButtons.YesNo);
                    }));

                    if (dtR == DialogResult.Yes)
                    {
                        // Fee warnings for TWAP and VWAP rows. The extra confirmation is shown
                        // only when there is at least one warning.
                        List<string> exp = CalcRate(gDatasRun);
                        if (exp.Count > 0)
                        {
                            StringBuilder sEro = new StringBuilder();
                            exp.ForEach(x => { sEro.AppendLine(x); });
                            sEro.AppendLine("以上等算法单,是否要继续？");

                            this.Invoke(new EventHandler(delegate
                            {
                                dtR = MessageBox.Show(sEro.ToString(), "提示", MessageBoxButtons.YesNo);
                            }));

                        }

                        if (dtR == System.Windows.Forms.DialogResult.No)
                        {
                            return;
                        }

                        // Warnings for TWAP+ rows whose minimum and maximum volume spread may not
                        // complete the quantity within the time slices. As above, the dialog is
                        // shown only when the list is non-empty.
                        List<string> eTwapAddLimit = CaclcTwapAddRound(gDatasRun);
                        if (eTwapAddLimit.Count > 0)
                        {
                            StringBuilder sEro = new StringBuilder();
                            sEro.AppendLine("以下股票最小和最大数量分布可能会");
                            sEro.AppendLine("导致在时间片内无法完成对应的数量");
                            eTwapAddLimit.ForEach(x => { sEro.AppendLine(x); });
                            sEro.AppendLine("是否要继续？");

                            this.Invoke(new EventHandler(delegate
                            {
                                dtR = MessageBox.Show(sEro.ToString(), "提示", MessageBoxButtons.YesNo);
                            }));

                        }

                        if (dtR == System.Windows.Forms.DialogResult.No)
                        {
                            return;
                        }

                        // Counts rows that PresenterHelper flags for possible frequent
                        // cancellations. The first flagged row's "securityId.securityName" names
                        // the group in the warning.
                        int cnt = 0;
                        string secKey = "";
                        foreach (var itm in gDatasRun)
                        {
                            if (PresenterHelper.WaringCancleOderCntRunS05ComberOrder(itm))
                            {
                                if (string.IsNullOrEmpty(secKey))
                                {
                                    secKey = itm.szSecurityID + "." + itm.SecurityName;
                                }

                                cnt++;
                            }
                        }

                        if (cnt > 0)
                        {
                            this.Invoke(new EventHandler(delegate
                            {
                                dtR = MessageBox.Show(string.Format("{0}等共计{1}个股票算法，有可能频繁撤单导致产生流量费用，确定要继续么？",
                                    secKey, cnt), "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                            }));

                            if (dtR == DialogResult.No)
                            {
                                return;
                            }
                        }

                        // Walks the list from the end. Selection and permission are rechecked
                        // because the row objects are the live grid rows and may have changed
                        // during the dialogs.
                        for (int i = gDatasRun.Count - 1; i >= 0; i--)
                        {
                            var itm = gDatasRun[i];
                            if (itm.IsSecected)
                            {
                                // IsRunAllowed is tested first, so a row that allows both gets
                                // SKAPIBegin rather than an add.
                                if (itm.IsRunAllowed())
                                {
                                    this.presenter.OprtCombOrder(itm, SKOperationType.SKAPIBegin, false);
                                    // A 10 ms pause spaces out the requests to the server.
                                    Thread.Sleep(10);
                                }
                                else if (itm.IsAddAllowed())
                                {
                                    // The status is set to ACTIVED on the row before the add
                                    // request is sent.
                                    itm.SetIStatus(StServerS13CombOrderStatus.ACTIVED);
                                    this.presenter.OprtCombOrder(itm, SKOperationType.SKILLEGALAdd, false);
                                    Thread.Sleep(10);
                                }
                            }
                        }

                        // Marks the combined-order data as changed after the requests are sent.
                        isComberChanged = true;
                    }
                }
            }
            finally
            {
                this.Invoke(new EventHandler(delegate
                {
                    RunSuanFaBtn.Enabled = true;
                }));
            }
        }

        /// <summary>
        /// Stops every selected row that allows stopping, after one confirmation. The click handler
        /// runs it inside Task.Run, and that is why dialogs go through Invoke.
        /// </summary>
        private void StopAll()
        {
            List<S05CombOrderData> gDatas = new List<S05CombOrderData>();
            var rs_cnt = mlgrid_CombOrder.gridView1.RowCount;
            for (int i = 0; i < rs_cnt; i++)
            {
                var itm = mlgrid_CombOrder.gridView1.GetRow(i);
                if (itm != null)
                {
                    var ss = (S05CombOrderData)itm;
                    if (ss.IsStopAllowed() && ss.IsSecected)
                    {
                        gDatas.Add(ss);
                    }
                }
            }

            if (gDatas != null)
            {
                int bcount = gDatas.Count;
                DialogResult dtR = DialogResult.No;
                // The prompt is shown even when no row qualifies. In that case it reports zero and
                // a Yes sends nothing.
                this.Invoke(new EventHandler(delegate
                {
                    dtR = MessageBox.Show(string.Format("总共选择{0}条，是否立即终止？", bcount), "提示", MessageBoxButtons.YesNo);
                }));

                if (dtR == DialogResult.Yes)
                {
                    for (int i = gDatas.Count - 1; i >= 0; i--)
                    {
                        var itm = gDatas[i];
                        // Each request is wrapped on its own, so a failing row is logged and the
                        // remaining rows are still processed.
                        try
                        {
                            if (itm.IsSecected)
                            {
                                if (itm.IsStopAllowed())
                                {
                                    // The listed algorithm types are stopped with SKAPIMarketStop.
                                    // Every other type gets SKAPIStop.
                                    if (itm.SuanFaMing == "TWAP"
                                        || itm.SuanFaMing == "Iceberg"
                                        || itm.SuanFaMing == "VWAP"
                                        || itm.SuanFaMing == "POV"
                                        || itm.SuanFaMing == "TWAP+")
                                    {
                                        this.presenter.OprtCombOrder(itm, SKOperationType.SKAPIMarketStop, false);
                                        Thread.Sleep(10);
                                    }
                                    else
                                    {
                                        this.presenter.OprtCombOrder(itm, SKOperationType.SKAPIStop, false);
                                        Thread.Sleep(10);
                                    }
                                }
                            }
                        }
                        catch (Exception eX)
                        {
                            TraceHelper.Default.Error(eX.ToString());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes one row from mCombOrderSrc by SeqenceId after a Yes. No server request is made
        /// here, and the change is only flagged through isComberChanged. A missing key is skipped.
        /// </summary>
        private void DelCombOrderData(S05CombOrderData data)
        {
            if (MessageBox.Show("确认删除吗？", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                if (mCombOrderSrc.ContainsKey(data.SeqenceId))
                {
                    mCombOrderSrc.Remove(data.SeqenceId);
                }

                isComberChanged = true;
            }
        }

        /// <summary>
        /// Deletes the selected rows. Rows that allow deletion are sent SKAPIDelete, while selected
        /// rows with status 'F' or 'P' are removed only from the local source.
        /// </summary>
        private void DelAll()
        {
            List<S05CombOrderData> gDatas = new List<S05CombOrderData>();
            var rs_cnt = mlgrid_CombOrder.gridView1.RowCount;
            for (int i = 0; i < rs_cnt; i++)
            {
                var itm = mlgrid_CombOrder.gridView1.GetRow(i);
                if (itm != null)
                {
                    var ss = (S05CombOrderData)itm;
                    if (ss.IsDelAllowed() && ss.IsSecected)
                    {
                        gDatas.Add(ss);
                    }

                    if (ss.iStatus == 'F'
                        || ss.iStatus == 'P')
                    {
                        if (ss.IsSecected)
                        {
                            gDatas.Add(ss);
                        }
                    }
                }
            }

            if (gDatas != null)
            {
                int bcount = gDatas.Count;
                DialogResult dtR = DialogResult.No;
                this.Invoke(new EventHandler(delegate
                {
                    dtR = MessageBox.Show(string.Format("确认删除选中的{0}条算法交易吗？", bcount), "提示", MessageBoxButtons.YesNo);
                }));

                if (dtR == DialogResult.Yes)
                {
                    // Works from the end of the list. Each row is handled on its own, so an
                    // exception is logged and the loop continues. The delete test is checked
                    // first, so a row passing it never takes the local-removal branch.
                    for (int i = gDatas.Count - 1; i >= 0; i--)
                    {
                        var itm = gDatas[i];
                        try
                        {
                            if (itm.IsDelAllowed() && itm.IsSecected)
                            {
                                this.presenter.OprtCombOrder(itm, SKOperationType.SKAPIDelete, false);
                                Thread.Sleep(10);
                            }
                            else if (itm.iStatus == 'F'
                                    || itm.iStatus == 'P')
                            {
                                if (itm.IsSecected)
                                {
                                    if (mCombOrderSrc.ContainsKey(itm.SeqenceId))
                                    {
                                        mCombOrderSrc.Remove(itm.SeqenceId);
                                    }
                                }
                            }
                        }
                        catch (Exception eX)
                        {
                            TraceHelper.Default.Error(eX.ToString());
                        }
                    }

                    // Set after any confirmed delete, even if no row was actually removed.
                    isComberChanged = true;
                }
            }
        }

        /// <summary>
        /// Stores the asset snapshot and refreshes the asset labels asynchronously on the UI
        /// thread. A null argument leaves both the field and the labels unchanged.
        /// </summary>
        public void UpdateAsset(AppAssetData pAsset)
        {
            if (pAsset == null)
            {
                return;
            }
            this.curAsset = pAsset;

            // The delegate reads the curAsset field when it runs, not the argument, so a newer
            // call made before it executes shows the newer snapshot.
            MethodInvoker mi = new MethodInvoker(() =>
            {
                // Total minus opening deposit, previous market value, previously undelivered money
                // and today's deposits, plus today's withdrawals. For example, 1,050,000 − 500,000
                // − 500,000 − 0 − 20,000 + 0 = 30,000, which is positive and shown in the up
                // colour.
                double MarketValue = curAsset.AssetTotal - curAsset.PreDeposit
                    - curAsset.LastMarketValue - curAsset.PreUnDeliveredMoney - curAsset.Deposit + curAsset.Withdraw;

                // The margin ratio is computed only for a positive total, which avoids division by
                // zero. Otherwise the label keeps its previous text. A margin of 250,000 on
                // 1,000,000 displays 0.25 in percent format.
                if (curAsset.AssetTotal > 0)
                {
                    double assetmargr_s = curAsset.AssetMargin / curAsset.AssetTotal;
                    this.lc_mt_asset4.Text = assetmargr_s.ToString("P");
                }

                this.lc_mt_asset2.Text = MarketValue.ToString("N2");
                // A value of exactly zero keeps whatever colour the label already had.
                if (MarketValue > 0)
                {
                    this.lc_mt_asset2.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (MarketValue < 0)
                {
                    this.lc_mt_asset2.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }

                this.lc_mt_asset1.Text = curAsset.AssetTotal.ToString("N2");

                this.lc_mt_asset3.Text = curAsset.AssetMargin.ToString("N2");
                this.lc_mt_asset5.Text = curAsset.AssetWithdrawable.ToString("N2");
                this.lc_mt_asset6.Text = curAsset.AssetAvailable.ToString("N2");
                this.lc_mt_asset7.Text = curAsset.FrozenCash.ToString("N2");
            });
            // BeginInvoke returns without waiting for the labels to be updated.
            this.BeginInvoke(mi);
        }

        private void StopSuanfaAllBtn_Click(object sender, EventArgs e)
        {
            // Runs StopAll on a pool thread, so its sleeps and dialogs do not block the click
            // handler.
            Task.Run(() =>
            {
                StopAll();
            });
        }

        public void UpdateMaxOrderVolume(int Maxvolume)
        {
        }

        /// <summary>
        /// Handles the live-order grid button. Tag 0 cancels the selected order, and any other tag
        /// does nothing. A confirmation is asked only when the CancleConfim private setting is on.
        /// </summary>
        private void Order_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            AppToraOrderData order = XtraGridHelper.GetSelectedData<AppToraOrderData>(this.gridLiveOrderView, appToraLiveeOrderDataBindingSource);

            if (order != null)
            {
                // The button's Tag must hold a boxed int, or the cast throws.
                int id = (int)e.Button.Tag;
                switch (id)
                {
                    case 0: //撤单
                        DialogResult dtR = DialogResult.Yes;
                        if (PrivateSettingConfigManager.PrivateSetting.Stock.CancleConfim)
                        {
                            dtR = MessageBox.Show(string.Format("{0}:{1},是否立即撤单？", order.SecurityName, order.VolumeTotal), "撤单", MessageBoxButtons.YesNo);
                        }
                        if (dtR == System.Windows.Forms.DialogResult.Yes)
                            DoCancelOrder(order);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Uses a new ToradOrderCheckPresenter on each call to find the market-order time condition
        /// for a product id.
        /// </summary>
        private ApiStockTimeConditionType CheckDirectFillMarketOrderType(int productId)
        {
            ToradOrderCheckPresenter p = new ToradOrderCheckPresenter();
            return p.CheckDirectFillMarketOrderType(productId);
        }

        /// <summary>
        /// Sends a cancel request only when the order reports itself cancellable. A null order or
        /// any other state produces an error message instead.
        /// </summary>
        private void DoCancelOrder(AppToraOrderData pOrder)
        {
            if (pOrder == null)
            {
                ShowErrMsg("撤单前请先选择一条委托");
                return;
            }
            if (pOrder.Cancellable())
            {
                OrderInsertTemplatePresenter.Default.RequestOrderCancel(pOrder);
            }
            else
            {
                ShowErrMsg("该委托当前状态不允许撤单");
            }
        }

        /// <summary>
        /// Opens the replace dialog modally with the order and the current asset snapshot.
        /// </summary>
        private void DoReplaceOrder(AppToraOrderData pOrder)
        {
            if (pOrder == null)
            {
                ShowErrMsg("重发前请先选择一条委托");
                return;
            }
            var sellForm = new XtraToraReplaceForm(pOrder, curAsset);
            sellForm.ShowDialog();
        }

        /// <summary>
        /// Switching tabs resets the stored focus and top-row indexes to -1, so positions from the
        /// previous page are not reused.
        /// </summary>
        private void tradeTabPanel_SelectedPageIndexChanged(object sender, EventArgs e)
        {
            toraOrderFocusRowIndex = -1;
            toraTopRowHandleIndex = -1;
        }

        [Obsolete]
        private void repositoryItemButtonEdit2_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Older button handler: Tag 0 cancels, Tag 1 opens the replace dialog, and Tag 2
            // re-sends the order as a market order.
            AppToraOrderData order = XtraGridHelper.GetSelectedData<AppToraOrderData>(this.gridLiveOrderView, appToraLiveeOrderDataBindingSource);

            if (order != null)
            {
                int id = (int)e.Button.Tag;
                switch (id)
                {
                    case 0: //撤单
                        DialogResult dtR = DialogResult.Yes;
                        if (PrivateSettingConfigManager.PrivateSetting.Stock.CancleConfim)
                        {
                            dtR = MessageBox.Show(string.Format("{0}:{1},是否要撤单？",
                                order.SecurityName, order.VolumeTotal), "撤单", MessageBoxButtons.YesNo);
                        }
                        if (dtR == DialogResult.Yes)
                            DoCancelOrder(order);
                        break;
                    case 1: //重发
                        DoReplaceOrder(order);
                        break;
                    case 2: //以市价方式重发的委托，重发时需要重新判断当前市场状态所能支持的市价单方式，立即、全额成交并撤销或者五档成交并撤销
                        DialogResult dtR_1 = DialogResult.Yes;
                        // The confirmation is asked only when the TradeConfim private setting is
                        // on. Otherwise the re-send goes ahead directly.
                        if (PrivateSettingConfigManager.PrivateSetting.Stock.TradeConfim)
                        {
                            dtR_1 = MessageBox.Show("将撤销当前委托并以市价单方式重新申报该委托，要继续吗？", "提示",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        }
                        if (dtR_1 == System.Windows.Forms.DialogResult.Yes)
                        {
                            // The remaining total volume of the order is what gets re-sent.
                            var vol = order.VolumeTotal;
                            AppInstrumentData ss = PresenterHelper.FindSecurity(order.SecurityID + "." + order.ExchangeIDStr);
                            if (ss != null)
                            {
                                var iFill = new ToradOrderCheckPresenter().CheckDirectFillMarketOrderType();
                                // Non-SSE securities re-send through the WuDang limit path only
                                // when the fill type is WuDangLimitMarketOrder. For ProductId 'i',
                                // the cached last price is passed along, and when no market is
                                // cached the price stays 0. Every other case re-sends at market
                                // price with IOC and the AV volume condition.
                                if (!ss.IsSSE() && iFill == ApiStockTimeConditionType.WuDangLimitMarketOrder)
                                {
                                    double spTc_np = 0;
                                    if (ss.ProductId == 'i')
                                    {
                                        var orderFoucsMarket = PresenterHelper.FindCacheMarket(order.SecurityID, order.ExchangeIDStr, true);
                                        if (orderFoucsMarket != null)
                                        {
                                            spTc_np = orderFoucsMarket.LastPrice;
                                        }
                                    }

                                    OrderInsertTemplatePresenter.Default.RequestOrderReInsertWuDangLimit(order, ss, (ApiToraDirectionType)order.Direction, vol, spTc_np);
                                }
                                else
                                {
                                    OrderInsertTemplatePresenter.Default.RequestOrderReInsert(order, ss, (ApiToraDirectionType)order.Direction, MonitorPriceType.MarketPrice, ApiStockTimeConditionType.IOC, ApiStockVolumeConditionType.AV, vol, 0);
                                }
                            }
                            else
                            {
                                MessageBox.Show("发生错误");
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Derives the state of the select-all checkbox from the rows' IsSecected flags. It returns
        /// early on an empty grid, before any handler is detached.
        /// </summary>
        private void DoChangeOrderCKEStatus()
        {
            var rs_cnt = mlgrid_CombOrder.gridView1.RowCount;
            if (rs_cnt <= 0)
                return;

            // Both handlers are detached while the boxes are set here. Otherwise setting Checked
            // would fire ck_ALL_CheckedChanged, which reselects every row and calls back into this
            // method.
            ck_ALL.CheckedChanged -= ck_ALL_CheckedChanged;
            ck_NALL.CheckedChanged -= ck_NALL_CheckedChanged;

            int iRwCnt = 0;
            int iRedsirCnt = 0;
            int iRedCnt = 0;
            for (int i = 0; i < rs_cnt; i++)
            {
                var itm = mlgrid_CombOrder.gridView1.GetRow(i);
                if (itm != null)
                {
                    var ss = (S05CombOrderData)itm;

                    ++iRwCnt;

                    if (ss.IsSecected)
                    {

                        ++iRedsirCnt;
                    }

                    if (!ss.IsSecected)
                    {
                        ++iRedCnt;
                    }

                }
            }

            // A mix of selected and unselected rows is shown as ck_ALL checked in gray, a partial
            // state that is not treated as all selected. For example, 2 of 3 rows selected gives
            // this state.
            if (iRedsirCnt > 0 && iRedCnt > 0)
            {
                ck_ALL.Checked = true;
                this.ck_ALL.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
                is_skOrder_AllSelected = false;
            }
            // Every counted row is selected, so the box is checked in gold and
            // is_skOrder_AllSelected becomes true.
            if (iRwCnt == iRedsirCnt)
            {
                ck_ALL.Checked = true;
                ck_NALL.Checked = false;
                this.ck_ALL.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
                is_skOrder_AllSelected = true;
            }
            // No row is selected, so the box is unchecked in gold.
            if (iRwCnt == iRedCnt)
            {
                ck_ALL.Checked = false;
                this.ck_ALL.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
                is_skOrder_AllSelected = false;
            }

            // The handlers are reattached in the same order, so each is registered exactly once
            // again.
            ck_ALL.CheckedChanged += ck_ALL_CheckedChanged;
            ck_NALL.CheckedChanged += ck_NALL_CheckedChanged;
        }

        /// <summary>
        /// Sets every row's IsSecected to the new state of ck_ALL, refreshes the grid, and then
        /// recomputes the checkbox display.
        /// </summary>
        private void ck_ALL_CheckedChanged(object sender, EventArgs e)
        {
            bool ckk_ed = true;
            if (ck_ALL.Checked)
            {
                // If ck_NALL was checked, clearing it fires its handler. With the box now
                // unchecked, that handler only recomputes the state and does not invert the rows.
                ck_NALL.Checked = false;
                ckk_ed = true;
            }
            else
            {
                ck_NALL.Checked = false;
                ckk_ed = false;
            }

            var rs_cnt = mlgrid_CombOrder.gridView1.RowCount;
            for (int i = 0; i < rs_cnt; i++)
            {
                var itm = mlgrid_CombOrder.gridView1.GetRow(i);
                if (itm != null)
                {
                    var ss = (S05CombOrderData)itm;
                    ss.IsSecected = ckk_ed;
                }
            }

            mlgrid_CombOrder.gridView1.RefreshData();
            DoChangeOrderCKEStatus();
        }

        /// <summary>
        /// When ck_NALL becomes checked, each row's selection is inverted. Unchecking it changes no
        /// rows and only recomputes the display.
        /// </summary>
        private void ck_NALL_CheckedChanged(object sender, EventArgs e)
        {
            if (ck_NALL.Checked)
            {
                if (ck_ALL.Checked)
                {
                    // ck_ALL is unchecked with its handler detached. Otherwise its handler would
                    // clear every row before the inversion runs.
                    ck_ALL.CheckedChanged -= ck_ALL_CheckedChanged;
                    ck_ALL.Checked = false;
                    ck_ALL.CheckedChanged += ck_ALL_CheckedChanged;
                }

                var rs_cnt = mlgrid_CombOrder.gridView1.RowCount;
                for (int i = 0; i < rs_cnt; i++)
                {
                    var itm = mlgrid_CombOrder.gridView1.GetRow(i);
                    if (itm != null)
                    {
                        var ss = (S05CombOrderData)itm;
                        ss.IsSecected = !ss.IsSecected;
                    }
                }
                mlgrid_CombOrder.gridView1.RefreshData();
            }

            DoChangeOrderCKEStatus();
        }

        /// <summary>
        /// Remembers the top visible row index of the order grid. The tab-change handler resets it
        /// to -1.
        /// </summary>
        private void gridViewS5Order_TopRowChanged(object sender, EventArgs e)
        {
            toraTopRowHandleIndex = gridViewS5Order.TopRowIndex;
        }

        private void gridViewS5Order_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Remembers the focused row handle. It is reset to -1 on tab change.
            toraOrderFocusRowIndex = e.FocusedRowHandle;
        }

        private void lblHelp_Click(object sender, EventArgs e)

        {
            // Opens the help window for the S05 help type without blocking.
            var winver = new APPHelpForm(APPHelpType.S05);
            winver.Show();
        }

        private void labelControl1_Click(object sender, EventArgs e)
        {
            // Opens the CustomMakeWzdFrm form modally.
            CustomMakeWzdFrm frm = new CustomMakeWzdFrm();
            frm.ShowDialog();
        }
    }
}
