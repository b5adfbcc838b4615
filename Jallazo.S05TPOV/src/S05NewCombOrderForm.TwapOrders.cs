/*
 * Turns the algorithm-order panels of the combined order form into S05CombOrderData and keeps
 * their controls in step. The interval-mode combos for TWAP, VWAP and TWAP+ either unlock a manual
 * interval spinner or fill it through CalcateInterTime, which reads mTargetSecurity, the volume
 * and the direction. Callbacks that fill the security lookup and the basket combo move their UI
 * work onto the UI thread with BeginInvoke. In ADD mode a place button validates the single target
 * through CheckValidation, asks for confirmations, marks the order 'P', sends it to the presenter
 * as NEW and closes the form; on a basket tab it hands off to the basket methods. In any other
 * mode it fills only NewEditingOrder and sets DialogResult.Yes.
 */
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Jallazo.S05TPOV
{
    public partial class S05NewCombOrderForm : XtraForm
        , IS05EditView<S05Presenter>, IViewDisposeGuiDataSource, IStockMaxOrderQueryView<StockMaxOrderQueryPresenter>
    {
        /// <summary>
        /// Index 0 is the manual mode: the spinner is editable and reset to 30. Any other index
        /// locks the spinner and asks CalcateInterTime to fill it. The true argument makes a
        /// missing security or a bad volume show a message.
        /// </summary>
        private void CbeTwapInterTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            spinTWAPFreq.Enabled = cbeTwapInterTime.SelectedIndex == 0;
            if (cbeTwapInterTime.SelectedIndex == 0)
            {
                spinTWAPFreq.Value = 30;
            }
            else
            {
                CalcateInterTime(true);
            }
        }

        /// <summary>
        /// Same rule as the TWAP handler, applied to the VWAP combo and spinner.
        /// </summary>
        private void CbeVwapInterTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            spinVWAPFreq.Enabled = cbeVwapInterTime.SelectedIndex == 0;
            if (cbeVwapInterTime.SelectedIndex == 0)
            {
                spinVWAPFreq.Value = 30;
            }
            else
            {
                CalcateInterTime(true);
            }
        }

        /// <summary>
        /// Same rule as the TWAP handler, applied to the TWAP+ combo and spinner.
        /// </summary>
        private void CbeTwapAddInterTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            spinTWAPAddFreq.Enabled = cbeTwapAddInterTime.SelectedIndex == 0;
            if (cbeTwapAddInterTime.SelectedIndex == 0)
            {
                spinTWAPAddFreq.Value = 30;
            }
            else
            {
                CalcateInterTime(true);
            }
        }

        /// <summary>
        /// Works on one panel only, chosen by the caption of the selected PPLUSStart page, so the
        /// captions must be exactly "TWAP", "VWAP" or "TWAP+". On a missing security or a volume of
        /// zero or less, it puts an index-1 combo back to 0. That re-raises the combo's
        /// SelectedIndexChanged handler, which re-enables the spinner and sets it to 30. With
        /// confim false (a silent refresh), failures change the combo but show nothing.
        /// </summary>
        public void CalcateInterTime(bool confim = false)
        {
            var curPage = PPLUSStart.SelectedPage.Caption;
            if (mTargetSecurity == null)
            {
                if (confim)
                {
                    // The security message is shown before the combo is reverted; the volume
                    // message below is shown after.
                    ShowErrMsg("无效合约");
                }

                switch (curPage)
                {
                    case "TWAP":
                        {
                            if (cbeTwapInterTime.SelectedIndex == 1)
                            {
                                cbeTwapInterTime.SelectedIndex = 0;
                            }
                            return;
                        }
                    case "VWAP":
                        {
                            if (cbeVwapInterTime.SelectedIndex == 1)
                            {
                                cbeVwapInterTime.SelectedIndex = 0;
                            }
                            return;
                        }
                    case "TWAP+":
                        {
                            if (cbeTwapAddInterTime.SelectedIndex == 1)
                            {
                                cbeTwapAddInterTime.SelectedIndex = 0;
                            }
                            return;
                        }
                }
                // A page with any other caption leaves every combo untouched.
                return;
            }
            // The cast drops any fraction of the spinner value, so 0.5 becomes 0 and is rejected
            // below.
            var iVol = (int)spinVolume.Value;
            if (iVol <= 0)
            {
                switch (curPage)
                {
                    case "TWAP":
                        {
                            if (cbeTwapInterTime.SelectedIndex == 1)
                            {
                                cbeTwapInterTime.SelectedIndex = 0;
                            }
                            break;
                        }
                    case "VWAP":
                        {
                            if (cbeVwapInterTime.SelectedIndex == 1)
                            {
                                cbeVwapInterTime.SelectedIndex = 0;
                            }
                            break;
                        }
                    case "TWAP+":
                        {
                            if (cbeTwapAddInterTime.SelectedIndex == 1)
                            {
                                cbeTwapAddInterTime.SelectedIndex = 0;
                            }
                            break;
                        }
                }
                if (confim)
                {
                    ShowErrMsg("无效数量");
                }
                return;
            }

            // Radio index 0 counts as buy and is passed on to the interval calculation.
            var bIsBuy = rdDirection.SelectedIndex == 0;

            switch (curPage)
            {
                case "TWAP":
                    {
                        // The interval is only recomputed while the combo is in calculated mode
                        // (index 1); in manual mode the user's spinner value is kept.
                        if (cbeTwapInterTime.SelectedIndex == 1)
                        {
                            // suanfaPriceType maps the price-type combo index to an
                            // S05OrderPriceType. Stock prices are used for every type except
                            // OP_MTL_Radio.
                            var bUseStockPrice = (S05OrderPriceType)suanfaPriceType[this.cbTwapPriceType.SelectedIndex] != S05OrderPriceType.OP_MTL_Radio;
                            // The time window comes from this panel's own start and end editors,
                            // so each page computes from its own window.
                            var iInterTime = PresenterHelper.CalculateInterTime(mTargetSecurity, timeTWAPStart.Time, timeTWAPEnd.Time, iVol, bIsBuy, bUseStockPrice);
                            spinTWAPFreq.Value = iInterTime;
                        }
                        break;
                    }
                case "VWAP":
                    {
                        if (cbeVwapInterTime.SelectedIndex == 1)
                        {
                            var bUseStockPrice = (S05OrderPriceType)suanfaPriceType[this.cbVWAPPriceType.SelectedIndex] != S05OrderPriceType.OP_MTL_Radio;
                            var iInterTime = PresenterHelper.CalculateInterTime(mTargetSecurity, timeVWAPStart.Time, timeVWAPEnd.Time, iVol, bIsBuy, bUseStockPrice);
                            spinVWAPFreq.Value = iInterTime;
                        }
                        break;
                    }
                case "TWAP+":
                    {
                        if (cbeTwapAddInterTime.SelectedIndex == 1)
                        {
                            var bUseStockPrice = (S05OrderPriceType)suanfaPriceType[this.cbTwapAddPriceType.SelectedIndex] != S05OrderPriceType.OP_MTL_Radio;
                            var iInterTime = PresenterHelper.CalculateInterTime(mTargetSecurity, timeTWAPAddStart.Time, timeTWAPAddEnd.Time, iVol, bIsBuy, bUseStockPrice);
                            spinTWAPAddFreq.Value = iInterTime;
                        }
                        break;
                    }
            }
        }

        #region Init UI Look and Feel
        /// <summary>
        /// Paints the caption area in the application background colour. Handled = true stops the
        /// default caption drawing.
        /// </summary>
        private void LayoutControlGroup21_CustomDrawCaption(object sender, GroupCaptionCustomDrawEventArgs e)
        {
            e.Graphics.FillRectangle(new SolidBrush(AppConstantString.AppBackColor), e.CaptionBounds);
            e.Handled = true;
        }
        /// <summary>
        /// Fills the group content with the same background colour so caption and body match;
        /// Handled = true stops the default background drawing.
        /// </summary>
        private void LayoutControlGroup21_CustomDrawBackground(object sender, GroupBackgroundCustomDrawEventArgs e)
        {
            e.Graphics.FillRectangle(new SolidBrush(AppConstantString.AppBackColor), e.Content);
            e.Handled = true;
        }

        private void ResetGroupSize(GroupBox box)
        {
        }
        /// <summary>
        /// / Can't set padding of all controls. So GroupBox only.
        /// </summary>
        /// <param name="cl"></param>
        private void InitGroupEvent(Control cl)
        {
            // Only controls without children reach the GroupBox test below, so a GroupBox that
            // contains controls is searched through but not restyled itself. Each call adds one
            // more Paint handler to every matched box, so it should run once per control tree.
            if (cl.HasChildren)
            {
                foreach (Control ctl in cl.Controls)
                {
                    InitGroupEvent(ctl);
                }
            }
            else
            {
                if (cl is GroupBox)
                {
                    cl.BackColor = AppConstantString.AppBackColor;
                    // Takes its text colour from an existing editor so the boxes match the rest of
                    // the form's theme.
                    cl.ForeColor = cbeTwapAddLeftVolTradeType.ForeColor;
                    cl.Paint += new PaintEventHandler(PaintBorderlessGroupBox);
                }
            }
        }

        /// <summary>
        /// Replaces the standard GroupBox frame. The caption is drawn in labelControl1's colour and
        /// the frame lines in a fixed dark colour. The frame starts half a text height down, so the
        /// top line runs through the caption's middle. For example, with text 14 px high and a
        /// 200x100 client area, the frame rectangle is X 0, Y 7, width 199 and height 92.
        /// </summary>
        private void PaintBorderlessGroupBox(object sender, PaintEventArgs e)
        {
            var self = (GroupBox)sender;
            var borderColor = labelControl1.ForeColor;
            var backgroundColor = ColorTranslator.FromHtml("#1D2125");
            var textBrush = new SolidBrush(borderColor);
            var pen = new Pen(new SolidBrush(backgroundColor));
            var textSize = e.Graphics.MeasureString(self.Text, self.Font);
            var borderRect = new Rectangle(self.ClientRectangle.X,
                                           self.ClientRectangle.Y + (int)(textSize.Height / 2),
                                           self.ClientRectangle.Width - 1,
                                           self.ClientRectangle.Height - (int)(textSize.Height / 2) - 1);

            // Clears with the form's BackColor, not the box's own, which erases the default frame
            // before redrawing.
            e.Graphics.Clear(BackColor);
            // The caption starts at Padding.Left, and the top line below leaves a gap of exactly
            // that width plus the measured text width.
            e.Graphics.DrawString(self.Text, self.Font, textBrush, self.Padding.Left, 0);


            // Left, right and bottom edges of the frame.
            e.Graphics.DrawLine(pen, borderRect.Location, new Point(borderRect.X, borderRect.Y + borderRect.Height));
            e.Graphics.DrawLine(pen, new Point(borderRect.X + borderRect.Width, borderRect.Y), new Point(borderRect.X + borderRect.Width, borderRect.Y + borderRect.Height));
            e.Graphics.DrawLine(pen, new Point(borderRect.X, borderRect.Y + borderRect.Height), new Point(borderRect.X + borderRect.Width, borderRect.Y + borderRect.Height));
            // The top edge is drawn in two parts: from the left corner to the caption start, then
            // from the caption end to the right corner.
            e.Graphics.DrawLine(pen, new Point(borderRect.X, borderRect.Y), new Point(borderRect.X + self.Padding.Left, borderRect.Y));
            e.Graphics.DrawLine(pen, new Point(borderRect.X + self.Padding.Left + (int)textSize.Width, borderRect.Y), new Point(borderRect.X + borderRect.Width, borderRect.Y));
        }
        #endregion

        /// <summary>
        /// Modal box: the caller is blocked until the user dismisses it.
        /// </summary>
        public void ShowErrMsg(string pErrMsg)
        {
            MessageBox.Show(pErrMsg);
        }

        /// <summary>
        /// The type argument is not used. BeginInvoke queues the toast on the UI thread, so this
        /// can be called from a worker thread. The toast is placed using the form's current Bounds,
        /// and the form is then brought to the front.
        /// </summary>
        public void ShowToast(AppWorkingFlowType type, string msg)
        {
            BeginInvoke(new EventHandler((s, e) =>
            {
                Toast.Show(msg, Bounds);
                BringToFront();
            }));
        }

        /// <summary>
        /// When the form was shown with ShowDialog, setting DialogResult closes it and returns OK
        /// to the caller.
        /// </summary>
        public void OperCombOrderDone()
        {
            this.DialogResult = DialogResult.OK;
        }

        public void DisposeGuiDataSource()
        {
        }

        #region Security Selection
        /// <summary>
        /// Runs on the UI thread through BeginInvoke. It replaces the whole cached list instead of
        /// merging, then rebuilds the lookup from it. The caller's list is read when the delegate
        /// runs, not at the call.
        /// </summary>
        public void FillLkSecuritys(List<AppInstrumentData> data)
        {
            BeginInvoke(new EventHandler((s, e) =>
            {
                mLkSecuritySrc.Clear();
                mLkSecuritySrc.AddRange(data);
                ApplySecurityLookupSource();
            }));
        }

        /// <summary>
        /// For buy (radio index 0), the list is narrowed by JxBizRuleHelper using the current stock
        /// node id, which is null when MtpNodeManger.Dft is null. Sell shows the full cache. The
        /// lookup shows the direction that was selected when this ran.
        /// </summary>
        private void ApplySecurityLookupSource()
        {
            var szStkAccountID = MtpNodeManger.Dft?.CurSTKNodeId;
            IList<AppInstrumentData> ds = mLkSecuritySrc;
            if (this.rdDirection.SelectedIndex == 0)
            {
                ds = JxBizRuleHelper.FilterBuySecurityList(mLkSecuritySrc, szStkAccountID);
            }
            // InitDataSource takes a List, so a filter result of another IList type is copied with
            // ToList.
            lueSecurity.InitDataSource(ds as List<AppInstrumentData> ?? ds.ToList());
        }
        #endregion

        /// <summary>
        /// Callback from Nml thread.
        /// </summary>
        /// <param name="data"></param>
        public void UpdateGBasketData(List<GBasketData> data)
        {
            // Iterates over a snapshot array, and each basket is cloned before it is stored. The
            // dictionary then holds its own copies, which the UI thread reads later. The cache is
            // keyed by BasketName: a repeated name replaces the earlier entry, and baskets missing
            // from this update stay cached.
            foreach (var item in data.ToArray())
            {
                var cloneBasket = item.Clone();
                mGBasketSrc[cloneBasket.BasketName] = cloneBasket;
            }

            // The combo is rebuilt on the UI thread: cached basket names first, then the
            // presenter's user marker keys. A name present in both lists appears twice.
            BeginInvoke(new EventHandler((s, e) =>
            {
                var txt = cmb_allBasket.Text;
                // BeginUpdate/EndUpdate batch the clear and the two AddRange calls into one
                // refresh.
                cmb_allBasket.Properties.BeginUpdate();
                cmb_allBasket.Properties.Items.Clear();
                cmb_allBasket.Properties.Items.AddRange(mGBasketSrc.Keys.ToArray());
                var list = presenter.GetAllUserMarkerKey();
                if (list != null && list.Count > 0)
                {
                    cmb_allBasket.Properties.Items.AddRange(list);
                }
                cmb_allBasket.Properties.EndUpdate();
                // The saved position key is reselected only when ManageList exists and the key is
                // non-empty; otherwise the combo keeps no selection text.
                if (ManageList != null && !string.IsNullOrEmpty(CurrentpostionKey))
                {
                    cmb_allBasket.SelectedText = CurrentpostionKey;
                }
            }));
        }

        /// <summary>
        /// Adds a single name without rebuilding the list and makes it the combo's selected text.
        /// It is queued on the UI thread like the other combo updates.
        /// </summary>
        private void AppendUserPostionName(string name)
        {
            BeginInvoke(new EventHandler((s, e) =>
            {
                this.cmb_allBasket.Properties.BeginUpdate();
                this.cmb_allBasket.Properties.Items.Add(name);
                this.cmb_allBasket.Properties.EndUpdate();
                this.cmb_allBasket.SelectedText = name;
            }));
        }

        /// <summary>
        /// Builds a POV order from the TPOV panel. ADD mode submits it directly; any other mode
        /// only prepares NewEditingOrder for the caller.
        /// </summary>
        private void PlaceTPOVOrderBtn_Click(object sender, EventArgs e)
        {
            if (mOperatingType == SKOperationType.ADD)
            {
                // Page index 0 is the single-security tab; any other page goes through the basket
                // path.
                if (targetStocksTabPanel.SelectedPageIndex == 0)
                {
                    // If CheckValidation returns false, the click does nothing further here.
                    if (CheckValidation(out var szSecurityID, out var iExchangeID, out var iDirection, out var iTarget, out var szInvestorID, out var szShareHolderID))
                    {
                        // Direction '0' is buy. The risk prompt only appears for buys whose cached
                        // market data has NeedWarnRisk set, and any answer other than Yes cancels
                        // the order.
                        if (iDirection == '0')
                        {
                            var mkd = PresenterHelper.FindCacheMarket(mTargetSecurity.SecurityId, mTargetSecurity.ExchangeId, true);
                            if (mkd != null && mkd.NeedWarnRisk)
                            {
                                var sb = new StringBuilder();
                                sb.AppendLine("特殊风险：该REITs基金近20日涨跌幅超20%或当日涨跌幅超5%，注意风险；");
                                sb.AppendLine("是否继续该委托？");
                                if (MessageBox.Show(sb.ToString(), "买入委托确认", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                                {
                                    return;
                                }
                            }
                        }

                        // Depth is the combo index plus one, so the first entry means depth 1. The
                        // spinner holds a percentage, so 25 becomes a ratio of 0.25.
                        var iDepth = cmbTPOVDepth.SelectedIndex + 1;
                        double dRatio = (double)spinTPOVRatio.Value / 100;
                        var iInterTime = (int)spinTPOVFreq.Value;

                        // POV has no time window, so both times are empty strings. The price,
                        // priority, VIP and order type codes are fixed for this algorithm.
                        this.mEditingOrder = new S05CombOrderData()
                        {
                            szSecurityID = szSecurityID,
                            iExchangeID = iExchangeID,
                            iDirection = iDirection,
                            iTarget = iTarget,
                            iDepth = iDepth,
                            dRatio = dRatio,
                            szStartTime = "",
                            szEndTime = "",
                            iInterTime = iInterTime,
                            SuanFaMing = "POV",
                            InvestorID = szInvestorID,
                            ShareHolderID = szShareHolderID,

                            PriceType = 'a',
                            Priority = 'a',
                            VIPType = 'S',
                            OrderType = 'c',

                        };
                        // Combo index 0..3 maps to limit codes 'a'..'d'. Index 1 needs the upper
                        // price, index 2 the lower, and index 3 both. A price that cannot be
                        // parsed shows a message and stops before anything is sent.
                        var iPriceLimitType = cmbLimitPriceTypeTPOV.SelectedIndex;
                        switch (iPriceLimitType)
                        {
                            case 0:
                                this.mEditingOrder.cPriceLimitType = 'a';
                                break;
                            case 1:
                                this.mEditingOrder.cPriceLimitType = 'b';
                                if (!double.TryParse(txtTPOVUPPrice.Text, out var limitPrice1)) { ShowErrMsg("无效价格"); return; }
                                this.mEditingOrder.dPriceUpperLimit = limitPrice1;
                                break;
                            case 2:
                                this.mEditingOrder.cPriceLimitType = 'c';
                                if (!double.TryParse(txtTPOVDOWNPrice.Text, out var limitPrice2)) { ShowErrMsg("无效价格"); return; }
                                this.mEditingOrder.dPriceLowerLimit = limitPrice2;
                                break;
                            case 3:
                                this.mEditingOrder.cPriceLimitType = 'd';
                                if (!double.TryParse(txtTPOVUPPrice.Text, out var limitPrice3)) { ShowErrMsg("无效价格"); return; }
                                this.mEditingOrder.dPriceUpperLimit = limitPrice3;
                                if (!double.TryParse(txtTPOVDOWNPrice.Text, out var limitPrice4)) { ShowErrMsg("无效价格"); return; }
                                this.mEditingOrder.dPriceLowerLimit = limitPrice4;
                                break;
                            default:
                                break;
                        }

                        // When the odd-lot check returns true, its text is shown with a continue
                        // prompt, and answering No abandons the order.
                        if (OrderOddLotCheckPresenter.Instance.SellOrderCheckConfimed(szInvestorID, szSecurityID, iExchangeID, iTarget, iDirection, out var txt, ""))
                        {
                            StringBuilder sb = new StringBuilder();
                            sb.AppendLine(txt);
                            sb.AppendLine("是否要继续?");

                            if (MessageBox.Show(sb.ToString(), "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                            {
                                return;
                            }
                        }

                        // The order is marked 'P' only after every check has passed. It is then
                        // sent as NEW and the form closes.
                        mEditingOrder.iStatus = 'P';
                        this.presenter.OprtCombOrder(mEditingOrder, SKOperationType.NEW, true);
                        this.Close();
                    }
                }
                else
                {
                    this.PlaceTPOVWithBasket();
                }
            }
            else
            {
                // The edit path carries only algorithm parameters, with no security, direction,
                // target or account fields. No validation or confirmation runs here.
                var iDepth = cmbTPOVDepth.SelectedIndex + 1;
                var dRatio = (double)spinTPOVRatio.Value / 100;
                var iInterTime = (int)spinTPOVFreq.Value;

                this.NewEditingOrder = new S05CombOrderData()
                {
                    iDepth = iDepth,
                    dRatio = dRatio,
                    szStartTime = "",
                    szEndTime = "",
                    iInterTime = iInterTime,
                    SuanFaMing = "POV",

                    PriceType = 'a',
                    Priority = 'a',
                    VIPType = 'S',
                    OrderType = 'c',
                };

                switch (cmbLimitPriceTypeTPOV.SelectedIndex)
                {
                    case 0:
                        this.NewEditingOrder.cPriceLimitType = 'a';
                        break;
                    case 1:
                        this.NewEditingOrder.cPriceLimitType = 'b';
                        if (!double.TryParse(txtTPOVUPPrice.Text, out var limitPrice5)) { ShowErrMsg("无效价格"); return; }
                        this.NewEditingOrder.dPriceUpperLimit = limitPrice5;
                        break;
                    case 2:
                        this.NewEditingOrder.cPriceLimitType = 'c';
                        if (!double.TryParse(txtTPOVDOWNPrice.Text, out var limitPrice6)) { ShowErrMsg("无效价格"); return; }
                        this.NewEditingOrder.dPriceLowerLimit = limitPrice6;
                        break;
                    case 3:
                        this.NewEditingOrder.cPriceLimitType = 'd';
                        if (!double.TryParse(txtTPOVUPPrice.Text, out var limitPrice7)) { ShowErrMsg("无效价格"); return; }
                        this.NewEditingOrder.dPriceUpperLimit = limitPrice7;
                        if (!double.TryParse(txtTPOVDOWNPrice.Text, out var limitPrice8)) { ShowErrMsg("无效价格"); return; }
                        this.NewEditingOrder.dPriceLowerLimit = limitPrice8;
                        break;
                    default:
                        break;
                }

                // DialogResult.Yes closes a modal form and tells the caller that NewEditingOrder
                // is ready.
                this.DialogResult = DialogResult.Yes;
            }
        }

        /// <summary>
        /// Copies the four unit sizes reported for the order's security onto the order. Minimum buy
        /// and sell units go to the MinMarketOrder volumes; the limit-order buy and sell units go
        /// to the MarketTradingUnit fields. The zero initial values are always overwritten by the
        /// out parameters.
        /// </summary>
        private void AppendOrderUnit(S05CombOrderData comOrder)
        {
            var OrderMinSellUnit = 0;
            var OrderMinBuyUnit = 0;
            var LimitOrderBuyUnit = 0;
            var LimitOrderSellUnit = 0;

            OrderOddLotCheckPresenter.Instance.GetOrderUnit(comOrder.szSecurityID, comOrder.iExchangeID, out OrderMinSellUnit, out OrderMinBuyUnit, out LimitOrderBuyUnit, out LimitOrderSellUnit);
            comOrder.MinMarketOrderBuyVolume = OrderMinBuyUnit;
            comOrder.MinMarketOrderSellVolume = OrderMinSellUnit;
            comOrder.MarketBuyTradingUnit = LimitOrderBuyUnit;
            comOrder.MarketSellTradingUnit = LimitOrderSellUnit;
        }

        /// <summary>
        /// Builds a TWAP order. It follows the same ADD-or-edit split and checks as the POV button,
        /// and adds a time window, an interval mode, a price type, volume priority, a float ratio
        /// or tick offset, and a retry count.
        /// </summary>
        private void PlaceTWAPOrderBtn_Click(object sender, EventArgs e)
        {
            if (mOperatingType == SKOperationType.ADD)
            {
                if (targetStocksTabPanel.SelectedPageIndex == 0)
                {
                    if (CheckValidation(out var szSecurityID, out var iExchangeID, out var iDirection, out var iTarget, out var szInvestorID, out var szShareHolderID))
                    {
                        if (iDirection == '0')
                        {
                            var mkd = PresenterHelper.FindCacheMarket(mTargetSecurity.SecurityId, mTargetSecurity.ExchangeId, true);
                            if (mkd != null && mkd.NeedWarnRisk)
                            {
                                var sb = new StringBuilder();
                                sb.AppendLine("特殊风险：该REITs基金近20日涨跌幅超20%或当日涨跌幅超5%，注意风险；");
                                sb.AppendLine("是否继续该委托？");
                                if (MessageBox.Show(sb.ToString(), "买入委托确认", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                                {
                                    return;
                                }
                            }
                        }

                        // The start and end times are taken as the editors' display text, so they
                        // keep whatever format the editors show.
                        var szStartTime = timeTWAPStart.Text;
                        var szEndTime = timeTWAPEnd.Text;
                        var iInterTime = (int)spinTWAPFreq.Value;

                        this.mEditingOrder = new S05CombOrderData()
                        {
                            szSecurityID = szSecurityID,
                            iExchangeID = iExchangeID,
                            iDirection = iDirection,
                            iTarget = iTarget,

                            SuanFaMing = "TWAP",
                            szStartTime = szStartTime,
                            szEndTime = szEndTime,
                            iInterTime = iInterTime,


                            InvestorID = szInvestorID,
                            ShareHolderID = szShareHolderID,
                        };
                        // Stores the interval-mode index (0 manual, 1 calculated) next to the
                        // interval value itself.
                        this.mEditingOrder.iInterTimeType = cbeTwapInterTime.SelectedIndex;
                        // The mapped S05OrderPriceType is stored as its char value.
                        this.mEditingOrder.PriceType = (char)(S05OrderPriceType)suanfaPriceType[this.cbTwapPriceType.SelectedIndex];
                        // Volume-type index 0 gives priority 'a' and index 1 gives 'b'. Any other
                        // index leaves Priority at its default.
                        var volumeType = cbVolumeType.SelectedIndex;
                        switch (volumeType)
                        {
                            case 0:
                                this.mEditingOrder.Priority = 'a';
                                break;
                            case 1:
                                this.mEditingOrder.Priority = 'b';
                                break;
                            default:
                                break;
                        }
                        this.mEditingOrder.OrderType = 'a';
                        this.mEditingOrder.VIPType = 'S';


                        var iPriceLimitType = cmbLimitPriceTypeTWAP.SelectedIndex;
                        switch (iPriceLimitType)
                        {
                            case 0:
                                this.mEditingOrder.cPriceLimitType = 'a';
                                break;
                            case 1:
                                this.mEditingOrder.cPriceLimitType = 'b';
                                if (!double.TryParse(txtTWAPUPPrice.Text, out var limitPrice9)) { ShowErrMsg("无效价格"); return; }
                                this.mEditingOrder.dPriceUpperLimit = limitPrice9;
                                break;
                            case 2:
                                this.mEditingOrder.cPriceLimitType = 'c';
                                if (!double.TryParse(txtTWAPDOWNPrice.Text, out var limitPrice10)) { ShowErrMsg("无效价格"); return; }
                                this.mEditingOrder.dPriceLowerLimit = limitPrice10;
                                break;
                            case 3:
                                this.mEditingOrder.cPriceLimitType = 'd';
                                if (!double.TryParse(txtTWAPUPPrice.Text, out var limitPrice11)) { ShowErrMsg("无效价格"); return; }
                                this.mEditingOrder.dPriceUpperLimit = limitPrice11;
                                if (!double.TryParse(txtTWAPDOWNPrice.Text, out var limitPrice12)) { ShowErrMsg("无效价格"); return; }
                                this.mEditingOrder.dPriceLowerLimit = limitPrice12;
                                break;
                            default:
                                break;
                        }

                        // The float settings apply only to price types for which RadioTypeShow
                        // returns true; otherwise neither field is set. Index 0 of
                        // cmbTwapRadioType is a percentage: a spinner value of 2 gives dFloatRatio
                        // 1.02 and tick 0. Any other index uses the spinner value as a tick count
                        // with a ratio of exactly 1.
                        if (RadioTypeShow((S05OrderPriceType)suanfaPriceType[this.cbTwapPriceType.SelectedIndex]))
                        {
                            if (cmbTwapRadioType.SelectedIndex == 0)
                            {
                                var v = (double)spTWAPRatio.Value / 100;
                                this.mEditingOrder.dFloatRatio = 1 + v;
                                this.mEditingOrder.iPriceTick = 0;
                            }
                            else
                            {
                                this.mEditingOrder.iPriceTick = (int)spTWAPRatio.Value;
                                this.mEditingOrder.dFloatRatio = 1;
                            }
                        }

                        // The allocate type is fixed at 'a' for TWAP.
                        this.mEditingOrder.cAllocateType = 'a';

                        // The first retry option stores -1; otherwise the retry count comes from
                        // the spinner, truncated to an int.
                        var iErrorNumber = cmbTwapTryErroType.SelectedIndex == 0 ? -1 : (int)spTWAPErroNum.Value;
                        this.mEditingOrder.iErrorNumber = iErrorNumber;

                        if (OrderOddLotCheckPresenter.Instance.SellOrderCheckConfimed(szInvestorID, szSecurityID, iExchangeID, iTarget, iDirection, out var txt, ""))
                        {
                            StringBuilder sb = new StringBuilder();
                            sb.AppendLine(txt);
                            sb.AppendLine("是否要继续?");

                            if (MessageBox.Show(sb.ToString(), "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                            {
                                return;
                            }
                        }

                        // A second warning appears when PresenterHelper flags that this order may
                        // cancel often enough to incur traffic fees, and answering No abandons it.
                        if (PresenterHelper.WaringCancleOderCntRunS05ComberOrder(mEditingOrder))
                        {
                            if (MessageBox.Show($"{mEditingOrder.szSecurityID}.{mEditingOrder.SecurityName}股票算法，有可能频繁撤单导致产生流量费用，确定要继续么？", "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                            {
                                return;
                            }
                        }

                        // As with POV, the status is set last, the order is sent as NEW, and the
                        // form closes.
                        mEditingOrder.iStatus = 'P';
                        this.presenter.OprtCombOrder(mEditingOrder, SKOperationType.NEW, true);
                        this.Close();
                    }
                }
                else
                {
                    // Any tab other than the first places TWAP orders for the selected basket
                    // instead.
                    this.PlaceTWAPWithBasket();
                }
            }
            else
            {
                // Mirrors the ADD path's parameter mapping into NewEditingOrder, without the
                // security fields or any of the confirmation prompts.
                var szStartTime = timeTWAPStart.Text;
                var szEndTime = timeTWAPEnd.Text;
                var iInterTime = (int)spinTWAPFreq.Value;

                this.NewEditingOrder = new S05CombOrderData()
                {
                    SuanFaMing = "TWAP",
                    szStartTime = szStartTime,
                    szEndTime = szEndTime,
                    iInterTime = iInterTime,
                };

                this.NewEditingOrder.iInterTimeType = cbeTwapInterTime.SelectedIndex;
                this.NewEditingOrder.PriceType = (char)(S05OrderPriceType)suanfaPriceType[this.cbTwapPriceType.SelectedIndex];
                var volumeType = cbVolumeType.SelectedIndex;
                switch (volumeType)
                {
                    case 0:
                        this.NewEditingOrder.Priority = 'a';
                        break;
                    case 1:
                        this.NewEditingOrder.Priority = 'b';
                        break;
                    default:
                        break;
                }
                this.NewEditingOrder.OrderType = 'a';
                this.NewEditingOrder.VIPType = 'S';


                var iPriceLimitType = cmbLimitPriceTypeTWAP.SelectedIndex;
                switch (iPriceLimitType)
                {
                    case 0:
                        this.NewEditingOrder.cPriceLimitType = 'a';
                        break;
                    case 1:
                        this.NewEditingOrder.cPriceLimitType = 'b';
                        if (!double.TryParse(txtTWAPUPPrice.Text, out var limitPrice13)) { ShowErrMsg("无效价格"); return; }
                        this.NewEditingOrder.dPriceUpperLimit = limitPrice13;
                        break;
                    case 2:
                        this.NewEditingOrder.cPriceLimitType = 'c';
                        if (!double.TryParse(txtTWAPDOWNPrice.Text, out var limitPrice14)) { ShowErrMsg("无效价格"); return; }
                        this.NewEditingOrder.dPriceLowerLimit = limitPrice14;
                        break;
                    case 3:
                        this.NewEditingOrder.cPriceLimitType = 'd';
                        if (!double.TryParse(txtTWAPUPPrice.Text, out var limitPrice15)) { ShowErrMsg("无效价格"); return; }
                        this.NewEditingOrder.dPriceUpperLimit = limitPrice15;
                        if (!double.TryParse(txtTWAPDOWNPrice.Text, out var limitPrice16)) { ShowErrMsg("无效价格"); return; }
                        this.NewEditingOrder.dPriceLowerLimit = limitPrice16;
                        break;
                    default:
                        break;
                }

                // Same percentage-or-tick rule as the ADD path; price types for which
                // RadioTypeShow is false leave both fields unset.
                if (RadioTypeShow((S05OrderPriceType)suanfaPriceType[this.cbTwapPriceType.SelectedIndex]))
                {
                    if (cmbTwapRadioType.SelectedIndex == 0)
                    {
                        var v = (double)spTWAPRatio.Value / 100;
                        this.NewEditingOrder.dFloatRatio = 1 + v;
                        this.NewEditingOrder.iPriceTick = 0;
                    }
                    else
                    {
                        this.NewEditingOrder.iPriceTick = (int)spTWAPRatio.Value;
                        this.NewEditingOrder.dFloatRatio = 1;
                    }
                }

                this.NewEditingOrder.cAllocateType = 'a';

                // -1 for the first retry option, otherwise the spinner value, as in the ADD path.
                var iErrorNumber = cmbTwapTryErroType.SelectedIndex == 0 ? -1 : (int)spTWAPErroNum.Value;
                this.NewEditingOrder.iErrorNumber = iErrorNumber;

                // Yes closes the modal form so the caller can pick up the edited TWAP parameters.
                this.DialogResult = DialogResult.Yes;
            }
        }
    }
}
