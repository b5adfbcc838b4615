/*
 * Keeps the stock, credit and future panels of the asset view in step with incoming data. Update
 * methods store asset records, counter data and positions in keyed stores and raise change flags,
 * and refresh work is posted to the UI thread with BeginInvoke. GenToraAsset sums the stored asset
 * records and counter fields into the stock totals, then rebuilds the total-asset pie;
 * UpdatePositionPie rebuilds one per-type position pie from its store. Stock positions are guarded
 * by a lock on stockPositionSrc, and the polling loop UpdateToraPosition() checks a flag every two
 * seconds to trigger a position refresh.
 */
using DevExpress.Utils;
using DevExpress.Utils.Extensions;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Framework;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Jallazo.MyAsset.controls;
using Jallazo.BizAdapter.Mvp;

namespace Jallazo.MyAsset
{
    public partial class XtraMyAssetView : DevExpress.XtraEditors.XtraUserControl, IXtraMyAssetView<XtraMyAssetPresenter>
    {
        /// <summary>
        /// Returns at once; the totals are computed later on the UI thread, from whatever
        /// assestDataSrc and StockCounterDataList hold when the posted delegate runs, and the
        /// total-asset pie is refreshed at the end of that delegate.
        /// </summary>
        private void GenToraAsset()
        {
            BeginInvoke(new EventHandler(delegate
            {
                // optionsA is never assigned in this method, so it adds 0 to AllStkAsset.
                double ledger2 = 0, gtAssetoma = 0, gtWithdrwable = 0, tWithdrawable = 0, optionsA = 0, crtlibor = 0;
                // A snapshot list is summed so each total below is taken over the same set of
                // records.
                List<AppAssetData> dataTmpSrcs = assestDataSrc.Values.ToList();
                if (dataTmpSrcs == null || dataTmpSrcs.Count <= 0)
                    return;

                if (StockCounterDataList != null)
                {
                    // A counter field that is null or non-numeric counts as 0. With no counter
                    // list these totals stay 0.
                    ledger2 = StockCounterDataList.Sum(x => ParseOrZero(x.zzc));
                    gtAssetoma = StockCounterDataList.Sum(x => ParseOrZero(x.kyzj));
                    tWithdrawable = StockCounterDataList.Sum(x => ParseOrZero(x.kyzj2));
                    gtWithdrwable = StockCounterDataList.Sum(x => ParseOrZero(x.kqzj));
                    crtlibor = StockCounterDataList.Sum(x => ParseOrZero(x.qtzc));
                    // The tree view is only updated when a counter list exists; with no counter
                    // list, the branch below still runs with all counter totals at 0.
                    myTreeAssetView.UpdateAsset(dataTmpSrcs, gtAssetoma, optionsA, crtlibor);
                }
                // The first record's ServerId picks the formula. With a ServerId, available and
                // withdrawable amounts add the counter totals; without one, they come from each
                // record's AssetJDAvailable and AssetJDFetchLimit fields.
                if (!(string.IsNullOrEmpty(dataTmpSrcs[0].ServerId)))
                {
                    stockAsset = dataTmpSrcs[0];
                    // Example: two records with AssetTotal 100 and 50, counter kyzj summing to 20
                    // and qtzc to 5, give AllStkAsset = 150 + 20 + 5 + 0 = 175 and StkAsset = 150.
                    AllStkAsset = dataTmpSrcs.Sum(x => x.AssetTotal) + gtAssetoma + crtlibor + optionsA;
                    StkAsset = dataTmpSrcs.Sum(x => x.AssetTotal);
                    StkWithdraw = dataTmpSrcs.Sum(x => (x.Deposit - x.Withdraw));
                    StkTdProfit = dataTmpSrcs.Sum(x => x.PositionProfit);
                    StkFltProfit = dataTmpSrcs.Sum(x => x.AssetProfit);
                    StkValue = dataTmpSrcs.Sum(x => x.AssetMargin);
                    AllStkAvailable = dataTmpSrcs.Sum(x => x.AssetAvailable) + gtAssetoma;
                    StkAvailable = dataTmpSrcs.Sum(x => x.AssetAvailable);
                    GTAvailable = gtAssetoma;
                    StkWithdrawable = dataTmpSrcs.Sum(x => x.AssetWithdrawable);
                    GTWithdrawable = gtWithdrwable;
                    AllStkWithdrawable = dataTmpSrcs.Sum(x => x.AssetWithdrawable) + gtWithdrwable;
                    // Only this branch adds the undelivered frozen cash and commission; the other
                    // branch sums FrozenCash and FrozenCommion alone.
                    StkFrozenCash = dataTmpSrcs.Sum(x => (x.FrozenCash + x.UnDeliveredFrozenCash));
                    StkFrozenCommion = dataTmpSrcs.Sum(x => (x.FrozenCommion + x.UnDeliveredFrozenCommission));
                }
                else
                {
                    stockAsset = dataTmpSrcs[0];
                    AllStkAsset = dataTmpSrcs.ToList().Sum(x => x.AssetTotal) + gtAssetoma + crtlibor + optionsA;
                    StkAsset = dataTmpSrcs.ToList().Sum(x => x.AssetTotal);
                    StkWithdraw = dataTmpSrcs.ToList().Sum(x => x.Deposit) - dataTmpSrcs.ToList().Sum(x => x.Withdraw);
                    StkTdProfit = dataTmpSrcs.ToList().Sum(x => x.PositionProfit);
                    StkFltProfit = dataTmpSrcs.ToList().Sum(x => x.AssetProfit);
                    StkValue = dataTmpSrcs.ToList().Sum(x => x.AssetMargin);
                    AllStkAvailable = dataTmpSrcs.ToList().Sum(x => (x.AssetAvailable + x.AssetJDAvailable));
                    StkAvailable = dataTmpSrcs.ToList().Sum(x => x.AssetAvailable);
                    GTAvailable = dataTmpSrcs.ToList().Sum(x => x.AssetJDAvailable);
                    StkWithdrawable = dataTmpSrcs.ToList().Sum(x => x.AssetWithdrawable);
                    GTWithdrawable = dataTmpSrcs.ToList().Sum(x => x.AssetJDFetchLimit);
                    AllStkWithdrawable = dataTmpSrcs.ToList().Sum(x => (x.AssetWithdrawable + x.AssetJDFetchLimit));
                    StkFrozenCash = dataTmpSrcs.ToList().Sum(x => (x.FrozenCash));
                    StkFrozenCommion = dataTmpSrcs.ToList().Sum(x => (x.FrozenCommion));
                }
                UpdateTotAssetPie();
            }));
        }

