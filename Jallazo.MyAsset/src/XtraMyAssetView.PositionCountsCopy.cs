/*
 * Summarizes the cash and credit position sources by exchange and refreshes the matching grid and
 * pie chart. RefreshToraPostionCount takes a snapshot of stockPositionSrc under its lock, copies
 * each row's daily change percent from cached market data, then tallies count and market value for
 * Shanghai, Shenzhen and fund exchange rows. It binds the snapshot to its grid and restores the
 * saved focus and scroll position before updating the pie. RefreshCRTPostionCount does the same
 * for mCreditPositionSrc without a lock, binding and drawing the pie before counting. Both hand
 * six totals to a per-account refresh method.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;

using Jallazo.Common;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Framework.Layout;
using Jallazo.Common4;

namespace Jallazo.MyAsset
{
    /// <summary>
    /// 我的资产
    /// </summary>
    public partial class XtraMyAssetView : XtraUserControl, IXtraMyAssetView<XtraMyAssetPresenter>, IView<XtraMyAssetPresenter>, IViewDisposeGuiDataSource
    {
        /// <summary>
        /// 按交易所统计现货持仓的股数与市值，并刷新现货持仓表格和饼图。
        /// </summary>
        void RefreshToraPostionCount(object sender, EventArgs e)
        {
            // The lock covers the snapshot, the grid binding and the pie update, so the totals and
            // the grid come from the same copy of the values.
            lock (stockPositionSrc)
            {
                // The array is a copy, so the loop and the grid binding are not affected if the
                // dictionary changes later, and the same array feeds both.
                var mshList = stockPositionSrc.Values.ToArray();
                int length = mshList.Length;
                int mshListcount = 0;

                int mshAllListcount = 0;

                int fundcount = 0;

                double mshListMarketvalue = 0;
                double mshAllListMarketvalue = 0;
                double fundMarketvalue = 0;
                // The loop runs backwards, but order has no effect on the sums.
                for (int i = length - 1; i >= 0; i--)
                {
                    var obj = mshList[i];
                        // When no cached market data is found, DayPriceChangePercent keeps
                        // whatever value it already had.
                        var marketdata = PresenterHelper.FindCacheMarket(obj.SecurityID, obj.ExchangeIdStr, true);
                        if (marketdata != null)
                        {
                            obj.DayPriceChangePercent = marketdata.PriceUpDownPercent;
                        }

                        var mPositionData = obj;
                        var marketvalue2 = mPositionData.MarketValue;
                        // Rows with zero quantity that are not of the current zero-position type
                        // still appear in the grid but are left out of the totals. For example,
                        // SSE rows worth 1000 and 2500 give a count of 2 and a value of 3500.
                        if (mPositionData.IsCurrZeroPositionType() || mPositionData.Position > 0)
                        {
                            // Exchange ids other than these three cases are not counted anywhere.
                            switch ((TTORATstpExchangeIDType)mPositionData.ExchangeId)
                            {
                                case TTORATstpExchangeIDType.TORA_TSTP_EXD_SSE:
                                    mshListcount++;
                                    mshListMarketvalue += marketvalue2;
                                    break;
                                case TTORATstpExchangeIDType.TORA_TSTP_EXD_SZSE:
                                    mshAllListcount++;
                                    mshAllListMarketvalue += marketvalue2;
                                    break;
                                case TTORATstpExchangeIDType.TORA_TSTP_EXD_FUND:
                                    fundcount++;
                                    fundMarketvalue += marketvalue2;
                                    break;
                            }
                        }

                }
                // The grid receives every row of the snapshot, not only the counted ones, and
                // ResetBindings(false) tells it the list contents changed.
                appToraPositionDataBindingSource.DataSource = mshList.ToList();
                appToraPositionDataBindingSource.ResetBindings(false);

                // Restores the saved focused row and top row so a refresh does not make the grid
                // jump.
                this.gridViewStkPosition.FocusedRowHandle = this.ToraFocusRowIndex;
                this.gridViewStkPosition.TopRowIndex = ToraTOPViewIndex;

                UpdatePositionPie(AppAssetType.Tora);
                doRefreshToraPostionCount(mshListcount, mshAllListcount, fundcount, mshListMarketvalue, mshAllListMarketvalue, fundMarketvalue);
            }
        }

        /// <summary>
        /// 刷新信用持仓表格和饼图，并按交易所统计信用持仓的股数与市值。
        /// </summary>
        void RefreshCRTPostionCount(object sender, EventArgs e)
        {
            // Unlike the cash version, this binding uses its own list taken from the dictionary
            // values.
            appCreditPositionDataBindingSource.DataSource = this.mCreditPositionSrc.Values.ToList();
            appCreditPositionDataBindingSource.ResetBindings(false);

            this.gridViewCreditPosition.FocusedRowHandle = this.CreditFocusRowIndex;
            this.gridViewCreditPosition.TopRowIndex = CreditTOPViewIndex;


            UpdatePositionPie(AppAssetType.Credit);

            // The totals are computed from a separate copy taken after the grid and pie have been
            // refreshed.
            var mshList = mCreditPositionSrc.Values.ToArray();
            int length = mshList.Length;
            int mshListcount = 0;
            int mshAllListcount = 0;
            int fundcount = 0;
            double mshListMarketvalue = 0;
            double mshAllListMarketvalue = 0;
            double fundMarketvalue = 0;

            for (int i = length - 1; i >= 0; i--)
            {
                var mPositionData = mshList[i];
                var marketvalue2 = mPositionData.MarketValue;
                // A credit row also counts when only its margin buy or short-sell position is
                // open, even if the current position is zero.
                if (mPositionData.IsCurrZeroPositionType() || mPositionData.CurrentPosition > 0 || mPositionData.CreditBuyPos > 0 || mPositionData.CreditSellPos > 0)
                {
                    switch ((TTORATstpExchangeIDType)mPositionData.ExchangeID)
                    {
                        case TTORATstpExchangeIDType.TORA_TSTP_EXD_SSE:
                            mshListcount++;
                            mshListMarketvalue += marketvalue2;
                            break;
                        case TTORATstpExchangeIDType.TORA_TSTP_EXD_SZSE:
                            mshAllListcount++;
                            mshAllListMarketvalue += marketvalue2;
                            break;
                        case TTORATstpExchangeIDType.TORA_TSTP_EXD_FUND:
                            fundcount++;
                            fundMarketvalue += marketvalue2;
                            break;
                    }
                }
            }

            // The six totals are passed in the same order as for cash positions: counts first,
            // then market values.
            doRefreshCRTPostionCount(mshListcount, mshAllListcount, fundcount, mshListMarketvalue, mshAllListMarketvalue, fundMarketvalue);

        }

        private static readonly object pieLock = new object();

    }
}
