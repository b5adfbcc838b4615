/*
 * Renders a five-level bid/ask order book as a DevExpress layout of labels, and reports the prices
 * the user clicks. The constructor builds the layout, hooks the clickable price labels to one
 * handler and groups the price, volume and volume-change labels into three parallel arrays that
 * InitGui and UpdateMarket walk by index. Each UpdateMarket call compares the new snapshot with
 * the one stored from the previous call to fill the change column, then replaces the stored
 * snapshot and repaints prices, volumes and colours. All label writes run on the control's UI
 * thread through updateGuiByInv, so callers may push data from any thread.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using System;
using System.Drawing;
using System.Linq;

namespace Jallazo.SharedControls
{
    public class SCOrderBookViewEx : UserControl
    {
        /// <summary>
        /// Snapshot from the previous UpdateMarket call; it is the baseline for the volume-change
        /// column and is replaced on every call, including with null.
        /// </summary>
        private AppMarketData marketData;
        /// <summary>
        /// Raised with the numeric value of a clicked price, limit or last-price label; the value
        /// is 0 when the label text does not parse as a number.
        /// </summary>
        public event EventHandler<double> OnPriceClicked;

        /// <summary>
        /// Indices 0-4 hold bid levels 1-5 and indices 5-9 hold ask levels 1-5; lcVolumes and
        /// lcVolDiffs use the same order, so index i refers to the same level in all three arrays.
        /// </summary>
        private LabelControl[] lcPrices;
        private LabelControl[] lcVolumes;
        private LabelControl[] lcVolDiffs;

        /// <summary>
        /// Designer container; Dispose releases it only when it was created.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private LabelControl lcAskPrc4;
        private LabelControl lcAskPrc3;
        private LabelControl lcAskPrc2;
        private LabelControl lcAskPrc1;
        private LabelControl lcBidPrc1;
        private LabelControl lcBidPrc2;
        private LabelControl lcBidPrc3;
        private LabelControl lcBidPrc4;
        private LabelControl lcBidPrc5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private LabelControl lcAskPrc5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private LabelControl lcBidVol5;
        private LabelControl lcBidVol4;
        private LabelControl lcBidVol3;
        private LabelControl lcBidVol2;
        private LabelControl lcBidVol1;
        private LabelControl lcAskVol1;
        private LabelControl lcAskVol2;
        private LabelControl lcAskVol3;
        private LabelControl lcAskVol4;
        private LabelControl lcAskVol5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private LabelControl lcBidVol5Diff;
        private LabelControl lcBidVol4Diff;
        private LabelControl lcBidVol3Diff;
        private LabelControl lcBidVol2Diff;
        private LabelControl lcBidVol1Diff;
        private LabelControl lcAskVol1Diff;
        private LabelControl lcAskVol2Diff;
        private LabelControl lcAskVol3Diff;
        private LabelControl lcAskVol4Diff;
        private LabelControl lcAskVol5Diff;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        /// <summary>
        /// Clickable labels showing the limit prices with a text prefix that Price_MouseClick
        /// strips before parsing.
        /// </summary>
        private LabelControl lcLwLmt;
        private LabelControl lcUpDownValue;
        private LabelControl lcUpLmt;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        /// <summary>
        /// Shows the last price, or a turnover/volume pair in the mode chosen in UpdateMarket.
        /// </summary>
        private LabelControl lcLastPrice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        /// <summary>
        /// Group holding every row; its background is painted by LcgPrcVol_CustomDrawBackground.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup lcgPrcVol;
        /// <summary>
        /// One-pixel-high label used as a horizontal rule between the ask block and the bid block.
        /// </summary>
        private LabelControl lblMiddle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        /// <summary>
        /// One-pixel-high rule under the limit/change row, above the fifth ask level.
        /// </summary>
        private LabelControl lblMiddleTop;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;

        /// <summary>
        /// InitializeComponent has to run first because the click wiring, the arrays and InitGui
        /// all read the label fields it creates.
        /// </summary>
        public SCOrderBookViewEx()
        {
            InitializeComponent();
            // Bid, ask, limit and last-price labels share one handler, which reads the clicked
            // label's own text, so no per-label state is needed.
            lcBidPrc1.MouseClick += new MouseEventHandler(Price_MouseClick);
            lcBidPrc2.MouseClick += new MouseEventHandler(Price_MouseClick);
            lcBidPrc3.MouseClick += new MouseEventHandler(Price_MouseClick);
            lcBidPrc4.MouseClick += new MouseEventHandler(Price_MouseClick);
            lcBidPrc5.MouseClick += new MouseEventHandler(Price_MouseClick);

            lcAskPrc1.MouseClick += new MouseEventHandler(Price_MouseClick);
            lcAskPrc2.MouseClick += new MouseEventHandler(Price_MouseClick);
            lcAskPrc3.MouseClick += new MouseEventHandler(Price_MouseClick);
            lcAskPrc4.MouseClick += new MouseEventHandler(Price_MouseClick);
            lcAskPrc5.MouseClick += new MouseEventHandler(Price_MouseClick);

            lcUpLmt.MouseClick += new MouseEventHandler(Price_MouseClick);
            lcLwLmt.MouseClick += new MouseEventHandler(Price_MouseClick);
            lcLastPrice.MouseClick += new MouseEventHandler(Price_MouseClick);

            // Array order must match the volumes array built in UpdateMarket, which also lists
            // bids 1-5 before asks 1-5.
            lcPrices = new LabelControl[] { lcBidPrc1, lcBidPrc2, lcBidPrc3, lcBidPrc4, lcBidPrc5,
                                               lcAskPrc1, lcAskPrc2, lcAskPrc3, lcAskPrc4, lcAskPrc5 };
            lcVolumes = new LabelControl[] { lcBidVol1, lcBidVol2, lcBidVol3, lcBidVol4, lcBidVol5,
                                               lcAskVol1, lcAskVol2, lcAskVol3, lcAskVol4, lcAskVol5 };
            lcVolDiffs = new LabelControl[] { lcBidVol1Diff, lcBidVol2Diff, lcBidVol3Diff, lcBidVol4Diff, lcBidVol5Diff,
                                               lcAskVol1Diff, lcAskVol2Diff, lcAskVol3Diff, lcAskVol4Diff, lcAskVol5Diff };
            // Called after the arrays exist because it loops over lcPrices and lcVolumes.
            InitGui();
        }

        /// <summary>
        /// Sets the initial colours: limit labels get the up/down colours, the two rules and all
        /// price and volume labels get the normal colour, and the group gets a custom background
        /// painter.
        /// </summary>
        private void InitGui()
        {
            lcgPrcVol.AppearanceItemCaption.ForeColor = AppConstantString.MarketGrid_HTML_NormalColor;
            lcgPrcVol.CustomDrawBackground += LcgPrcVol_CustomDrawBackground;
            lcUpLmt.ForeColor = AppConstantString.AppGridMarketUpForeColor;
            lcLwLmt.ForeColor = AppConstantString.AppGridMarketDownForeColor;
            lblMiddle.BackColor = AppConstantString.MarketGrid_HTML_NormalColor;
            lblMiddleTop.BackColor = AppConstantString.MarketGrid_HTML_NormalColor;
            for (int i = 0; i < lcPrices.Length; i++)
            {
                lcPrices[i].ForeColor = AppConstantString.MarketGrid_HTML_NormalColor;
            }
            for (int i = 0; i < lcVolumes.Length; i++)
            {
                lcVolumes[i].ForeColor = AppConstantString.MarketGrid_HTML_NormalColor;
            }
        }

        /// <summary>
        /// Paints the group frame itself: an outline in the normal colour around the full bounds
        /// and a fill in the grid back colour inset by one pixel on each side, so a 240x200 content
        /// area is filled as 238x198 starting at (x+1, y+1).
        /// </summary>
        private void LcgPrcVol_CustomDrawBackground(object sender, GroupBackgroundCustomDrawEventArgs e)
        {
            Rectangle r = new Rectangle(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height);
            Rectangle r2 = new Rectangle(e.Content.X + 1, e.Content.Y + 1, e.Content.Width - 2, e.Content.Height - 2);
            e.Graphics.DrawRectangle(new Pen(new SolidBrush(AppConstantString.MarketGrid_HTML_NormalColor)), r);
            e.Graphics.FillRectangle(new SolidBrush(AppConstantString.AppGridBackColor), r2);
            // Marking the event handled stops the layout control from drawing its default
            // background over this one.
            e.Handled = true;
        }

        /// <summary>
        /// Turns a clicked label's text into a number and raises OnPriceClicked with it.
        /// </summary>
        private void Price_MouseClick(object sender, MouseEventArgs e)
        {
            string str = ((LabelControl)sender).Text;
            // Limit labels carry a prefix ahead of the price; removing prefix and colon leaves
            // text such as 10.50 that double.TryParse can read.
            if (str.Contains("涨停"))
            {
                str = str.Replace("涨停:", "");
            }
            else if (str.Contains("跌停"))
            {
                str = str.Replace("跌停:", "");
            }
            double dVal;
            // The parse result is ignored, so text that is not a number (a single space, or a
            // turnover/volume pair) yields 0 and the event still fires with 0.
            double.TryParse(str, out dVal);
            OnPriceClicked?.Invoke(this, dVal);
        }

        /// <summary>
        /// Updates the whole book from one snapshot; isPriceLimited chooses between showing the
        /// limit prices and blanking those labels.
        /// </summary>
        public void UpdateMarket(AppMarketData data, bool isPriceLimited)
        {
            // All work is wrapped in one delegate so that the diff against the old snapshot, the
            // swap to the new one and the repaint happen together on the UI thread.
            MethodInvoker method = new MethodInvoker(() =>
            {
                // Diffs are computed only when both snapshots exist and share PrmKey; otherwise
                // the change labels keep their earlier text.
                if (marketData != null &&
                    data != null &&
                    data.PrmKey == marketData.PrmKey)
                {
                    long iDiff = 0;
                    // A level's volume change counts only if its price is unchanged; for example,
                    // bid 1 at the same price with volume 5000 then 5300 gives 300, shown as 3
                    // after integer division by 100, while a moved price gives 0 and a blank
                    // label.
                    iDiff = (marketData.BidPrice1 == data.BidPrice1) ? (data.BidVolume1 - marketData.BidVolume1) : 0;
                    lcBidVol1Diff.Text = (iDiff == 0) ? "" : (iDiff / 100).ToString();
                    iDiff = (marketData.BidPrice2 == data.BidPrice2) ? (data.BidVolume2 - marketData.BidVolume2) : 0;
                    lcBidVol2Diff.Text = (iDiff == 0) ? "" : (iDiff / 100).ToString();
                    iDiff = (marketData.BidPrice3 == data.BidPrice3) ? (data.BidVolume3 - marketData.BidVolume3) : 0;
                    lcBidVol3Diff.Text = (iDiff == 0) ? "" : (iDiff / 100).ToString();
                    iDiff = (marketData.BidPrice4 == data.BidPrice4) ? (data.BidVolume4 - marketData.BidVolume4) : 0;
                    lcBidVol4Diff.Text = (iDiff == 0) ? "" : (iDiff / 100).ToString();
                    iDiff = (marketData.BidPrice5 == data.BidPrice5) ? (data.BidVolume5 - marketData.BidVolume5) : 0;
                    lcBidVol5Diff.Text = (iDiff == 0) ? "" : (iDiff / 100).ToString();
                    iDiff = (marketData.AskPrice1 == data.AskPrice1) ? (data.AskVolume1 - marketData.AskVolume1) : 0;
                    lcAskVol1Diff.Text = (iDiff == 0) ? "" : (iDiff / 100).ToString();
                    iDiff = (marketData.AskPrice2 == data.AskPrice2) ? (data.AskVolume2 - marketData.AskVolume2) : 0;
                    lcAskVol2Diff.Text = (iDiff == 0) ? "" : (iDiff / 100).ToString();
                    iDiff = (marketData.AskPrice3 == data.AskPrice3) ? (data.AskVolume3 - marketData.AskVolume3) : 0;
                    lcAskVol3Diff.Text = (iDiff == 0) ? "" : (iDiff / 100).ToString();
                    iDiff = (marketData.AskPrice4 == data.AskPrice4) ? (data.AskVolume4 - marketData.AskVolume4) : 0;
                    lcAskVol4Diff.Text = (iDiff == 0) ? "" : (iDiff / 100).ToString();
                    iDiff = (marketData.AskPrice5 == data.AskPrice5) ? (data.AskVolume5 - marketData.AskVolume5) : 0;
                    lcAskVol5Diff.Text = (iDiff == 0) ? "" : (iDiff / 100).ToString();

                    // Adds the sign and colour after all texts are set: 3 becomes +3 in the up
                    // colour, -2 gets the down colour, and a blank or 0 text parses to 0 and keeps
                    // its current colour.
                    for (int i = 0; i < lcVolDiffs.Length; i++)
                    {
                        int iVal;
                        int.TryParse(lcVolDiffs[i].Text, out iVal);
                        if (iVal > 0)
                        {
                            lcVolDiffs[i].Text = "+" + lcVolDiffs[i].Text;
                            lcVolDiffs[i].ForeColor = AppConstantString.AppGridMarketUpForeColor;
                        }
                        else if (iVal < 0)
                        {
                            lcVolDiffs[i].ForeColor = AppConstantString.AppGridMarketDownForeColor;
                        }
                    }
                }

                // Stored before the null check, so a null update clears the baseline and the next
                // non-null update skips the diff block.
                marketData = data;

                if (marketData == null)
                {
                    return;
                }

                // With no price limit both labels get a single space, which clicking parses to 0.
                if (isPriceLimited)
                {
                    lcUpLmt.Text = "涨停:" + marketData.UpperLmtPriceStr;
                    lcLwLmt.Text = "跌停:" + marketData.LowerLmtPriceStr;
                }
                else
                {
                    lcUpLmt.Text = " ";
                    lcLwLmt.Text = " ";
                }
                lcAskPrc1.Text = marketData.AskPrice1Str;
                lcAskPrc2.Text = marketData.AskPrice2Str;
                lcAskPrc3.Text = marketData.AskPrice3Str;
                lcAskPrc4.Text = marketData.AskPrice4Str;
                lcAskPrc5.Text = marketData.AskPrice5Str;
                lcBidPrc1.Text = marketData.BidPrice1Str;
                lcBidPrc2.Text = marketData.BidPrice2Str;
                lcBidPrc3.Text = marketData.BidPrice3Str;
                lcBidPrc4.Text = marketData.BidPrice4Str;
                lcBidPrc5.Text = marketData.BidPrice5Str;

                // When isPHMD is set and PHTurnover is positive, the last-price label shows
                // turnover/volume instead of a price.
                if (marketData.isPHMD && marketData.PHTurnover > 0)
                {
                    lcLastPrice.Text = $"{marketData.PHTurnover}/{marketData.PHVolume}";
                }
                else
                {
                    lcLastPrice.Text = marketData.LastPriceStr;
                }

                // P2 formats the percentage with two decimals, so 0.0123 shows as 1.23%; spacing
                // follows the current culture.
                lcUpDownValue.Text = marketData.PriceUpDownValue.ToString() + "  " + marketData.PriceUpDownPercent.ToString("P2");

                // Volumes are shown divided by 100 using integer division, so 12345 shows as 123
                // and anything below 100 shows as 0.
                long[] volumes = new long[] { marketData.BidVolume1, marketData.BidVolume2, marketData.BidVolume3, marketData.BidVolume4, marketData.BidVolume5,
                                               marketData.AskVolume1, marketData.AskVolume2, marketData.AskVolume3, marketData.AskVolume4, marketData.AskVolume5 };
                for (int i = 0; i < volumes.Length; i++)
                {
                    lcVolumes[i].Text = (volumes[i] / 100).ToString();
                }

                // The text is rebuilt with explicit plus signs only for a rise; a fall already
                // carries its minus sign from ToString.
                if (marketData.PriceUpDownValue > 0)
                {
                    lcUpDownValue.Text = "+" + marketData.PriceUpDownValue.ToString() + "  +" + marketData.PriceUpDownPercent.ToString("P2");
                    lcUpDownValue.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                    lcLastPrice.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (marketData.PriceUpDownValue < 0)
                {
                    lcUpDownValue.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                    lcLastPrice.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
                else
                {
                    lcUpDownValue.ForeColor = AppConstantString.MarketGrid_HTML_NormalColor;
                    lcLastPrice.ForeColor = AppConstantString.MarketGrid_HTML_NormalColor;
                }

                // Colours come from the text just written, not the raw snapshot value: each price
                // above PreClosePrice gets the up colour, below it the down colour, equal the
                // normal colour, and unparsable text is compared as 0.
                for (int i = 0; i < lcPrices.Length; i++)
                {
                    double dVal;
                    double.TryParse(lcPrices[i].Text, out dVal);
                    if (dVal > marketData.PreClosePrice)
                    {
                        lcPrices[i].ForeColor = AppConstantString.AppGridMarketUpForeColor;
                    }
                    else if (dVal < marketData.PreClosePrice)
                    {
                        lcPrices[i].ForeColor = AppConstantString.AppGridMarketDownForeColor;
                    }
                    else
                    {
                        lcPrices[i].ForeColor = AppConstantString.MarketGrid_HTML_NormalColor;
                    }
                }
            });
            // Runs the delegate directly on the UI thread or marshals it there otherwise.
            updateGuiByInv(method);
        }

        /// <summary>
        /// Control.Invoke is synchronous, so a background caller waits until the UI thread has
        /// finished the update.
        /// </summary>
        private void updateGuiByInv(MethodInvoker mi)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(mi);
            }
            else
            {
                mi();
            }
        }

        /// <summary>
        /// Disposes the designer components before the base control cleans up its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: last price on top, then the limit/change row, five ask rows from
        /// level 5 down to level 1, a rule, and five bid rows from level 1 down to level 5, each
        /// row holding price, volume and change columns.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lblMiddleTop = new LabelControl();
            this.lblMiddle = new LabelControl();
            this.lcLastPrice = new LabelControl();
            this.lcLwLmt = new LabelControl();
            this.lcUpDownValue = new LabelControl();
            this.lcUpLmt = new LabelControl();
            this.lcBidVol5Diff = new LabelControl();
            this.lcBidVol4Diff = new LabelControl();
            this.lcBidVol3Diff = new LabelControl();
            this.lcBidVol2Diff = new LabelControl();
            this.lcBidVol1Diff = new LabelControl();
            this.lcAskVol1Diff = new LabelControl();
            this.lcAskVol2Diff = new LabelControl();
            this.lcAskVol3Diff = new LabelControl();
            this.lcAskVol4Diff = new LabelControl();
            this.lcAskVol5Diff = new LabelControl();
            this.lcBidVol5 = new LabelControl();
            this.lcBidVol4 = new LabelControl();
            this.lcBidVol3 = new LabelControl();
            this.lcBidVol2 = new LabelControl();
            this.lcBidVol1 = new LabelControl();
            this.lcAskVol1 = new LabelControl();
            this.lcAskVol2 = new LabelControl();
            this.lcAskVol3 = new LabelControl();
            this.lcAskVol4 = new LabelControl();
            this.lcAskVol5 = new LabelControl();
            this.lcAskPrc4 = new LabelControl();
            this.lcAskPrc3 = new LabelControl();
            this.lcAskPrc2 = new LabelControl();
            this.lcAskPrc1 = new LabelControl();
            this.lcBidPrc1 = new LabelControl();
            this.lcBidPrc2 = new LabelControl();
            this.lcBidPrc3 = new LabelControl();
            this.lcBidPrc4 = new LabelControl();
            this.lcBidPrc5 = new LabelControl();
            this.lcAskPrc5 = new LabelControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcgPrcVol = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgPrcVol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lblMiddleTop);
            this.layoutControl1.Controls.Add(this.lblMiddle);
            this.layoutControl1.Controls.Add(this.lcLastPrice);
            this.layoutControl1.Controls.Add(this.lcLwLmt);
            this.layoutControl1.Controls.Add(this.lcUpDownValue);
            this.layoutControl1.Controls.Add(this.lcUpLmt);
            this.layoutControl1.Controls.Add(this.lcBidVol5Diff);
            this.layoutControl1.Controls.Add(this.lcBidVol4Diff);
            this.layoutControl1.Controls.Add(this.lcBidVol3Diff);
            this.layoutControl1.Controls.Add(this.lcBidVol2Diff);
            this.layoutControl1.Controls.Add(this.lcBidVol1Diff);
            this.layoutControl1.Controls.Add(this.lcAskVol1Diff);
            this.layoutControl1.Controls.Add(this.lcAskVol2Diff);
            this.layoutControl1.Controls.Add(this.lcAskVol3Diff);
            this.layoutControl1.Controls.Add(this.lcAskVol4Diff);
            this.layoutControl1.Controls.Add(this.lcAskVol5Diff);
            this.layoutControl1.Controls.Add(this.lcBidVol5);
            this.layoutControl1.Controls.Add(this.lcBidVol4);
            this.layoutControl1.Controls.Add(this.lcBidVol3);
            this.layoutControl1.Controls.Add(this.lcBidVol2);
            this.layoutControl1.Controls.Add(this.lcBidVol1);
            this.layoutControl1.Controls.Add(this.lcAskVol1);
            this.layoutControl1.Controls.Add(this.lcAskVol2);
            this.layoutControl1.Controls.Add(this.lcAskVol3);
            this.layoutControl1.Controls.Add(this.lcAskVol4);
            this.layoutControl1.Controls.Add(this.lcAskVol5);
            this.layoutControl1.Controls.Add(this.lcAskPrc4);
            this.layoutControl1.Controls.Add(this.lcAskPrc3);
            this.layoutControl1.Controls.Add(this.lcAskPrc2);
            this.layoutControl1.Controls.Add(this.lcAskPrc1);
            this.layoutControl1.Controls.Add(this.lcBidPrc1);
            this.layoutControl1.Controls.Add(this.lcBidPrc2);
            this.layoutControl1.Controls.Add(this.lcBidPrc3);
            this.layoutControl1.Controls.Add(this.lcBidPrc4);
            this.layoutControl1.Controls.Add(this.lcBidPrc5);
            this.layoutControl1.Controls.Add(this.lcAskPrc5);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new Size(254, 244);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lblMiddleTop
            // 
            this.lblMiddleTop.Appearance.BackColor = Color.White;
            this.lblMiddleTop.Appearance.Options.UseBackColor = true;
            this.lblMiddleTop.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblMiddleTop.Location = new Point(9, 47);
            this.lblMiddleTop.MaximumSize = new Size(0, 1);
            this.lblMiddleTop.MinimumSize = new Size(0, 1);
            this.lblMiddleTop.Name = "lblMiddleTop";
            this.lblMiddleTop.Size = new Size(236, 1);
            this.lblMiddleTop.StyleController = this.layoutControl1;
            this.lblMiddleTop.TabIndex = 41;
            // 
            // lblMiddle
            // 
            this.lblMiddle.Appearance.BackColor = Color.White;
            this.lblMiddle.Appearance.Options.UseBackColor = true;
            this.lblMiddle.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblMiddle.Location = new Point(9, 142);
            this.lblMiddle.MaximumSize = new Size(0, 1);
            this.lblMiddle.MinimumSize = new Size(0, 1);
            this.lblMiddle.Name = "lblMiddle";
            this.lblMiddle.Size = new Size(236, 1);
            this.lblMiddle.StyleController = this.layoutControl1;
            this.lblMiddle.TabIndex = 40;
            // 
            // lcLastPrice
            // 
            this.lcLastPrice.Appearance.Font = new Font("宋体", 12F);
            this.lcLastPrice.Appearance.Options.UseFont = true;
            this.lcLastPrice.Appearance.Options.UseTextOptions = true;
            this.lcLastPrice.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcLastPrice.AutoSizeMode = LabelAutoSizeMode.None;
            this.lcLastPrice.Cursor = Cursors.Hand;
            this.lcLastPrice.Location = new Point(9, 9);
            this.lcLastPrice.Name = "lcLastPrice";
            this.lcLastPrice.Size = new Size(236, 16);
            this.lcLastPrice.StyleController = this.layoutControl1;
            this.lcLastPrice.TabIndex = 39;
            this.lcLastPrice.Text = "0.000";
            // 
            // lcLwLmt
            // 
            this.lcLwLmt.Appearance.Options.UseTextOptions = true;
            this.lcLwLmt.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lcLwLmt.AutoSizeMode = LabelAutoSizeMode.None;
            this.lcLwLmt.Cursor = Cursors.Hand;
            this.lcLwLmt.Location = new Point(181, 29);
            this.lcLwLmt.Name = "lcLwLmt";
            this.lcLwLmt.Size = new Size(64, 14);
            this.lcLwLmt.StyleController = this.layoutControl1;
            this.lcLwLmt.TabIndex = 31;
            this.lcLwLmt.Text = "跌停:0.000";
            // 
            // lcUpDownValue
            // 
            this.lcUpDownValue.Appearance.Options.UseTextOptions = true;
            this.lcUpDownValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcUpDownValue.AutoSizeMode = LabelAutoSizeMode.None;
            this.lcUpDownValue.Location = new Point(77, 29);
            this.lcUpDownValue.Name = "lcUpDownValue";
            this.lcUpDownValue.Size = new Size(100, 14);
            this.lcUpDownValue.StyleController = this.layoutControl1;
            this.lcUpDownValue.TabIndex = 30;
            this.lcUpDownValue.Text = "0.000  0.00%";
            // 
            // lcUpLmt
            // 
            this.lcUpLmt.AutoSizeMode = LabelAutoSizeMode.None;
            this.lcUpLmt.Cursor = Cursors.Hand;
            this.lcUpLmt.Location = new Point(9, 29);
            this.lcUpLmt.Name = "lcUpLmt";
            this.lcUpLmt.Size = new Size(64, 14);
            this.lcUpLmt.StyleController = this.layoutControl1;
            this.lcUpLmt.TabIndex = 29;
            this.lcUpLmt.Text = "涨停:0.000";
            // 
            // lcBidVol5Diff
            // 
            this.lcBidVol5Diff.Appearance.Options.UseTextOptions = true;
            this.lcBidVol5Diff.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lcBidVol5Diff.AutoSizeMode = LabelAutoSizeMode.None;
            this.lcBidVol5Diff.Location = new Point(174, 219);
            this.lcBidVol5Diff.Name = "lcBidVol5Diff";
            this.lcBidVol5Diff.Size = new Size(71, 14);
            this.lcBidVol5Diff.StyleController = this.layoutControl1;
            this.lcBidVol5Diff.TabIndex = 28;
            // 
            // lcBidVol4Diff
            // 
            this.lcBidVol4Diff.Appearance.Options.UseTextOptions = true;
            this.lcBidVol4Diff.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lcBidVol4Diff.AutoSizeMode = LabelAutoSizeMode.None;
            this.lcBidVol4Diff.Location = new Point(174, 201);
            this.lcBidVol4Diff.Name = "lcBidVol4Diff";
            this.lcBidVol4Diff.Size = new Size(71, 14);
            this.lcBidVol4Diff.StyleController = this.layoutControl1;
            this.lcBidVol4Diff.TabIndex = 27;
            // 
            // lcBidVol3Diff
            // 
            this.lcBidVol3Diff.Appearance.Options.UseTextOptions = true;
            this.lcBidVol3Diff.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lcBidVol3Diff.AutoSizeMode = LabelAutoSizeMode.None;
            this.lcBidVol3Diff.Location = new Point(174, 183);
            this.lcBidVol3Diff.Name = "lcBidVol3Diff";
            this.lcBidVol3Diff.Size = new Size(71, 14);
            this.lcBidVol3Diff.StyleController = this.layoutControl1;
            this.lcBidVol3Diff.TabIndex = 26;
            // 
            // lcBidVol2Diff
            // 
            this.lcBidVol2Diff.Appearance.Options.UseTextOptions = true;
            this.lcBidVol2Diff.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lcBidVol2Diff.AutoSizeMode = LabelAutoSizeMode.None;
            this.lcBidVol2Diff.Location = new Point(174, 165);
            this.lcBidVol2Diff.Name = "lcBidVol2Diff";
            this.lcBidVol2Diff.Size = new Size(71, 14);
            this.lcBidVol2Diff.StyleController = this.layoutControl1;
            this.lcBidVol2Diff.TabIndex = 25;
            // 
            // lcBidVol1Diff
            // 
            this.lcBidVol1Diff.Appearance.Options.UseTextOptions = true;
            this.lcBidVol1Diff.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lcBidVol1Diff.AutoSizeMode = LabelAutoSizeMode.None;
            this.lcBidVol1Diff.Location = new Point(174, 147);
            this.lcBidVol1Diff.Name = "lcBidVol1Diff";
            this.lcBidVol1Diff.Size = new Size(71, 14);
            this.lcBidVol1Diff.StyleController = this.layoutControl1;
            this.lcBidVol1Diff.TabIndex = 24;
            // 
            // lcAskVol1Diff
            // 
            this.lcAskVol1Diff.Appearance.Options.UseTextOptions = true;
            this.lcAskVol1Diff.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lcAskVol1Diff.AutoSizeMode = LabelAutoSizeMode.None;
            this.lcAskVol1Diff.Location = new Point(174, 124);
            this.lcAskVol1Diff.Name = "lcAskVol1Diff";
            this.lcAskVol1Diff.Size = new Size(71, 14);
            this.lcAskVol1Diff.StyleController = this.layoutControl1;
            this.lcAskVol1Diff.TabIndex = 23;
            // 
            // lcAskVol2Diff
            // 
            this.lcAskVol2Diff.Appearance.Options.UseTextOptions = true;
            this.lcAskVol2Diff.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lcAskVol2Diff.AutoSizeMode = LabelAutoSizeMode.None;
            this.lcAskVol2Diff.Location = new Point(174, 106);
            this.lcAskVol2Diff.Name = "lcAskVol2Diff";
            this.lcAskVol2Diff.Size = new Size(71, 14);
            this.lcAskVol2Diff.StyleController = this.layoutControl1;
            this.lcAskVol2Diff.TabIndex = 22;
            // 
            // lcAskVol3Diff
            // 
            this.lcAskVol3Diff.Appearance.Options.UseTextOptions = true;
            this.lcAskVol3Diff.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lcAskVol3Diff.AutoSizeMode = LabelAutoSizeMode.None;
            this.lcAskVol3Diff.Location = new Point(174, 88);
            this.lcAskVol3Diff.Name = "lcAskVol3Diff";
            this.lcAskVol3Diff.Size = new Size(71, 14);
            this.lcAskVol3Diff.StyleController = this.layoutControl1;
            this.lcAskVol3Diff.TabIndex = 21;
            // 
            // lcAskVol4Diff
            // 
            this.lcAskVol4Diff.Appearance.Options.UseTextOptions = true;
            this.lcAskVol4Diff.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lcAskVol4Diff.AutoSizeMode = LabelAutoSizeMode.None;
            this.lcAskVol4Diff.Location = new Point(174, 70);
            this.lcAskVol4Diff.Name = "lcAskVol4Diff";
            this.lcAskVol4Diff.Size = new Size(71, 14);
            this.lcAskVol4Diff.StyleController = this.layoutControl1;
            this.lcAskVol4Diff.TabIndex = 20;
            // 
            // lcAskVol5Diff
            // 
            this.lcAskVol5Diff.Appearance.Options.UseTextOptions = true;
            this.lcAskVol5Diff.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lcAskVol5Diff.AutoSizeMode = LabelAutoSizeMode.None;
            this.lcAskVol5Diff.Location = new Point(174, 52);
            this.lcAskVol5Diff.Name = "lcAskVol5Diff";
            this.lcAskVol5Diff.Size = new Size(71, 14);
            this.lcAskVol5Diff.StyleController = this.layoutControl1;
            this.lcAskVol5Diff.TabIndex = 19;
            // 
            // lcBidVol5
            // 
            this.lcBidVol5.Appearance.Options.UseTextOptions = true;
            this.lcBidVol5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lcBidVol5.AutoSizeMode = LabelAutoSizeMode.None;
            this.lcBidVol5.Location = new Point(99, 219);
            this.lcBidVol5.Name = "lcBidVol5";
            this.lcBidVol5.Size = new Size(71, 14);
            this.lcBidVol5.StyleController = this.layoutControl1;
            this.lcBidVol5.TabIndex = 18;
            this.lcBidVol5.Text = "0";
            // 
            // lcBidVol4
            // 
            this.lcBidVol4.Appearance.Options.UseTextOptions = true;
            this.lcBidVol4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lcBidVol4.AutoSizeMode = LabelAutoSizeMode.None;
            this.lcBidVol4.Location = new Point(99, 201);
            this.lcBidVol4.Name = "lcBidVol4";
            this.lcBidVol4.Size = new Size(71, 14);
            this.lcBidVol4.StyleController = this.layoutControl1;
            this.lcBidVol4.TabIndex = 17;
            this.lcBidVol4.Text = "0";
            // 
            // lcBidVol3
            // 
            this.lcBidVol3.Appearance.Options.UseTextOptions = true;
            this.lcBidVol3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lcBidVol3.AutoSizeMode = LabelAutoSizeMode.None;
            this.lcBidVol3.Location = new Point(99, 183);
            this.lcBidVol3.Name = "lcBidVol3";
            this.lcBidVol3.Size = new Size(71, 14);
            this.lcBidVol3.StyleController = this.layoutControl1;
            this.lcBidVol3.TabIndex = 16;
            this.lcBidVol3.Text = "0";
            // 
            // lcBidVol2
            // 
            this.lcBidVol2.Appearance.Options.UseTextOptions = true;
            this.lcBidVol2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lcBidVol2.AutoSizeMode = LabelAutoSizeMode.None;
            this.lcBidVol2.Location = new Point(99, 165);
            this.lcBidVol2.Name = "lcBidVol2";
            this.lcBidVol2.Size = new Size(71, 14);
            this.lcBidVol2.StyleController = this.layoutControl1;
            this.lcBidVol2.TabIndex = 15;
            this.lcBidVol2.Text = "0";
            // 
            // lcBidVol1
            // 
            this.lcBidVol1.Appearance.Options.UseTextOptions = true;
            this.lcBidVol1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lcBidVol1.AutoSizeMode = LabelAutoSizeMode.None;
            this.lcBidVol1.Location = new Point(99, 147);
            this.lcBidVol1.Name = "lcBidVol1";
            this.lcBidVol1.Size = new Size(71, 14);
            this.lcBidVol1.StyleController = this.layoutControl1;
            this.lcBidVol1.TabIndex = 14;
            this.lcBidVol1.Text = "0";
            // 
            // lcAskVol1
            // 
            this.lcAskVol1.Appearance.Options.UseTextOptions = true;
            this.lcAskVol1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lcAskVol1.AutoSizeMode = LabelAutoSizeMode.None;
            this.lcAskVol1.Location = new Point(99, 124);
            this.lcAskVol1.Name = "lcAskVol1";
            this.lcAskVol1.Size = new Size(71, 14);
            this.lcAskVol1.StyleController = this.layoutControl1;
            this.lcAskVol1.TabIndex = 13;
            this.lcAskVol1.Text = "0";
            // 
            // lcAskVol2
            // 
            this.lcAskVol2.Appearance.Options.UseTextOptions = true;
            this.lcAskVol2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lcAskVol2.AutoSizeMode = LabelAutoSizeMode.None;
            this.lcAskVol2.Location = new Point(99, 106);
            this.lcAskVol2.Name = "lcAskVol2";
            this.lcAskVol2.Size = new Size(71, 14);
            this.lcAskVol2.StyleController = this.layoutControl1;
            this.lcAskVol2.TabIndex = 12;
            this.lcAskVol2.Text = "0";
            // 
            // lcAskVol3
            // 
            this.lcAskVol3.Appearance.Options.UseTextOptions = true;
            this.lcAskVol3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lcAskVol3.AutoSizeMode = LabelAutoSizeMode.None;
            this.lcAskVol3.Location = new Point(99, 88);
            this.lcAskVol3.Name = "lcAskVol3";
            this.lcAskVol3.Size = new Size(71, 14);
            this.lcAskVol3.StyleController = this.layoutControl1;
            this.lcAskVol3.TabIndex = 11;
            this.lcAskVol3.Text = "0";
            // 
            // lcAskVol4
            // 
            this.lcAskVol4.Appearance.Options.UseTextOptions = true;
            this.lcAskVol4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lcAskVol4.AutoSizeMode = LabelAutoSizeMode.None;
            this.lcAskVol4.Location = new Point(99, 70);
            this.lcAskVol4.Name = "lcAskVol4";
            this.lcAskVol4.Size = new Size(71, 14);
            this.lcAskVol4.StyleController = this.layoutControl1;
            this.lcAskVol4.TabIndex = 10;
            this.lcAskVol4.Text = "0";
            // 
            // lcAskVol5
            // 
            this.lcAskVol5.Appearance.Options.UseTextOptions = true;
            this.lcAskVol5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lcAskVol5.AutoSizeMode = LabelAutoSizeMode.None;
            this.lcAskVol5.Location = new Point(99, 52);
            this.lcAskVol5.Name = "lcAskVol5";
            this.lcAskVol5.Size = new Size(71, 14);
            this.lcAskVol5.StyleController = this.layoutControl1;
            this.lcAskVol5.TabIndex = 9;
            this.lcAskVol5.Text = "0";
            // 
            // lcAskPrc4
            // 
            this.lcAskPrc4.AutoSizeMode = LabelAutoSizeMode.None;
            this.lcAskPrc4.Cursor = Cursors.Hand;
            this.lcAskPrc4.Location = new Point(40, 70);
            this.lcAskPrc4.Name = "lcAskPrc4";
            this.lcAskPrc4.Size = new Size(55, 14);
            this.lcAskPrc4.StyleController = this.layoutControl1;
            this.lcAskPrc4.TabIndex = 6;
            this.lcAskPrc4.Text = "0.000";
            // 
            // lcAskPrc3
            // 
            this.lcAskPrc3.AutoSizeMode = LabelAutoSizeMode.None;
            this.lcAskPrc3.Cursor = Cursors.Hand;
            this.lcAskPrc3.Location = new Point(40, 88);
            this.lcAskPrc3.Name = "lcAskPrc3";
            this.lcAskPrc3.Size = new Size(55, 14);
            this.lcAskPrc3.StyleController = this.layoutControl1;
            this.lcAskPrc3.TabIndex = 6;
            this.lcAskPrc3.Text = "0.000";
            // 
            // lcAskPrc2
            // 
            this.lcAskPrc2.AutoSizeMode = LabelAutoSizeMode.None;
            this.lcAskPrc2.Cursor = Cursors.Hand;
            this.lcAskPrc2.Location = new Point(40, 106);
            this.lcAskPrc2.Name = "lcAskPrc2";
            this.lcAskPrc2.Size = new Size(55, 14);
            this.lcAskPrc2.StyleController = this.layoutControl1;
            this.lcAskPrc2.TabIndex = 6;
            this.lcAskPrc2.Text = "0.000";
            // 
            // lcAskPrc1
            // 
            this.lcAskPrc1.AutoSizeMode = LabelAutoSizeMode.None;
            this.lcAskPrc1.Cursor = Cursors.Hand;
            this.lcAskPrc1.Location = new Point(40, 124);
            this.lcAskPrc1.Name = "lcAskPrc1";
            this.lcAskPrc1.Size = new Size(55, 14);
            this.lcAskPrc1.StyleController = this.layoutControl1;
            this.lcAskPrc1.TabIndex = 6;
            this.lcAskPrc1.Text = "0.000";
            // 
            // lcBidPrc1
            // 
            this.lcBidPrc1.AutoSizeMode = LabelAutoSizeMode.None;
            this.lcBidPrc1.Cursor = Cursors.Hand;
            this.lcBidPrc1.Location = new Point(40, 147);
            this.lcBidPrc1.Name = "lcBidPrc1";
            this.lcBidPrc1.Size = new Size(55, 14);
            this.lcBidPrc1.StyleController = this.layoutControl1;
            this.lcBidPrc1.TabIndex = 6;
            this.lcBidPrc1.Text = "0.000";
            // 
            // lcBidPrc2
            // 
            this.lcBidPrc2.AutoSizeMode = LabelAutoSizeMode.None;
            this.lcBidPrc2.Cursor = Cursors.Hand;
            this.lcBidPrc2.Location = new Point(40, 165);
            this.lcBidPrc2.Name = "lcBidPrc2";
            this.lcBidPrc2.Size = new Size(55, 14);
            this.lcBidPrc2.StyleController = this.layoutControl1;
            this.lcBidPrc2.TabIndex = 6;
            this.lcBidPrc2.Text = "0.000";
            // 
            // lcBidPrc3
            // 
            this.lcBidPrc3.AutoSizeMode = LabelAutoSizeMode.None;
            this.lcBidPrc3.Cursor = Cursors.Hand;
            this.lcBidPrc3.Location = new Point(40, 183);
            this.lcBidPrc3.Name = "lcBidPrc3";
            this.lcBidPrc3.Size = new Size(55, 14);
            this.lcBidPrc3.StyleController = this.layoutControl1;
            this.lcBidPrc3.TabIndex = 6;
            this.lcBidPrc3.Text = "0.000";
            // 
            // lcBidPrc4
            // 
            this.lcBidPrc4.AutoSizeMode = LabelAutoSizeMode.None;
            this.lcBidPrc4.Cursor = Cursors.Hand;
            this.lcBidPrc4.Location = new Point(40, 201);
            this.lcBidPrc4.Name = "lcBidPrc4";
            this.lcBidPrc4.Size = new Size(55, 14);
            this.lcBidPrc4.StyleController = this.layoutControl1;
            this.lcBidPrc4.TabIndex = 6;
            this.lcBidPrc4.Text = "0.000";
            // 
            // lcBidPrc5
            // 
            this.lcBidPrc5.AutoSizeMode = LabelAutoSizeMode.None;
            this.lcBidPrc5.Cursor = Cursors.Hand;
            this.lcBidPrc5.Location = new Point(40, 219);
            this.lcBidPrc5.Name = "lcBidPrc5";
            this.lcBidPrc5.Size = new Size(55, 14);
            this.lcBidPrc5.StyleController = this.layoutControl1;
            this.lcBidPrc5.TabIndex = 6;
            this.lcBidPrc5.Text = "0.000";
            // 
            // lcAskPrc5
            // 
            this.lcAskPrc5.AutoSizeMode = LabelAutoSizeMode.None;
            this.lcAskPrc5.Cursor = Cursors.Hand;
            this.lcAskPrc5.Location = new Point(40, 52);
            this.lcAskPrc5.Name = "lcAskPrc5";
            this.lcAskPrc5.Size = new Size(55, 14);
            this.lcAskPrc5.StyleController = this.layoutControl1;
            this.lcAskPrc5.TabIndex = 6;
            this.lcAskPrc5.Text = "0.000";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcgPrcVol});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.Root.Size = new Size(254, 244);
            this.Root.TextVisible = false;
            // 
            // lcgPrcVol
            // 
            this.lcgPrcVol.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem34,
            this.layoutControlItem3,
            this.layoutControlItem13,
            this.layoutControlItem11,
            this.layoutControlItem1,
            this.layoutControlItem14,
            this.layoutControlItem12,
            this.layoutControlItem2,
            this.layoutControlItem15,
            this.layoutControlItem23,
            this.layoutControlItem4,
            this.layoutControlItem16,
            this.layoutControlItem24,
            this.layoutControlItem5,
            this.layoutControlItem17,
            this.layoutControlItem25,
            this.layoutControlItem6,
            this.layoutControlItem18,
            this.layoutControlItem26,
            this.layoutControlItem7,
            this.layoutControlItem19,
            this.layoutControlItem27,
            this.layoutControlItem8,
            this.layoutControlItem20,
            this.layoutControlItem28,
            this.layoutControlItem9,
            this.layoutControlItem21,
            this.layoutControlItem29,
            this.layoutControlItem10,
            this.layoutControlItem22,
            this.layoutControlItem30,
            this.layoutControlItem31,
            this.layoutControlItem32,
            this.layoutControlItem33,
            this.layoutControlItem35,
            this.layoutControlItem36});
            this.lcgPrcVol.Location = new Point(0, 0);
            this.lcgPrcVol.Name = "lcgPrcVol";
            this.lcgPrcVol.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.lcgPrcVol.Size = new Size(250, 240);
            this.lcgPrcVol.TextVisible = false;
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.lcLastPrice;
            this.layoutControlItem34.Location = new Point(0, 0);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new Size(240, 20);
            this.layoutControlItem34.TextSize = new Size(0, 0);
            this.layoutControlItem34.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.lcAskPrc5;
            this.layoutControlItem3.CustomizationFormText = "卖三";
            this.layoutControlItem3.Location = new Point(0, 43);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new Size(90, 18);
            this.layoutControlItem3.Text = "卖五 ";
            this.layoutControlItem3.TextSize = new Size(28, 14);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.lcAskVol5;
            this.layoutControlItem13.Location = new Point(90, 43);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new Size(75, 18);
            this.layoutControlItem13.TextSize = new Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.lcAskVol5Diff;
            this.layoutControlItem11.Location = new Point(165, 43);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new Size(75, 18);
            this.layoutControlItem11.TextSize = new Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lcAskPrc4;
            this.layoutControlItem1.CustomizationFormText = "卖三";
            this.layoutControlItem1.Location = new Point(0, 61);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(90, 18);
            this.layoutControlItem1.Text = "卖四 ";
            this.layoutControlItem1.TextSize = new Size(28, 14);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.lcAskVol4;
            this.layoutControlItem14.Location = new Point(90, 61);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new Size(75, 18);
            this.layoutControlItem14.TextSize = new Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.lcAskVol4Diff;
            this.layoutControlItem12.Location = new Point(165, 61);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new Size(75, 18);
            this.layoutControlItem12.TextSize = new Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lcAskPrc3;
            this.layoutControlItem2.CustomizationFormText = "卖三";
            this.layoutControlItem2.Location = new Point(0, 79);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(90, 18);
            this.layoutControlItem2.Text = "卖三 ";
            this.layoutControlItem2.TextSize = new Size(28, 14);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.lcAskVol3;
            this.layoutControlItem15.Location = new Point(90, 79);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new Size(75, 18);
            this.layoutControlItem15.TextSize = new Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.lcAskVol3Diff;
            this.layoutControlItem23.Location = new Point(165, 79);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new Size(75, 18);
            this.layoutControlItem23.TextSize = new Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.lcAskPrc2;
            this.layoutControlItem4.CustomizationFormText = "卖三";
            this.layoutControlItem4.Location = new Point(0, 97);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new Size(90, 18);
            this.layoutControlItem4.Text = "卖二 ";
            this.layoutControlItem4.TextSize = new Size(28, 14);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.lcAskVol2;
            this.layoutControlItem16.Location = new Point(90, 97);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new Size(75, 18);
            this.layoutControlItem16.TextSize = new Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.lcAskVol2Diff;
            this.layoutControlItem24.Location = new Point(165, 97);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new Size(75, 18);
            this.layoutControlItem24.TextSize = new Size(0, 0);
            this.layoutControlItem24.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.lcAskPrc1;
            this.layoutControlItem5.CustomizationFormText = "卖三";
            this.layoutControlItem5.Location = new Point(0, 115);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new Size(90, 18);
            this.layoutControlItem5.Text = "卖一 ";
            this.layoutControlItem5.TextSize = new Size(28, 14);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.lcAskVol1;
            this.layoutControlItem17.Location = new Point(90, 115);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new Size(75, 18);
            this.layoutControlItem17.TextSize = new Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.lcAskVol1Diff;
            this.layoutControlItem25.Location = new Point(165, 115);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new Size(75, 18);
            this.layoutControlItem25.TextSize = new Size(0, 0);
            this.layoutControlItem25.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.lcBidPrc1;
            this.layoutControlItem6.CustomizationFormText = "卖三";
            this.layoutControlItem6.Location = new Point(0, 138);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new Size(90, 18);
            this.layoutControlItem6.Text = "买一 ";
            this.layoutControlItem6.TextSize = new Size(28, 14);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.lcBidVol1;
            this.layoutControlItem18.Location = new Point(90, 138);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new Size(75, 18);
            this.layoutControlItem18.TextSize = new Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.lcBidVol1Diff;
            this.layoutControlItem26.Location = new Point(165, 138);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new Size(75, 18);
            this.layoutControlItem26.TextSize = new Size(0, 0);
            this.layoutControlItem26.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.lcBidPrc2;
            this.layoutControlItem7.CustomizationFormText = "卖三";
            this.layoutControlItem7.Location = new Point(0, 156);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new Size(90, 18);
            this.layoutControlItem7.Text = "买二 ";
            this.layoutControlItem7.TextSize = new Size(28, 14);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.lcBidVol2;
            this.layoutControlItem19.Location = new Point(90, 156);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new Size(75, 18);
            this.layoutControlItem19.TextSize = new Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.lcBidVol2Diff;
            this.layoutControlItem27.Location = new Point(165, 156);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new Size(75, 18);
            this.layoutControlItem27.TextSize = new Size(0, 0);
            this.layoutControlItem27.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.lcBidPrc3;
            this.layoutControlItem8.CustomizationFormText = "卖三";
            this.layoutControlItem8.Location = new Point(0, 174);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new Size(90, 18);
            this.layoutControlItem8.Text = "买三 ";
            this.layoutControlItem8.TextSize = new Size(28, 14);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.lcBidVol3;
            this.layoutControlItem20.Location = new Point(90, 174);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new Size(75, 18);
            this.layoutControlItem20.TextSize = new Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.lcBidVol3Diff;
            this.layoutControlItem28.Location = new Point(165, 174);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new Size(75, 18);
            this.layoutControlItem28.TextSize = new Size(0, 0);
            this.layoutControlItem28.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.lcBidPrc4;
            this.layoutControlItem9.CustomizationFormText = "卖三";
            this.layoutControlItem9.Location = new Point(0, 192);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new Size(90, 18);
            this.layoutControlItem9.Text = "买四 ";
            this.layoutControlItem9.TextSize = new Size(28, 14);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.lcBidVol4;
            this.layoutControlItem21.Location = new Point(90, 192);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new Size(75, 18);
            this.layoutControlItem21.TextSize = new Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.lcBidVol4Diff;
            this.layoutControlItem29.Location = new Point(165, 192);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new Size(75, 18);
            this.layoutControlItem29.TextSize = new Size(0, 0);
            this.layoutControlItem29.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.lcBidPrc5;
            this.layoutControlItem10.CustomizationFormText = "卖三";
            this.layoutControlItem10.Location = new Point(0, 210);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new Size(90, 20);
            this.layoutControlItem10.Text = "买五 ";
            this.layoutControlItem10.TextSize = new Size(28, 14);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.lcBidVol5;
            this.layoutControlItem22.Location = new Point(90, 210);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new Size(75, 20);
            this.layoutControlItem22.TextSize = new Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.lcBidVol5Diff;
            this.layoutControlItem30.Location = new Point(165, 210);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new Size(75, 20);
            this.layoutControlItem30.TextSize = new Size(0, 0);
            this.layoutControlItem30.TextVisible = false;
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.lcUpLmt;
            this.layoutControlItem31.Location = new Point(0, 20);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new Size(68, 18);
            this.layoutControlItem31.TextSize = new Size(0, 0);
            this.layoutControlItem31.TextVisible = false;
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.lcUpDownValue;
            this.layoutControlItem32.Location = new Point(68, 20);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new Size(104, 18);
            this.layoutControlItem32.TextSize = new Size(0, 0);
            this.layoutControlItem32.TextVisible = false;
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.lcLwLmt;
            this.layoutControlItem33.Location = new Point(172, 20);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new Size(68, 18);
            this.layoutControlItem33.TextSize = new Size(0, 0);
            this.layoutControlItem33.TextVisible = false;
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.lblMiddle;
            this.layoutControlItem35.Location = new Point(0, 133);
            this.layoutControlItem35.MaxSize = new Size(0, 5);
            this.layoutControlItem35.MinSize = new Size(16, 5);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new Size(240, 5);
            this.layoutControlItem35.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem35.TextSize = new Size(0, 0);
            this.layoutControlItem35.TextVisible = false;
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.lblMiddleTop;
            this.layoutControlItem36.Location = new Point(0, 38);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new Size(240, 5);
            this.layoutControlItem36.TextSize = new Size(0, 0);
            this.layoutControlItem36.TextVisible = false;
            // 
            // SCOrderBookViewEx
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.layoutControl1);
            this.Name = "SCOrderBookViewEx";
            this.Size = new Size(254, 244);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgPrcVol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
