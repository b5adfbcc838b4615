/*
 * Fills in the summary labels of an option trading panel. These show order, trade and position
 * counts split between Shanghai (TSE) and Shenzhen (SZE), along with trade amount and market value
 * totals. Each refresh builds its label text inside a delegate posted with BeginInvoke, so the
 * text is set on the control's UI thread. The file also shows or hides a fixed group of
 * asset-detail layout items and saves that choice per option user through UserCustomConifgHelper;
 * the parameterless ChangeAssetDisplay applies the saved choice without saving it again.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using System;
using System.Windows.Forms;

namespace Jallazo.SharedControls
{
    public partial class OptionTradeDataDisplayControl : UserControl
    {
        #region 界面交互事件

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // The event is raised only when something has subscribed to it, and it passes null
            // instead of an EventArgs instance.
            if (OnReqCancelAllUnfilledOrdersClicked != null)
                OnReqCancelAllUnfilledOrdersClicked(this, null);
        }

        public void SetCancelOrderVsb(bool vsb)
        {
            layoutControlItem15.Visibility = vsb ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        #endregion 界面交互事件

        #region 刷新委托数

        public void doRefreshOrderCount(int cnt_sh, int cnt_sz)
        {
            // BeginInvoke queues the delegate and returns at once. The label updates later on the
            // UI thread, using the counts captured here.
            MethodInvoker m = new MethodInvoker(delegate ()
            {
                int cnt_total = (cnt_sh + cnt_sz);
                // PadRight(4) keeps the columns steady as counts change. For example, cnt_sh 12
                // and cnt_sz 3 give "委托数 15：沪 12   深 3   ".
                ct_lbl_orderCount.Text = $"委托数 {cnt_total}：沪 {cnt_sh.ToString().PadRight(4)} 深 {cnt_sz.ToString().PadRight(4)}";
            });
            this.BeginInvoke(m);
        }

        #endregion 刷新委托数

        #region 刷新交易数

        private void doRefreshOPTTradeCount(AppOptionTradeData[] tradeLst)
        {
            MethodInvoker m = new MethodInvoker(delegate ()
            {
                int cnt_sh = 0; int cnt_sz = 0;
                double vol_sh = 0; double vol_sz = 0;
                if (tradeLst != null)
                {
                    // The loop walks backwards, but it only sums values, so the order has no
                    // effect on the result. A null array leaves every total at zero.
                    for (var i = tradeLst.Length - 1; i >= 0; i--)
                    {
                        var td = tradeLst[i]; var amt = td.TradeAmount;
                        // Records whose exchange is neither TSE nor SZE match no case and are left
                        // out of both the per-exchange figures and the totals.
                        switch (td.ExchangeIDType)
                        {
                            case Common.TTORATstpSPExchangeIDType.TSE://sh
                                cnt_sh++; vol_sh += amt; break;

                            case Common.TTORATstpSPExchangeIDType.SZE://sz
                                cnt_sz++; vol_sz += amt; break;
                        }
                    }
                }
                int cnt_total = (cnt_sh + cnt_sz);
                double vol_total = vol_sh + vol_sz;
                // "N2" formats with group separators and two decimals in the current culture, so
                // 1234.5 shows as 1,234.50 under common cultures.
                ct_lbl_tradeCount.Text = $"成交数 {cnt_total}：沪 {cnt_sh.ToString().PadRight(4)} 深 {cnt_sz.ToString().PadRight(4)}        成交额 {vol_total.ToString("N2")}：沪 {vol_sh.ToString("N2")} 深 {vol_sz.ToString("N2")}";
            });
            this.BeginInvoke(m);
        }

        #endregion 刷新交易数

        #region 刷新持仓数

        private void doRefreshOPTPostionCount(AppOptionPositionData[] tradeLst)
        {
            MethodInvoker m = new MethodInvoker(delegate ()
            {
                int cnt_sh = 0; int cnt_sz = 0;
                double vol_sh = 0; double vol_sz = 0;
                if (tradeLst != null)
                {
                    for (var i = tradeLst.Length - 1; i >= 0; i--)
                    {
                        // This is the same tally as for trades, except that it sums MarketValue
                        // instead of TradeAmount.
                        var td = tradeLst[i]; var amt = td.MarketValue;
                        switch (td.ExchangeIDType)
                        {
                            case Common.TTORATstpSPExchangeIDType.TSE://sh
                                cnt_sh++; vol_sh += amt; break;

                            case Common.TTORATstpSPExchangeIDType.SZE://sz
                                cnt_sz++; vol_sz += amt; break;
                        }
                    }
                }
                int cnt_total = (cnt_sh + cnt_sz);
                double vol_total = vol_sh + vol_sz;
                ct_lbl_postionCount.Text = $"持仓数 {cnt_total}：沪 {cnt_sh.ToString().PadRight(4)} 深 {cnt_sz.ToString().PadRight(4)}        市值 {vol_total.ToString("N2")}：沪 {vol_sh.ToString("N2")} 深 {vol_sz.ToString("N2")}";
            });
            this.BeginInvoke(m);
        }

        #endregion 刷新持仓数

        #region 显示和隐藏资金信息

        private void lcHideAsset_Click(object sender, EventArgs e)
        {
            // The visibility of layoutControlItem18 alone stands for the whole group. Passing
            // "currently shown" as vsb makes the call hide the group, and passing false shows it.
            var isCurShow = layoutControlItem18.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            ChangeAssetDisplay(isCurShow, true);
        }

        public void ChangeAssetDisplay(bool vsb, bool isSave)
        {
            // In this method vsb true means hide: every listed item becomes Never and the toggle
            // image switches to index 0.
            var items = new DevExpress.XtraLayout.LayoutControlItem[] { layoutControlItem18 , layoutControlItem17, layoutControlItem22 , layoutControlItem21 , layoutControlItem24 , layoutControlItem19 , layoutControlItem25, layoutControlItem20};
            foreach (DevExpress.XtraLayout.LayoutControlItem item in items)
            {
                if (vsb)
                {
                    // The image is set again on every pass of the loop. This gives the same result
                    // as setting it once, since the index depends only on vsb.
                    this.lcHideAsset.ImageOptions.Image = this.imgs_topmost.Images[0];
                    item.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
                else
                {
                    this.lcHideAsset.ImageOptions.Image = this.imgs_topmost.Images[1];
                    item.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
            }

            if (isSave)
            {
                var settings = Jallazo.Common.UserCustomConifgHelper.Instance.GetUserCustomConifg(Jallazo.Common.AppAssetType.Option, Global.LoginedOptionUserIdAll);
                // The stored flag is the resulting visibility, which is the inverse of vsb.
                settings.IsShowAssetDetail = !vsb;
                Jallazo.Common.UserCustomConifgHelper.Instance.SaveUserCustomConifg(settings);
            }
        }

        private void ChangeAssetDisplay()
        {
            var settings = Jallazo.Common.UserCustomConifgHelper.Instance.GetUserCustomConifg(Jallazo.Common.AppAssetType.Option, Global.LoginedOptionUserIdAll);
            // IsShowAssetDetail is negated to fit the inverted meaning of vsb, so a saved true
            // shows the items.
            ChangeAssetDisplay(!settings.IsShowAssetDetail, false);
        }

        #endregion 显示和隐藏资金信息

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose and only if it was created; the
            // base Dispose runs in every case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
