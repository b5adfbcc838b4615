/*
 * Combines a MarketBookControl, which fills the control, with a one-line F10 summary label docked
 * underneath. Price clicks in the book are re-raised as PrciceClickEvent. The F10 text is computed
 * on the calling thread and then posted to the UI thread when needed.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jallazo.Common.MetaData;
using Jallazo.SharedControls;

namespace Jallazo.Framework.CommonPart
{
    /// <summary>
    /// 单只证券的行情: 五档盘口 (点价给出 PrciceClickEvent) 与 F10 摘要 (市盈率、市净率、换手率).
    /// 可在后台线程调用更新方法.
    /// </summary>
    public class MarketShow : XtraUserControl
    {
        private readonly MarketBookControl marketBook;
        private readonly LabelControl lblF10;

        public event MarkShowPriceHandle PrciceClickEvent;

        public MarketShow()
        {
            this.marketBook = new MarketBookControl() { Dock = DockStyle.Fill };
            this.lblF10 = new LabelControl() { Dock = DockStyle.Bottom, Height = 20, Text = "" };
            this.Controls.Add(this.marketBook);
            this.Controls.Add(this.lblF10);
            // Forwards only the clicked price; the original sender is dropped.
            this.marketBook.OnPriceClicked += (sender, price) => this.PrciceClickEvent?.Invoke(price);
        }

        /// <summary>
        /// 刷新盘口 (显示涨跌停价)
        /// </summary>
        public void UpdatePriceAndVolume(AppMarketData data)
        {
            this.marketBook.UpdatePriceAndVolume(data, true);
        }

        /// <summary>
        /// F10 摘要; 换手率 = 成交量 / 流通股本
        /// </summary>
        public void UpdateStockF10Info(StockF10RootItem f10, double volume)
        {
            // A null f10 leaves the previous summary text on screen.
            if (f10 == null)
            {
                return;
            }
            // For example, volume 5,000,000 with totalTradable 100,000,000 gives 0.05, which P2
            // shows as "5.00%" in a culture-specific format. A totalTradable of 0 or less shows
            // "--".
            string turnover = f10.totalTradable > 0 ? (volume / f10.totalTradable).ToString("P2") : "--";
            string text = string.Format("市盈率 {0:F2}  市净率 {1:F2}  换手率 {2}", f10.pe, f10.pb, turnover);
            // Off the UI thread, the update is posted asynchronously. If no handle exists yet or
            // the control is disposed, the text is silently dropped.
            if (this.InvokeRequired)
            {
                if (this.IsHandleCreated && !this.IsDisposed)
                {
                    this.BeginInvoke(new MethodInvoker(() => this.lblF10.Text = text));
                }
            }
            else
            {
                this.lblF10.Text = text;
            }
        }
    }
}