        /// <summary>
        /// Uses double.TryParse with the current culture. A null, empty or non-numeric string gives
        /// 0, so "12.5" becomes 12.5 and "abc" becomes 0.
        /// </summary>
        private static double ParseOrZero(string s)
        {
            double v;
            return double.TryParse(s, out v) ? v : 0;
        }

        /// <summary>
        /// Only stores the list and raises isAssetChanged; no totals are recomputed here.
        /// </summary>
        public void UpdateToraCounterAsset(List<AppCounterData> counterData)
        {
            this.StockCounterDataList = counterData;
            this.isAssetChanged = true;
        }

        /// <summary>
        /// A null or empty data list returns before anything changes, including the counter list.
        /// Otherwise each record is upserted by PrimaryCQCKey, so keys absent from this call keep
        /// their earlier records.
        /// </summary>
        public void UpdateToraAsset(List<AppAssetData> data, List<AppCounterData> counterData)
        {
            if (data == null) return;
            if (data.Count <= 0) return;
            int i = data.Count;
            // The loop runs from the end of the list. When two records share a key, the one with
            // the lower index is written last and stays.
            for (i = data.Count - 1; i >= 0; --i)
            {
                AppAssetData x = data[i];
                if (assestDataSrc.ContainsKey(x.PrimaryCQCKey))
                {
                    assestDataSrc[x.PrimaryCQCKey] = x;
                }
                else
                {
                    assestDataSrc.Add(x.PrimaryCQCKey, x);
                }
            }
            // The counter list is replaced even when counterData is null; GenToraAsset then skips
            // the counter totals.
            this.StockCounterDataList = counterData;
            this.isAssetChanged = true;
        }

