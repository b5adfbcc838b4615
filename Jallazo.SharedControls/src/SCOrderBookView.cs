/*
 * Draws a twelve-row order book and turns mouse clicks on a row into a price event. Five ask
 * levels sit above the last price, five bid levels sit below it, and a bottom row holds the upper
 * limit, lower limit and previous close. UpdateMarket stores the latest AppMarketData and forces a
 * repaint on the UI thread. OnPaint renders every row into an off-screen bitmap through
 * DrawBookLine. The click handler uses the same row height, a twelfth of the control height, to
 * map a click back to the price drawn there.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Jallazo.SharedControls
{
    public class SCOrderBookView : UserControl
    {
        /// <summary>
        /// Raised on every click while a market is bound; Price is 0.0 when the click lands outside
        /// the twelve rows.
        /// </summary>
        public event EventHandler<MarketDataPriceClickEventArgs> OnMarketDataPriceClick;

        /// <summary>
        /// The binding market.
        /// </summary>
        private AppMarketData bindingMarket = AppMarketData.Empty;

        /// <summary>
        /// The default label color.
        /// </summary>
        private Color DftLabelColor = AppConstantString.MarketGrid_HTML_NormalColor;

        /// <summary>
        /// Write-only: it forwards to BackColor and has no getter, so the colour cannot be read
        /// back through this property.
        /// </summary>
        public Color SCBackColor
        {
            set
            {
                this.BackColor = value;
            }
        }

        /// <summary>
        /// The default up color.
        /// </summary>
        private Color DftUpColor = AppConstantString.MarketGrid_HTML_UpColor;

        /// <summary>
        /// The default down color.
        /// </summary>
        private Color DftDownColor = AppConstantString.MarketGrid_HTML_DownColor;

        /// <summary>
        /// Initializes a new instance of the <see cref="Jallazo.SharedControls.SCOrderBookView"/> class.
        /// </summary>
        public SCOrderBookView()
        {
            // UserPaint with AllPaintingInWmPaint routes all drawing through OnPaint without a
            // separate background erase, and DoubleBuffer avoids flicker on each Refresh.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);

            this.InitializeComponent();

            this.MouseClick += SCOrderBookView_MouseClick;
        }

        private void InitializeComponent()
        {
         
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            
            this.BorderStyle = BorderStyle.FixedSingle;

            this.Name = "OrderBookView";
            this.Size = new System.Drawing.Size(208, 358);

            this.Cursor = Cursors.Hand;
        }

        /// <Description=>
        /// SCOrderBookView的鼠标点击事件方法。
        /// @param sender 触发鼠标点击事件的对象
        /// @param e 传递鼠标状态等相关事件的相关参数
        /// </Description>
        private void SCOrderBookView_MouseClick(object sender, MouseEventArgs e)
        {
            // Stays 0.0 when no case matches, and that value is still sent out.
            var argPrice = 0.0;
            // UpdateMarket may store null, in which case clicks raise nothing.
            if (bindingMarket != null)
            {
                // Integer division gives the same row height that DrawBookLine uses; for Height
                // 358 it is 29, which leaves 10 pixels below row 12.
                var sHeight = this.Height / 12;
                // Ceiling turns the y offset into a 1-based row: Y 60 gives 60 / 29 = 2.07, which
                // is row 3 and selects AskPrice3. Y 0 gives row 0 and Y 350 gives row 13, and
                // neither has a case.
                var sPos = (int)Math.Ceiling(e.Y * 1.0 / sHeight);
                // Rows run from the fifth ask at the top, through the last price at row 6, to the
                // fifth bid at row 11, matching the positions DrawBookLine draws them at.
                switch (sPos)
                {
                    case 1:                        
                        argPrice = bindingMarket.AskPrice5;
                        break;
                    case 2:                        
                        argPrice = bindingMarket.AskPrice4;
                        break;
                    case 3:                        
                        argPrice = bindingMarket.AskPrice3;
                        break;
                    case 4:                        
                        argPrice = bindingMarket.AskPrice2;
                        break;
                    case 5:                        
                        argPrice = bindingMarket.AskPrice1;
                        break;
                    case 6:                        
                        argPrice = bindingMarket.LastPrice;
                        break;
                    case 7:                        
                        argPrice = bindingMarket.BidPrice1;
                        break;
                    case 8:                        
                        argPrice = bindingMarket.BidPrice2;
                        break;
                    case 9:                        
                        argPrice = bindingMarket.BidPrice3;
                        break;
                    case 10:                        
                        argPrice = bindingMarket.BidPrice4;
                        break;
                    case 11:                        
                        argPrice = bindingMarket.BidPrice5;
                        break;
                    case 12:
                        // The bottom row is split into thirds like the drawn columns. For Width
                        // 208 each third is 69, so X 100 gives ceil(1.45) = 2, the lower limit
                        // price. Any X outside the first two thirds, including X 0, picks the
                        // previous close.
                        var sWidth = this.Width / 3;
                        var sPosW = (int)Math.Ceiling(e.X * 1.0 / sWidth);                        
                        if (sPosW == 1)
                            argPrice = bindingMarket.UpperLmtPrice;
                        else if (sPosW == 2)
                            argPrice = bindingMarket.LowerLmtPrice;
                        else
                            argPrice = bindingMarket.PreClosePrice;
                        break;
                }

                // The null-conditional call skips raising the event when nobody has subscribed.
                OnMarketDataPriceClick?.Invoke(this, new MarketDataPriceClickEventArgs() { Price = argPrice });                
            }
        }

        /// <Summary>
        /// Updates the market.
        /// </Summary>
        /// <param name="data">Data.</param>
        public void UpdateMarket(AppMarketData data)
        {
            // The field is assigned before the disposed check, so a disposed control still keeps
            // the latest data but no longer repaints.
            bindingMarket = data;

            var sAction = new Action(DoUpdateMarket);

            if (this.IsDisposed) return;
            // Invoke is synchronous, so a feed thread calling this waits until the repaint on the
            // UI thread has finished.
            if (this.InvokeRequired)
            {
                this.Invoke(sAction);
            }
            else
            {
                sAction.Invoke();
            }
        }

        /// <Summary>
        /// Updates the market.
        /// </Summary>
        private void DoUpdateMarket()
        {
            // Refresh invalidates and repaints immediately, so OnPaint runs inside this call.
            this.Refresh();
        }

        /// <Summary>
        /// ons the paint.
        /// </Summary>
        /// <returns>The paint.</returns>
        /// <param name="e">E.</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Each paint builds a fresh bitmap the size of the control, draws all twelve rows into
            // it and copies it to the screen in one step. The bitmap and its Graphics are disposed
            // after the copy.
            var sBmp = new Bitmap(this.Width, this.Height);
            var sG = Graphics.FromImage(sBmp);
            sG.SmoothingMode = SmoothingMode.HighQuality;
            sG.PixelOffsetMode = PixelOffsetMode.HighQuality;

            // Call order does not affect layout, because each row type computes its own y
            // position.
            DrawBookLine(sG, OrderBookItemType.Ask5);
            DrawBookLine(sG, OrderBookItemType.Ask4);
            DrawBookLine(sG, OrderBookItemType.Ask3);
            DrawBookLine(sG, OrderBookItemType.Ask2);
            DrawBookLine(sG, OrderBookItemType.Ask1);
            DrawBookLine(sG, OrderBookItemType.LastPrice);
            DrawBookLine(sG, OrderBookItemType.Bid1);
            DrawBookLine(sG, OrderBookItemType.Bid2);
            DrawBookLine(sG, OrderBookItemType.Bid3);
            DrawBookLine(sG, OrderBookItemType.Bid4);
            DrawBookLine(sG, OrderBookItemType.Bid5);
            DrawBookLine(sG, OrderBookItemType.Other);

            e.Graphics.DrawImage(sBmp, 0, 0);

            sG.Dispose();
            sBmp.Dispose();
        }

        /// <Description=>
        /// 绘制线的方法。
        /// @param g 线所在的graphics
        /// @param OrderBookItemType 线的类包括Ask1,Ask2,Ask3,Bid1,Bid2,Bid3等
        /// </Description>
        private void DrawBookLine(Graphics g, OrderBookItemType itemType)
        {                        
            // Fonts and brushes are created on every call and disposed at the end, so each of the
            // twelve calls per paint allocates its own set.
            var sThisFont = this.Font;            
            var sSmallFont = new System.Drawing.Font(sThisFont.FontFamily, sThisFont.Size - 2);
            var sLblStringBrush = new SolidBrush(DftLabelColor);            
            var sUpBrush = new SolidBrush(DftUpColor);            
            var sDownBrush = new SolidBrush(DftDownColor);            
            // sHeight holds a third of the control width and is used as the column width; sWidth
            // holds a twelfth of its height and is used as the row height.
            var sHeight = this.Width / 3;
            var sWidth = this.Height / 12;            
            // Text starts at x 3, at 3 plus one column width, and at 3 more than that plus another
            // column width; for Width 208 these are 3, 72 and 144.
            var sdC1X = 3;
            var sdC2X = 3 + sHeight;
            var sdC3X = 3 + sdC2X + sHeight;
            // sdLBX is the y position. It starts at 3 for the top row, and each case adds the row
            // height times the row index; Bid1 at index 6 lands at 3 + 6 * 29 = 177 when Height is
            // 358.
            var sdLBX = 3;
            switch (itemType)
            {
                // Each level draws a label, its price and its volume. The price uses the up brush
                // only when it is strictly above the previous close, so a price equal to it is
                // drawn in the down colour.
                case OrderBookItemType.Ask1:
                    sdLBX = sdLBX + sWidth * 4;
                    g.DrawString("卖一", sThisFont, sLblStringBrush, sdC1X, sdLBX);
                    g.DrawString(bindingMarket.AskPrice1Str, sThisFont, 
                        bindingMarket.AskPrice1 > bindingMarket.PreClosePrice ? sUpBrush : sDownBrush, sdC2X, sdLBX);                    
                    g.DrawString(bindingMarket.AskVolume1.ToString(), sThisFont, sLblStringBrush, sdC3X, sdLBX);
                    break;
                case OrderBookItemType.Ask2:
                    sdLBX = sdLBX + sWidth * 3;
                    g.DrawString("卖二", sThisFont, sLblStringBrush, sdC1X, sdLBX);
                    g.DrawString(bindingMarket.AskPrice2Str, sThisFont, 
                        bindingMarket.AskPrice2 > bindingMarket.PreClosePrice ? sUpBrush : sDownBrush, sdC2X, sdLBX);
                    g.DrawString(bindingMarket.AskVolume2.ToString(), sThisFont, sLblStringBrush, sdC3X, sdLBX);
                    break;
                case OrderBookItemType.Ask3:
                    sdLBX = sdLBX + sWidth * 2;
                    g.DrawString("卖三", sThisFont, sLblStringBrush, sdC1X, sdLBX);
                    g.DrawString(bindingMarket.AskPrice3Str, sThisFont, 
                        bindingMarket.AskPrice3 > bindingMarket.PreClosePrice ? sUpBrush : sDownBrush, sdC2X, sdLBX);
                    g.DrawString(bindingMarket.AskVolume3.ToString(), sThisFont, sLblStringBrush, sdC3X, sdLBX);
                    break;
                case OrderBookItemType.Ask4:
                    sdLBX = sdLBX + sWidth;
                    g.DrawString("卖四", sThisFont, sLblStringBrush, sdC1X, sdLBX);
                    g.DrawString(bindingMarket.AskPrice4Str, sThisFont, 
                        bindingMarket.AskPrice4 > bindingMarket.PreClosePrice ? sUpBrush : sDownBrush, sdC2X, sdLBX);                                     
                    g.DrawString(bindingMarket.AskVolume4.ToString(), sThisFont, sLblStringBrush, sdC3X, sdLBX);
                    break;
                case OrderBookItemType.Ask5:
                    g.DrawString("卖五", sThisFont, sLblStringBrush, sdC1X, sdLBX);
                    g.DrawString(bindingMarket.AskPrice5Str, sThisFont, 
                        bindingMarket.AskPrice5 > bindingMarket.PreClosePrice ? sUpBrush : sDownBrush, sdC2X, sdLBX);                    
                    g.DrawString(bindingMarket.AskVolume5.ToString(), sThisFont, sLblStringBrush, sdC3X, sdLBX);
                    break;
                case OrderBookItemType.Bid1:
                    sdLBX = sdLBX + sWidth * 6;
                    g.DrawString("买一", sThisFont, sLblStringBrush, sdC1X, sdLBX);
                    g.DrawString(bindingMarket.BidPrice1Str, sThisFont, 
                        bindingMarket.BidPrice1 > bindingMarket.PreClosePrice ? sUpBrush : sDownBrush, sdC2X, sdLBX);                    
                    g.DrawString(bindingMarket.BidVolume1.ToString(), sThisFont, sLblStringBrush, sdC3X, sdLBX);
                    break;
                case OrderBookItemType.Bid2:
                    sdLBX = sdLBX + sWidth * 7;
                    g.DrawString("买二", sThisFont, sLblStringBrush, sdC1X, sdLBX);
                    g.DrawString(bindingMarket.BidPrice2Str, sThisFont, 
                        bindingMarket.BidPrice2 > bindingMarket.PreClosePrice ? sUpBrush : sDownBrush, sdC2X, sdLBX);                    
                    g.DrawString(bindingMarket.BidVolume2.ToString(), sThisFont, sLblStringBrush, sdC3X, sdLBX);
                    break;
                case OrderBookItemType.Bid3:
                    sdLBX = sdLBX + sWidth * 8;
                    g.DrawString("买三", sThisFont, sLblStringBrush, sdC1X, sdLBX);
                    g.DrawString(bindingMarket.BidPrice3Str, sThisFont, 
                        bindingMarket.BidPrice3 > bindingMarket.PreClosePrice ? sUpBrush : sDownBrush, sdC2X, sdLBX);                                        
                    g.DrawString(bindingMarket.BidVolume3.ToString(), sThisFont, sLblStringBrush, sdC3X, sdLBX);
                    break;
                case OrderBookItemType.Bid4:
                    sdLBX = sdLBX + sWidth * 9;
                    g.DrawString("买四", sThisFont, sLblStringBrush, sdC1X, sdLBX);
                    g.DrawString(bindingMarket.BidPrice4Str, sThisFont, 
                        bindingMarket.BidPrice4 > bindingMarket.PreClosePrice ? sUpBrush : sDownBrush, sdC2X, sdLBX);                    
                    g.DrawString(bindingMarket.BidVolume4.ToString(), sThisFont, sLblStringBrush, sdC3X, sdLBX);
                    break;
                case OrderBookItemType.Bid5:
                    sdLBX = sdLBX + sWidth * 10;
                    g.DrawString("买五", sThisFont, sLblStringBrush, sdC1X, sdLBX);
                    g.DrawString(bindingMarket.BidPrice5Str, sThisFont, 
                        bindingMarket.BidPrice5 > bindingMarket.PreClosePrice ? sUpBrush : sDownBrush, sdC2X, sdLBX);                                        
                    g.DrawString(bindingMarket.BidVolume5.ToString(), sThisFont, sLblStringBrush, sdC3X, sdLBX);
                    break;
                // The last price row draws no volume column.
                case OrderBookItemType.LastPrice:
                    sdLBX = sdLBX + sWidth * 5;
                    g.DrawString("最新", sThisFont, sLblStringBrush, sdC1X, sdLBX);
                    g.DrawString(bindingMarket.LastPriceStr, sThisFont, 
                        bindingMarket.LastPrice > bindingMarket.PreClosePrice ? sUpBrush : sDownBrush, sdC2X, sdLBX);
                    break;
                // The bottom row packs three label and value pairs, with each label 5 pixels into
                // its column and each value half a column in. The limit prices always use the up
                // and down brushes, and the previous close uses the label colour.
                case OrderBookItemType.Other:                                        
                    sdLBX = sdLBX + sWidth * 11;
                    g.DrawString("涨停", sThisFont, sLblStringBrush, sdC1X + 5, sdLBX);
                    g.DrawString(bindingMarket.UpperLmtPriceStr, sThisFont, sUpBrush, sdC1X + sHeight / 2, sdLBX);
                    g.DrawString("跌停", sThisFont, sLblStringBrush, sdC2X + 5, sdLBX);
                    g.DrawString(bindingMarket.LowerLmtPriceStr, sThisFont, sDownBrush, sdC2X + sHeight / 2, sdLBX);
                    g.DrawString("昨收", sThisFont, sLblStringBrush, sdC3X + 5, sdLBX);
                    g.DrawString(bindingMarket.PreClosePriceStr, sThisFont, sLblStringBrush, sdC3X + sHeight / 2, sdLBX);
                    break;
                default:
                    break;
            }

            sSmallFont.Dispose();
            sLblStringBrush.Dispose();
            sUpBrush.Dispose();
            sDownBrush.Dispose();
        }



    }

    /// <summary>
    /// Price is a plain settable property filled once by the click handler; nothing else, such as
    /// which row was hit, is passed.
    /// </summary>
    public class MarketDataPriceClickEventArgs : EventArgs
    {
        public double Price { get; set; }        
    }
}
