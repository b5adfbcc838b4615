/*
 * Builds conditional-order structs, checks whether the cached quote already meets a trigger
 * condition, and handles the control's edit, checkbox and combo events. The cross, broken,
 * rebound-buy and rebound-sell checkboxes point the shared seSPCTriggerPrice/seSPCTriggerRate
 * references at the active pair of spin editors. The last trigger price passes from one mode to
 * the next through spcTriggerPrice. Price and rate editors stay in step with each other relative
 * to the cached previous close, and the priceChanged/rateChanged flags set by the Enter handlers
 * decide which way the sync runs. UpdateMarket pushes quotes into the trigger and order price
 * fields and the market book. The other handlers show or hide layout items for the order price
 * type, price ticks and trigger base.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraLayout.Utils;
using Jallazo.Common;
using Jallazo.Common4;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Framework;
using Jallazo.SharedControls;

namespace Jallazo.Credit.conditional
{
    public partial class ConditionalInputCtrl : UserControl
    {
        #region helper methods
        /// <summary>
        /// Fills a one-condition order struct: investor and shareholder IDs come from the
        /// multiShareholder field, and szInfo carries condCaseID as text (1002 or 1003, set by
        /// CbeOrderType_SelectedIndexChanged). The second condition is fixed at 'a' with an empty
        /// parameter. Status 'R' and VIP type 'M' are fixed. Account and user IDs are left empty.
        /// </summary>
        private Common.structs.stCondOrder MakeupSkCondOrder(AppCreditSecurityData security, ApiCreditDirectionType creditDirectionType, TTORATstpCreditContingentConditionType condType, double condPrice,
            AppOrderPriceTypeData orderPriceTypeData, int volume, double price, DateTime trgTime)
        {
            Common.structs.stCondOrder skOrder = new Jallazo.Common.structs.stCondOrder();
            skOrder.cExchangeID = security.ExchangeID;
            skOrder.szSecurityID = security.SecurityID;
            skOrder.cContingentCondition = (char)condType;
            skOrder.dConditionPrice = condPrice;
            // DateTime.MinValue means no trigger time, so the relative parameter is empty;
            // otherwise only the time of day is kept, e.g. 14:30:05 becomes "143005".
            if (trgTime == DateTime.MinValue)
            {
                skOrder.szRelativeParam = "";
            }
            else
            {
                skOrder.szRelativeParam = trgTime.ToString("HHmmss");
            }
            skOrder.cDirection = (char)creditDirectionType;
            skOrder.cStatus = 'R';
            skOrder.cVIPType = 'M';
            skOrder.dLimitPrice = price;
            skOrder.iVolumeTotalOriginal = volume;
            skOrder.cOrderPriceType = (char)orderPriceTypeData.OrderPriceType;
            skOrder.cTimeCondition = (char)orderPriceTypeData.TimeConditionType;
            skOrder.cVolumeCondition = (char)orderPriceTypeData.VolumeConditionType;
            skOrder.szInvestorID = multiShareholder.InverstorId;
            skOrder.szShareholderID = multiShareholder.ShareHolderId;
            skOrder.szAccountID = "";
            skOrder.szUserID = "";
            skOrder.szInfo = this.condCaseID.ToString();
            skOrder.cContingentCondition2 = 'a';
            skOrder.szRelativeParam2 = "";
            return skOrder;
        }


        /// <summary>
        /// Same fields as MakeupSkCondOrder, but the caller supplies the second condition and its
        /// parameter. Note that the parameter named cContingentCondition fills
        /// cContingentCondition2, while condType still fills the first condition.
        /// </summary>
        private Common.structs.stCondOrder MakeupSkCondOrderContinget(AppCreditSecurityData security, ApiCreditDirectionType creditDirectionType, TTORATstpCreditContingentConditionType condType, double condPrice,
            AppOrderPriceTypeData orderPriceTypeData, int volume, double price, DateTime trgTime,char cContingentCondition,string szRelativeParam2)
        {
            Common.structs.stCondOrder skOrder = new Jallazo.Common.structs.stCondOrder();
            skOrder.cExchangeID = security.ExchangeID;
            skOrder.szSecurityID = security.SecurityID;
            skOrder.cContingentCondition = (char)condType;
            skOrder.cContingentCondition2 = cContingentCondition; 
            skOrder.dConditionPrice = condPrice;
            if (trgTime == DateTime.MinValue)
            {
                skOrder.szRelativeParam = "";
            }
            else
            {
                skOrder.szRelativeParam = trgTime.ToString("HHmmss");
            }
            skOrder.szRelativeParam2 = szRelativeParam2;

            skOrder.cDirection = (char)creditDirectionType;
            skOrder.cStatus = 'R';
            skOrder.cVIPType = 'M';
            skOrder.dLimitPrice = price;
            skOrder.iVolumeTotalOriginal = volume;
            skOrder.cOrderPriceType = (char)orderPriceTypeData.OrderPriceType;
            skOrder.cTimeCondition = (char)orderPriceTypeData.TimeConditionType;
            skOrder.cVolumeCondition = (char)orderPriceTypeData.VolumeConditionType;
            skOrder.szInvestorID = multiShareholder.InverstorId;
            skOrder.szShareholderID = multiShareholder.ShareHolderId;
            skOrder.szAccountID = "";
            skOrder.szUserID = "";
            skOrder.szInfo = this.condCaseID.ToString();
            return skOrder;
        }

        /// <summary>
        /// Tells whether the cached quote for the current security already meets the condition at
        /// trgPrice, so a trigger would fire at once. It returns false when there is no security,
        /// no cached quote, or a condition type other than the six handled here.
        /// </summary>
        private bool isCurMarketSatisfiedCondition(TTORATstpCreditContingentConditionType condType, double trgPrice)
        {
            AppCreditSecurityData security = LKCreditSecurity;
            if (security == null)
                return false;
            AppMarketData marketData = PresenterHelper.FindCacheMarket(security.SecurityID, security.ExchangeIDStr, true);
            if (marketData == null)
                return false;
            switch (condType)
            {
                case TTORATstpCreditContingentConditionType.BuyTriggerPriceHigher://最新价 大于等于 触发价
                    return marketData.LastPrice >= trgPrice ? true : false;
                case TTORATstpCreditContingentConditionType.BuyTriggerPriceLower://最新价 小于等于 触发价
                    return marketData.LastPrice <= trgPrice ? true : false;

                // Buy conditions compare the ask price 1 and sell conditions the bid price 1; both
                // bounds are inclusive, so a price equal to trgPrice counts as met.
                case TTORATstpCreditContingentConditionType.BuyTriggerAskPrice1Higher://买一卖价 大于等于 触发价
                    return marketData.AskPrice1 >= trgPrice ? true : false;
                case TTORATstpCreditContingentConditionType.BuyTriggerAskPrice1Lower://买一卖价 小于等于 触发价
                    return marketData.AskPrice1 <= trgPrice ? true : false;
                case TTORATstpCreditContingentConditionType.SellTriggerBidPrice1Higher://卖一买价 大于等于 触发价
                    return marketData.BidPrice1 >= trgPrice ? true : false;
                case TTORATstpCreditContingentConditionType.SellTriggerBidPrice1Lower://卖一买价 小于等于 触发价
                    return marketData.BidPrice1 <= trgPrice ? true : false;
                default:
                    return false;
            }
        }
        #endregion

        #region CheckedChanged
        /// <summary>
        /// When checked, the shared trigger references move to the cross editors, so
        /// OnEditValueChanged and UpdatePrice now read and write them. The editors are enabled
        /// before the saved price is assigned because seCrossPrice_EditValueChanged ignores changes
        /// while the editor is disabled.
        /// </summary>
        private void ceCrossTrans_CheckedChanged(object sender, EventArgs e)
        {
            if (ceCrossTrans.Checked)
            {
                seSPCTriggerPrice = seCrossPrice;
                seSPCTriggerRate = seCrossRate;
                seCrossPrice.Enabled = true;
                seCrossRate.Enabled = true;
                seSPCTriggerPrice.Focus();
                seSPCTriggerPrice.Value = spcTriggerPrice;
                lciBtnBuy.Visibility = LayoutVisibility.Always;
                lciBtnSell.Visibility = LayoutVisibility.Always;
                this.emptySpaceItem1.Visibility = LayoutVisibility.Always;
                this.emptySpaceItem5.Visibility = LayoutVisibility.Always;
            }
            else
            {
                // On uncheck, the current price is saved before it is zeroed so the next mode
                // checked can restore it. The editors are disabled first, so setting them to 0
                // does not trigger a rate recompute.
                spcTriggerPrice = seCrossPrice.Value;
                seCrossPrice.Enabled = false;
                seCrossRate.Enabled = false;
                seCrossPrice.Value = 0;
                seCrossRate.Value = 0;
                seReboundPrice.Value = 0;
                seReboundBrokenPrice.Value = 0;
            }
        }

        /// <summary>
        /// Same pattern as the cross checkbox, applied to the broken-price editors.
        /// </summary>
        private void ceBrokenTrans_CheckedChanged(object sender, EventArgs e)
        {
            if (ceBrokenTrans.Checked)
            {
                seSPCTriggerPrice = seBrokenPrice;
                seSPCTriggerRate = seBrokenRate;
                seBrokenPrice.Enabled = true;
                seBrokenRate.Enabled = true;
                seSPCTriggerPrice.Focus();
                seSPCTriggerPrice.Value = spcTriggerPrice;
                lciBtnBuy.Visibility = LayoutVisibility.Always;
                lciBtnSell.Visibility = LayoutVisibility.Always;
                this.emptySpaceItem1.Visibility = LayoutVisibility.Always;
                this.emptySpaceItem5.Visibility = LayoutVisibility.Always;
            }
            else
            {
                spcTriggerPrice = seBrokenPrice.Value;
                seBrokenPrice.Enabled = false;
                seBrokenRate.Enabled = false;
                seBrokenPrice.Value = 0;
                seBrokenRate.Value = 0;
                seReboundPrice.Value = 0;
                seReboundBrokenPrice.Value = 0;
            }
        }

        /// <summary>
        /// Rebound buy uses two legs: the shared pair points at the break level
        /// (seReboundBrokenPrice/Rate), while seReboundPrice/Rate holds the rebound level and is
        /// synced by OnReboundEditValueChanged. The labels read "latest price breaks down to" and
        /// "rebounds from this price to".
        /// </summary>
        private void ceReboundTrans_CheckedChanged(object sender, EventArgs e)
        {
            if (ceReboundTrans.Checked)
            {
                seSPCTriggerPrice = seReboundBrokenPrice;
                seSPCTriggerRate = seReboundBrokenRate;
                seReboundBrokenPrice.Enabled = true;
                seReboundPrice.Enabled = true;
                seReboundBrokenRate.Enabled = true;
                seReboundRate.Enabled = true;
                seSPCTriggerPrice.Focus();
                seSPCTriggerPrice.Value = spcTriggerPrice;
                this.layoutControlItem9.Text = "最新价下破至";
                this.layoutControlItem10.Text = "此价格反弹至";

                seReboundBrokenPrice.Enabled = true;
                seReboundBrokenRate.Enabled = true;
                seReboundRate.Enabled = true;
                seReboundPrice.Enabled = true;
                // Both legs start at the carried price; the user then moves each one apart.
                seReboundPrice.Value = spcTriggerPrice;

                lciBtnBuy.Visibility = LayoutVisibility.Always;
                // Only the buy button applies to a rebound-buy order, so the sell button and its
                // spacer are hidden.
                lciBtnSell.Visibility = LayoutVisibility.Never;
                this.emptySpaceItem1.Visibility = LayoutVisibility.Never;
                this.emptySpaceItem5.Visibility = LayoutVisibility.Always;
            }
            else
            {
                // Saves the break-level price for the next mode. The four rebound editors are
                // disabled before zeroing so their change handlers skip recomputing.
                spcTriggerPrice = seReboundBrokenPrice.Value;
                seReboundBrokenPrice.Enabled = false;
                seReboundPrice.Enabled = false;
                seReboundBrokenRate.Enabled = false;
                seReboundRate.Enabled = false;
                seReboundBrokenPrice.Value = 0;
                seReboundBrokenRate.Value = 0;
                seReboundPrice.Value = 0;
                seReboundRate.Value = 0;
            }
        }

        /// <summary>
        /// Mirror of the rebound-buy handler for a sell: the labels read "latest price crosses up
        /// to" and "falls back from this price to", and only the sell button is shown.
        /// </summary>
        private void ceReboundSellTrans_CheckedChanged(object sender, EventArgs e)
        {
            if (ceReboundSellTrans.Checked)
            {
                seSPCTriggerPrice = seReboundBrokenPrice;
                seSPCTriggerRate = seReboundBrokenRate;
                seReboundBrokenPrice.Enabled = true;
                seReboundPrice.Enabled = true;
                seReboundBrokenRate.Enabled = true;
                seReboundRate.Enabled = true;
                seSPCTriggerPrice.Focus();
                seSPCTriggerPrice.Value = spcTriggerPrice;
                this.layoutControlItem9.Text = "最新价上穿至";
                this.layoutControlItem10.Text = "此价格回落至";

                seReboundBrokenPrice.Enabled = true;
                seReboundBrokenRate.Enabled = true;
                seReboundRate.Enabled = true;
                seReboundPrice.Enabled = true;
                seReboundPrice.Value = spcTriggerPrice;

                lciBtnBuy.Visibility = LayoutVisibility.Never;
                lciBtnSell.Visibility = LayoutVisibility.Always;
                this.emptySpaceItem1.Visibility = LayoutVisibility.Always;
                this.emptySpaceItem5.Visibility = LayoutVisibility.Never;
            }
            else
            {
                spcTriggerPrice = seReboundBrokenPrice.Value;
                seReboundBrokenPrice.Enabled = false;
                seReboundPrice.Enabled = false;
                seReboundBrokenRate.Enabled = false;
                seReboundRate.Enabled = false;
                seReboundBrokenPrice.Value = 0;
                seReboundBrokenRate.Value = 0;
                seReboundPrice.Value = 0;
                seReboundRate.Value = 0;
            }
        }
        #endregion

        #region "Event"
        /// <summary>
        /// Flag 0 tells OnEditValueChanged that a price was typed. The priceChanged check also
        /// stops a loop: when the recompute writes the rate editor's text, that editor's handler
        /// runs with rateChanged false and does nothing.
        /// </summary>
        private void seCrossPrice_EditValueChanged(object sender, EventArgs e)
        {
            if (priceChanged && seCrossPrice.Enabled)
            {
                OnEditValueChanged(0);
            }
        }

        /// <summary>
        /// Flag 1 means a rate was typed; the price is then derived from it.
        /// </summary>
        private void seCrossRate_EditValueChanged(object sender, EventArgs e)
        {
            if (rateChanged && seCrossRate.Enabled)
            {
                OnEditValueChanged(1);
            }
        }

        private void seBrokenPrice_EditValueChanged(object sender, EventArgs e)
        {
            if (priceChanged && seBrokenPrice.Enabled)
            {
                OnEditValueChanged(0);
            }
        }

        private void seBrokenRate_EditValueChanged(object sender, EventArgs e)
        {
            if (rateChanged && seBrokenRate.Enabled)
            {
                OnEditValueChanged(1);
            }
        }

        private void seReboundBrokenPrice_EditValueChanged(object sender, EventArgs e)
        {
            if (priceChanged && seReboundBrokenPrice.Enabled)
            {
                OnEditValueChanged(0);
            }

        }

        private void seReboundBrokenRate_EditValueChanged(object sender, EventArgs e)
        {
            if (rateChanged && seReboundBrokenRate.Enabled)
            {
                OnEditValueChanged(1);
            }
        }

        /// <summary>
        /// The rebound-level editors sync through OnReboundEditValueChanged, which always targets
        /// seReboundPrice/seReboundRate instead of the shared pair.
        /// </summary>
        private void seReboundPrice_EditValueChanged(object sender, EventArgs e)
        {
            if (priceChanged && seReboundPrice.Enabled)
            {
                OnReboundEditValueChanged(0);
            }

        }

        private void seReboundRate_EditValueChanged(object sender, EventArgs e)
        {
            if (rateChanged && seReboundRate.Enabled)
            {
                OnReboundEditValueChanged(1);
            }
        }

        /// <summary>
        /// Converts between the active trigger price and its percent change from the previous
        /// close, in the direction given by flag; any flag other than 0 or 1 does nothing. It stops
        /// when there is no security or cached quote, or when the previous close is not positive,
        /// which would otherwise divide by zero.
        /// </summary>
        private void OnEditValueChanged(int flag)
        {
            AppCreditSecurityData security = LKCreditSecurity;
            if (security == null)
            {
                return;
            }

            AppMarketData marketData = PresenterHelper.FindCacheMarket(security.SecurityID, security.ExchangeIDStr, true);
            if (marketData == null || marketData.PreClosePrice <= 0)
            {
                return;
            }
            double nPrice = 0;
            double nRate = 0;
            string priceTick = security.PriceTick.ToString();
            switch (flag)
            {
                case 0:
                    nPrice = (double)seSPCTriggerPrice.Value;
                    // Example: previous close 10.00 and price 10.50 give (0.50 × 100) / 10.00 =
                    // 5.00, shown as "5.00".
                    nRate = (nPrice - marketData.PreClosePrice) * 100 / marketData.PreClosePrice;
                    seSPCTriggerRate.Text = nRate.ToString("F2");
                    break;
                case 1:
                    nRate = (double)seSPCTriggerRate.Value;
                    // Example: rate 5 with previous close 10.00 gives 10.00 + 10.00 × 5 / 100 =
                    // 10.50.
                    nPrice = marketData.PreClosePrice + (marketData.PreClosePrice * nRate) / 100;
                    // The number of decimals comes from the text of the tick: "0.01" has length 4,
                    // giving F2, and "0.001" gives F3. A tick with no decimal point falls back to
                    // F2.
                    if (priceTick.Contains("."))
                    {
                        seSPCTriggerPrice.Text = nPrice.ToString(string.Format("F{0}", (priceTick.Length - 2)));
                    }
                    else
                    {
                        seSPCTriggerPrice.Text = nPrice.ToString("F2");
                    }
                    break;
            }
        }

        /// <summary>
        /// Same price-to-rate conversion as OnEditValueChanged, applied to the rebound-level
        /// editors, with the same guards and rounding.
        /// </summary>
        private void OnReboundEditValueChanged(int flag)
        {
            AppCreditSecurityData security = LKCreditSecurity;
            if (security == null)
            {
                return;
            }

            AppMarketData marketData = PresenterHelper.FindCacheMarket(security.SecurityID, security.ExchangeIDStr, true);
            if (marketData == null || marketData.PreClosePrice <= 0)
            {
                return;
            }
            double nPrice = 0;
            double nRate = 0;
            string priceTick = security.PriceTick.ToString();
            switch (flag)
            {
                case 0:
                    nPrice = (double)seReboundPrice.Value;
                    nRate = (nPrice - marketData.PreClosePrice) * 100 / marketData.PreClosePrice;
                    seReboundRate.Text = nRate.ToString("F2");
                    break;
                case 1:
                    nRate = (double)seReboundRate.Value;
                    nPrice = marketData.PreClosePrice + (marketData.PreClosePrice * nRate) / 100;
                    if (priceTick.Contains("."))
                    {
                        seReboundPrice.Text = nPrice.ToString(string.Format("F{0}", (priceTick.Length - 2)));
                    }
                    else
                    {
                        seReboundPrice.Text = nPrice.ToString("F2");
                    }
                    break;
            }
        }
        /// <summary>
        /// Entering the price editor makes price edits drive the rate; entering the rate editor
        /// does the reverse. Only one flag is true at a time.
        /// </summary>
        private void seSPCTriggerPrice_Enter(object sender, EventArgs e)
        {
            priceChanged = true;
            rateChanged = false;
        }

        private void seSPCTriggerRate_Enter(object sender, EventArgs e)
        {
            priceChanged = false;
            rateChanged = true;
        }

        /// <summary>
        /// Maps the selected text back to its enum through its description. When no description
        /// matches, FirstOrDefault returns the default value, which is handled together with
        /// LimitPrice.
        /// </summary>
        private void CbeOrderPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            TTORATstpTriggerOrderPriceTypeType type = TrgOrderPriceTypes.FirstOrDefault(x => DescriptionHelper.GetEnumFieldDescription(x) == SelectedOrderPriceType);

            switch (type)
            {
                case default(TTORATstpTriggerOrderPriceTypeType):
                case TTORATstpTriggerOrderPriceTypeType.LimitPrice:
                    this.lciPriceTicks.Visibility = LayoutVisibility.Never;
                    this.lciTick.Visibility = LayoutVisibility.Never;

                    this.lciTickCount.Visibility = LayoutVisibility.Never;
                    sePriceTicks.Value = 0;
                    // For a limit price, or when IsLimitPrice() is true, the order price field is
                    // shown. It is locked when IsLimitPrice() is true and, for the upper- or
                    // lower-limit text, filled from the security's limit price.
                    if (type == TTORATstpTriggerOrderPriceTypeType.LimitPrice || IsLimitPrice())
                    {
                        this.teOrderPrice.Enabled = !IsLimitPrice();

                        if ("涨停价".Equals(SelectedOrderPriceType) && LKCreditSecurity != null)
                            this.teOrderPrice.Text = LKCreditSecurity.UpperLimitPrice.ToString();
                        else if ("跌停价".Equals(SelectedOrderPriceType) && LKCreditSecurity != null)
                            this.teOrderPrice.Text = LKCreditSecurity.LowerLimitPrice.ToString();
                        this.lciOrderPrice.Visibility = LayoutVisibility.Always;
                        this.lciProtectPrice.Visibility = LayoutVisibility.Never;
                        this.lciProtectPriceTip.Visibility = LayoutVisibility.Never;
                    }
                    else
                    {
                        // For other types in this branch, the protection price inputs appear only
                        // for an SSE security when the private setting ProtectionPriceInputType is
                        // 0.
                        this.lciOrderPrice.Visibility = LayoutVisibility.Never;
                        int protectionType = PrivateSettingConfigManager.PrivateSetting.Credit.ProtectionPriceInputType;

                        if (LKCreditSecurity != null && LKCreditSecurity.IsSSE() && protectionType == 0)
                        {
                            this.lciProtectPrice.Visibility = LayoutVisibility.Always;
                            this.lciProtectPriceTip.Visibility = LayoutVisibility.Always;
                        }
                        else
                        {
                            this.lciProtectPrice.Visibility = LayoutVisibility.Never;
                            this.lciProtectPriceTip.Visibility = LayoutVisibility.Never;
                        }
                    }
                    break;
                // Every other trigger price type is priced by ticks, so the tick inputs are shown
                // and the explicit and protection price inputs are hidden.
                default:
                    this.lciPriceTicks.Visibility = LayoutVisibility.Always;
                    this.lciTick.Visibility = LayoutVisibility.Always;
                    this.lciTickCount.Visibility = LayoutVisibility.Always;
                    this.lciProtectPrice.Visibility = LayoutVisibility.Never;
                    this.lciProtectPriceTip.Visibility = LayoutVisibility.Never;
                    this.lciOrderPrice.Visibility = LayoutVisibility.Never;

                    break;
            }

            // Called after the switch because the tick label text depends on both the selected
            // type and the tick value.
            UpdateFloatTip();
        }

        /// <summary>
        /// Index 0 selects condition case 1002 and any other index 1003; the value is later written
        /// into szInfo of the order structs.
        /// </summary>
        private void CbeOrderType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cbeOrderType.SelectedIndex == 0)
            {
                this.condCaseID = 1002;
            }
            else
            {
                this.condCaseID = 1003;
            }
            this.resetTriggerPriceType();
        }

        private void btnBasket_Click(object sender, EventArgs e)
        {
            // Tab page 1 uses the selected order type, and tab page 3 uses index 2 for closing;
            // any other tab ID leaves -1, so no basket form opens.
            int orderTypeIndex = -1;
            if (belongTabPageID == 1)
            {
                //买入、卖出
                orderTypeIndex = this.cbeOrderType.SelectedIndex;
            }
            else if (belongTabPageID == 3)
            {
                //平仓
                orderTypeIndex = 2;
            }
            if (orderTypeIndex != -1)
            {
                // One basket form is reused; a new one is created only when none exists or the
                // last one was disposed.
                if (this.basketForm == null || this.basketForm.IsDisposed)
                {
                    basketForm = new ConditionalBasketTradeForm(orderTypeIndex);
                }
                basketForm.Show();
                basketForm.BringToFront();
            }
        }
        #endregion

        #region public Method
        /// <summary>
        /// Runs the update through XtraGridHelper.UpdateGuiByInvoker. A null market only hides the
        /// market book.
        /// </summary>
        public void UpdateMarket(AppMarketData pMarket)
        {
            MethodInvoker updateGuiMethod = delegate
            {
                if (pMarket == null)
                {
                    this.lciMarketBook.Visibility = LayoutVisibility.Never;
                    return;
                }

                // The price fields are reset only when the security changes (PrmKey differs) or
                // the order price is still "0". This stops later ticks for the same security from
                // overwriting prices the user has typed.
                if (monitorMarket == null || monitorMarket.PrmKey != pMarket.PrmKey)
                {
                    monitorMarket = pMarket;
                    UpdatePrice(pMarket.LastPrice, pMarket.PriceUpDownPercent);
                }

                if (teOrderPrice.Text == "0")
                {
                    UpdatePrice(pMarket.LastPrice, pMarket.PriceUpDownPercent);
                }
                
                this.lciMarketBook.Visibility = LayoutVisibility.Always;
                this.marketBook.UpdateSecurityProductType(this.LKCreditSecurity.ProductID);
                bool isPriceLimited = PresenterHelper.FindCacheMarketIsPriceLimited(this.LKCreditSecurity.PrmKey);
                this.marketBook.UpdatePriceAndVolume(pMarket, isPriceLimited);
            };
            XtraGridHelper.UpdateGuiByInvoker(this, updateGuiMethod);
        }

        /// <summary>
        /// Writes the trigger field as a price or, in percent mode, as the change × 100 rounded to
        /// two places, e.g. 0.05234 becomes 5.23.
        /// </summary>
        private void UpdatePrice(double price, double priceUpDownPercent)
        {
            if(CondBasePriceType == CondBasePriceType.Price)
            {
                this.teTriggerPrice.Text = price.ToString();
            }
            else if (CondBasePriceType == CondBasePriceType.PriceUpDownPercent)
            {
                this.teTriggerPrice.Text = Math.Round(priceUpDownPercent * 100, 2).ToString();
            }

            this.teOrderPrice.Text = price.ToString();
            if (seSPCTriggerPrice != null)
            {
                // The flags are set to price mode before the value is assigned, so the editor's
                // change handler recomputes the rate from this price. spcTriggerPrice also keeps
                // the price for the next checkbox mode.
                priceChanged = true;
                rateChanged = false;
                seSPCTriggerPrice.Focus();
                seSPCTriggerPrice.Value = (decimal)price;
                spcTriggerPrice= (decimal)price;
                // In either rebound mode, both legs restart at the new price.
                if (ceReboundTrans.Checked || ceReboundSellTrans.Checked)
                {
                    seReboundPrice.Value = (decimal)price;
                    seReboundBrokenPrice.Value = (decimal)price;
                }
            }
        }
        #endregion

        #region IDisposable Support
        /// <summary>
        /// Sets isDisposedThread and unsubscribes ReloadInstrumentData from the singleton
        /// presenter, so later instrument updates no longer reach this disposed control.
        /// </summary>
        private void ConditionalInputCtrl_Disposed(object sender, EventArgs e)
        {
            isDisposedThread = true;
            InstrumentDataUpdatePresenter.Instance.creditupdateInstrument -= this.ReloadInstrumentData;
        }

        private void TeTriggerPrice_TextChanged(object sender, EventArgs e)
        {
            UpdateTriggerPriceTip();
        }
        #endregion

        private void SePriceTicks_EditValueChanged(object sender, EventArgs e)
        {
            UpdateFloatTip();
        }

        /// <summary>
        /// Shows the tick offset as a price, e.g. 3 ticks with a 0.01 tick gives "(type+0.03)". The
        /// (int) cast drops any fractional tick. Zero ticks or no security shows "(不浮动)", meaning
        /// no float, and hides the item.
        /// </summary>
        private void UpdateFloatTip()
        {
            if (LKCreditSecurity != null)
            {
                if (sePriceTicks.Value > 0)
                {
                    this.lcTick.Text = string.Format("({0}+{1})", SelectedOrderPriceType, (int)sePriceTicks.Value * LKCreditSecurity.PriceTick);
                    this.lciTick.Visibility = LayoutVisibility.Always;
                }
                else if (sePriceTicks.Value < 0)
                {
                    this.lcTick.Text = string.Format("({0}-{1})", SelectedOrderPriceType, (int)Math.Abs(sePriceTicks.Value) * LKCreditSecurity.PriceTick);
                    this.lciTick.Visibility = LayoutVisibility.Always;
                }
                else
                {
                    this.lcTick.Text = "(不浮动)";
                    this.lciTick.Visibility = LayoutVisibility.Never;
                }
            }
            else
            {
                this.lcTick.Text = "(不浮动)";
                this.lciTick.Visibility = LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// Resets the trigger text to "0" and relabels the field from the enum description. Price
        /// mode then prefills the last price, and percent mode prefills the change × 100 rounded to
        /// two places. The float-up and float-down modes show the tips and keep "0".
        /// </summary>
        private void CbeCondPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.teTriggerPrice.Text = "0";

            AppCreditSecurityData security = LKCreditSecurity;
            this.lciTriggerPrice.Text = "   " + DescriptionHelper.GetEnumFieldDescription(CondBasePriceType);

            switch (CondBasePriceType)
            {
                case CondBasePriceType.Price:
                    this.lciTriggerPriceTips.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lcPrice.Text = "元";
                    if (security != null)
                    {
                        AppMarketData marketData = PresenterHelper.FindCacheMarket(security.SecurityID, security.ExchangeIDStr, true);
                        if (marketData != null)
                        {
                            this.teTriggerPrice.Text = marketData.LastPrice.ToString();
                        }
                    }
                    break;
                case CondBasePriceType.PriceUpDownPercent:
                    this.lciTriggerPriceTips.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lcPrice.Text = "%涨幅";
                    if (security != null)
                    {
                        AppMarketData marketData = PresenterHelper.FindCacheMarket(security.SecurityID, security.ExchangeIDStr, true);
                        if (marketData != null)
                        {
                            this.teTriggerPrice.Text = Math.Round(marketData.PriceUpDownPercent * 100, 2).ToString();
                        }
                    }
                    break;
                case CondBasePriceType.PriceFloatUp:
                case CondBasePriceType.PriceFloatDown:
                    this.lciTriggerPriceTips.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lcPrice.Text = "%浮动比例";
                    break;
            }
            UpdateTriggerPriceTip();
        }
    }
}
