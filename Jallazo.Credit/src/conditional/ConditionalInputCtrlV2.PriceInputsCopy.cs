/*
 * Drives the price part of the conditional-order panel. It decides which layout rows show for the
 * chosen order price type, basket mode and direction, and it keeps the tip labels in step: the
 * tick offset, and the trigger price with its move from the previous close. It also fills the
 * trigger, cross and rebound price fields from market data. Selection and text-change events
 * funnel into shared refreshers (UpdateFloatTip, ShowPriceTip, UpdateTriggerPriceTip), and these
 * read the shared fields isBasket, condOrderDirection, CurCondTrgType and LKCreditSecurity. Market
 * and tip updates reach the controls through XtraGridHelper.UpdateGuiByInvoker.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

using Jallazo.Common;
using Jallazo.Common4;
using Jallazo.Framework;
using Jallazo.Common.MetaData;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.Business;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Credit.Position.Mvp;
using Jallazo.Common.BaseUserControl;
using Jallazo.Common.Service;
using Jallazo.Common.Configuration;
namespace Jallazo.Credit.conditional
{
    public partial class ConditionalInputCtrlV2 : UserControl
    {
        #region 方法
        /// <summary>
        /// Switches the price section between two layouts. Order price types other than OP_ANY and
        /// OP_LimitPrice get tick-offset entry. OP_ANY and OP_LimitPrice get a price, tip or
        /// protection-price entry. The three refreshers at the end run afterwards, and in cancel
        /// mode they hide some of these rows again.
        /// </summary>
        private void CbeOrderPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Maps the combo's display text back to an enum value by comparing enum descriptions.
            // If no description matches, FirstOrDefault yields the enum's default value, and the
            // branch below is chosen by that value.
            TTORATstpTriggerOrderPriceTypeType priceType = TrgOrderPriceTypes.FirstOrDefault(x => DescriptionHelper.GetEnumFieldDescription(x) == SelectedOrderPriceType);
            if (priceType != TTORATstpTriggerOrderPriceTypeType.TTORATstpTriggerOrderPriceTypeType_OP_ANY && priceType != TTORATstpTriggerOrderPriceTypeType.TTORATstpTriggerOrderPriceTypeType_OP_LimitPrice)
            {
                lciOrderPrice.Visibility = LayoutVisibility.Never;
                lciPriceTip.Visibility = LayoutVisibility.Never;
                lciOrderPriceTypeTip.Visibility = LayoutVisibility.Never;
                lciProtectPrice.Visibility = LayoutVisibility.Never;
                // For baskets the tick hint row stays hidden; UpdateFloatTip also writes that hint
                // only for a single security.
                lciTick.Visibility = isBasket ? LayoutVisibility.Never : LayoutVisibility.Always;
                lciPriceTicks.Visibility = LayoutVisibility.Always;
                lciTickCount.Visibility = LayoutVisibility.Always;
            }
            else
            {
                lciPriceTicks.Visibility = LayoutVisibility.Never;
                lciTickCount.Visibility = LayoutVisibility.Never;
                lciTick.Visibility = LayoutVisibility.Never;
                // Zeroes the tick count whenever the tick rows are hidden, so the hidden editor
                // holds 0 rather than an earlier offset.
                sePriceTicks.Value = 0M;
                // Baskets get no per-security price fields; only the price-type tip row can
                // appear.
                if (isBasket)
                {
                    lciOrderPrice.Visibility = LayoutVisibility.Never;
                    lciPriceTip.Visibility = LayoutVisibility.Never;
                    lciProtectPrice.Visibility = LayoutVisibility.Never;
                    // Cancel mode (direction None) shows no tip; any buy, sell or credit-buy
                    // direction shows it.
                    if (condOrderDirection == TTORATstpDirectionType.TTORATstpDirectionType_None)
                    {
                        lciOrderPriceTypeTip.Visibility = LayoutVisibility.Never;
                    }
                    else
                    {
                        lciOrderPriceTypeTip.Visibility = LayoutVisibility.Always;
                    }

                    // The tooltip text depends on whether one of the two limit-price captions is
                    // selected.
                    if (IsLimitPrice())
                    {
                        lcOrderPriceTypeTip.ToolTip = "不支持停板委托的代码，以+/-10%委托";
                    }
                    else
                    {
                        lcOrderPriceTypeTip.ToolTip = "保护价默认停板价";
                    }
                }
                else
                {
                    lciOrderPriceTypeTip.Visibility = LayoutVisibility.Never;
                    // Taken for OP_ANY and for the two limit-price captions. Other OP_LimitPrice
                    // selections fall to the else branch, which shows the protection-price row
                    // instead of the price box.
                    if (priceType == TTORATstpTriggerOrderPriceTypeType.TTORATstpTriggerOrderPriceTypeType_OP_ANY || IsLimitPrice())
                    {
                        // Limit-up and limit-down prices are taken from the security, so the box
                        // is read-only for them; for the remaining case it is editable.
                        teOrderPrice.Enabled = !IsLimitPrice();
                        if ("涨停价".Equals(SelectedOrderPriceType) && LKCreditSecurity != null)
                        {
                            teOrderPrice.Text = LKCreditSecurity.UpperLimitPriceEx.ToString();
                        }
                        else if ("跌停价".Equals(SelectedOrderPriceType) && LKCreditSecurity != null)
                        {
                            teOrderPrice.Text = LKCreditSecurity.LowerLimitPriceEx.ToString();
                        }
                        else
                        {
                            // Otherwise prefill the order price with the value GetTriggerPrice
                            // returns.
                            teOrderPrice.Text = GetTriggerPrice().ToString();
                        }

                        lciProtectPrice.Visibility = LayoutVisibility.Never;
                        // For these trigger types the price tip row is hidden. ShowPriceTip holds
                        // the same list in negated form, so both places must change together when
                        // a trigger type is added.
                        if (CurCondTrgType == CondOrderTrgType.CondOrderTrgType_ParPrice || CurCondTrgType == CondOrderTrgType.CondOrderTrgType_AskPrice || CurCondTrgType == CondOrderTrgType.CondOrderTrgType_BidPrice||
                            CurCondTrgType == CondOrderTrgType.CondOrderTrgType_LimitDownRebound || CurCondTrgType == CondOrderTrgType.CondOrderTrgType_UpLimitPrice || CurCondTrgType == CondOrderTrgType.CondOrderTrgType_UpPrice ||
                            CurCondTrgType == CondOrderTrgType.CondOrderTrgType_Updown || CurCondTrgType == CondOrderTrgType.CondOrderTrgType_Rebound || CurCondTrgType == CondOrderTrgType.CondOrderTrgType_Callback
                            )
                        {
                            lciPriceTip.Visibility = LayoutVisibility.Never;
                        }
                        else
                        {
                            lciPriceTip.Visibility = LayoutVisibility.Always;
                        }

                        lciOrderPrice.Visibility = LayoutVisibility.Always;
                    }
                    else
                    {
                        lciOrderPrice.Visibility = LayoutVisibility.Never;
                        lciPriceTip.Visibility = LayoutVisibility.Never;
                        // The protection-price row shows only for an SSE or BSE security when the
                        // private setting ProtectionPriceInputType is 0. Any other setting, or no
                        // security, hides it.
                        int protectionPriceInputType = PrivateSettingConfigManager.PrivateSetting.Credit.ProtectionPriceInputType;
                        if (LKCreditSecurity != null)
                        {
                            if ((LKCreditSecurity.IsSSE() || LKCreditSecurity.IsBSE()) && protectionPriceInputType == 0)
                            {
                                lciProtectPrice.Visibility = LayoutVisibility.Always;
                            }
                            else
                            {
                                lciProtectPrice.Visibility = LayoutVisibility.Never;
                            }
                        }
                        else
                        {
                            lciProtectPrice.Visibility = LayoutVisibility.Never;
                        }
                    }
                }
            }
            
            // Runs in this order because ShowPriceTip re-evaluates lciPriceTip and, in cancel
            // mode, overrides the visibility set above.
            UpdateFloatTip();
            ShowPriceTip();
            UpdateVolumeTip(false);
        }

        /// <summary>
        /// Recomputes lciPriceTip with the same trigger-type rule as the selection handler, and
        /// hides it for baskets. In cancel mode it then hides the price, tip and protection-price
        /// rows whatever was decided before. If the price-type combo has no selection, it returns
        /// and changes nothing.
        /// </summary>
        private void ShowPriceTip()
        {
            if (cbeOrderPriceType.SelectedItem == null)
            {
                return;
            }
            TTORATstpTriggerOrderPriceTypeType priceType = TrgOrderPriceTypes.FirstOrDefault(x => DescriptionHelper.GetEnumFieldDescription(x) == SelectedOrderPriceType);
            if (!isBasket)
            {
                if (priceType == TTORATstpTriggerOrderPriceTypeType.TTORATstpTriggerOrderPriceTypeType_OP_ANY || IsLimitPrice())
                {
                    if (CurCondTrgType != CondOrderTrgType.CondOrderTrgType_ParPrice && CurCondTrgType != CondOrderTrgType.CondOrderTrgType_AskPrice &&
                        CurCondTrgType != CondOrderTrgType.CondOrderTrgType_BidPrice && CurCondTrgType != CondOrderTrgType.CondOrderTrgType_LimitDownRebound &&
                        CurCondTrgType != CondOrderTrgType.CondOrderTrgType_UpLimitPrice && CurCondTrgType != CondOrderTrgType.CondOrderTrgType_UpPrice &&
                        CurCondTrgType != CondOrderTrgType.CondOrderTrgType_Updown && CurCondTrgType != CondOrderTrgType.CondOrderTrgType_Rebound &&
                        CurCondTrgType != CondOrderTrgType.CondOrderTrgType_Callback)
                    {
                        lciPriceTip.Visibility = LayoutVisibility.Always;
                    }
                    else
                    {
                        lciPriceTip.Visibility = LayoutVisibility.Never;
                    }

                }
                else
                {
                    lciPriceTip.Visibility = LayoutVisibility.Never;
                }
            }
            else
            {
                lciPriceTip.Visibility = LayoutVisibility.Never;
            }

            // The cancel override comes last so that it wins over both branches above.
            if (condOrderDirection == TTORATstpDirectionType.TTORATstpDirectionType_None)
            {
                lciOrderPrice.Visibility = LayoutVisibility.Never;
                lciPriceTip.Visibility = LayoutVisibility.Never;
                lciProtectPrice.Visibility = LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// Applies a market snapshot on the UI thread. A null snapshot hides the order-book row and
        /// stops there. The input fields are reseeded only when no snapshot was seen yet or the
        /// PrmKey differs from the last one. Repeated snapshots for the same key therefore leave
        /// typed values alone, while the order book refreshes on every call.
        /// </summary>
        public void UpdateMarket(AppMarketData pMarket)
        {
            MethodInvoker invoker = new MethodInvoker(() =>
            {
                if (pMarket == null)
                {
                    lciMarketBook.Visibility = LayoutVisibility.Never;
                    return;
                }
                // Example: a first snapshot for key A seeds the fields, a second for A only
                // refreshes the book, and a snapshot for key B seeds again and becomes the new
                // monitorMarket.
                if (monitorMarket == null || monitorMarket.PrmKey != pMarket.PrmKey)
                {
                    monitorMarket = pMarket;
                    UpdatePrice(pMarket.LastPrice, pMarket.PriceUpDownPercent);
                }
                lciMarketBook.Visibility = LayoutVisibility.Always;
                // Product type and the price-limit flag come from LKCreditSecurity, not from the
                // snapshot.
                marketBook.UpdateSecurityProductType(LKCreditSecurity.ProductID);
                bool isLimited = PresenterHelper.FindCacheMarketIsPriceLimited(LKCreditSecurity.PrmKey);
                marketBook.UpdatePriceAndVolume(pMarket, isLimited);
            });
            XtraGridHelper.UpdateGuiByInvoker(this, invoker);
        }

        /// <summary>
        /// Seeds the trigger, cross and rebound inputs, each by its own base type. Price-based
        /// fields get the last price. Percent-based fields get priceUpDownPercent × 100 rounded to
        /// 2 places, e.g. 0.012345 becomes 1.23. Any other base type leaves that field as it is.
        /// </summary>
        private void UpdatePrice(double price, double priceUpDownPercent)
        {
            // The trigger price is not touched for trigger types that
            // CondOrderHelper.IsLimitCondTriggerType reports as limit types.
            if (CondBasePriceType == CondBasePriceType.CondBasePriceType_Price && !CondOrderHelper.IsLimitCondTriggerType(CurCondTrgType))
            {
                teTriggerPrice.Text = price.ToString();
            }
            else if (CondBasePriceType == CondBasePriceType.CondBasePriceType_PriceUpDownPercent && !CondOrderHelper.IsLimitCondTriggerType(CurCondTrgType))
            {
                teTriggerPrice.Text = (Math.Round(priceUpDownPercent * 100, 2)).ToString();
            }

            if (CrossCondType == CondBasePriceType.CondBasePriceType_Price)
            {
                seCrossPrice.Value = (decimal)price;
            }
            else if (CrossCondType == CondBasePriceType.CondBasePriceType_PriceUpDownPercent)
            {
                seCrossPrice.Value = (decimal)Math.Round(priceUpDownPercent * 100, 2);
            }

            if (ReboundCondType == CondBasePriceType.CondBasePriceType_Price)
            {
                seReboundPrice.Value = (decimal)price;
            }
            else if (ReboundCondType == CondBasePriceType.CondBasePriceType_PriceUpDownPercent)
            {
                seReboundPrice.Value = (decimal)Math.Round(priceUpDownPercent * 100, 2);
            }
        }

        /// <summary>
        /// Sets the flag and then detaches from the two shared event sources, so they stop calling
        /// ReloadInstrumentData and Default_OnNodeChanged on this control.
        /// </summary>
        private void ConditionalInputCtrl_Disposed(object sender, EventArgs e)
        {
            isDisposedThread = true;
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
        /// Shows the tick offset as a price amount after the price-type caption: ticks × PriceTick.
        /// Example: 3 ticks with PriceTick 0.01 gives "(caption+0.03)", and -2 gives
        /// "(caption-0.02)". Zero ticks, or no security, shows the non-floating text and hides the
        /// row. Baskets are left unchanged.
        /// </summary>
        private void UpdateFloatTip()
        {
            if (!isBasket)
            {
                if (LKCreditSecurity != null)
                {
                    if (sePriceTicks.Value>0)
                    {
                        lcTick.Text = $"({SelectedOrderPriceType}+{sePriceTicks.Value * (decimal)LKCreditSecurity.PriceTick})";
                        lciTick.Visibility = LayoutVisibility.Always;
                    }
                    else if (sePriceTicks.Value < 0)
                    {
                        // Math.Abs keeps the sign from appearing twice; the minus comes from the
                        // format string.
                        lcTick.Text = $"({SelectedOrderPriceType}-{Math.Abs(sePriceTicks.Value) * (decimal)LKCreditSecurity.PriceTick})";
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

                // Cancel mode hides all three tick rows, whatever was set just above.
                if (condOrderDirection == TTORATstpDirectionType.TTORATstpDirectionType_None)
                {
                    lciPriceTicks.Visibility = LayoutVisibility.Never;
                    lciTick.Visibility = LayoutVisibility.Never;
                    lciTickCount.Visibility = LayoutVisibility.Never;
                }
            }
        }

        /// <summary>
        /// Limit trigger types keep their own trigger price, so changing the base price type does
        /// not reset or relabel it.
        /// </summary>
        private void CbeCondPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CondOrderHelper.IsLimitCondTriggerType(CurCondTrgType))
            {
                return;
            }
            UpdateTriggerPrice();
        }

        /// <summary>
        /// Relabels the trigger row with the base type's description and resets its value to 0. For
        /// a single security it prefills the value from the cached market: the last price for
        /// Price, or the percent change × 100 rounded to 2 places for PriceUpDownPercent.
        /// BreakEvenPrice and ExpectProfitPercent keep 0 and show the tips row outside basket mode.
        /// Other base types only get the label and the reset.
        /// </summary>
        private void UpdateTriggerPrice()
        {
            lciTriggerPrice.Text = "   " + DescriptionHelper.GetEnumFieldDescription(CondBasePriceType);
            // Reset first, so the field shows 0 rather than an old value when there is no security
            // or no cached market.
            teTriggerPrice.Text = "0";
            AppCreditSecurityData security = LKCreditSecurity;
            switch (CondBasePriceType)
            {
                case CondBasePriceType.CondBasePriceType_Price:
                    lciTriggerPriceTips.Visibility = LayoutVisibility.Never;
                    lcPrice.Text = "元";
                    if (security != null && !isBasket)
                    {
                        AppMarketData market = PresenterHelper.FindCacheMarket(security.SecurityID, security.ExchangeIDStr, true);
                        if (market != null)
                        {
                            teTriggerPrice.Text = market.LastPrice.ToString();
                        }
                    }
                    break;
                case CondBasePriceType.CondBasePriceType_PriceUpDownPercent:
                    lciTriggerPriceTips.Visibility = LayoutVisibility.Never;
                    lcPrice.Text = "%";
                    if (security != null && !isBasket)
                    {
                        AppMarketData market = PresenterHelper.FindCacheMarket(security.SecurityID, security.ExchangeIDStr, true);
                        if (market != null)
                        {
                            teTriggerPrice.Text = Math.Round(market.PriceUpDownPercent * 100, 2).ToString();
                        }
                    }
                    break;
                case CondBasePriceType.CondBasePriceType_BreakEvenPrice:
                case CondBasePriceType.CondBasePriceType_ExpectProfitPercent:
                    lciTriggerPriceTips.Visibility = isBasket ? LayoutVisibility.Never : LayoutVisibility.Always;
                    lcPrice.Text = "%";
                    break;
            }
            UpdateTriggerPriceTip();
        }

        /// <summary>
        /// 触发价格描述方法
        /// </summary>
        private void UpdateTriggerPriceTip()
        {
            lock (updateTipLock)
            {
                // Empty or unparseable text leaves price at 0, and that 0 is still passed to
                // CalcCondPrice.
                double.TryParse(teTriggerPrice.Text, out var price);
                AppCreditSecurityData security = LKCreditSecurity;
                // The presenter turns the entered value into an absolute trigger price for the
                // selected base type and shareholder.
                double triggerPrice = presenter.CalcCondPrice(security, multiShareholder.InverstorId, CondBasePriceType, price);
                double priceUpDown = 0;
                double priceUpDownPer = 0;
                // Example: trigger 10.5 with PreClosePrice 10 and Digits 2 gives a change of 0.5,
                // shown as "+0.5", and a ratio of 0.05, shown in two-decimal percent format. With
                // no security, both stay 0.
                if (security != null)
                {
                    priceUpDown = Math.Round(triggerPrice - security.PreClosePrice, security.Digits);
                    priceUpDownPer = priceUpDown / security.PreClosePrice;
                }
                string priceUpDownStr = priceUpDown > 0 ? "+" + priceUpDown : priceUpDown.ToString();
                if (cbeTriggerPriceType.SelectedItem != null)
                {
                    string tipStr = $"{cbeTriggerPriceType.SelectedItem}{triggerPrice}({priceUpDownStr}, {priceUpDownPer.ToString("p2")})";
                    // When the tip text would not change, returns early; the triggerPrice field is
                    // not stored and UpdatePriceTip does not run.
                    if (tipStr.Equals(lcTriggerPriceTip.Text)) return;
                    // Keeps the computed absolute price in the field for use outside this method.
                    this.triggerPrice = triggerPrice;
                    MethodInvoker invoker = new MethodInvoker(() =>
                    {
                        lcTriggerPriceTip.Text = tipStr;
                        UpdatePriceTip();
                    });
                    XtraGridHelper.UpdateGuiByInvoker(this, invoker);
                }
            }
        }

        private void CbeTriggerPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateTriggerPriceTip();
        }

        /// <summary>
        /// True only for the two limit captions. It compares display text, so renaming those combo
        /// items changes every branch that uses it.
        /// </summary>
        private bool IsLimitPrice()
        {
            return "涨停价".Equals(SelectedOrderPriceType) || "跌停价".Equals(SelectedOrderPriceType);
        }
        #endregion

        #region 控件事件

        /// <summary>
        /// Each direction button assigns condOrderDirection before the two refresh calls, so the
        /// calls run after the new direction is set.
        /// </summary>
        private void BtnCondCreditBuy_Click(object sender, EventArgs e)
        {
            condOrderDirection = TTORATstpDirectionType.TTORATstpDirectionType_CreditBuy;
            SetOrderSetting();
            DoIsBasketChanged();
        }

        private void BtnCondSell_Click(object sender, EventArgs e)
        {
            condOrderDirection = TTORATstpDirectionType.TTORATstpDirectionType_Sell;
            SetOrderSetting();
            DoIsBasketChanged();
        }

        private void BtnCondBuy_Click(object sender, EventArgs e)
        {
            condOrderDirection = TTORATstpDirectionType.TTORATstpDirectionType_Buy;
            SetOrderSetting();
            DoIsBasketChanged();
        }

        /// <summary>
        /// Cancel skips SetOrderSetting and DoIsBasketChanged; it refreshes the direction styling
        /// directly. When a security is set, it then loads that security's cancelable orders.
        /// </summary>
        private void BtnCondCancel_Click(object sender, EventArgs e)
        {
            condOrderDirection = TTORATstpDirectionType.TTORATstpDirectionType_None;
            SetCancelSetting();
            DoCondOrderDirectionChanged();
            AppCreditSecurityData security = LKCreditSecurity;
            if (security == null) return;
            UpdateCancelOrders(security, false);
        }

        /// <summary>
        /// Restyles the panel for condOrderDirection. It sets the insert button's caption and
        /// colour, colours the active direction button and greys the rest, and sets the
        /// per-direction rows. It then rebuilds the condition cases, protection price, volume tip
        /// and security list, and raises OnDirectionChanged with btnInsert as sender and null event
        /// args.
        /// </summary>
        private void DoCondOrderDirectionChanged()
        {
            StringBuilder sb = new StringBuilder();
            switch (condOrderDirection)
            {
                case TTORATstpDirectionType.TTORATstpDirectionType_Buy:
                    btnInsert.Text = "条件买入";
                    btnCondBuy.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
                    btnCondSell.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                    btnCondCreditBuy.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                    btnCondCancel.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                    btnInsert.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
                    // The help tooltip is rebuilt only for the cross condition type; for other
                    // types the tooltip keeps its earlier text.
                    if (condOrderType == CondOrderType.CrossCond)
                    {
                        sb.AppendLine("上穿：行情价格高于指定价格时，买入");
                        sb.AppendLine("下破：行情价格低于指定价格时，买入");
                        sb.AppendLine("反弹：行情价格从指定下破价格到指定反弹价格时，买入");
                        sb.AppendLine("回落：行情价格从指定上穿价格到指定回落价格时，买入");
                        sb.AppendLine("冲高回落：行情价格从最高点回落指定价差时，买入");
                        sb.AppendLine("止跌回升：行情价格从最低点拉升指定价差时，买入");
                        lcCondCaseTip.ToolTip = sb.ToString();
                    }
                    lciPositionCost.Visibility = LayoutVisibility.Never;
                    lciMaxVolume.Text = "   可买";
                    labelControl13.Text = "委托设置";
                    lci_CancelOrder_Normal.Visibility = LayoutVisibility.Never;
                    lci_CancelOrder_Basket.Visibility = LayoutVisibility.Never;
                    break;
                case TTORATstpDirectionType.TTORATstpDirectionType_Sell:
                    btnInsert.Text = "条件卖出";
                    btnCondBuy.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                    btnCondSell.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
                    btnCondCreditBuy.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                    btnCondCancel.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                    btnInsert.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;

                    // Sell describes only three cross cases, unlike the six listed for buy and
                    // credit buy.
                    if (condOrderType == CondOrderType.CrossCond)
                    {
                        sb.AppendLine("反弹：行情价格从指定下破价格到指定反弹价格时，卖出");
                        sb.AppendLine("回落：行情价格从指定上穿价格到指定回落价格时，卖出");
                        sb.AppendLine("止跌回升：行情价格从最低点拉升指定价差时，卖出");
                        lcCondCaseTip.ToolTip = sb.ToString();
                    }
                    // The position-cost row appears only for a non-basket sell.
                    lciPositionCost.Visibility = isBasket ? LayoutVisibility.Never : LayoutVisibility.Always;
                    lciMaxVolume.Text = "   可卖";
                    labelControl13.Text = "委托设置";
                    lci_CancelOrder_Normal.Visibility = LayoutVisibility.Never;
                    lci_CancelOrder_Basket.Visibility = LayoutVisibility.Never;
                    break;
                case TTORATstpDirectionType.TTORATstpDirectionType_CreditBuy:
                    btnInsert.Text = "条件融买";
                    btnCondBuy.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                    btnCondSell.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                    btnCondCreditBuy.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
                    btnCondCancel.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                    btnInsert.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
                    if (condOrderType == CondOrderType.CrossCond)
                    {
                        sb.AppendLine("上穿：行情价格高于指定价格时，融资买入");
                        sb.AppendLine("下破：行情价格低于指定价格时，融资买入");
                        sb.AppendLine("反弹：行情价格从指定下破价格到指定反弹价格时，融资买入");
                        sb.AppendLine("回落：行情价格从指定上穿价格到指定回落价格时，融资买入");
                        sb.AppendLine("冲高回落：行情价格从最高点回落指定价差时，融资买入");
                        sb.AppendLine("止跌回升：行情价格从最低点拉升指定价差时，融资买入");
                        lcCondCaseTip.ToolTip = sb.ToString();
                    }
                    lciPositionCost.Visibility = LayoutVisibility.Never;
                    lciMaxVolume.Text = "   可买";
                    labelControl13.Text = "委托设置";
                    lci_CancelOrder_Normal.Visibility = LayoutVisibility.Never;
                    lci_CancelOrder_Basket.Visibility = LayoutVisibility.Never;
                    break;
                // Cancel mode leaves the max-volume label and the help tooltip as the previous
                // direction left them.
                case TTORATstpDirectionType.TTORATstpDirectionType_None:
                    btnInsert.Text = "条件撤单";
                    btnCondBuy.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                    btnCondSell.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                    btnCondCreditBuy.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                    btnCondCancel.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
                    btnInsert.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
                    lciPositionCost.Visibility = LayoutVisibility.Never;
                    labelControl13.Text = "撤单设置";
                    // Basket mode shows the basket cancel row, and single-security mode shows the
                    // normal cancel row.
                    if (IsBasket)
                    {
                        lci_CancelOrder_Normal.Visibility = LayoutVisibility.Never;
                        lci_CancelOrder_Basket.Visibility = LayoutVisibility.Always;
                    }
                    else
                    {
                        lci_CancelOrder_Normal.Visibility = LayoutVisibility.Always;
                        lci_CancelOrder_Basket.Visibility = LayoutVisibility.Never;
                    }
                    break;
            }
            InitCondCase();
            UpdateProtectPrice();
            UpdateVolumeTip(false);
            InitSecurityDataSource();
            OnDirectionChanged?.Invoke(btnInsert, null);
        }
        #endregion
    }
}
