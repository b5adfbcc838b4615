/*
 * Builds status-bar summaries of orders, trades and positions, each split between the Shanghai and
 * Shenzhen exchanges, and shows or hides a group of asset-detail layout items. The count
 * refreshers build their text inside a delegate queued with BeginInvoke, so they can be called
 * from any thread. The asset-detail toggle can save its state to the per-user option config, and
 * the parameterless overload reads that state back without saving it again.
 */
using DevExpress.Data;
using DevExpress.Utils;
using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Jallazo.SharedControls
{
    public partial class OptionTradeDataDisplayControl : UserControl
    {
        /// <summary>
        /// Counts are shown as given, with no check. For example, 3 and 5 show a total of 8, and
        /// each count is padded right to width 4 so the label width stays steady.
        /// </summary>
        public void doRefreshOrderCount(int cnt_sh, int cnt_sz)
        {
            MethodInvoker method = delegate ()
            {
                int totalcnt = cnt_sh + cnt_sz;
                this.ct_lbl_orderCount.Text = string.Format($"委托数 {totalcnt}：沪 {cnt_sh.ToString().PadRight(4)} 深 {cnt_sz.ToString().PadRight(4)}");
            };
            this.BeginInvoke(method);
        }

        /// <summary>
        /// The array is read only when the queued delegate runs, not at call time. A null array
        /// shows zeros. Entries on any other exchange are skipped and add to no total.
        /// </summary>
        private void doRefreshOPTTradeCount(AppOptionTradeData[] tradeLst)
        {
            MethodInvoker method = delegate ()
            {
                int cnt_sh = 0;
                int cnt_sz = 0;
                // Running TradeAmount sums: abc for the Shanghai exchange, efg for Shenzhen.
                double abc = 0;
                double efg = 0;
                if (tradeLst != null)
                    for (int i = tradeLst.Length - 1; i >= 0; i--)
                    {
                        var a = tradeLst[i];
                        double dbl = a.TradeAmount;
                        switch (a.ExchangeIDType)
                        {
                            case TTORATstpSPExchangeIDType.TORA_TSTP_SP_EXD_SSE:
                                cnt_sh++;
                                abc += dbl;
                                break;
                            case TTORATstpSPExchangeIDType.TORA_TSTP_SP_EXD_SZSE:
                                cnt_sz++;
                                efg += dbl;
                                break;
                            default:
                                continue;
                        }
                    }
                int totalcnt = cnt_sh + cnt_sz;
                double totalMoney = abc + efg;
                // Example: Shanghai trades of 100 and 50.5 and one Shenzhen trade of 20 give a
                // total of 3 (Shanghai 2, Shenzhen 1) and amounts of 170.50, 150.50 and 20.00 with
                // N2 formatting.
                this.ct_lbl_tradeCount.Text = string.Format($"成交数 {totalcnt}：沪 {cnt_sh.ToString().PadRight(4)} 深 {cnt_sz.ToString().PadRight(4)}        成交额 {totalMoney.ToString("N2")}：沪 {abc.ToString("N2")} 深 {efg.ToString("N2")}");
            };
            this.BeginInvoke(method);
        }
        /// <summary>
        /// Uses the same counting and skipping rules as the trade refresh, but sums MarketValue of
        /// positions and writes to the position label.
        /// </summary>
        private void doRefreshOPTPostionCount(AppOptionPositionData[] tradeLst)
        {
            MethodInvoker method = delegate ()
            {
                int cnt_sh = 0;
                int cnt_sz = 0;
                double abc = 0;
                double efg = 0;
                if (tradeLst != null)
                    for (int i = tradeLst.Length - 1; i >= 0; i--)
                    {
                        var a = tradeLst[i];
                        double dbl = a.MarketValue;
                        switch (a.ExchangeIDType)
                        {
                            case TTORATstpSPExchangeIDType.TORA_TSTP_SP_EXD_SSE:
                                cnt_sh++;
                                abc += dbl;
                                break;
                            case TTORATstpSPExchangeIDType.TORA_TSTP_SP_EXD_SZSE:
                                cnt_sz++;
                                efg += dbl;
                                break;
                            default:
                                continue;
                        }
                    }
                int totalcnt = cnt_sh + cnt_sz;
                double totalMoney = abc + efg;
                this.ct_lbl_postionCount.Text = string.Format($"持仓数 {totalcnt}：沪 {cnt_sh.ToString().PadRight(4)} 深 {cnt_sz.ToString().PadRight(4)}        市值 {totalMoney.ToString("N2")}：沪 {abc.ToString("N2")} 深 {efg.ToString("N2")}");
            };
            this.BeginInvoke(method);
        }
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Raises the event with null EventArgs, so handlers must not read the args.
            OnReqCancelAllUnfilledOrdersClicked?.Invoke(this, null);
        }

        public void SetCancelOrderVsb(bool vsb)
        {
            this.layoutControlItem15.Visibility = vsb ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }
        /// <summary>
        /// Acts as a toggle. If layoutControlItem18 is visible now, passing true hides the whole
        /// group, and the new state is saved.
        /// </summary>
        private void lcHideAsset_Click(object sender, EventArgs e)
        {
            var bl = layoutControlItem18.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            this.ChangeAssetDisplay(bl, true);
        }

        /// <summary>
        /// vsb set to true means hide, not show. The image index and the visibility chosen here
        /// must stay paired, or the icon will disagree with the state.
        /// </summary>
        public void ChangeAssetDisplay(bool vsb, bool isSave)
        {
            var lst = new[] { this.layoutControlItem18,
                this.layoutControlItem17,

                this.layoutControlItem22,
                this.layoutControlItem21,
                this.layoutControlItem24,

                this.layoutControlItem19,


                this.layoutControlItem25,
                this.layoutControlItem20,
            };
            foreach (var item in lst)
                if (vsb)
                {
                    // The icon is set again on every pass, but it ends the same whichever item
                    // comes last.
                    this.lcHideAsset.ImageOptions.Image = this.imgs_topmost.Images[0];
                    item.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
                else
                {
                    this.lcHideAsset.ImageOptions.Image = this.imgs_topmost.Images[1];
                    item.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }

            if (isSave)
            {
                //存储用户自定义设置
                var userCustomConifg = UserCustomConifgHelper.Instance.GetUserCustomConifg(AppAssetType.期权, Global.LoginedOptionUserIdAll);
                // The stored flag is the inverse of vsb, so a saved true means the details are
                // shown.
                userCustomConifg.IsShowAssetDetail = !vsb;
                UserCustomConifgHelper.Instance.SaveUserCustomConifg(userCustomConifg);
            }
        }

        /// <summary>
        /// Restores the saved state at load. It passes isSave false, because the value it would
        /// write is the one it just read.
        /// </summary>
        private void ChangeAssetDisplay()
        {
            var userCustomConifgOPT = UserCustomConifgHelper.Instance.GetUserCustomConifg(AppAssetType.期权, Global.LoginedOptionUserIdAll);
            var vsb = !userCustomConifgOPT.IsShowAssetDetail;
            ChangeAssetDisplay(vsb, false);
        }

        protected override void Dispose(bool disposing)
        {
            // components holds designer-created resources and may be null if none were created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
