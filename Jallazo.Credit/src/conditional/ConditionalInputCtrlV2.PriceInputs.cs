/*
 * Drives the price part of a conditional order panel: the order price type, the tick float, the
 * trigger price and its tip, the market book, and the buy, sell, credit-buy and cancel direction
 * buttons. Selection and text-change handlers feed a set of tip updaters (UpdateFloatTip,
 * ShowPriceTip, UpdateTriggerPriceTip, UpdatePriceTip) that show or hide layout rows and rewrite
 * their labels. Shared fields such as isBasket, condOrderDirection, CurCondTrgType and
 * LKCreditSecurity decide which rows appear. Each direction button stores condOrderDirection
 * before it runs its refresh calls. Market pushes and trigger tip changes hand their control
 * writes to UpdateGuiByInvoker, and the trigger tip is computed under updateTipLock.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.BizAdapter;
using Jallazo.Framework;
using Jallazo.SharedControls;
using Jallazo.Common4;

namespace Jallazo.Credit.conditional
{
    public partial class ConditionalInputCtrlV2 : UserControl
    {
        private void CbeOrderPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Maps the combo's display text back to the enum by comparing each candidate's
            // description. If nothing matches, priceType holds the enum's default value.
            var priceType = TrgOrderPriceTypes.FirstOrDefault(x => x.GetEnumFieldDescription() == SelectedOrderPriceType);
            // Only the any-price and IMM types fall through to the fixed-price layout below. Every
            // other type switches the panel to tick-float mode, refreshes the tips and returns
            // early.
            switch (priceType)
            {
                case TTORATstpTriggerOrderPriceTypeType.AnyPriceType://市价
                case TTORATstpTriggerOrderPriceTypeType.IMMPriceType://成交不能撤单的即时价（IMM）
                    break;
                default:
                    this.lciOrderPrice.Visibility = LayoutVisibility.Never;
                    this.lciPriceTip.Visibility = LayoutVisibility.Never;
                    this.lciOrderPriceTypeTip.Visibility = LayoutVisibility.Never;
                    this.lciProtectPrice.Visibility = LayoutVisibility.Never;
                    // The tick label row stays hidden for baskets because UpdateFloatTip does
                    // nothing when isBasket is true, so that row would never get text.
                    this.lciTick.Visibility = isBasket ? LayoutVisibility.Never : LayoutVisibility.Always;
                    lciPriceTicks.Visibility = LayoutVisibility.Always;
                    lciTickCount.Visibility = LayoutVisibility.Always;
                    UpdateFloatTip();
                    ShowPriceTip();
                    UpdateVolumeTip(false);
                    return;
            }
            // Leaving tick-float mode hides the three tick rows and resets the tick count to 0.
            // This keeps an old float from being shown by UpdateFloatTip.
            lciPriceTicks.Visibility = LayoutVisibility.Never;
            lciTick.Visibility = LayoutVisibility.Never;
            lciTickCount.Visibility = LayoutVisibility.Never;
            sePriceTicks.Value = 0;
            // Basket orders never show an order price, price tip or protection price. Only the
            // price-type tooltip row remains, and it is hidden for the cancel direction.
            if (isBasket)
            {
                this.lciOrderPrice.Visibility = LayoutVisibility.Never;
                this.lciPriceTip.Visibility = LayoutVisibility.Never;
                this.lciProtectPrice.Visibility = LayoutVisibility.Never;
                if (condOrderDirection == TTORATstpDirectionType.CancelDirection)
                {
                    this.lciOrderPriceTypeTip.Visibility = LayoutVisibility.Never;
                }
                else
                {
                    this.lciOrderPriceTypeTip.Visibility = LayoutVisibility.Always;
                }
                // The tooltip text depends on whether a limit-up or limit-down price type is
                // selected.
                if (IsLimitPrice())
                {
                    this.lcOrderPriceTypeTip.ToolTip = "不支持停板委托的代码，以+/-10%委托";
                }
                else
                {
                    this.lcOrderPriceTypeTip.ToolTip = "保护价默认停板价";
                }
            }
            else
            {
                this.lciOrderPriceTypeTip.Visibility = LayoutVisibility.Never;
                // A fixed price box is shown for IMM or a limit type. For a limit type the box is
                // disabled and filled from the security's upper or lower limit. With no security
                // selected, or for IMM, it is filled from GetTriggerPrice.
                if (priceType == TTORATstpTriggerOrderPriceTypeType.IMMPriceType || IsLimitPrice())
                {
                    this.teOrderPrice.Enabled = !IsLimitPrice();
                    if ("涨停价".Equals(SelectedOrderPriceType) && LKCreditSecurity != null)
                        this.teOrderPrice.Text = LKCreditSecurity.UpperLimitPriceEx.ToString();
                    else if ("跌停价".Equals(SelectedOrderPriceType) && LKCreditSecurity != null)
                        this.teOrderPrice.Text = LKCreditSecurity.LowerLimitPriceEx.ToString();
                    else
                        this.teOrderPrice.Text = GetTriggerPrice().ToString();

                    this.lciProtectPrice.Visibility = LayoutVisibility.Never;
                    // The price tip row stays hidden for the percent and VWAP trigger types listed
                    // here. ShowPriceTip tests the same list, so the two lists must change
                    // together.
                    if (CurCondTrgType == CondTriggerType.Pct10 || CurCondTrgType == CondTriggerType.Pct2 || CurCondTrgType == CondTriggerType.Pct5 || CurCondTrgType == CondTriggerType.SingleAveragePrice
                        || CurCondTrgType == CondTriggerType.FiveMinutesVWAP || CurCondTrgType == CondTriggerType.PreDayVWAP || CurCondTrgType == CondTriggerType.DayVWAP || CurCondTrgType == CondTriggerType.PreDayVWAP_SameTime || CurCondTrgType == CondTriggerType.PreDayStart30MinVWAP)
                    {
                        lciPriceTip.Visibility = LayoutVisibility.Never;
                    }
                    else
                    {
                        lciPriceTip.Visibility = LayoutVisibility.Always;
                    }
                    this.lciOrderPrice.Visibility = LayoutVisibility.Always;
                }
                else
                {
                    // The remaining types hide the price box. The protection price row shows only
                    // when a security is selected, IsSSE() or IsBSE() holds, and
                    // ProtectionPriceInputType is 0. For example, a matching security with the
                    // setting at 1 hides the row.
                    this.lciOrderPrice.Visibility = LayoutVisibility.Never;
                    this.lciPriceTip.Visibility = LayoutVisibility.Never;
                    int ProtectionPriceInputType = PrivateSettingConfigManager.PrivateSetting.Credit.ProtectionPriceInputType;
                    if (LKCreditSecurity != null)
                    {
                        if (LKCreditSecurity.IsSSE() || LKCreditSecurity.IsBSE())
                        {
                            if (ProtectionPriceInputType == 0)
                            {
                                this.lciProtectPrice.Visibility = LayoutVisibility.Always;
                            }
                            else
                                this.lciProtectPrice.Visibility = LayoutVisibility.Never;
                        }
                        else
                            this.lciProtectPrice.Visibility = LayoutVisibility.Never;
                    }
                    else
                        this.lciProtectPrice.Visibility = LayoutVisibility.Never;
                }
            }
            // Both paths end with the same three refreshes. Among other things, they reapply the
            // cancel-direction hiding on top of the visibility set above.
            UpdateFloatTip();
            ShowPriceTip();
            UpdateVolumeTip(false);
        }

        /// <summary>
        /// Recomputes only the price tip row from the price type and the trigger type. It then
        /// forces the order price, price tip and protection price rows hidden for the cancel
        /// direction, overriding whatever CbeOrderPriceType_SelectedIndexChanged set.
        /// </summary>
        private void ShowPriceTip()
        {
            // With no price type selected nothing changes, including the cancel-direction hiding.
            if (this.cbeOrderPriceType.SelectedItem == null)
                return;
            var priceType = TrgOrderPriceTypes.FirstOrDefault(x => x.GetEnumFieldDescription() == SelectedOrderPriceType);
            if (!isBasket)
            {
                // Same condition the price-type handler uses: IMM or a limit type, and a trigger
                // type outside the percent and VWAP list.
                if ((priceType == TTORATstpTriggerOrderPriceTypeType.IMMPriceType || IsLimitPrice()) && !(CurCondTrgType == CondTriggerType.Pct10 ||
                    CurCondTrgType == CondTriggerType.Pct2 || CurCondTrgType == CondTriggerType.Pct5 || CurCondTrgType == CondTriggerType.SingleAveragePrice || CurCondTrgType == CondTriggerType.FiveMinutesVWAP || CurCondTrgType == CondTriggerType.PreDayVWAP || CurCondTrgType == CondTriggerType.DayVWAP || CurCondTrgType == CondTriggerType.PreDayVWAP_SameTime || CurCondTrgType == CondTriggerType.PreDayStart30MinVWAP))
                    lciPriceTip.Visibility = LayoutVisibility.Always;
                else
                {
                    lciPriceTip.Visibility = LayoutVisibility.Never;
                }
            }
            else
                lciPriceTip.Visibility = LayoutVisibility.Never;
            if (condOrderDirection == TTORATstpDirectionType.CancelDirection)
            {
                this.lciOrderPrice.Visibility = LayoutVisibility.Never;
                this.lciPriceTip.Visibility = LayoutVisibility.Never;
                this.lciProtectPrice.Visibility = LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// Takes one market push. The whole body is wrapped in a MethodInvoker and passed to
        /// UpdateGuiByInvoker rather than run inline.
        /// </summary>
        public void UpdateMarket(AppMarketData pMarket)
        {
            MethodInvoker action = new MethodInvoker(() =>
            {
                // A null push, a missing security or a missing marketBook hides the market book
                // row and stops.
                if (pMarket == null)
                {
                    this.lciMarketBook.Visibility = LayoutVisibility.Never;
                    return;
                }
                var secData = LKCreditSecurity;
                if (secData == null || marketBook == null)
                {
                    this.lciMarketBook.Visibility = LayoutVisibility.Never;
                    return;
                }
                // The trigger, cross and rebound inputs are refilled only when the pushed PrmKey
                // differs from the last one stored. Later pushes for the same key leave those
                // inputs as the user set them.
                if (monitorMarket == null || monitorMarket.PrmKey != pMarket.PrmKey)
                {
                    monitorMarket = pMarket;
                    UpdatePrice(pMarket.LastPrice, pMarket.PriceUpDownPercent);
                }

                this.lciMarketBook.Visibility = LayoutVisibility.Always;
                marketBook.UpdateSecurityProductType(secData.ProductID);
                // The price-limit flag is looked up by the selected security's key, not by the
                // pushed market's key.
                bool isPriceLimited = PresenterHelper.FindCacheMarketIsPriceLimited(secData.PrmKey);
                marketBook.UpdatePriceAndVolume(pMarket, isPriceLimited);
            });
            this.UpdateGuiByInvoker(action);
        }

        /// <summary>
        /// Seeds three inputs from the last price or the up/down ratio, following each input's own
        /// base type. A ratio is shown as a percent with two decimals, so 0.03456 becomes 3.46.
        /// Limit trigger types leave the trigger price text untouched.
        /// </summary>
        private void UpdatePrice(double price, double priceUpDownPercent)
        {
            if (CondBasePriceType == CondBasePriceType.Price && !CondOrderHelper.IsLimitCondTriggerType(CurCondTrgType))
                this.teTriggerPrice.Text = price.ToString();
            else if (CondBasePriceType == CondBasePriceType.UpDownPercent && !CondOrderHelper.IsLimitCondTriggerType(CurCondTrgType))
                this.teTriggerPrice.Text = Math.Round(priceUpDownPercent * 100, 2).ToString();
            // The cross and rebound inputs are not gated by the limit trigger check, and a base
            // type other than price or percent leaves them unchanged.
            if (CrossCondType == CondBasePriceType.Price)
                this.seCrossPrice.Value = (decimal)price;
            else if (CrossCondType == CondBasePriceType.UpDownPercent)
                this.seCrossPrice.Value = (decimal)Math.Round(priceUpDownPercent * 100, 2);
            if (ReboundCondType == CondBasePriceType.Price)
                this.seReboundPrice.Value = (decimal)price;
            else if (ReboundCondType == CondBasePriceType.UpDownPercent)
                this.seReboundPrice.Value = (decimal)Math.Round(priceUpDownPercent * 100, 2);
        }

        /// <summary>
        /// Sets isDisposedThread and removes both event subscriptions so the shared publishers no
        /// longer call into this control.
        /// </summary>
        private void ConditionalInputCtrl_Disposed(object sender, EventArgs e)
        {
            this.isDisposedThread = true;
            InstrumentDataUpdatePresenter.Instance.creditupdateInstrument -= ReloadInstrumentData;
            AppAccountLogouedHandler.Default.OnNodeChanged -= Default_OnNodeChanged;
        }

        private void TeTriggerPrice_TextChanged(object sender, EventArgs e)
        {
            UpdateTriggerPriceTip();
        }

        private void TeMonitorPrice_TextChanged(object sender, EventArgs e)
        {
            UpdatePriceTip();
        }

        private void SePriceTicks_EditValueChanged(object sender, EventArgs e)
        {
            UpdateFloatTip();
        }

        /// <summary>
        /// Shows the float as the price type plus or minus ticks times PriceTick. For example, 3
        /// ticks with PriceTick 0.01 gives a "+0.03" suffix. Zero ticks or no security hides the
        /// row, and baskets skip the whole method.
        /// </summary>
        private void UpdateFloatTip()
        {
            if (!isBasket)
            {
                if (LKCreditSecurity != null)
                {
                    if (sePriceTicks.Value > 0)
                    {
                        lcTick.Text = string.Format("({0}+{1})", SelectedOrderPriceType, sePriceTicks.Value * (decimal)LKCreditSecurity.PriceTick);
                        lciTick.Visibility = LayoutVisibility.Always;
                    }
                    else if (sePriceTicks.Value < 0)
                    {
                        // A negative count prints its absolute value after a minus sign, so -2
                        // ticks at 0.01 shows "-0.02" rather than "+-0.02".
                        lcTick.Text = string.Format("({0}-{1})", SelectedOrderPriceType, Math.Abs(sePriceTicks.Value) * (decimal)LKCreditSecurity.PriceTick);
                        lciTick.Visibility = LayoutVisibility.Always;
                    }
                    else
                    {
                        lcTick.Text = "(不浮动)";
                        lciTick.Visibility = LayoutVisibility.Never;
                    }
                }
                else
                {
                    lcTick.Text = "(不浮动)";
                    lciTick.Visibility = LayoutVisibility.Never;
                }
                // The cancel direction hides all three tick rows last, overriding the visibility
                // set just above.
                if (condOrderDirection == TTORATstpDirectionType.CancelDirection)
                {
                    this.lciPriceTicks.Visibility = LayoutVisibility.Never;
                    lciTick.Visibility = LayoutVisibility.Never;
                    lciTickCount.Visibility = LayoutVisibility.Never;
                }
            }
        }

        private void CbeCondPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Limit trigger types keep their trigger price, so changing the base type does nothing
            // for them.
            if (CondOrderHelper.IsLimitCondTriggerType(CurCondTrgType)) return;
            UpdateTriggerPrice();
        }

        /// <summary>
        /// Relabels the trigger row with the base type's description and resets the input to 0. For
        /// a price or percent base on a single security, it then seeds the input from the cached
        /// market. Increase-based types keep 0, use a percent unit and show the tips row except in
        /// baskets.
        /// </summary>
        private void UpdateTriggerPrice()
        {
            this.lciTriggerPrice.Text = "   " + CondBasePriceType.GetEnumFieldDescription();
            // Resetting first means a basket, a missing security or a missing cached market leaves
            // 0 rather than a value in the old unit.
            this.teTriggerPrice.Text = "0";
            var secData = this.LKCreditSecurity;
            switch (CondBasePriceType)
            {
                case CondBasePriceType.Price:
                    this.lciTriggerPriceTips.Visibility = LayoutVisibility.Never;
                    this.lcPrice.Text = "元";
                    if (secData != null && !isBasket)
                    {
                        AppMarketData market = PresenterHelper.FindCacheMarket(secData.SecurityID, secData.ExchangeIDStr, true);
                        if (market != null)
                            this.teTriggerPrice.Text = market.LastPrice.ToString();
                    }
                    break;
                case CondBasePriceType.UpDownPercent:
                    this.lciTriggerPriceTips.Visibility = LayoutVisibility.Never;
                    this.lcPrice.Text = "%";
                    if (secData != null && !isBasket)
                    {
                        AppMarketData market = PresenterHelper.FindCacheMarket(secData.SecurityID, secData.ExchangeIDStr, true);
                        if (market != null)
                            this.teTriggerPrice.Text = Math.Round(market.PriceUpDownPercent * 100, 2).ToString();
                    }
                    break;
                case CondBasePriceType.IncreasedPrice:
                case CondBasePriceType.IncreasedPercent:
                    this.lciTriggerPriceTips.Visibility = isBasket ? LayoutVisibility.Never : LayoutVisibility.Always;
                    this.lcPrice.Text = "%";
                    break;
            }
            // Recomputes the tip from the new text in every case, including when the input was
            // left at 0.
            UpdateTriggerPriceTip();
        }

        /// <summary>
        /// Parses the trigger text, asks the presenter for the effective price under the current
        /// base type, and formats that price with its change from the previous close. For example,
        /// a computed 10.5 with a pre-close of 10 and Digits 2 gives "+0.5" and 5.00 percent.
        /// </summary>
        private void UpdateTriggerPriceTip()
        {
            lock (updateTipLock)
            {
                double triggerDisplayPrice;
                // A failed parse leaves 0, which is still passed to CalcCondPrice.
                double.TryParse(this.teTriggerPrice.Text, out triggerDisplayPrice);
                var secData = LKCreditSecurity;
                double calcPrice = presenter.CalcCondPrice(secData, InvestorID, CondBasePriceType, triggerDisplayPrice, CurrentNodeID);
                double calcIncPrice = 0;
                double calcIncPercent = 0;
                // With no security, the change and the percent both stay 0, and the tip shows "0".
                if (secData != null)
                {
                    calcIncPrice = Math.Round((calcPrice - secData.PreClosePrice), secData.Digits);
                    calcIncPercent = calcIncPrice / secData.PreClosePrice;
                }
                // Only positive changes get an explicit plus sign, because negative values already
                // carry their minus sign.
                string incPriceTipDisplay = calcIncPrice > 0 ? "+" + calcIncPrice.ToString() : calcIncPrice.ToString();

                string triggerPriceTip;
                // With no trigger price type selected, no tip is built and triggerPrice keeps its
                // old value.
                if (this.cbeTriggerPriceType.SelectedItem != null)
                {
                    triggerPriceTip = string.Format("{0}{1}({2}, {3})", this.cbeTriggerPriceType.SelectedItem.ToString(), 
                        calcPrice, incPriceTipDisplay, calcIncPercent.ToString("p2"));

                    // The label and triggerPrice change only when the text differs, which avoids
                    // queuing a GUI update and rerunning UpdatePriceTip when the result is
                    // unchanged. triggerPrice is set here before the label write is queued.
                    if (!triggerPriceTip.Equals(this.lcTriggerPriceTip.Text))
                    {
                        triggerPrice = calcPrice;
                        MethodInvoker action = new MethodInvoker(() =>
                        {
                            this.lcTriggerPriceTip.Text = triggerPriceTip;
                            UpdatePriceTip(); // 联动成交价提示联动
                        });
                        this.UpdateGuiByInvoker(action);
                    }
                }
            }
        }

        private void CbeTriggerPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateTriggerPriceTip();
        }

        //根据订单价格类型进行价格校验
        private bool IsLimitPrice()
        {
            // True only for the upper-limit and lower-limit price types, matched by their display
            // text.
            if ("涨停价".Equals(this.SelectedOrderPriceType) || "跌停价".Equals(this.SelectedOrderPriceType))
                return true;
            return false;
        }

        // 融资买入
        private void BtnCondCreditBuy_Click(object sender, EventArgs e)
        {
            // Each order button stores its direction first and then runs the same three refresh
            // calls in the same order.
            this.condOrderDirection = TTORATstpDirectionType.SafekeepingBuyDirection;
            SetOrderSetting();
            DoIsBasketChanged();
            SetControlShowType();
        }

        // 卖出
        private void BtnCondSell_Click(object sender, EventArgs e)
        {
            this.condOrderDirection = TTORATstpDirectionType.SellDirection;
            SetOrderSetting();
            DoIsBasketChanged();
            SetControlShowType();
        }

        // 买入
        private void BtnCondBuy_Click(object sender, EventArgs e)
        {
            this.condOrderDirection = TTORATstpDirectionType.BuyDirection;
            SetOrderSetting();
            DoIsBasketChanged();
            SetControlShowType();
        }

        // 条件撤单
        private void BtnCondCancel_Click(object sender, EventArgs e)
        {
            // Cancel hides the node row and layoutControlItem110 before switching direction.
            if (this.lciNode.Visibility != LayoutVisibility.Never)
            {
                this.lciNode.Visibility = LayoutVisibility.Never;
            }
            if (this.layoutControlItem110.Visibility != LayoutVisibility.Never)
            {
                this.layoutControlItem110.Visibility = LayoutVisibility.Never;
            }

            this.condOrderDirection = TTORATstpDirectionType.CancelDirection;
            SetCancelSetting();
            // Unlike the three order buttons, cancel calls DoCondOrderDirectionChanged directly.
            // It calls UpdateCancelOrders only when a security is selected.
            this.DoCondOrderDirectionChanged();
            var secData = this.LKCreditSecurity;
            if (secData == null)
                return;

            UpdateCancelOrders(secData, false);
        }

        /// <summary>
        /// Restyles the panel for the current direction. It sets the insert button text and color,
        /// highlights the active direction button while the others turn grey, sets the multi-level
        /// case tooltip, and chooses which position cost, volume and cancel rows appear. It then
        /// rebuilds the cases, protection price, volume tip and security source.
        /// </summary>
        private void DoCondOrderDirectionChanged()
        {
            StringBuilder stringBuilder = new StringBuilder();
            switch (condOrderDirection)
            {
                case TTORATstpDirectionType.BuyDirection:
                    this.btnInsert.Text = "条件买入";
                    this.btnCondBuy.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
                    this.btnCondSell.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                    this.btnCondCreditBuy.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                    this.btnCondCancel.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                    this.btnInsert.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
                    // The case tooltip is rebuilt only for multi-level condition orders. For other
                    // order types the previous tooltip text stays.
                    if (condOrderType == CondOrderType.MultiLevelCond) // 多级条件
                    {
                        stringBuilder.AppendLine("上穿：行情价格高于指定价格时，买入");
                        stringBuilder.AppendLine("下破：行情价格低于指定价格时，买入");
                        stringBuilder.AppendLine("反弹：行情价格从指定下破价格到指定反弹价格时，买入");
                        stringBuilder.AppendLine("回落：行情价格从指定上穿价格到指定回落价格时，买入");
                        stringBuilder.AppendLine("冲高回落：行情价格从最高点回落指定价差时，买入");
                        stringBuilder.AppendLine("止跌回升：行情价格从最低点拉升指定价差时，买入");
                        this.lcCondCaseTip.ToolTip = stringBuilder.ToString();
                    }
                    this.lciPositionCost.Visibility = LayoutVisibility.Never;
                    this.lciMaxVolume.Text = "   可买";
                    this.labelControl13.Text = "委托设置";
                    this.lci_CancelOrder_Normal.Visibility = LayoutVisibility.Never;
                    this.lci_CancelOrder_Basket.Visibility = LayoutVisibility.Never;
                    break;
                case TTORATstpDirectionType.SellDirection:
                    this.btnInsert.Text = "条件卖出";
                    this.btnCondBuy.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                    this.btnCondSell.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
                    this.btnCondCreditBuy.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                    this.btnCondCancel.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                    this.btnInsert.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
                    if (condOrderType == CondOrderType.MultiLevelCond) // 多级条件
                    {
                        // The sell direction lists three cases rather than the six used for both
                        // buy directions.
                        stringBuilder.AppendLine("反弹：行情价格从指定下破价格到指定反弹价格时，卖出");
                        stringBuilder.AppendLine("回落：行情价格从指定上穿价格到指定回落价格时，卖出");
                        stringBuilder.AppendLine("止跌回升：行情价格从最低点拉升指定价差时，卖出");
                        this.lcCondCaseTip.ToolTip = stringBuilder.ToString();
                    }
                    this.lciPositionCost.Visibility = isBasket ? LayoutVisibility.Never : LayoutVisibility.Always;
                    this.lciMaxVolume.Text = "   可卖";
                    this.labelControl13.Text = "委托设置";
                    this.lci_CancelOrder_Normal.Visibility = LayoutVisibility.Never;
                    this.lci_CancelOrder_Basket.Visibility = LayoutVisibility.Never;
                    break;
                case TTORATstpDirectionType.SafekeepingBuyDirection:
                    this.btnInsert.Text = "条件融买";
                    this.btnCondBuy.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                    this.btnCondSell.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                    this.btnCondCreditBuy.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
                    this.btnCondCancel.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                    this.btnInsert.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
                    if (condOrderType == CondOrderType.MultiLevelCond) // 多级条件
                    {
                        stringBuilder.AppendLine("上穿：行情价格高于指定价格时，融资买入");
                        stringBuilder.AppendLine("下破：行情价格低于指定价格时，融资买入");
                        stringBuilder.AppendLine("反弹：行情价格从指定下破价格到指定反弹价格时，融资买入");
                        stringBuilder.AppendLine("回落：行情价格从指定上穿价格到指定回落价格时，融资买入");
                        stringBuilder.AppendLine("冲高回落：行情价格从最高点回落指定价差时，融资买入");
                        stringBuilder.AppendLine("止跌回升：行情价格从最低点拉升指定价差时，融资买入");
                        this.lcCondCaseTip.ToolTip = stringBuilder.ToString();
                    }
                    this.lciPositionCost.Visibility = LayoutVisibility.Never;
                    this.lciMaxVolume.Text = "   可买";
                    this.labelControl13.Text = "委托设置";
                    this.lci_CancelOrder_Normal.Visibility = LayoutVisibility.Never;
                    this.lci_CancelOrder_Basket.Visibility = LayoutVisibility.Never;
                    break;
                // The cancel direction sets no case tooltip and leaves the lciMaxVolume text from
                // the previous direction.
                case TTORATstpDirectionType.CancelDirection:
                    this.btnInsert.Text = "条件撤单";
                    this.btnCondBuy.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                    this.btnCondSell.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                    this.btnCondCreditBuy.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                    this.btnCondCancel.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
                    this.btnInsert.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
                    this.lciPositionCost.Visibility = LayoutVisibility.Never;
                    this.labelControl13.Text = "撤单设置";
                    // Exactly one of the two cancel rows is shown, chosen by basket mode.
                    if (IsBasket)
                    {
                        this.lci_CancelOrder_Normal.Visibility = LayoutVisibility.Never;
                        this.lci_CancelOrder_Basket.Visibility = LayoutVisibility.Always;
                    }
                    else
                    {
                        this.lci_CancelOrder_Normal.Visibility = LayoutVisibility.Always;
                        this.lci_CancelOrder_Basket.Visibility = LayoutVisibility.Never;
                    }
                    break;
            }
            // These refreshes run after every switch, including for a direction outside the four
            // cases, where no styling changes.
            InitCondCase();
            UpdateProtectPrice();
            UpdateVolumeTip(false);
            InitSecurityDataSource(); // 重新获取证券信息
            // Listeners receive btnInsert as the sender with null event args, and the call is
            // skipped when there are no listeners.
            this.OnDirectionChanged?.Invoke(this.btnInsert, null);
        }
    }
}
