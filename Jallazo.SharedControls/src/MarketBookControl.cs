using Jallazo.Common.MetaData;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Jallazo.SharedControls
{
    /// <summary>
    /// 下单界面的五档盘口 (written from its callers on SCOrderBookViewEx): keeps the last quote, shows one or
    /// five levels, and offers 切换行情 in its menu (OnSwitchMarketFrontRequested) unless the host turns it off.
    /// </summary>
    public class MarketBookControl : SCOrderBookViewEx
    {
        private static readonly Regex DeepLevel = new Regex(@"^lc(Ask|Bid)(Prc|Vol)[2-5](Diff)?$");
        private readonly ToolStripMenuItem miSwitchFront;

        public event EventHandler OnSwitchMarketFrontRequested;

        public MarketBookControl()
        {
            this.miSwitchFront = new ToolStripMenuItem("切换行情");
            this.miSwitchFront.Click += (s, e) => OnSwitchMarketFrontRequested?.Invoke(this, EventArgs.Empty);
            this.ContextMenuStrip = new ContextMenuStrip();
            this.ContextMenuStrip.Items.Add(this.miSwitchFront);
        }

        /// <summary>
        /// The quote last shown.
        /// </summary>
        public AppMarketData MarketData { get; private set; }

        /// <summary>
        /// 证券品种 of the security shown.
        /// </summary>
        public char SecurityProductType { get; private set; }

        public void UpdatePriceAndVolume(AppMarketData data, bool isPriceLimited)
        {
            this.MarketData = data;
            this.UpdateMarket(data, isPriceLimited);
        }

        public void UpdateSecurityProductType(char productType)
        {
            this.SecurityProductType = productType;
        }

        public void SetOneOrderMd()
        {
            SetDeepLevelsVisible(false);
        }

        public void SetFiveOrderMd()
        {
            SetDeepLevelsVisible(true);
        }

        public void DisableRefreshFront()
        {
            this.miSwitchFront.Enabled = false;
        }

        // Levels 2 to 5 are the book's labels named lcAsk/lcBid Prc/Vol 2..5 (and their Diff labels).
        private void SetDeepLevelsVisible(bool visible)
        {
            foreach (Control c in AllControls(this).Where(x => DeepLevel.IsMatch(x.Name)))
            {
                c.Visible = visible;
            }
        }

        private static IEnumerable<Control> AllControls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control cc in AllControls(c)) yield return cc;
            }
        }
    }

    /// <summary>
    /// The same book under the name the order forms' designers use.
    /// </summary>
    public class MarketBookControlOfUserControl : MarketBookControl
    {
    }

    /// <summary>
    /// 回购 (repurchase) order forms' book: the same book.
    /// </summary>
    public class RepurchaseMarketBookControl : MarketBookControl
    {
    }
}
