/*
 * Re-prices a batch of orders. For each order that can still be cancelled, it takes the
 * opposite-side or last price, shifts it by a number of price ticks and resubmits the remaining
 * volume through the order presenter. The constructor only builds the price choice and the tick
 * input; all the work happens on OK.
 */
using DevExpress.XtraEditors;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Jallazo.Stock.FundPur
{
    /// <summary>
    /// 批量改单: 所选委托撤单后按对手价或最新价(加减跳数)以剩余数量重新委托
    /// </summary>
    public class BatchReplaceOrderForm : XtraForm
    {
        private readonly List<AppToraOrderData> orders;
        private readonly RadioGroup rgPriceType = new RadioGroup { Location = new Point(16, 12), Size = new Size(220, 30) };
        /// <summary>
        /// Whole ticks from -100 to 100. Negative values move the price in the opposite direction.
        /// </summary>
        private readonly SpinEdit spTicks = new SpinEdit { Location = new Point(100, 52), Size = new Size(80, 22) };

        public BatchReplaceOrderForm(List<AppToraOrderData> orders)
        {
            this.orders = orders;
            rgPriceType.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "对手价"));
            rgPriceType.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "最新价"));
            rgPriceType.SelectedIndex = 0;
            spTicks.Properties.IsFloatValue = false;
            spTicks.Properties.MinValue = -100;
            spTicks.Properties.MaxValue = 100;
            var btnOk = new SimpleButton { Text = "改单", Location = new Point(100, 90), Size = new Size(80, 26) };
            btnOk.Click += BtnOk_Click;
            this.Controls.Add(rgPriceType);
            this.Controls.Add(new LabelControl { Text = "超价跳数:", Location = new Point(16, 56) });
            this.Controls.Add(spTicks);
            this.Controls.Add(btnOk);
            this.ClientSize = new Size(260, 130);
            this.StartPosition = FormStartPosition.CenterParent;
            // The orders list must be non-null, because its count goes into the title.
            this.Text = $"批量改单({orders.Count}笔)";
        }

        private void BtnOk_Click(object sender, System.EventArgs e)
        {
            var checker = new ToradOrderCheckPresenter();
            int ticks = (int)spTicks.Value;
            foreach (var order in orders)
            {
                // Orders that can no longer be cancelled are skipped without notice, as are those
                // whose security or market snapshot is not cached.
                if (!order.Cancellable())
                    continue;
                var security = PresenterHelper.FindSecurity(order.SecurityID + "." + order.ExchangeIDStr);
                var market = PresenterHelper.FindCacheMarket(order.SecurityID, order.ExchangeIDStr);
                if (security == null || market == null)
                    continue;
                // Index 0 takes the opposite-side price for the order's direction, and index 1 the
                // last price. Direction '0' counts as buy and any other value as sell. E.g. with a
                // base of 10.00, a tick of 0.01 and 3 ticks, a buy becomes 10.03 and a sell 9.97.
                double price = rgPriceType.SelectedIndex == 0 ? checker.GetOppositePriceWithDirection(market, order.Direction) : market.LastPrice;
                // 买单加价、卖单减价
                price += (order.Direction == '0' ? ticks : -ticks) * (double)security.PriceTick;
                // Only the remaining volume (VolumeTotal) is resubmitted, as a GFD limit order in
                // the same direction carrying the order's SInfo.
                OrderInsertTemplatePresenter.Default.RequestOrderReInsertV2(order, security, (ApiToraDirectionType)order.Direction, MonitorPriceType.LimitPrice,
                    ApiStockTimeConditionType.GFD, ApiStockVolumeConditionType.Any, order.VolumeTotal, price, order.SInfo);
            }
            // OK is returned even when every order was skipped. Setting DialogResult also closes a
            // form shown modally.
            this.DialogResult = DialogResult.OK;
        }
    }
}
