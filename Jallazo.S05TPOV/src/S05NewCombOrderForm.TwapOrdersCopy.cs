/*
 * Collects parameters for POV, TWAP, VWAP and TWAP+ algorithm combination orders, keeps the
 * interval controls in step with the chosen interval mode, paints the form's group boxes with the
 * app colours and takes list and basket updates from the presenter. The place-order handlers read
 * the controls into an S05CombOrderData. In new mode with the first target tab selected, the order
 * passes validation and confirmation prompts, is marked 'P', is sent to the presenter and the form
 * closes. Another tab goes to the basket path. In edit mode the order lands in NewEditingOrder and
 * the dialog returns Yes. Shared state includes mTargetSecurity, mEditingOrder, NewEditingOrder,
 * mGBasketSrc and mLkSecuritySrc.
 */
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.structs;
using Jallazo.Framework.CommonPart;
using Jallazo.Framework.CommonPart.structs;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Jallazo.S05TPOV
{
    public partial class S05NewCombOrderForm : DevExpress.XtraEditors.XtraForm,
        IS05EditView<S05Presenter>,   //用于组合委托的编辑和新增，
        IViewDisposeGuiDataSource,
        IStockMaxOrderQueryView<StockMaxOrderQueryPresenter>
    {
        /// <summary>
        /// Index 0 disables the TWAP interval spinner and resets it to 30. Any other index enables
        /// it and calls CalcateInterTime with confim true, so a missing security or a nonpositive
        /// volume shows a message box. When CalcateInterTime pushes index 1 back to 0, this handler
        /// runs again and applies the index-0 state.
        /// </summary>
        private void CbeTwapInterTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            spinTWAPFreq.Enabled = cbeTwapInterTime.SelectedIndex != 0;
            if (cbeTwapInterTime.SelectedIndex == 0)
                spinTWAPFreq.Value = 30;
            else
                CalcateInterTime(true);
        }
        /// <summary>
        /// Same rules as the TWAP handler, applied to the VWAP page controls.
        /// </summary>
        private void CbeVwapInterTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            spinVWAPFreq.Enabled = cbeVwapInterTime.SelectedIndex != 0;
            if (cbeVwapInterTime.SelectedIndex == 0)
                spinVWAPFreq.Value = 30;
            else
                CalcateInterTime(true);
        }

        /// <summary>
        /// Same rules as the TWAP handler, applied to the TWAP+ page controls.
        /// </summary>
        private void CbeTwapAddInterTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            spinTWAPAddFreq.Enabled = cbeTwapAddInterTime.SelectedIndex != 0;
            if (cbeTwapAddInterTime.SelectedIndex == 0)
                spinTWAPAddFreq.Value = 30;
            else
                CalcateInterTime(true);
        }
        /// <summary>
        /// Public so other code can recompute the interval; confim defaults to false, so those
        /// calls fail silently. The selected page caption decides which combo box, spinner, time
        /// pair and price-type box take part. On a missing security or a volume of 0 or less, an
        /// index of 1 is reset to 0. Otherwise only index 1 produces a value, computed by
        /// PresenterHelper.CalculateInterTime from the security, the start and end times, the
        /// volume, the direction and the weight flag. Any other index leaves the spinner as it is.
        /// </summary>
        public void CalcateInterTime(bool confim = false)
        {
            // Only the captions "TWAP", "VWAP" and "TWAP+" match a branch. Any other page passes
            // the checks and changes nothing.
            var pPage = PPLUSStart.SelectedPage.Caption;
            if (mTargetSecurity == null)
            {
                // ShowErrMsg is a modal message box, so the reset below runs only after the user
                // dismisses it.
                if (confim) ShowErrMsg("无效合约");

                // Setting SelectedIndex to 0 re-enters the page's SelectedIndexChanged handler,
                // which disables the spinner and puts 30 back.
                if (pPage == "TWAP")
                { if (cbeTwapInterTime.SelectedIndex == 1) cbeTwapInterTime.SelectedIndex = 0; return; }
                else if(pPage == "VWAP")
                {
                    // The return is unconditional inside this block. The TWAP+ branch instead
                    // falls through to the shared return below.
                    if (cbeVwapInterTime.SelectedIndex == 1) cbeVwapInterTime.SelectedIndex = 0; return;
                }
                else if(pPage == "TWAP+")
                {
                    if (cbeTwapAddInterTime.SelectedIndex == 1)
                        cbeTwapAddInterTime.SelectedIndex = 0;
                }
                return;
            }
            // The cast drops the fraction of the decimal spinner value, so 0.9 becomes 0 and is
            // treated as an invalid volume.
            int volume = (int)spinVolume.Value;
            if (volume <= 0)
            {
                // A page caption with no matching case resets nothing but still returns below.
                switch (pPage)
                {
                    case "TWAP":
                        if (cbeTwapInterTime.SelectedIndex == 1)
                            cbeTwapInterTime.SelectedIndex = 0;
                        break;
                    case "VWAP":
                        if (cbeVwapInterTime.SelectedIndex == 1)
                            cbeVwapInterTime.SelectedIndex = 0;
                        break;
                    case "TWAP+":
                        if (cbeTwapAddInterTime.SelectedIndex == 1)
                            cbeTwapAddInterTime.SelectedIndex = 0;
                        break;
                }
                // Only the message depends on confim. The return runs in both cases, so nothing is
                // computed for a volume of 0 or less.
                if (confim) ShowErrMsg("无效数量"); return;
            }
            // The first direction option counts as true, and that value is passed on as the
            // direction flag.
            bool direct = this.rdDirection.SelectedIndex == 0;
            if (pPage == "TWAP")
            {
                if (cbeTwapInterTime.SelectedIndex == 1)
                {
                    // The selected price-type index looks up a code in suanfaPriceType, which is
                    // cast through S05OrderPriceType to a char. Every code other than 'a' turns on
                    // the weight flag.
                    bool useWeight = (char)(S05OrderPriceType)suanfaPriceType[cbTwapPriceType.SelectedIndex] != 'a';
                     // The result is written straight to the spinner, replacing whatever the user
                     // had entered.
                     int laterinvsalid = PresenterHelper.CalculateInterTime(this.mTargetSecurity, timeTWAPStart.Time, timeTWAPEnd.Time, volume, direct, useWeight);
                    spinTWAPFreq.Value = laterinvsalid;
                }
            }
            else if (pPage == "VWAP")
            {
                if (cbeVwapInterTime.SelectedIndex == 1)
                {
                    bool useWeight = (char)(S05OrderPriceType)suanfaPriceType[cbVWAPPriceType.SelectedIndex] != 'a';
                    int laterinvsalid = PresenterHelper.CalculateInterTime(this.mTargetSecurity, timeVWAPStart.Time, timeVWAPEnd.Time, volume, direct, useWeight);
                    spinVWAPFreq.Value = laterinvsalid;
                }
            }
            else if (pPage == "TWAP+")
            {
                if (cbeTwapAddInterTime.SelectedIndex == 1)
                {
                    bool useWeight = (char)(S05OrderPriceType)suanfaPriceType[cbTwapAddPriceType.SelectedIndex] != 'a';
                    int laterinvsalid = PresenterHelper.CalculateInterTime(this.mTargetSecurity, timeTWAPAddStart.Time, timeTWAPAddEnd.Time, volume, direct, useWeight);
                    spinTWAPAddFreq.Value = laterinvsalid;
                }
            }
        }
        /// <summary>
        /// Fills the caption area with AppBackColor and marks the event handled, so the default
        /// caption drawing is skipped.
        /// </summary>
        private void LayoutControlGroup21_CustomDrawCaption(object sender, DevExpress.XtraEditors.GroupCaptionCustomDrawEventArgs e)
        {
            e.Graphics.FillRectangle(new SolidBrush(AppConstantString.AppBackColor), e.CaptionBounds);
            e.Handled = true;
        }
        /// <summary>
        /// Same as the caption handler, applied to the group's content rectangle.
        /// </summary>
        private void LayoutControlGroup21_CustomDrawBackground(object sender, DevExpress.XtraEditors.GroupBackgroundCustomDrawEventArgs e)
        {
            e.Graphics.FillRectangle(new SolidBrush(AppConstantString.AppBackColor), e.Content);
            e.Handled = true;
        }
        private void ResetGroupSize(System.Windows.Forms.GroupBox box)
        {
        }
        /// <summary>
        /// Walks the control tree depth first. A control with children is only recursed into. A
        /// childless GroupBox gets the app back colour, the fore colour of
        /// cbeTwapAddLeftVolTradeType and the custom Paint handler. Each call subscribes the
        /// handler again, so running it twice on the same tree paints twice.
        /// </summary>
        private void InitGroupEvent(Control cl)
        {

            if (cl.HasChildren)
            {
                foreach (Control one in cl.Controls)
                {
                    InitGroupEvent(one);
                }
            }
            else if (cl is GroupBox)
            {
                cl.BackColor = AppConstantString.AppBackColor;
                cl.ForeColor = cbeTwapAddLeftVolTradeType.ForeColor;
                cl.Paint += PaintBorderlessGroupBox;
            }
        }
        /// <summary>
        /// Draws the caption and then a frame whose top edge sits at half the caption height, with
        /// a gap in that edge as wide as the measured text. For example, a text height of 14 puts
        /// the frame top at y = 7 and makes it ClientRectangle.Height - 8 tall. The -1 on width and
        /// height keeps the right and bottom lines inside the client area.
        /// </summary>
        private void PaintBorderlessGroupBox(object sender, PaintEventArgs e)
        {
            GroupBox gb = (GroupBox)sender;
            Color color = labelControl1.ForeColor;
            Color borderColor = ColorTranslator.FromHtml("#1D2125");
            Brush fontBrush = new SolidBrush(color);
            Pen borderPen = new Pen(new SolidBrush(borderColor));
            SizeF size = e.Graphics.MeasureString(gb.Text, gb.Font);
            Rectangle rec = new Rectangle(gb.ClientRectangle.X,
                                          gb.ClientRectangle.Y + (int)(size.Height / 2),
                                          gb.ClientRectangle.Width-1,
                                          gb.ClientRectangle.Height - (int)(size.Height / 2)- 1);

            // Clears to the form's BackColor, not the group's, wiping any earlier painting before
            // the caption and frame are drawn.
            e.Graphics.Clear(this.BackColor);
            // The caption is drawn at x = Padding.Left, and the top-edge gap starts at that same
            // x, so the text sits in the gap.
            e.Graphics.DrawString(gb.Text, gb.Font, fontBrush, gb.Padding.Left, 0);
            //绘制左边框
            e.Graphics.DrawLine(borderPen, rec.Location, new Point(rec.X, rec.Y + rec.Height));
            //绘制右边框
            e.Graphics.DrawLine(borderPen, new Point(rec.X + rec.Width, rec.Y), new Point(rec.X + rec.Width, rec.Y + rec.Height));
            //绘制下边框
            e.Graphics.DrawLine(borderPen, new Point(rec.X, rec.Y + rec.Height), new Point(rec.X + rec.Width, rec.Y + rec.Height));
            //绘制上边框左段
            e.Graphics.DrawLine(borderPen, new Point(rec.X, rec.Y), new Point(rec.X + gb.Padding.Left, rec.Y));
            //绘制上边框右段
            e.Graphics.DrawLine(borderPen, new Point(rec.X + gb.Padding.Left+(int)size.Width, rec.Y), new Point(rec.X + rec.Width, rec.Y));
        
        }
        #region IS05EditView
        /// <summary>
        /// Used both by the presenter through IS05EditView and by this form's own validation. It
        /// blocks until the user closes the box.
        /// </summary>
        public void ShowErrMsg(string pErrMsg)
        {
            MessageBox.Show(pErrMsg);
        }
        public void ShowToast(AppWorkingFlowType type, string msg)
        {
            // The type argument is not used. BeginInvoke queues the toast onto the form's UI
            // thread and returns without waiting. The toast is placed over the form's bounds, and
            // the form is then brought back to the front.
            BeginInvoke(new EventHandler((object s, EventArgs e) => { Toast.Show(msg, this.Bounds); this.BringToFront(); }));
        }
        public void OperCombOrderDone()
        {
            // On a form shown with ShowDialog, setting DialogResult closes it, and the caller gets
            // OK back.
            this.DialogResult = DialogResult.OK;
        }
        #endregion

        #region IViewDisposeGuiDataSource
        public void DisposeGuiDataSource()
        {
        }
        #endregion

        #region IStockMaxOrderQueryView



        #region IBasketMaker
        /// <summary>
        /// Clearing, refilling and rebinding mLkSecuritySrc all happen inside one queued UI-thread
        /// call, so the lookup never sees a half-filled list from this method.
        /// </summary>
        public void FillLkSecuritys(List<AppInstrumentData> data)
        {
            BeginInvoke(new EventHandler((object s, EventArgs e) =>
            {
                mLkSecuritySrc.Clear();
                mLkSecuritySrc.AddRange(data);
                lueSecurity.InitDataSource(mLkSecuritySrc);

            }));
        }
        /// <summary>
        /// Cloned baskets are stored in mGBasketSrc by BasketName on the calling thread. A repeated
        /// name keeps the last clone, and names not in data stay in the dictionary. The combo box
        /// is then rebuilt on the UI thread from the dictionary keys plus the presenter's user
        /// marker keys.
        /// </summary>
        public void UpdateGBasketData(List<GBasketData> data)
        {
            // The loop runs over an array copy of the list, and each item is cloned before
            // storing, so the dictionary does not share instances with data.
            var iar = data.ToArray();
            for (int i = 0; i < iar.Length; i++)
            {
                GBasketData refData = iar[i].Clone();
                mGBasketSrc[refData.BasketName] = refData;
            }
            BeginInvoke(new EventHandler((object s, EventArgs e) =>
            {
                // BeginUpdate and EndUpdate batch the item changes so the editor refreshes once
                // instead of once per added item.
                cmb_allBasket.Properties.BeginUpdate();
                cmb_allBasket.Properties.Items.Clear();
                cmb_allBasket.Properties.Items.AddRange(mGBasketSrc.Keys.ToArray());

                List<string> markerlist = presenter.GetAllUserMarkerKey();
                if (markerlist != null && markerlist.Count > 0)
                {
                    cmb_allBasket.Properties.Items.AddRange(markerlist);
                }
                cmb_allBasket.Properties.EndUpdate();
                // The saved position key is put back as the selected text only when ManageList
                // exists and the key is non-empty.
                if (ManageList != null && !string.IsNullOrEmpty(CurrentpostionKey))
                {
                    cmb_allBasket.SelectedText = CurrentpostionKey;
                }

            }));
        }
        /// <summary>
        /// Queued onto the UI thread. It adds the name without checking for duplicates and then
        /// selects it.
        /// </summary>
        private void AppendUserPostionName(string name)
        {
            BeginInvoke(new EventHandler((object s, EventArgs e) =>
            {
                this.cmb_allBasket.Properties.BeginUpdate();
                this.cmb_allBasket.Properties.Items.Add(name);
                this.cmb_allBasket.Properties.EndUpdate();
                this.cmb_allBasket.SelectedText = name;
            }));
        }


        #endregion

        #endregion

        #region EventHandler

        /// <summary>
        /// New mode with the first target tab validates the single-security inputs, builds a POV
        /// order with fixed PriceType, Priority, VIPType and OrderType codes, and submits it.
        /// Another tab goes to PlaceTPOVWithBasket. Edit mode only stores the algorithm fields in
        /// NewEditingOrder.
        /// </summary>
        private void PlaceTPOVOrderBtn_Click(object sender, EventArgs e)
        {
            if (this.mOperatingType == SKOperationType.New)
            {
                if (targetStocksTabPanel.SelectedPageIndex == 0)
                {
                    string szSecurityID;
                    char iExchangeID;
                    char iDirection;
                    int iTarget;
                    string InvestorID; string ShareHolderID;
                    // The block runs only when CheckValidation returns true, and it uses the
                    // security, exchange, direction, target and account values that call puts out.
                    if (CheckValidation(out szSecurityID, out iExchangeID, out iDirection, out iTarget, out InvestorID, out ShareHolderID))
                    {
                        // Only buys get the risk prompt, and only when the cached market entry for
                        // the target security has NeedWarnRisk set. Any answer other than Yes
                        // abandons the order.
                        if (iDirection == '0')//买入
                        {
                            var cacheData = PresenterHelper.FindCacheMarket(mTargetSecurity.SecurityId, mTargetSecurity.ExchangeId, true);
                            if (cacheData != null && cacheData.NeedWarnRisk)
                            {
                                StringBuilder sb = new StringBuilder();
                                sb.AppendLine("特殊风险：该REITs基金近20日涨跌幅超20%或当日涨跌幅超5%，注意风险；");
                                sb.AppendLine("是否继续该委托？");
                                var dr = MessageBox.Show(sb.ToString(), "买入委托确认", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                                if (dr != DialogResult.Yes)
                                {
                                    return;
                                }
                            }
                        }


                        // The depth is one-based from the combo index. The ratio spinner holds a
                        // percentage, so 25 becomes 0.25.
                        int iDepth = cmbTPOVDepth.SelectedIndex + 1;
                        double dRatio = (double)spinTPOVRatio.Value / 100;
                        int iInterTime = (int)spinTPOVFreq.Value;
                        // POV orders carry empty start and end times, so only the depth, ratio and
                        // interval drive the algorithm.
                        mEditingOrder = new S05CombOrderData
                        {
                            //组合委托的-必要成分
                            szSecurityID = szSecurityID,
                            iExchangeID = iExchangeID,
                            iDirection = iDirection,
                            iTarget = iTarget,

                            iDepth = iDepth,

                            //算法-必要成分
                            dRatio = dRatio,                                                                                           //参与比例，dRatio
                            szStartTime = "",
                            szEndTime = "",
                            iInterTime = iInterTime,
                            SuanFaMing = "POV",
                            InvestorID = InvestorID,
                            ShareHolderID = ShareHolderID,
                            PriceType = 'a',
                            Priority = 'a',
                            VIPType = 'S',
                            OrderType = 'c'
                        };

                        //下单保护价
                        var index = cmbLimitPriceTypeTPOV.SelectedIndex;
                        // The price-limit index selects type a to d: b sets the upper bound, c the
                        // lower bound, d both. An empty or non-numeric needed text box shows an
                        // error and stops the order, and an index outside 0 to 3 leaves
                        // cPriceLimitType unset.
                        double upPrice, downPrice;
                        // Price-limit type codes a to d as described above; this switch applies
                        // them to the single-security POV order.
                        switch (index)
                        {
                            case 0: mEditingOrder.cPriceLimitType = 'a'; break;
                            case 1: if (!double.TryParse(txtTPOVUPPrice.Text, out upPrice)) { ShowErrMsg("无效价格"); return; }
                                mEditingOrder.cPriceLimitType = 'b'; mEditingOrder.dPriceUpperLimit = upPrice; break;
                            case 2: if (!double.TryParse(txtTPOVDOWNPrice.Text, out downPrice)) { ShowErrMsg("无效价格"); return; }
                                mEditingOrder.cPriceLimitType = 'c'; mEditingOrder.dPriceLowerLimit = downPrice; break;
                            case 3: if (!double.TryParse(txtTPOVUPPrice.Text, out upPrice) || !double.TryParse(txtTPOVDOWNPrice.Text, out downPrice)) { ShowErrMsg("无效价格"); return; }
                                mEditingOrder.cPriceLimitType = 'd'; mEditingOrder.dPriceUpperLimit = upPrice;
                                mEditingOrder.dPriceLowerLimit = downPrice; break;
                        }
                        string interAction;
                        // When the odd-lot check returns true, its interAction text is shown with
                        // a Yes/No prompt, and No abandons the order.
                        if (OrderOddLotCheckPresenter.Instance.SellOrderCheckConfimed(InvestorID, szSecurityID, iExchangeID, iTarget, iDirection, out interAction, ""))
                        {
                            StringBuilder ss = new StringBuilder();
                            ss.AppendLine(interAction);
                            ss.AppendLine("是否要继续?");
                            if (MessageBox.Show(ss.ToString(), "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return;
                        }

                        // The status is set to 'P' before the order is handed over with Recommit.
                        // The form closes right after the presenter call returns.
                        mEditingOrder.iStatus = 'P';
                        presenter.OprtCombOrder(mEditingOrder, SKOperationType.Recommit, true);
                        this.Close();
                    }
                }
                else
                {
                    // Any tab other than the first sends the order through the basket flow instead
                    // of the single-security checks.
                    PlaceTPOVWithBasket();
                }
            }
            else
            {
                // Edit mode fills only the algorithm fields. Security, exchange, direction, target
                // and account fields keep their defaults in NewEditingOrder.
                int iDepth = cmbTPOVDepth.SelectedIndex + 1;
                double dRatio = (double)spinTPOVRatio.Value / 100;
                int iInterTime = (int)spinTPOVFreq.Value;
                NewEditingOrder = new S05CombOrderData
                {
                    //组合委托的-必要成分
                    iDepth = iDepth,
                    //算法-必要成分
                    dRatio = dRatio,                                                                                           //参与比例，dRatio
                    szStartTime = "",
                    szEndTime = "",
                    iInterTime = iInterTime,
                    SuanFaMing = "POV",
                    PriceType = 'a',
                    Priority = 'a',
                    VIPType = 'S',
                    OrderType = 'c'
                };

                //下单保护价
                var index = cmbLimitPriceTypeTPOV.SelectedIndex;
                // Uses the same index-to-type mapping as the new-order path, reading the POV price
                // text boxes.
                switch (index)
                {
                    case 0: NewEditingOrder.cPriceLimitType = 'a'; break;
                    case 1: NewEditingOrder.cPriceLimitType = 'b'; NewEditingOrder.dPriceUpperLimit = double.Parse(txtTPOVUPPrice.Text); break;
                    case 2: NewEditingOrder.cPriceLimitType = 'c'; NewEditingOrder.dPriceLowerLimit = double.Parse(txtTPOVDOWNPrice.Text); break;
                    case 3: NewEditingOrder.cPriceLimitType = 'd'; NewEditingOrder.dPriceUpperLimit = double.Parse(txtTPOVUPPrice.Text);
                        NewEditingOrder.dPriceLowerLimit = double.Parse(txtTPOVDOWNPrice.Text); break;
                }
                // Closes the dialog with Yes, which differs from the OK that OperCombOrderDone
                // sets.
                DialogResult = DialogResult.Yes;

            }

        }

        /// <summary>
        /// Asks the odd-lot presenter for the minimum market order volumes and trading units of the
        /// order's security and exchange, then copies all four onto the order.
        /// </summary>
        private void AppendOrderUnit(S05CombOrderData comOrder)
        {
            int minMarketOrderSellVolume = 0;
            int minMarketOrderBuyVolume = 0;
            int marketBuyTradingUnit = 0;
            int marketSellTradingUnit = 0;
            OrderOddLotCheckPresenter.Instance.GetOrderUnit(comOrder.szSecurityID, comOrder.iExchangeID, out minMarketOrderSellVolume, out minMarketOrderBuyVolume, out marketBuyTradingUnit, out marketSellTradingUnit);
            comOrder.MinMarketOrderBuyVolume = minMarketOrderBuyVolume;
            comOrder.MinMarketOrderSellVolume = minMarketOrderSellVolume;
            comOrder.MarketBuyTradingUnit = marketBuyTradingUnit;
            comOrder.MarketSellTradingUnit = marketSellTradingUnit;
        }

        /// <summary>
        /// Follows the same mode and tab split as the POV handler. TWAP adds a time window, an
        /// interval mode, a price type, a volume priority, an optional price float or tick offset,
        /// and an error-retry count.
        /// </summary>
        private void PlaceTWAPOrderBtn_Click(object sender, EventArgs e)
        {
            if (this.mOperatingType == SKOperationType.New)
            {
                if (targetStocksTabPanel.SelectedPageIndex == 0)
                {
                    string szSecurityID;
                    char iExchangeID;
                    char iDirection;
                    int iTarget;
                    string InvestorID; string ShareHolderID;

                    if (CheckValidation(out szSecurityID, out iExchangeID, out iDirection, out iTarget, out InvestorID, out ShareHolderID))
                    {
                        // Same buy-only risk prompt as the POV path; only Yes continues.
                        if (iDirection == '0')//买入
                        {
                            var cacheData = PresenterHelper.FindCacheMarket(mTargetSecurity.SecurityId, mTargetSecurity.ExchangeId, true);                        
                            if (cacheData != null && cacheData.NeedWarnRisk)
                            {
                                StringBuilder sb = new StringBuilder();
                                sb.AppendLine("特殊风险：该REITs基金近20日涨跌幅超20%或当日涨跌幅超5%，注意风险；");
                                sb.AppendLine("是否继续该委托？");
                                var dr = MessageBox.Show(sb.ToString(), "买入委托确认", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                                if (dr != DialogResult.Yes)
                                {
                                    return;
                                }
                            }
                        }
                        // Start and end times are taken as the editors' display text, not as time
                        // values.
                        string szStartTime = timeTWAPStart.Text;
                        string szEndTime = timeTWAPEnd.Text;
                        // The interval spinner value is truncated to a whole number.
                        int iInterTime = (int)spinTWAPFreq.Value;
                        mEditingOrder = new S05CombOrderData
                        {
                            //组合委托的-必要成分
                            szSecurityID = szSecurityID,
                            iExchangeID = iExchangeID,
                            iDirection = iDirection,
                            iTarget = iTarget,
                            //算法
                            SuanFaMing = "TWAP",                                                            //算法名称
                            szStartTime = szStartTime,
                            szEndTime = szEndTime,
                            iInterTime = iInterTime,
                            InvestorID = InvestorID,
                            ShareHolderID = ShareHolderID
                        };
                        //时间间隔类型
                        mEditingOrder.iInterTimeType = cbeTwapInterTime.SelectedIndex;
                        //价格类型
                        mEditingOrder.PriceType = (char)(S05OrderPriceType)suanfaPriceType[cbTwapPriceType.SelectedIndex];
                        //成交排序优先
                        int DuanTeType = cbVolumeType.SelectedIndex;
                        // Only indexes 0 and 1 set Priority. Any other index leaves it at the
                        // order's default.
                        switch (DuanTeType)
                        {
                            case 0: mEditingOrder.Priority = 'a'; break;
                            case 1: mEditingOrder.Priority = 'b'; break;
                        }
                        //Order
                        mEditingOrder.OrderType = 'a';
                        // The order type is 'a' and the VIP type is 'S', where POV uses 'c' and
                        // 'S'.
                        mEditingOrder.VIPType = 'S';

                        var type = cmbLimitPriceTypeTWAP.SelectedIndex;
                        // Same four-way price-limit mapping as POV, reading the TWAP text boxes.
                        switch (type)
                        {
                            case 0: mEditingOrder.cPriceLimitType = 'a'; break;
                            case 1: mEditingOrder.cPriceLimitType = 'b'; mEditingOrder.dPriceUpperLimit = double.Parse(txtTWAPUPPrice.Text); break;
                            case 2: mEditingOrder.cPriceLimitType = 'c'; mEditingOrder.dPriceLowerLimit = double.Parse(txtTWAPDOWNPrice.Text); break;
                            case 3: mEditingOrder.cPriceLimitType = 'd'; mEditingOrder.dPriceUpperLimit = double.Parse(txtTWAPUPPrice.Text);
                                mEditingOrder.dPriceLowerLimit = double.Parse(txtTWAPDOWNPrice.Text); break;
                        }

                        // RadioTypeShow decides from the price type whether an offset applies.
                        // Option 0 is a percentage: 0.5 gives dFloatRatio 1.005 and a tick of 0.
                        // The other option uses a whole tick count and sets the ratio to 1, so a
                        // spinner value of 2.7 becomes 2 ticks. When no offset applies, both
                        // fields keep their defaults.
                        if (RadioTypeShow((S05OrderPriceType)suanfaPriceType[cbTwapPriceType.SelectedIndex]))
                        {
                            if (cmbTwapRadioType.SelectedIndex == 0)
                            {
                                var Ratio = (double)spTWAPRatio.Value / 100;
                                mEditingOrder.dFloatRatio = Ratio + 1;
                                mEditingOrder.iPriceTick = 0;
                            }
                            else
                            {
                                mEditingOrder.iPriceTick = (int)spTWAPRatio.Value;
                                mEditingOrder.dFloatRatio = 1;
                            }

                        }
                        mEditingOrder.cAllocateType = 'a';
                        // Error-type option 0 stores -1. Any other option stores the spinner value
                        // as the error count.
                        var erroNum = cmbTwapTryErroType.SelectedIndex == 0 ? -1 : (int)spTWAPErroNum.Value;
                        mEditingOrder.iErrorNumber = erroNum;
                        string interAction;
                        if (OrderOddLotCheckPresenter.Instance.SellOrderCheckConfimed(InvestorID, szSecurityID, iExchangeID, iTarget, iDirection, out interAction, ""))
                        {
                            StringBuilder ss = new StringBuilder();
                            ss.AppendLine(interAction);
                            ss.AppendLine("是否要继续?");
                            if (MessageBox.Show(ss.ToString(), "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return;
                        }
                        // A second Yes/No prompt appears when the helper flags the order for
                        // frequent cancellations. Its text joins szSecurityID and SecurityName
                        // with a dot.
                        if (PresenterHelper.WaringCancleOderCntRunS05ComberOrder(mEditingOrder))
                        {
                            if (MessageBox.Show(mEditingOrder.szSecurityID + "." + mEditingOrder.SecurityName + "股票算法，有可能频繁撤单导致产生流量费用，确定要继续么？", "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) { return; }
                        }
                        // Same final step as POV: status 'P', Recommit through the presenter, then
                        // close.
                        mEditingOrder.iStatus = 'P';
                        presenter.OprtCombOrder(mEditingOrder, SKOperationType.Recommit, true);
                        this.Close();
                    }
                }
                else
                {
                    // Another target tab sends the order through the basket flow.
                    PlaceTWAPWithBasket();
                }
            }
            else
            {
                // Edit mode rebuilds the TWAP fields into NewEditingOrder with the same rules as
                // the new-order path, but without the security, account and confirmation steps.
                string szStartTime = timeTWAPStart.Text;
                string szEndTime = timeTWAPEnd.Text;
                int iInterTime = (int)spinTWAPFreq.Value;
                NewEditingOrder = new S05CombOrderData
                {
                    //算法
                    SuanFaMing = "TWAP",                                                            //算法名称
                    szStartTime = szStartTime,
                    szEndTime = szEndTime,
                    iInterTime = iInterTime
                };
                //时间间隔类型
                NewEditingOrder.iInterTimeType = cbeTwapInterTime.SelectedIndex;
                //价格类型
                NewEditingOrder.PriceType = (char)(S05OrderPriceType)suanfaPriceType[cbTwapPriceType.SelectedIndex];
                //成交排序优先
                int DuanTeType = cbVolumeType.SelectedIndex;
                switch (DuanTeType)
                {
                    case 0: NewEditingOrder.Priority = 'a'; break;
                    case 1: NewEditingOrder.Priority = 'b'; break;
                }
                //Order
                NewEditingOrder.OrderType = 'a';
                NewEditingOrder.VIPType = 'S';

                var type = cmbLimitPriceTypeTWAP.SelectedIndex;
                switch (type)
                {
                    case 0: NewEditingOrder.cPriceLimitType = 'a'; break;
                    case 1: NewEditingOrder.cPriceLimitType = 'b'; NewEditingOrder.dPriceUpperLimit = double.Parse(txtTWAPUPPrice.Text); break;
                    case 2: NewEditingOrder.cPriceLimitType = 'c'; NewEditingOrder.dPriceLowerLimit = double.Parse(txtTWAPDOWNPrice.Text); break;
                    case 3: NewEditingOrder.cPriceLimitType = 'd'; NewEditingOrder.dPriceUpperLimit = double.Parse(txtTWAPUPPrice.Text);
                        NewEditingOrder.dPriceLowerLimit = double.Parse(txtTWAPDOWNPrice.Text); break;
                }

                if (RadioTypeShow((S05OrderPriceType)suanfaPriceType[cbTwapPriceType.SelectedIndex]))
                {
                    if (cmbTwapRadioType.SelectedIndex == 0)
                    {
                        var Ratio = (double)spTWAPRatio.Value / 100;
                        NewEditingOrder.dFloatRatio = Ratio + 1;
                        NewEditingOrder.iPriceTick = 0;
                    }
                    else
                    {
                        NewEditingOrder.iPriceTick = (int)spTWAPRatio.Value;
                        NewEditingOrder.dFloatRatio = 1;
                    }

                }
                NewEditingOrder.cAllocateType = 'a';
                var erroNum = cmbTwapTryErroType.SelectedIndex == 0 ? -1 : (int)spTWAPErroNum.Value;
                NewEditingOrder.iErrorNumber = erroNum;
                // Closes the dialog with Yes so the caller can read NewEditingOrder.
                DialogResult = DialogResult.Yes;
               
            }
        }


        #endregion
    }

}