        /// <summary>
        /// A null or empty list is ignored, so the grid keeps showing the previous future
        /// positions.
        /// </summary>
        public void UpdateCtpPosition(List<AppCommonPositionData> ctpPositions)
        {
            if (ctpPositions == null) return;
            if (ctpPositions.Count <= 0) return;
            BeginInvoke(new EventHandler(delegate
            {
                if (futurePositionSrc.Count > 0)
                    futurePositionSrc.Clear();

                futurePositionSrc.AddRange(ctpPositions);
                // With Position0Displayed set, every position is bound; otherwise only rows with
                // Position > 0 are bound. ToList binds a separate list, so later changes to
                // futurePositionSrc do not reach the grid until the next call.
                this.appCtpPositionDataBindingSource.DataSource = futurePositionSrc.Where(x => PrivateSettingConfigManager.PrivateSetting.Future.Position0Displayed || x.Position > 0).ToList();
                this.appCtpPositionDataBindingSource.ResetBindings(false);
                // The pie is built from the full futurePositionSrc, but it also only counts rows
                // with Position > 0.
                UpdatePositionPie(AppAssetType.Future);
            }));
        }

        /// <summary>
        /// Loops until the control is disposed and sleeps between passes, so it must run on a
        /// thread other than the UI thread. Every 2 seconds it posts a position refresh if the view
        /// is loaded and a position update has been flagged.
        /// </summary>
        private void UpdateToraPosition()
        {
            while (true)
            {
                if (this.IsDisposed)
                {
                    return;
                }
                if (isLoaded && isToraPostionUpdated)
                {
                    //更新pream
                    try
                    {
                        // Only the posting of the refresh is covered by this try;
                        // RefreshToraPostionCount itself runs later on the UI thread.
                        GenUpdateToraPostion();
                    }
                    catch (Exception)
                    {

                    }
                }
                // The flag is cleared on every pass, including when isLoaded is false. An update
                // reported before loading therefore triggers no refresh until another update sets
                // the flag again.
                isToraPostionUpdated = false;
                System.Threading.Thread.Sleep(2000);
            }
        }
        private void GenUpdateToraPostion()
        {
            this.BeginInvoke(new EventHandler(RefreshToraPostionCount));
        }

        /// <summary>
        /// Upserts one position by PrmCQCKey under the same lock the list overload and the stock
        /// pie use, then flags a refresh for the polling loop.
        /// </summary>
        public void UpdateToraPosition(AppCommonPositionData toraPosition)
        {
            // 会有则更新，没有则增加

            lock (stockPositionSrc)
            {
                this.stockPositionSrc[toraPosition.PrmCQCKey] =toraPosition;
            }
            this.isToraPostionUpdated = true;
        }

        public void UpdateToraPosition(List<AppCommonPositionData> toraPositions)
        {
            // Returns only when both the store and the incoming list are empty. A null or empty
            // list against a non-empty store clears every stock position.
            if (stockPositionSrc.Count == 0 && (toraPositions == null || toraPositions.Count == 0))
            {
                return;
            }
            lock (stockPositionSrc)
            {
                stockPositionSrc.Clear();
                // A null list is treated as count 0, so the loop body never reads it.
                int i = toraPositions == null ? 0 : toraPositions.Count;
                for (i = i - 1; i >= 0; --i)
                {
                    // A position is kept if IsCurrZeroPositionType() is true or its Position is
                    // above 0. Because the loop runs backwards, the lowest index wins when keys
                    // repeat.
                    if (toraPositions[i].IsCurrZeroPositionType() || toraPositions[i].Position>0)
                    {
                        stockPositionSrc[toraPositions[i].PrmCQCKey] = toraPositions[i];
                    }
                }
            }
            //更新pream
            this.isToraPostionUpdated = true;
        }

