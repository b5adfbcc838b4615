/*
 * Drives the asset summary and trade pool parts of the credit account panel. calcTradeSum pulls
 * trades from the presenter, removes duplicates by key, and refills the grid's bound list.
 * UpdateCreditRealTimeInfo sums every real-time credit row and writes the totals into the summary
 * labels on the UI thread. The two ChangeAssetDisplay overloads hide or show the asset detail
 * items together, and they can store or restore that choice through the per-user credit config.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.BizAdapter.Mvp;

namespace Jallazo.S07
{
    /// <summary>
    /// 信用账户主面板
    /// </summary>
    public partial class S07MainViewFrm_v2 : DevExpress.XtraEditors.XtraUserControl, IS07CreditView<S07CreditPresenter>, IView<S07CreditPresenter>, IViewDisposeGuiDataSource
    {
        private void calcTradeSum()
        {
            Dictionary<string, AppLiShiCreditTradeDataItem> lishiTrades = new Dictionary<string, AppLiShiCreditTradeDataItem>();
            // The trade filter is the inverse of checkEdit3, so leaving the box unchecked passes
            // true to LoadTrades_v2.
            var trades = presenter.LoadTrades_v2(!checkEdit3.Checked).ToArray();
            //calc the sum.
            var tradeCount = trades.Length;
            // With no trades, the pool source is cleared, so the grid below ends up empty instead
            // of showing stale rows.
            if (tradeCount <= 0)
            {
                creditTradePoolSrc.Clear();
            }
            else
            {
                for (int i = 0; i < tradeCount; i++)
                {
                    var tradeData = trades[i];
                    // Keying by PrmKey means a later trade with the same key replaces an earlier
                    // one, so each key appears once in the list passed to CalcCreditTradePool.
                    lishiTrades[tradeData.PrmKey] = new AppLiShiCreditTradeDataItem(tradeData);
                }
                CalcCreditTradePool(lishiTrades.Values.ToList());
            }
            // The grid's bound list is emptied and refilled in place from creditTradePoolSrc, and
            // then RefreshData repaints it.
            var srcobj = (List<AppLiShiCreditTradeDataItem>)bsCreditTradePool.DataSource;
            srcobj.Clear();
            srcobj.AddRange(creditTradePoolSrc);
            gridViewCreditTradePool.RefreshData();
        }

        public void UpdateCreditRealTimeInfo(object data)
        {
            if (data == null)
            {
                return;
            }
            // BeginInvoke moves the label updates onto the control's thread, so callers on other
            // threads can use this method.
            this.BeginInvoke((MethodInvoker)(() =>
            {
                var infos = (List<AppCreditRealTimeCreditInfoData>)data;
                double totalAsset = 0;
                double stockMarketValue = 0;
                double fetchLimit = 0;
                double usefulMoney = 0;
                double liftProfit = 0;
                double forzenUseMoney = 0;
                double fzkyzj = 0;
                double creditbuydebt = 0;
                double creditselldebt = 0;
                // ToArray takes a snapshot, so the loop does not run over the list while it
                // changes.
                foreach (var info in infos.ToArray())
                {
                    totalAsset += info.TotalAsset;
                    stockMarketValue += info.StockMarketValue;
                    fetchLimit += info.FetchLimit;
                    usefulMoney += info.UsefulMoney;
                    // Deposits and withdrawals are taken out of the change in net asset: net 1100,
                    // previous 1000, deposit 50 and withdraw 0 give a profit of 50.
                    liftProfit += (info.NetAsset - info.PreNetAsset - info.Deposit + info.Withdraw);
                    forzenUseMoney += info.FrozenCash;
                    fzkyzj += info.UsefulMargin;
                    creditbuydebt += info.CreditBuyDebt;
                    creditselldebt += info.CreditSellDebt;
                }
                lc_mt_asset1.Text = totalAsset.ToString("N2");
                lc_mt_asset2.Text = liftProfit.ToString("N2");
                // A profit of exactly zero leaves the label's current color unchanged.
                if (liftProfit > 0)
                    lc_mt_asset2.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                else if (liftProfit < 0)
                    lc_mt_asset2.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                lc_mt_asset3.Text = stockMarketValue.ToString("N2");
                // With zero or negative total asset, the position ratio label keeps its previous
                // text, which avoids dividing by zero.
                if (totalAsset > 0)
                    lc_mt_asset4.Text = (stockMarketValue / totalAsset).ToString("P");
                lc_mt_asset5.Text = (usefulMoney).ToString("N2");
                lc_mt_asset6.Text = fzkyzj.ToString("N2");
                lc_mt_asset7.Text = (forzenUseMoney).ToString("N2");
                lc_mt_asset8.Text = (fetchLimit).ToString("N2");
                lc_mt_asset9.Text = (creditbuydebt).ToString("N2");
                lc_mt_asset10.Text = (creditselldebt).ToString("N2");
            }));
        }

        private void lcHideAsset_Click(object sender, EventArgs e)
        {
            // The result is true while the first detail item is shown, and passing true hides all
            // of them, so a click flips the current state.
            var visible = layoutControlItem31.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            ChangeAssetDisplay(visible, true);
        }

        /// <summary>
        /// Here vsb set to true hides the items, and false shows them.
        /// </summary>
        public void ChangeAssetDisplay(bool vsb, bool isSave)
        {
            LayoutControlItem[] labels = new LayoutControlItem[]{
                layoutControlItem31,
                 layoutControlItem44,
                 layoutControlItem50,
                 layoutControlItem51,
                 layoutControlItem52,
                 layoutControlItem53,
                 layoutControlItem54,
                 layoutControlItem55,
                 layoutControlItem56
            };

            foreach (var label in labels)
            {
                if (vsb)
                {
                    // The icon is set on every pass, but each pass sets the same image, so the
                    // final icon depends only on vsb.
                    lcHideAsset.ImageOptions.Image = imgs_topmost.Images[0];
                    label.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
                else
                {
                    lcHideAsset.ImageOptions.Image = imgs_topmost.Images[1];
                    label.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
            }
            if (isSave)
            {
                var config = UserCustomConifgHelper.Instance.GetUserCustomConifg(AppAssetType.TYPE_CREDIT, Global.LoginedCreditUserIdAll);
                // The stored flag is the inverse of vsb, so the config records whether the details
                // are shown.
                config.IsShowAssetDetail = !vsb;
                UserCustomConifgHelper.Instance.SaveUserCustomConifg(config);
            }
        }

        /// <summary>
        /// Reapplies the saved choice without saving it again, which avoids writing the config back
        /// just to restore it.
        /// </summary>
        private void ChangeAssetDisplay()
        {
            var config = UserCustomConifgHelper.Instance.GetUserCustomConifg(AppAssetType.TYPE_CREDIT, Global.LoginedCreditUserIdAll);
            var visible = !config.IsShowAssetDetail;
            ChangeAssetDisplay(visible, false);
        }

        protected override void Dispose(bool disposing)
        {
            // Only managed components are released on an explicit dispose, and the base class then
            // finishes the cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
