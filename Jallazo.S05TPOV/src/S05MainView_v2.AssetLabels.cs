/*
 * Fills the asset labels of the view from the current asset record, and finds an instrument from a
 * dotted key by splitting it at its last dot and asking the presenter.
 */
using DevExpress.XtraEditors;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.SharedControls;
using System;
using System.Windows.Forms;

namespace Jallazo.S05TPOV
{
    public partial class S05MainView_v2 : XtraUserControl, IS05View<S05Presenter>
    {
        /// <summary>
        /// 当前资金计算
        /// </summary>
        private void UpdateAssetLabels()
        {
            // For example, total 1000, pre-deposit 800 and last market value 100, with the other
            // terms zero, gives 100.
            var deposit = curAsset.AssetTotal - curAsset.PreDeposit - curAsset.LastMarketValue - curAsset.PreUnDeliveredMoney - curAsset.Deposit + curAsset.Withdraw;
            // Guards the division; when total is zero or less, the ratio label keeps its previous
            // text.
            if (curAsset.AssetTotal > 0)
            {
                double ratio = curAsset.AssetMargin / curAsset.AssetTotal;
                lc_mt_asset4.Text = ratio.ToString("P");
            }
            lc_mt_asset2.Text = deposit.ToString("N2");

            // A zero result leaves the colour unchanged.
            if(deposit > 0)lc_mt_asset2.ForeColor = AppConstantString.AppGridMarketUpForeColor;
            else if(deposit < 0) lc_mt_asset2.ForeColor = AppConstantString.AppGridMarketDownForeColor;

            lc_mt_asset1.Text = curAsset.AssetTotal.ToString("N2");
            lc_mt_asset3.Text = curAsset.AssetMargin.ToString("N2");
            lc_mt_asset5.Text = curAsset.AssetWithdrawable.ToString("N2");
            lc_mt_asset6.Text = curAsset.AssetAvailable.ToString("N2");
            lc_mt_asset7.Text = curAsset.FrozenCash.ToString("N2");
        }

        #region 通用
        /// <summary>
        /// code.ctp
        /// </summary>
        private AppInstrumentData FindSecurityByKey(string key)
        {
            var ss = key.LastIndexOf('.');
            // Covers both a key with no dot (-1) and a key starting with a dot (0).
            if (ss <= 0) return null;
            // "a.b.x" splits into "a.b" and "x".
            return presenter.FindSecurity(key.Substring(0, ss), key.Substring(ss + 1));
        }
        #endregion


    }
}