        /// <summary>
        /// Null or empty input leaves the stored credit positions untouched. Otherwise the store is
        /// rebuilt, and the change is only signalled through isCreditPositionChanged; no UI work
        /// happens here.
        /// </summary>
        public void UpdateCreditPosition(List<AppCreditPositionData> creditPositions)
        {
            if (creditPositions == null) return;
            if (creditPositions.Count <= 0) return;

            if (mCreditPositionSrc.Count > 0)
            {
                mCreditPositionSrc.Clear();
            }

            for (int i = creditPositions.Count - 1; i >= 0; --i)
            {
                // A row is kept if any of its current, credit-buy or credit-sell positions is
                // above 0, or if IsCurrZeroPositionType() is true. The credit pie later shows only
                // rows with CurrentPosition > 0.
                if ((creditPositions[i].IsCurrZeroPositionType() || creditPositions[i].CurrentPosition > 0 || creditPositions[i].CreditBuyPos > 0) || creditPositions[i].CreditSellPos > 0)
                {
                    mCreditPositionSrc[creditPositions[i].PrmKey] = creditPositions[i];
                }
            }
            isCreditPositionChanged = true;
        }

        public void UpdateCreditInfo()
        {
            // Runs the presenter load on the calling thread. A null or empty result still replaces
            // m_CreditInfoSrc, but the investor info is then not refreshed.
            m_CreditInfoSrc = presenter.LoadCreditCQCInfo();
            if ((m_CreditInfoSrc != null && m_CreditInfoSrc.Count > 0))
            {
                UpdateCreditCQCInvestorInfo();
            }
        }

        public void UpdateCreditDebts(List<AppCreditCreditDebtData> creditDebts)
        {
            // When there are no debts, m_CreditDebtSrc is emptied, the grid is rebound and the
            // count is reset.
            if (creditDebts == null || creditDebts.Count <= 0)
            {
                // 所有债务都已还清
                m_CreditDebtSrc.Clear();
                // The rebind is posted to the UI thread, and passing null to
                // doRefreshCreditDetbCount marks the empty case.
                this.BeginInvoke(new EventHandler(delegate
                {
                    appCreditCreditDebtDataBindingSource.DataSource = m_CreditDebtSrc.Values.ToList();
                    appCreditCreditDebtDataBindingSource.ResetBindings(false);
                    doRefreshCreditDetbCount(null);
                }));

            }
            // The empty case ends here, so the merge and rebind below only run for a non-empty
            // list.
            if (creditDebts == null) return;
            if (creditDebts.Count == 0) return;


            foreach (var debit in creditDebts)
            {
                // The security is looked up by SecurityID, a dot and ExchangeIDStr. When no match
                // is found, SecurityID is used as the name.
                AppCreditSecurityData sec = presenter.FindCreditSecurity(debit.SecurityID + "." + debit.ExchangeIDStr);
                if (sec != null)
                    debit.SecurityName = sec.SecurityName;
                else
                    debit.SecurityName = debit.SecurityID;
                // This upserts by PrmKey, so debts accumulate across calls until an empty list arrives.
                m_CreditDebtSrc[debit.PrmKey] = debit;
            }

            // Rebinding resets the grid, so the saved focused row and top row are applied
            // afterwards to keep the user's selection and scroll position.
            BeginInvoke(new EventHandler(delegate
            {
                appCreditCreditDebtDataBindingSource.DataSource = m_CreditDebtSrc.Values.ToList();
                appCreditCreditDebtDataBindingSource.ResetBindings(false);
                this.gridViewCreditDebt.FocusedRowHandle = CreditDebitFocuseRowIndex;
                this.gridViewCreditDebt.TopRowIndex = CreditDetbitTopViewIndex;

                // The count refresh gets an array copy of the stored debts rather than the live
                // dictionary values.
                doRefreshCreditDetbCount(m_CreditDebtSrc.Values.ToArray());
            }));
        }
        /// <summary>
        /// 刷新总资产圆饼过程中 lock，而不是基础数据层lock，防止其它事件的发生造成阻塞。
        /// </summary>
        public void UpdateTotAssetPie()
        {
            // The totals are recomputed before pieLock is taken, so that work does not hold the
            // lock.
            UpdateTotAsset();
            lock (pieLock)
            {
                mTotAssetChartPieRecord.Clear();
                // A slice is added only when its asset object exists and, for stock, credit and
                // option, only when its tab page is visible; the future slice has no page check.
                // The stock slice uses AllStkAsset, which includes the counter totals from
                // GenToraAsset.
                if (this.stockAsset != null && stkPage.PageVisible)
                {
                    mTotAssetChartPieRecord.Add(new ChartPieRecordData("股票", AllStkAsset));
                }
                if (this.creditAsset != null && creditPage.PageVisible)
                {
                    mTotAssetChartPieRecord.Add(new ChartPieRecordData("两融", AllCrtTotAsset));
                }
                if (this.futureAsset != null)
                {
                    mTotAssetChartPieRecord.Add(new ChartPieRecordData("期货", this.futureAsset.AssetTotal));
                }
                if (this.optionAsset != null && optionPage.PageVisible)
                {
                    mTotAssetChartPieRecord.Add(new ChartPieRecordData("期权", optionAsset.TotAsset));
                }
                // The same record list is assigned back each time, so RefreshData is what makes
                // the chart pick up the cleared and refilled contents.
                this.chartPieTotAsset.DataSource = mTotAssetChartPieRecord;
                this.chartPieTotAsset.RefreshData();
            }
        }

