/*
 * Updates the credit position view: one step refreshes the position count, and two steps show the
 * financing-buy and short-sell position columns only while some position holds a positive amount
 * of that kind.
 */
using System;
using System.Linq;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.Mvp;

namespace Jallazo.MyAsset
{
    // 两融持仓刷新(UpdateCreditPosition 线程在界面线程上调用): 持仓表与饼图，融资/融券持仓列
    public partial class XtraMyAssetView : DevExpress.XtraEditors.XtraUserControl, IXtraMyAssetView<XtraMyAssetPresenter>
    {
        private void UpdateCrtPos(bool isForce)
        {
            RefreshCRTPostionCount(this, EventArgs.Empty);
        }

        /// <summary>
        /// 有融资买入持仓时显示融资持仓列
        /// </summary>
        private void UpdateCrtPosOptDebit(bool isForce)
        {
            // Any is false on an empty source, so with no positions the column is hidden.
            colCreditBuyPos.Visible = mCreditPositionSrc.Values.Any(x => x.CreditBuyPos > 0);
        }

        /// <summary>
        /// 有融券卖出持仓时显示融券持仓列
        /// </summary>
        private void UpdateCrtPosOptCredit(bool isForce)
        {
            colCreditSellPos.Visible = mCreditPositionSrc.Values.Any(x => x.CreditSellPos > 0);
        }
    }
}
