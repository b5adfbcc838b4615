/*
 * Reacts to edits on a conditional-order input control and keeps dependent fields and hint labels
 * consistent with the current security and market data. The order-price type decides which of the
 * tick, order-price and protection-price rows are shown, and always ends by refreshing the tick
 * hint. The condition type and the entered trigger value are combined with `LKStockSecurity` and
 * cached positions into a computed trigger price, stored in `triggerPrice` and shown as a tip.
 * Market pushes and some label writes go through `XtraGridHelper.UpdateGuiByInvoker`, so they can
 * arrive from other threads. Shared state includes `LKStockSecurity`, `monitorMarket`,
 * `triggerPrice` and the `priceChanged`/`rateChanged` flags.
 */
#region Using Directives

using Google.Protobuf.Collections;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using Jallazo.Framework;
using System;
using System.Linq;
using System.Windows.Forms;
#endregion

namespace Jallazo.Stock.conditional
{
    public partial class ConditionalInputCtrl : UserControl
    {
        #region Public Property

        /// <summary>
        /// 下单价格改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CbeOrderPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The enum value is found by matching its description text against the selected label;
            // when nothing matches, `FirstOrDefault` returns the enum default, which the first
            // case handles.
            var priceType = TrgOrderPriceTypes.FirstOrDefault(x => Jallazo.Common.Utility.DescriptionHelper.GetEnumFieldDescription(x) == this.SelectedOrderPriceType);
            switch (priceType)
            {
                // The default value shares the limit-price branch, and so does any enum member
                // whose numeric value is zero; the inner test then separates real limit orders
                // from the rest.
                case default(TTORATstpTriggerOrderPriceTypeType):
                case TTORATstpTriggerOrderPriceTypeType.TORA_TSTP_OTPT_LimitPrice:
                    lciPriceTicks.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lciTick.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lciTickCount.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    // Resetting ticks to 0 means no float is applied, so the closing
                    // `UpdateFloatTip` call shows "(不浮动)" and hides the tick hint.
                    sePriceTicks.Value = 0;

                    // Entered for an explicit limit price or for the limit-up/limit-down labels,
                    // which resolve to the default enum value here; every other default case drops
                    // to the else branch.
                    if (priceType == TTORATstpTriggerOrderPriceTypeType.TORA_TSTP_OTPT_LimitPrice
                        || (IsLimitPrice()))
                    {
                        // Limit-up and limit-down prices come from the security and are read-only;
                        // a plain limit price stays editable.
                        teOrderPrice.Enabled = !this.IsLimitPrice();
                        // With no security loaded, the order price text is left as it was.
                        if ("涨停价".Equals(this.SelectedOrderPriceType) && LKStockSecurity != null)
                        {
                            teOrderPrice.Text = this.LKStockSecurity.UpperLimitPrice.ToString();
                        }
                        else if ("跌停价".Equals(this.SelectedOrderPriceType) && LKStockSecurity != null)
                        {
                            teOrderPrice.Text = this.LKStockSecurity.LowerLimitPrice.ToString();
                        }

                        lciOrderPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        lciProtectPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        lciProtectPriceTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    }
                    else
                    {
                        // Without a limit price the order-price row is hidden, and only the
                        // protection-price row may appear.
                        lciOrderPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                        // The protection price is offered only for SSE or BSE securities when the
                        // private setting is 0; any other setting value or exchange hides it.
                        int nProtectionPriceInputType = PrivateSettingConfigManager.PrivateSetting.Stock.ProtectionPriceInputType;
                        if (LKStockSecurity != null && (LKStockSecurity.IsSSE() || LKStockSecurity.IsBSE) && nProtectionPriceInputType == 0)
                        {
                            lciProtectPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            lciProtectPriceTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        }
                        else
                        {
                            lciProtectPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            lciProtectPriceTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        }

                    }

                    break;
                // Every other price type is priced from a base plus ticks, so the tick rows appear
                // and the fixed or protection price rows are hidden.
                default:
                    lciPriceTicks.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lciTick.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lciTickCount.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lciProtectPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lciProtectPriceTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lciOrderPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    break;
            }

            // Runs after either branch, so with zero ticks it hides `lciTick` again even though
            // the default branch just showed it.
            this.UpdateFloatTip();
        }