        /// <summary>
        /// Rebuilds one position pie by reusing the list stored for that asset type in
        /// mChartPieRecordSrc. Types other than Future, Stock and Credit fall through the switch
        /// and change nothing.
        /// </summary>
        public void UpdatePositionPie(AppAssetType pAssetType)
        {
            switch (pAssetType)
            {
                case AppAssetType.Future:
                    {
                        ChartPieRecordList tmplist = mChartPieRecordSrc[pAssetType];
                        tmplist.Clear();
                        foreach (var posi in futurePositionSrc)
                        {
                            if (posi.Position > 0)
                            {
                                tmplist.Add(new ChartPieRecordData(posi.SecurityName, posi.MarketValue));
                            }
                        }
                        // With no positions above 0, a single placeholder slice of value 0 is
                        // added so the chart still has a record.
                        if (tmplist.Count == 0)
                            tmplist.Add(new ChartPieRecordData("无持仓", 0));
                        chartPieFut.DataSource = tmplist;
                        chartPieFut.RefreshData();
                    }
                    break;
                case AppAssetType.Stock:
                    {
                        ChartPieRecordList tmplist = mChartPieRecordSrc[pAssetType];
                        tmplist.Clear();
                        // The stock store is copied to an array under its lock, so concurrent
                        // upserts from the data thread cannot change it during the loop.
                        lock (stockPositionSrc)
                        {
                            foreach (var posi in stockPositionSrc.Values.ToArray())
                            {
                                if (posi.Position > 0)
                                {
                                    tmplist.Add(new ChartPieRecordData(posi.SecurityName, posi.MarketValue));
                                }
                            }
                        }
                        if (tmplist.Count == 0)
                            tmplist.Add(new ChartPieRecordData("无持仓", 0));
                        chartPieStk.DataSource = tmplist;
                        chartPieStk.RefreshData();
                    }
                    break;
                case AppAssetType.Credit:
                    {
                        ChartPieRecordList tmplist = mChartPieRecordSrc[pAssetType];
                        tmplist.Clear();
                        foreach (var posi in mCreditPositionSrc.ToArray())
                        {
                            // Only CurrentPosition is checked here; credit rows kept solely for
                            // CreditBuyPos or CreditSellPos do not appear in the pie.
                            if (posi.Value.CurrentPosition > 0)
                            {
                                tmplist.Add(new ChartPieRecordData(posi.Value.SecurityName, posi.Value.MarketValue));
                            }
                        }
                        if (tmplist.Count == 0)
                            tmplist.Add(new ChartPieRecordData("无持仓", 0));
                        chartPieCredit.DataSource = tmplist;
                        chartPieCredit.RefreshData();
                    }
                    break;
            }
        }

