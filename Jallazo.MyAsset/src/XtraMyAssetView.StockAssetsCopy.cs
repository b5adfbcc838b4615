/*
 * Stores and displays this asset view's stock, futures and credit data and turns the stock asset
 * records into summary totals and pie charts. The public update methods put records into keyed
 * dictionaries or lists (assestDataSrc, stockPositionSrc, mCreditPositionSrc, m_CreditDebtSrc,
 * futurePositionSrc). They then either set a changed flag (isAssetChanged, isToraPostionUpdated,
 * isCreditPositionChanged) or post grid work to the UI thread through BeginInvoke. GenToraAsset
 * sums the stored stock assets and counter rows into the Stk and All totals and ends by redrawing
 * the total-asset pie. UpdateToraPosition polls its flag once a second and rebinds the stock
 * position grid. The button handlers check logins before opening transfer forms.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Jallazo.MyAsset.controls;
using Jallazo.Common.Mvp;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;

using DevExpress.XtraCharts;
using Newtonsoft.Json;
using DevExpress.XtraGrid.Columns;

namespace Jallazo.MyAsset
{
    public partial class XtraMyAssetView : XtraUserControl, IXtraMyAssetView<XtraMyAssetPresenter>, IViewDisposeGuiDataSource
    {
         #region 鍊熸祦
        private void GenToraAsset()
        {
            // The whole calculation is posted to the UI thread, so it reads the dictionaries and
            // writes the totals and chart there, after this method has already returned.
            this.BeginInvoke((EventHandler)((c, e) =>
            {
                // CreditNetAsset is never assigned below, so it adds zero to every total it
                // appears in.
                double OffsetValue = 0, LastMargin = 0, HedgePosJjzb = 0, HedgePosJjzb2 = 0, CreditAssetTotal = 0, CreditNetAsset = 0;
                // Works on a snapshot of the values, so the totals and stockAsset all come from
                // one consistent list. With no stored asset records nothing changes and the pie is
                // not redrawn.
                var tempAssestDataSrc = assestDataSrc.Values.ToList();
                if (tempAssestDataSrc == null || tempAssestDataSrc.Count < 1)
                {
                    return;
                }

                // Each counter field is a string parsed with double.Parse and summed over all
                // counter rows. If StockCounterDataList is null, these sums stay zero and the tree
                // view is not updated.
                if (this.StockCounterDataList != null)
                {
                    OffsetValue = StockCounterDataList.Sum(x => double.Parse(x.zzc));
                    HedgePosJjzb = StockCounterDataList.Sum(x => double.Parse(x.kyzj));
                    HedgePosJjzb2 = StockCounterDataList.Sum(x => double.Parse(x.kyzj2));
                    LastMargin = StockCounterDataList.Sum(x => double.Parse(x.kqzj));
                    CreditAssetTotal = StockCounterDataList.Sum(x => double.Parse(x.qtzc));
                    myTreeAssetView.UpdateAsset(tempAssestDataSrc, HedgePosJjzb, CreditNetAsset, CreditAssetTotal);
                }

                // The branch is picked only by the ServerId of the first record in dictionary
                // order. With a ServerId, the G/T parts come from the counter sums; without one,
                // they come from the AssetJD fields of the asset records themselves.
                if (!string.IsNullOrEmpty(tempAssestDataSrc[0].ServerId))
                {
                    stockAsset = tempAssestDataSrc[0];
                    // Worked example: two records with AssetTotal 100 and 50, counter kyzj summing
                    // to 20 and qtzc summing to 30, give AllStkAsset = 150 + 20 + 30 + 0 = 200,
                    // while StkAsset below stays 150.
                    AllStkAsset = tempAssestDataSrc.Sum(x => x.AssetTotal) + HedgePosJjzb + CreditAssetTotal + CreditNetAsset;
                    this.StkAsset = tempAssestDataSrc.Sum(x => x.AssetTotal);
                    this.StkWithdraw = tempAssestDataSrc.Sum(x => x.Deposit - x.Withdraw);
                    this.StkTdProfit = tempAssestDataSrc.Sum(x => x.PositionProfit);
                    this.StkFltProfit = tempAssestDataSrc.Sum(x => x.AssetProfit);
                    this.StkValue = tempAssestDataSrc.Sum(x => x.AssetMargin);
                    // The counter-derived HedgePosJjzb is both the GT part shown alone and the
                    // amount added to the stock's own available cash.
                    this.AllStkAvailable = tempAssestDataSrc.Sum(x => x.AssetAvailable) + HedgePosJjzb;
                    this.StkAvailable = tempAssestDataSrc.Sum(x => x.AssetAvailable);
                    this.GTAvailable = HedgePosJjzb;
                    this.StkWithdrawable = tempAssestDataSrc.Sum(x => x.AssetWithdrawable);
                    this.GTWithdrawable = LastMargin;
                    this.AllStkWithdrawable = tempAssestDataSrc.Sum(x => x.AssetWithdrawable) + LastMargin;
                    // Only this branch adds the undelivered frozen cash and commission. The branch
                    // below sums FrozenCash and FrozenCommion alone.
                    this.StkFrozenCash = tempAssestDataSrc.Sum(x => x.FrozenCash + x.UnDeliveredFrozenCash);
                    this.StkFrozenCommion = tempAssestDataSrc.Sum(x => x.FrozenCommion + x.UnDeliveredFrozenCommission);
                }
                else
                {
                    stockAsset = tempAssestDataSrc[0];
                    // The counter sums still apply here, although the available and withdrawable
                    // splits below use the records' own AssetJD fields instead of the counter
                    // values.
                    AllStkAsset = assestDataSrc.Values.ToList().Sum(x => x.AssetTotal) + HedgePosJjzb + CreditAssetTotal + CreditNetAsset;
                    StkAsset = assestDataSrc.Values.ToList().Sum(x => x.AssetTotal);

                    StkWithdraw = assestDataSrc.Values.ToList().Sum(x => x.Deposit) - assestDataSrc.Values.ToList().Sum(x => x.Withdraw);
                    StkTdProfit = assestDataSrc.Values.ToList().Sum(x => x.PositionProfit);
                    StkFltProfit = assestDataSrc.Values.ToList().Sum(x => x.AssetProfit);

                    StkValue = assestDataSrc.Values.ToList().Sum(x => x.AssetMargin); ;
                    AllStkAvailable = assestDataSrc.Values.ToList().Sum(x => x.AssetAvailable) + assestDataSrc.Values.ToList().Sum(x => x.AssetJDAvailable);
                    StkAvailable = assestDataSrc.Values.ToList().Sum(x => x.AssetAvailable);
                    GTAvailable = assestDataSrc.Values.ToList().Sum(x => x.AssetJDAvailable);
                    StkWithdrawable = assestDataSrc.Values.ToList().Sum(x => x.AssetWithdrawable);
                    GTWithdrawable = assestDataSrc.Values.ToList().Sum(x => x.AssetJDFetchLimit);
                    AllStkWithdrawable = assestDataSrc.Values.ToList().Sum(x => x.AssetWithdrawable) + assestDataSrc.Values.ToList().Sum(x => x.AssetJDFetchLimit);
                    StkFrozenCash = assestDataSrc.Values.ToList().Sum(x => x.FrozenCash);
                    StkFrozenCommion = assestDataSrc.Values.ToList().Sum(x => x.FrozenCommion);
                }
                // Called from inside the posted delegate, so the pie rebuild also runs on the UI
                // thread.
                UpdateTotAssetPie();
            }));
        }

        /// <summary>
        /// Only replaces the counter list and raises isAssetChanged. No totals are computed and
        /// nothing is redrawn here.
        /// </summary>
        public void UpdateToraCounterAsset(List<AppCounterData> counterData)
        {
            StockCounterDataList = counterData;
            this.isAssetChanged = true;
        }

        public void UpdateToraAsset(List<AppAssetData> data, List<AppCounterData> counterData)
        {
            // A null or empty list returns before the counter data is stored, so counterData
            // passed with no asset rows is dropped.
            if (data == null || data.Count <= 0)
            {
                return;
            }
            int count = data.Count;
            // Upserts by PrimaryCQCKey and walks the list from the end. If two items share a key,
            // the one with the lower index is written last and is kept. Records missing from the
            // list stay in the dictionary.
            for (int i = count - 1; i >= 0; i--)
            {
                AppAssetData item = data[i];
                if (assestDataSrc.ContainsKey(item.PrimaryCQCKey))
                {
                    assestDataSrc[item.PrimaryCQCKey] = item;
                }
                else
                {
                    assestDataSrc.Add(item.PrimaryCQCKey, item);
                }
            }
            this.StockCounterDataList = counterData;
            this.isAssetChanged = true;
        }

        #endregion

        #region 鏈熻储

        /// <summary>
        /// A null or empty list returns at once, so the grid keeps showing the previous positions
        /// rather than being cleared.
        /// </summary>
        public void UpdateCtpPosition(List<AppCommonPositionData> ctpPositions)
        {
            if (ctpPositions == null) return;
            if (ctpPositions.Count <= 0) return;
            this.BeginInvoke((EventHandler)delegate(object c, EventArgs e)
            {
                if (futurePositionSrc.Count > 0) futurePositionSrc.Clear();
                futurePositionSrc.AddRange(ctpPositions);
                // When the Future.Position0Displayed setting is on, every position is bound.
                // Otherwise only rows with Position above zero are bound. The futures pie below
                // always leaves out zero positions either way.
                appCtpPositionDataBindingSource.DataSource = futurePositionSrc.Where(x=>((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).Future.Position0Displayed||x.Position>0).ToList();
                appCtpPositionDataBindingSource.ResetBindings(false);
                this.UpdatePositionPie(AppAssetType.Future);
            });
        }

        /// <summary>
        /// Runs an endless polling loop that blocks with Thread.Sleep, so it must run on a
        /// background thread. It stops only once the control is disposed.
        /// </summary>
        private void UpdateToraPosition()
        {
            while (true)
            {
                if (this.IsDisposed)
                {
                    return;
                }
                // The flag is cleared after every pass whether or not a rebind happened. An update
                // that arrives before isLoaded is true is dropped until another update sets the
                // flag again.
                if (isLoaded && this.isToraPostionUpdated)
                {
                    try
                    {
                        GenUpdateToraPostion();
                    }
                    catch (Exception e)
                    {
                    }
                }
                this.isToraPostionUpdated = false;
                Thread.Sleep(1000);
            }
        }
        private void GenUpdateToraPostion()
        {
            this.BeginInvoke((EventHandler)((object c, EventArgs e) =>
            {
                // Binds a new sortable list built from a snapshot of the dictionary values, so
                // later changes to stockPositionSrc need another pass of the loop to show.
                this.appToraPositionDataBindingSource.DataSource = new SortableBindingList<AppCommonPositionData>(this.stockPositionSrc.Values.ToList<AppCommonPositionData>());
            }));
        }

        /// <summary>
        /// Single-position upsert keyed by PrmCQCKey. Unlike the list overload, it keeps rows with
        /// zero position and leaves other keys untouched.
        /// </summary>
        public void UpdateToraPosition(AppCommonPositionData toraPositions)
        {

            stockPositionSrc[toraPositions.PrmCQCKey] = toraPositions;
            this.isToraPostionUpdated = true;
        }

        public void UpdateToraPosition(List<AppCommonPositionData> toraPositions)
        {

            // Returns only when both the stored and the incoming sets are empty. A null or empty
            // list still clears existing positions.
            if (this.stockPositionSrc.Count == 0 && (toraPositions == null || toraPositions.Count == 0))
            {
                return;
            }
            lock (this.stockPositionSrc)
            {
                this.stockPositionSrc.Clear();
                // Reverse walk with overwrite by PrmCQCKey, so for duplicate keys the earliest
                // list entry wins. Rows are kept if their type counts as a current zero position
                // or if Position is above zero.
                int count = toraPositions?.Count ?? 0;
                for (int i = count - 1; i >= 0; i--)
                {
                    if (toraPositions[i].IsCurrZeroPositionType() || toraPositions[i].Position > 0)
                    {
                        this.stockPositionSrc[toraPositions[i].PrmCQCKey] = toraPositions[i];
                    }
                }
            }
            this.isToraPostionUpdated = true;
        }

        /// <summary>
        /// Null or empty input returns before clearing, so the previous credit positions stay.
        /// Otherwise the dictionary is rebuilt from scratch and only isCreditPositionChanged is
        /// raised; no grid or chart is touched here.
        /// </summary>
        public void UpdateCreditPosition(List<AppCreditPositionData> creditPositions)
        {
            if (creditPositions == null) return;
            if (creditPositions.Count <= 0) return;
            if (mCreditPositionSrc.Count > 0)
            {
                mCreditPositionSrc.Clear();
            }
            for (int i = creditPositions.Count - 1; i >= 0; i--)
            {
                // A row is skipped only when it is not a current-zero type and its current,
                // credit-buy and credit-sell positions are all zero or below. Any one positive
                // figure keeps it.
                if (!creditPositions[i].IsCurrZeroPositionType() && creditPositions[i].CurrentPosition <= 0
                    && creditPositions[i].CreditBuyPos <= 0 && creditPositions[i].CreditSellPos <= 0)
                {
                    continue;
                }
                string _tmp_CQCKey = creditPositions[i].PrmKey;
                mCreditPositionSrc[_tmp_CQCKey] = creditPositions[i];
            }
            isCreditPositionChanged = true;

        }

        #endregion

        #region 灞曞紑鏌滃彴璧勪骇(瓒?ts鐢ㄥ嚑鏂瑰紡涓嶅悓)
        /// <summary>
        /// Loads the credit account info synchronously from the presenter. The investor info
        /// refresh runs only when at least one entry comes back.
        /// </summary>
        public void UpdateCreditInfo()
        {
            m_CreditInfoSrc = presenter.LoadCreditCQCInfo();

            if (this.m_CreditInfoSrc != null && this.m_CreditInfoSrc.Count > 0)
            {
                UpdateCreditCQCInvestorInfo();
            }
        }

        /// <param name="creditDebts"></param>
        public void UpdateCreditDebts(List<AppCreditCreditDebtData> creditDebts)
        {
            // For null or empty input, only the debt count display is reset, with null, on the UI
            // thread. The stored debts and the grid are left as they are.
            if (creditDebts == null || creditDebts.Count <= 0)
            {
                this.BeginInvoke((EventHandler)delegate(object c, EventArgs e)
                {
                    doRefreshCreditDetbCount(null);
                });
            }
            if (creditDebts == null) return;
            if (creditDebts.Count == 0) return;
            // Each debt is upserted by PrmKey and never removed here, so the grid lists every debt
            // received so far.
            foreach (AppCreditCreditDebtData item in creditDebts)
            {
                //股票代码名称转换
                AppCreditSecurityData _tmp_creditSecData = presenter.FindCreditSecurity(item.SecurityID + "." + item.ExchangeIDStr);
                if (_tmp_creditSecData != null)
                    item.SecurityName = _tmp_creditSecData.SecurityName;
                else
                    item.SecurityName = item.SecurityID;
                m_CreditDebtSrc[item.PrmKey] = item; 
            }

            this.BeginInvoke((EventHandler)delegate(object c, EventArgs e)
            {
                appCreditCreditDebtDataBindingSource.DataSource = m_CreditDebtSrc.Values.ToList();
                appCreditCreditDebtDataBindingSource.ResetBindings(false);
                // The saved focused row and top row index are put back after the rebind, so a
                // refresh keeps the user's selection and scroll position.
                gridViewCreditDebt.FocusedRowHandle = CreditDebitFocuseRowIndex;
                gridViewCreditDebt.TopRowIndex = CreditDetbitTopViewIndex;
                doRefreshCreditDetbCount(this.m_CreditDebtSrc.Values.ToArray());
            });

        }
        #endregion

        #region 鑻辫窘1.6.30鏂板
        /// <summary>
        /// Recomputes the totals first, then rebuilds the chart records under pieLock so that
        /// concurrent callers never see a half-built list.
        /// </summary>
        public void UpdateTotAssetPie()
        {
            UpdateTotAsset();
            lock (pieLock)
            {
                mTotAssetChartPieRecord.Clear();
                
                // A slice is added only when its asset object exists and its tab is visible. The
                // futures slice has no visibility check. With stock and futures loaded but the
                // credit and option tabs hidden, the pie has two slices.
                if (stockAsset != null && stkPage.PageVisible )
                {
                    mTotAssetChartPieRecord.Add(new ChartPieRecordData("股票", this.AllStkAsset));
                }
                if (creditAsset != null && creditPage.PageVisible)
                {
                    mTotAssetChartPieRecord.Add(new ChartPieRecordData("两融", this.AllCrtTotAsset));
                }
                if (futureAsset != null)
                {
                    mTotAssetChartPieRecord.Add(new ChartPieRecordData("期货", futureAsset.AssetTotal));
                }
                if (optionAsset != null && optionPage.PageVisible)
                {
                    mTotAssetChartPieRecord.Add(new ChartPieRecordData("期权", optionAsset.TotAsset));
                }
                chartPieTotAsset.DataSource = mTotAssetChartPieRecord;
                chartPieTotAsset.RefreshData();
            }
        }

        /// <summary>
        /// Each case reuses the record list stored for that asset type, clears it and refills it
        /// with one slice per position above zero, using its market value. Asset types without a
        /// case leave every chart unchanged.
        /// </summary>
        public void UpdatePositionPie(AppAssetType pAssetType)
        {
            switch (pAssetType)
            {
                case AppAssetType.Future:
                    ChartPieRecordList _tmp_futPositionChartPieRecord = mChartPieRecordSrc[pAssetType];
                    _tmp_futPositionChartPieRecord.Clear();
                    foreach (AppCommonPositionData item in futurePositionSrc)
                    {
                        if (item.Position > 0)
                        {
                            _tmp_futPositionChartPieRecord.Add(new ChartPieRecordData(item.SecurityName, item.MarketValue));
                        }
                    }
                    // A single zero-valued placeholder slice is added when nothing is held, so the
                    // chart is never bound to an empty list.
                    if (_tmp_futPositionChartPieRecord.Count == 0) _tmp_futPositionChartPieRecord.Add(new ChartPieRecordData("无持仓", 0));
                    chartPieFut.DataSource = _tmp_futPositionChartPieRecord;
                    chartPieFut.RefreshData();
                    break;
                case AppAssetType.Stock:
                    ChartPieRecordList _tmp_stkPositionChartPieRecord = mChartPieRecordSrc[pAssetType];
                    _tmp_stkPositionChartPieRecord.Clear();
                    // Iterates a snapshot array because the polling thread and the update methods
                    // can replace entries in stockPositionSrc.
                    foreach (AppCommonPositionData item in this.stockPositionSrc.Values.ToArray())
                    {
                        if (item.Position > 0)
                        {
                            _tmp_stkPositionChartPieRecord.Add(new ChartPieRecordData(item.SecurityName, item.MarketValue));
                        }
                    }
                    if (_tmp_stkPositionChartPieRecord.Count == 0) _tmp_stkPositionChartPieRecord.Add(new ChartPieRecordData("无持仓", 0));
                    chartPieStk.DataSource = _tmp_stkPositionChartPieRecord;
                    chartPieStk.RefreshData();
                    break;
                case AppAssetType.Credit:
                    ChartPieRecordList _tmp_crtPositionChartPieRecord = mChartPieRecordSrc[pAssetType];
                    _tmp_crtPositionChartPieRecord.Clear();
                    foreach (var item in this.mCreditPositionSrc.ToArray())
                    {
                        // Credit slices use CurrentPosition, not the credit buy or sell positions
                        // that can keep a row in mCreditPositionSrc.
                        if (item.Value.CurrentPosition > 0)
                        {
                            _tmp_crtPositionChartPieRecord.Add(new ChartPieRecordData(item.Value.SecurityName, item.Value.MarketValue));
                        }
                    }
                    if (_tmp_crtPositionChartPieRecord.Count == 0) _tmp_crtPositionChartPieRecord.Add(new ChartPieRecordData("无持仓", 0));
                    chartPieCredit.DataSource = _tmp_crtPositionChartPieRecord;
                    chartPieCredit.RefreshData();
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region 璧勮惀鎿嶄綔

        private void BtnReqBnkToCredit_MouseClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Each click opens a new, non-modal transfer form for the stored stock asset, after
        /// checking that the stock account is logged in.
        /// </summary>
        private void btnReqBnkToStk_Click(object sender, EventArgs e)
        {
            if (Global.StockLogined())
            {
                DepositeForm DepositeFrm = new DepositeForm(DepositeType.StockReallocation, AppAssetType.Stock, stockAsset, null);
                DepositeFrm.Show();
            }
            else
                MessageBox.Show("普通账户未登录！");
        }

        private void btnReqStkToBnk_Click(object sender, EventArgs e)
        {
            if (Global.StockLogined())
            {
                DepositeForm DepositeFrm = new DepositeForm(DepositeType.StockWithdraw, AppAssetType.Stock, stockAsset, null);
                DepositeFrm.Show();
            }
            else
                MessageBox.Show("普通账户未登录！");
        }
        private void btnReqAbossToTora_Click(object sender, EventArgs e)
        {
            if (Global.StockLogined())
            {
                DepositeForm DepositeFrm = new DepositeForm(DepositeType.RequestAbossType, AppAssetType.Stock, stockAsset, null);
                DepositeFrm.Show();
            }
            else
                MessageBox.Show("普通账户未登录！");
        }

        /// <summary>
        /// Same pattern as the stock buttons, but gated on the futures login and passed
        /// futureAsset.
        /// </summary>
        private void btnReqBnkToFut_Click(object sender, EventArgs e)
        {
            if (Global.FutureLogined())
            {
                DepositeForm DepositeFrm = new DepositeForm(DepositeType.FutureReallocation, AppAssetType.Future, futureAsset, null);
                DepositeFrm.Show();
            }
            else
                MessageBox.Show("期货账户未登录！");
        }

        private void btnReqFutToBnk_Click(object sender, EventArgs e)
        {
            if (Global.FutureLogined())
            {
                DepositeForm DepositeFrm = new DepositeForm(DepositeType.FutureWithdraw, AppAssetType.Future, futureAsset, null);
                DepositeFrm.Show();
            }
            else
                MessageBox.Show("期货账户未登录！");
        }
        /// <summary>
        /// Requires at least two of the stock, futures and credit accounts to be logged in. For
        /// example, stock plus credit gives count 2 and passes.
        /// </summary>
        private void btnReqAcrossDeposite_Click(object sender, EventArgs e)
        {
            int count = 0;
            if (Global.StockLogined()) count++;
            if (Global.FutureLogined()) count++;
            if (Global.CreditLogined()) count++;
            if (count < 2)
            {
                MessageBox.Show("柜台间资金调拨功能必须登录两个及以上账户");
                return;
            }
            // A single cross-account form is reused and is created again only after it has been
            // disposed, so repeated clicks bring the same window forward.
            if (this.DepositeFrm == null || this.DepositeFrm.IsDisposed)
            {
                this.DepositeFrm = new DepositeAcrossForm(DepositeType.AcrossReallocation);
            }
            this.DepositeFrm.BringToFront();
            this.DepositeFrm.Show();

        }
        #endregion

        #region 鑸呮埛璁㈠崟璺宠浆鍙屽嚮浜嬩欢

        private void GridFill_MouseDoubleClick(object sender, MouseEventArgs e)
        {

            if (gridViewStkTrade.SelectedRowsCount > 0)
            {
                // Only the first selected row is used. The grid row handle is mapped to the
                // binding source index because sorting or grouping makes them differ, and a
                // negative index such as a group row is ignored.
                int Index = gridViewStkTrade.GetSelectedRows()[0];
                int dataSourceRowIndex = gridViewStkTrade.GetDataSourceRowIndex(Index);
                if (dataSourceRowIndex >= 0)
                {
                    var toraFill = this.appToraTradeDataBindingSource[dataSourceRowIndex] as AppCommonFillData;
                    if (toraFill != null)
                    {
                        // Opens the stock trade node for the server that produced the fill.
                        SetSTKCurTradeNode(toraFill.ServerId, CmdtShowType.Stock, CrossDllMessageType.SetTradeNode, null);
                    }
                }
            }
        }
        #endregion
    }
}