        /// <summary>
        /// 订单有效时段设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RgDepTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 needs no end time; any other index shows the end-time row and resets it to
            // five days from now on every change, discarding an earlier pick.
            if (rgDepTime.SelectedIndex == 0)
            {
                LciEndTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                LciEndTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                dtEndTime.DateTime = DateTime.Now.AddDays(5);
            }
        }

        /// <summary>
        /// 条件单方式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CbeOrderType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 maps to case ID 1002, and any other index maps to 1003; the trigger price
            // type is reset afterwards so it matches the new case.
            if (cbeOrderType.SelectedIndex == 0)
            {
                condOrderCaseID = 1002;                            
            }
            else
            {
                condOrderCaseID = 1003;                 
            }

            resetTriggerPriceType();
        }

        /// <summary>
        /// 组合Basket交易
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblBasket_Click(object sender, EventArgs e)
        {
            // The basket form index depends on the owning tab page: page 1 uses the order type
            // index, page 3 always uses 2, and any other page leaves -1 and opens nothing.
            int basketIndex = -1;
            if (belongTabPageID == 1)
            {
                basketIndex = cbeOrderType.SelectedIndex;
            }
            else if (belongTabPageID == 3)
            {
                basketIndex = 2;
            }
            if (basketIndex != -1)
            {
                // A single form instance is reused and is recreated only after it has been closed
                // or disposed.
                if (this.basketForm == null || this.basketForm.IsDisposed == true)
                {
                    this.basketForm = new ConditionalBasketTradeForm(basketIndex);
                }
                basketForm.Show();
                basketForm.BringToFront();
            }
        }

        #endregion

        #region 方法

        /// <summary>
        /// Marshals the market update onto the control's thread through the helper, because quotes
        /// can be pushed from non-UI threads.
        /// </summary>
        public void UpdateMarket(AppMarketData pMarket)
        {
            MethodInvoker paramMethod = new MethodInvoker(() =>
                {
                    // A null quote hides the order book and leaves the entered fields untouched.
                    if (pMarket == null)
                    {
                        this.lciMarketBook.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        return;
                    }
                    // Prices are refilled only when the quote is for a different security than the
                    // one last monitored, so user edits survive repeated ticks of the same
                    // security.
                    if (monitorMarket == null || monitorMarket.PrmKey != pMarket.PrmKey)
                    {
                        monitorMarket = pMarket;
                        this.UpdatePrice(pMarket.LastPrice, pMarket.PriceUpDownPercent);
                    }

                    // An order price of exactly "0" is also treated as empty and refilled from the
                    // quote.
                    if (teOrderPrice.Text == "0")
                    {
                        this.UpdatePrice(pMarket.LastPrice, pMarket.PriceUpDownPercent);
                    }


                    this.lciMarketBook.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.marketBook.UpdateSecurityProductType(LKStockSecurity.ProductId);

                    // The price-limited flag for the book comes from the cache keyed by the loaded
                    // security, not from the pushed quote.
                    bool bSummaryIsLimited = Jallazo.BizAdapter.Mvp.PresenterHelper.FindCacheMarketIsPriceLimited(LKStockSecurity.PrmKey);
                    this.marketBook.UpdatePriceAndVolume(pMarket, bSummaryIsLimited);
                });

            XtraGridHelper.UpdateGuiByInvoker(this, paramMethod);
        }

        /// <summary>
        /// 刷新界面显示行情
        /// </summary>
        /// <param name="price">当前价格</param>
        /// <param name="priceUpDownPercent">涨跌幅</param>
        private void UpdatePrice(double price, double priceUpDownPercent)
        {
            // The trigger field is filled only for the last-price and up/down-percent conditions;
            // cost-ratio conditions keep the user's ratio.
            if (this.CondBasePriceType == CondBasePriceType.CondPriceType_Last)
            {
                teTriggerPrice.Text = price.ToString();
            }
            else if (this.CondBasePriceType == CondBasePriceType.CondBasePriceType_UpDownPercent)
            {
                // The ratio is shown as a percent with two decimals, e.g. 0.01234 becomes 1.23.
                teTriggerPrice.Text = Math.Round(priceUpDownPercent * 100, 2).ToString();
            }
            teOrderPrice.Text = price.ToString();

            if (seSPCTriggerPrice != null)
            {
                // The flags are set before the spin editor value is assigned, so anything reading
                // them while the value changes sees the price side marked as changed.
                this.priceChanged = true;
                this.rateChanged = false;

                seSPCTriggerPrice.Focus();
                seSPCTriggerPrice.Value = (decimal)price;
                spcTriggerPrice = (decimal)price;
                // Rebound prices are seeded only when one of the rebound options is checked.
                if (ceReboundBuyTrans.Checked || ceReboundSellTrans.Checked)
                {
                    seReboundPrice.Value = (decimal)price;
                    seReboundBrokenPrice.Value = (decimal)price;
                }
            }
        }

        /// <summary>
        /// 控件显示时同步当前监控的合约
        /// </summary>
        private void ConditionalInputCtrl_VisibleChanged(object sender, EventArgs e)
        {
            // Work happens only when the control becomes visible; hiding it changes nothing.
            if (this.Visible)
            {
                var lastSecurity = presenter.MonitorSecurity;
                if (lastSecurity == null && LKStockSecurity == null)
                {
                    return;
                }
                // If the presenter still monitors the same security, the loaded state is current
                // and nothing reloads.
                if (LKStockSecurity != null && lastSecurity != null && lastSecurity.PrmKey == LKStockSecurity.PrmKey)
                {
                    return;
                }
                this.lciMarketBook.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;


                // The lookup value is built as SecurityId + "." + ExchangeId, or cleared when the
                // presenter has no security.
                if (lastSecurity == null)
                    this.lueSecurity.SetupEditValue(null);
                else
                    this.lueSecurity.SetupEditValue(lastSecurity.SecurityId + "." + lastSecurity.ExchangeId);
                // The lookup-closed handler is called directly with null arguments, so the
                // security reload runs as if the user had picked it.
                this.LueSecurity_OnLookUpEditorClosed(null, null);

            }
        }

        private void ConditionalInputCtrl_Disposed(object sender, EventArgs e)
        {
            // The flag is set first so loops that check it can stop. The instrument-update handler
            // is then removed so the presenter singleton stops calling into a disposed control.
            this.isDisposedThread = true;
            InstrumentDataUpdatePresenter.Instance.updateInstrument -= ReloadInstrumentData;
        }

        /// <summary>
        /// 触发价样式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TeTriggerPrice_TextChanged(object sender, EventArgs e)
        {
            UpdateTriggerPriceTip();
        }

        /// <summary>
        /// 下单价浮动跳数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SePriceTicks_EditValueChanged(object sender, EventArgs e)
        {
            UpdateFloatTip();
        }

        private void UpdateFloatTip()
        {
            if (LKStockSecurity != null)
            {
                if (sePriceTicks.Value > 0)
                {
                    // The offset is ticks times the security's price tick, e.g. 3 ticks at 0.01
                    // gives "(label+0.03)".
                    lcTick.Text = string.Format("({0}+{1})", this.SelectedOrderPriceType, sePriceTicks.Value * LKStockSecurity.PriceTick);
                    lciTick.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else if (sePriceTicks.Value < 0)
                {
                    // For negative ticks the absolute value is used with a minus sign, e.g. -2
                    // ticks at 0.01 gives "(label-0.02)".
                    lcTick.Text = string.Format("({0}-{1})", this.SelectedOrderPriceType, Math.Abs(sePriceTicks.Value) * LKStockSecurity.PriceTick);
                    lciTick.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else
                {
                    lcTick.Text = "(不浮动)";
                    lciTick.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
            }
            else
            {
                // Without a loaded security no tick size is known, so the hint falls back to no
                // float.
                lcTick.Text = "(不浮动)";
                lciTick.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// cbeCondPriceType 下拉变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CbeCondPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The trigger value is cleared first, because a number entered for one condition type
            // means something else under another.
            teTriggerPrice.Text = "0";
            var security = this.LKStockSecurity;
            lciTriggerPrice.Text = "   " + Jallazo.Common.Utility.DescriptionHelper.GetEnumFieldDescription(this.CondBasePriceType);
            //按价格有关触发条件进行不同的逻辑处理
            switch (this.CondBasePriceType)
            {
                case CondBasePriceType.CondPriceType_Last:
                    {
                        lciTriggerPriceTips.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        lcPrice.Text = "元";
                        if (security != null)
                        {
                            // The last price is looked up in the market cache. If nothing is
                            // cached, the field stays "0".
                            AppMarketData pMarket = PresenterHelper.FindCacheMarket(security.SecurityId, security.ExchangeId, true);
                            if (pMarket != null)
                            {
                                teTriggerPrice.Text = pMarket.LastPrice.ToString();
                            }
                        }
                    }
                    break;
                case CondBasePriceType.CondBasePriceType_UpDownPercent:
                    {
                        lciTriggerPriceTips.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        lcPrice.Text = "%涨幅";
                        if (security != null)
                        {
                            AppMarketData pMarket = PresenterHelper.FindCacheMarket(security.SecurityId, security.ExchangeId, true);
                            if (pMarket != null)
                            {
                                // The cached ratio is scaled to percent with two decimals to match
                                // the "%涨幅" unit.
                                teTriggerPrice.Text = Math.Round(pMarket.PriceUpDownPercent * 100, 2).ToString();
                            }
                        }
                    }
                    break;
                case CondBasePriceType.CondPriceType_CostRatioRise:
                case CondBasePriceType.CondPriceType_PosCostRatioRise:
                    {
                        // Cost-ratio conditions show the tips row and keep the trigger at 0 for
                        // the user to enter a ratio.
                        lciTriggerPriceTips.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        lcPrice.Text = "%浮动比例";
                    }
                    break;
                default:
                    break;
            }
            // Called explicitly so the tip reflects the new type even if the text was already "0".
            UpdateTriggerPriceTip();
        }

        /// <summary>
        /// Static, so tip updates are serialized across all instances of the control, not just this
        /// one.
        /// </summary>
        private static readonly object updateTipLock = new object();

        /// <summary>
        /// 触发价提示
        /// </summary>
        private void UpdateTriggerPriceTip()
        {
            string tip;
            lock (updateTipLock)
            {
                double dTriggerPrice = 0, dTeTriggerPrice;
                // Text that fails to parse is treated as 0.
                double.TryParse(teTriggerPrice.Text, out dTeTriggerPrice);
                var security = this.LKStockSecurity;
                switch (this.CondBasePriceType)
                {
                    case CondBasePriceType.CondPriceType_Last:
                        dTriggerPrice = dTeTriggerPrice;
                        break;
                    case CondBasePriceType.CondBasePriceType_UpDownPercent:
                        if (security != null)
                        {
                            // Percent mode derives the price from the previous close, e.g. 10.00
                            // with 5 gives 10 + 10 × 5 / 100 = 10.5, rounded to the security's
                            // digits.
                            dTriggerPrice = Math.Round(security.PreClosePrice + security.PreClosePrice * dTeTriggerPrice / 100, security.Digits);
                        }
                        break;
                    case CondBasePriceType.CondPriceType_CostRatioRise:
                        if (security != null)
                        {
                            // Uses the holding cost price of the selected shareholder's position.
                            // With no position the base is 0, so the computed trigger price is 0
                            // too.
                            var position = PresenterHelper.FindStockCachePosition(multiShareholder.InverstorId, security.SecurityId, security.ExchangeId);//持仓
                            double posPrice = 0;
                            if (position != null)
                                posPrice = Math.Round(position.PositionHoldingCostPrice, security.Digits);
                            dTriggerPrice = Math.Round(posPrice + posPrice * dTeTriggerPrice / 100, security.Digits);
                        }
                        break;
                    case CondBasePriceType.CondPriceType_PosCostRatioRise:
                        if (security != null)
                        {
                            // Same formula as the case above but based on the position cost price
                            // instead of the holding cost price.
                            var position = PresenterHelper.FindStockCachePosition(multiShareholder.InverstorId, security.SecurityId, security.ExchangeId);//持仓
                            double posPrice = 0;
                            if (position != null)
                                posPrice = Math.Round(position.PositionCostPrice, security.Digits);
                            dTriggerPrice = Math.Round(posPrice + posPrice * dTeTriggerPrice / 100, security.Digits);
                        }
                        break;
                    default:
                        break;
                }
                // The tip joins the selected comparison text and the computed price; under the
                // default case the price is 0.
                tip = string.Format("({0}{1})", cbeTriggerPriceType.SelectedItem.ToString(), dTriggerPrice);
                // `triggerPrice` and the label change only when the tip text differs, which avoids
                // repeated invokes for an unchanged result.
                if (tip.Equals(lcTriggerPriceTip.Text) == false)
                {
                    this.triggerPrice = dTriggerPrice;
                    MethodInvoker paramMethod = new MethodInvoker(() =>
                        {
                            lcTriggerPriceTip.Text = tip;
                        });
                    XtraGridHelper.UpdateGuiByInvoker(this, paramMethod);
                }
            }
        }

        /// <summary>
        /// 触发价类型改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CbeTriggerPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateTriggerPriceTip();
        }

        /// <summary>
        /// 是否是涨停价报单
        /// </summary>
        /// <returns></returns>
        private bool IsLimitPrice()
        {
            // True only for the exact limit-up or limit-down labels; a plain limit price returns
            // false.
            return "涨停价".Equals(this.SelectedOrderPriceType) || "跌停价".Equals(this.SelectedOrderPriceType);
        }

        /// <summary>
        /// 界面控件释放时调用
        /// </summary>
        /// <param name="disposing">是否释放托管资源</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container only during an explicit dispose, then
            // lets the base class release the control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