        private void BtnReqBnkToCredit_MouseClick(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Each transfer button first checks the matching login, then opens a modeless DepositeForm
        /// with its transfer direction and the current asset object. Otherwise it shows a message,
        /// so repeated clicks can open several forms.
        /// </summary>
        private void btnReqBnkToStk_Click(object sender, EventArgs e)
        {
            if (Global.StockLogined())
            {
                DepositeForm form = new DepositeForm(DepositeType.BNK2STK, AppAssetType.Stock, this.stockAsset, null);
                form.Show();
            }
            else
                MessageBox.Show("普通账户未登录！");
        }

        private void btnReqStkToBnk_Click(object sender, EventArgs e)
        {
            if (Global.StockLogined())
            {
                DepositeForm form = new DepositeForm(DepositeType.STK2BNK, AppAssetType.Stock, this.stockAsset, null);
                form.Show();
            }
            else
                MessageBox.Show("普通账户未登录！");
        }

        private void btnReqAbossToTora_Click(object sender, EventArgs e)
        {
            if (Global.StockLogined())
            {
                DepositeForm form = new DepositeForm(DepositeType.AbossToTora, AppAssetType.Stock, this.stockAsset, null);
                form.Show();
            }
            else
                MessageBox.Show("普通账户未登录！");
        }

        private void btnReqBnkToFut_Click(object sender, EventArgs e)
        {
            if (Global.FutureLogined())
            {
                DepositeForm form = new DepositeForm(DepositeType.BNK2FUT, AppAssetType.Future, this.futureAsset, null);
                form.Show();
            }
            else
                MessageBox.Show("期货账户未登录！");
        }

        private void btnReqFutToBnk_Click(object sender, EventArgs e)
        {
            if (Global.FutureLogined())
            {
                DepositeForm form = new DepositeForm(DepositeType.FUT2BNK, AppAssetType.Future, this.futureAsset, null);
                form.Show();
            }
            else
                MessageBox.Show("期货账户未登录！");
        }

        private void GridFill_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (gridViewStkTrade.SelectedRowsCount > 0)
            {
                // Only the first selected row is used. Its view row handle is mapped to a data
                // source index because sorting and grouping make the two differ; a negative index,
                // such as a group row, is ignored.
                int currentRowIndex = gridViewStkTrade.GetSelectedRows()[0];
                int dsIndex = gridViewStkTrade.GetDataSourceRowIndex(currentRowIndex);
                if (dsIndex >= 0)
                {
                    AppCommonFillData fillData = appToraTradeDataBindingSource[dsIndex] as AppCommonFillData;
                    if (fillData != null)
                    {
                        // A fill always opens the Stk_TradeOut view for its ServerId, with no
                        // order attached.
                        SetSTKCurTradeNode(fillData.ServerId, CmdtShowType.Stk_TradeOut, CrossDllMessageType.SendRefreshReq, null);
                    }
                }
            }
        }

        private void GridOrder_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (gridViewStkOrder.SelectedRowsCount > 0)
            {
                int currentRowIndex = gridViewStkOrder.GetSelectedRows()[0];
                int dsIndex = gridViewStkOrder.GetDataSourceRowIndex(currentRowIndex);
                if (dsIndex >= 0)
                {
                    // Stk_TradeIn is the default for any Direction not listed in the switch.
                    CmdtShowType viewId = CmdtShowType.Stk_TradeIn;
                    AppToraOrderData orderData = appToraOrderDataBindingSource[dsIndex] as AppToraOrderData;
                    if (orderData != null)
                    {
                        switch (orderData.Direction)
                        {
                            case 't':
                                viewId = CmdtShowType.Stk_CreRepay;
                                break;
                            case 'u':
                                viewId = CmdtShowType.Stk_CreSafttoBuy;
                                break;
                            case 'f':
                                viewId = CmdtShowType.Stk_CreBooBuySell;
                                break;
                            // Direction '4' opens Stk_InPos, unless ExchangeID is also '4', in
                            // which case it opens Stk_Cancel.
                            case '4':
                                viewId = CmdtShowType.Stk_InPos;
                                if (orderData.ExchangeID == '4')
                                {
                                    viewId = CmdtShowType.Stk_Cancel; // 准科创板实购实销，可以撤 20221110
                                }
                                break;
                        }
                        // Unlike the fill grid, the order itself is passed along, so the chosen
                        // view can use the clicked order.
                        SetSTKCurTradeNode(orderData.ServerId, viewId, CrossDllMessageType.SendRefreshReq, orderData);
                    }
                }
            }
        }
    }
}
