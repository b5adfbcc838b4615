/*
 * Builds and refreshes the price hints on the single-condition order form and sets up the
 * base-price type combo boxes that decide whether the cross and rebound spin editors take an
 * absolute price or an up/down percent. Changing a combo selection resets its spin editor's range,
 * default value (taken from cached market data) and unit label. Price, volume and order-type edits
 * then feed UpdatePriceCondTrgPriceTip and UpdatePriceTip, which turn the current trigger price
 * into text showing its change from the previous close or from the order price. A background loop,
 * updateTip, polls once a second until isDisposedThread is set.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using Jallazo.BizAdapter.Mvp;
using System.Threading;
using DevExpress.XtraEditors.Controls;

namespace Jallazo.Framework.CommonPart
{
    public partial class ModifySingleCondSettingForm : XtraForm
    {
        // 定时刷新基准价
        private void updateTip()
        {
            // Runs until isDisposedThread becomes true; since the flag is checked only once per
            // pass, the loop can take up to about one second to stop after it is set.
            while (true)
            {
                if (isDisposedThread)
                    return;

                // Only the UpPercent and DownPercent base types recompute on each tick; for any
                // other type the loop just sleeps.
                if (CondBasePriceType == CondBasePriceType.UpPercent ||
                        CondBasePriceType == CondBasePriceType.DownPercent)
                {
                    UpdateTriggerPriceTip();
                }

                Thread.Sleep(1000);
            }
        }

        private void InitCrossCondType()
        {
            // BeginUpdate/EndUpdate batch the Clear and the two Adds into one list refresh.
            cbeCrossCondType.Properties.BeginUpdate();
            cbeCrossCondType.Properties.Items.Clear();
            cbeCrossCondType.Properties.Items.Add(CondBasePriceType.InputPrice.GetEnumFieldDescription());
            cbeCrossCondType.Properties.Items.Add(CondBasePriceType.UpDownPercent.GetEnumFieldDescription());
            cbeCrossCondType.Properties.EndUpdate();
            cbeCrossCondType.SelectedIndex = 0;
            // The handler is called directly with null arguments so the spin editor's range,
            // default value and unit label match item 0 when initialisation returns.
            CbeCrossCondType_SelectedIndexChanged(null, null);
        }

        private void InitReboundCondType()
        {
            cbeReboundCondType.Properties.BeginUpdate();
            cbeReboundCondType.Properties.Items.Clear();
            cbeReboundCondType.Properties.Items.Add(CondBasePriceType.InputPrice.GetEnumFieldDescription());
            cbeReboundCondType.Properties.Items.Add(CondBasePriceType.UpDownPercent.GetEnumFieldDescription());
            cbeReboundCondType.Properties.EndUpdate();
            cbeReboundCondType.SelectedIndex = 0;
            // Same pattern as the cross combo: select item 0, then apply its editor settings by
            // calling the handler directly.
            CbeReboundCondType_SelectedIndexChanged(null, null);
        }

        private void InitDynamicCondType()
        {
            cbeDynamicCondType.Properties.BeginUpdate();
            cbeDynamicCondType.Properties.Items.Clear();
            cbeDynamicCondType.Properties.Items.Add(CondBasePriceType.Tick.GetEnumFieldDescription());
            cbeDynamicCondType.Properties.EndUpdate();
            cbeDynamicCondType.SelectedIndex = 0;
        }

        private void CbeDynamicCondType_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (DynamicCondType)
            {
                case CondBasePriceType.Tick:
                    {
                        // Tick mode makes the rebound editor a whole-number count from 1 to 100000
                        // that steps by 1.
                        seReboundTick.Value = 1;
                        seReboundTick.Properties.IsFloatValue = false;
                        seReboundTick.Properties.MinValue = 1;
                        seReboundTick.Properties.MaxValue = 100000;
                        seReboundTick.Properties.Increment = 1;
                        // Replace only changes the label if it still contains "%"; once the text
                        // has been swapped, calling this again leaves it as it is.
                        lcReboundTickUnit.Text = lcReboundTickUnit.Text.Replace("%", "个Tick");
                    }
                    break;
            }
        }

        private void CbeReboundCondType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reset first, so if no security is set or no market data is cached the editor stays
            // at 0 rather than keeping a value in the old unit.
            seReboundPrice.Value = 0;
            switch (ReboundCondType)
            {
                case CondBasePriceType.InputPrice:
                    {
                        // Absolute prices can't be negative, so the lower bound is 0.
                        seReboundPrice.Properties.MinValue = 0;
                        seReboundPrice.Properties.MaxValue = decimal.MaxValue;
                        // Credit and non-credit paths use separate security objects whose ID and
                        // exchange properties are spelled differently; exactly one branch runs,
                        // chosen by isCredit.
                        if (isCredit && creditSecurity != null)
                        {
                            AppMarketData md = PresenterHelper.FindCacheMarket(creditSecurity.SecurityID, creditSecurity.ExchangeIDStr, true);
                            if (md != null)
                                seReboundPrice.Value = (decimal)md.LastPrice;
                        }
                        else if (!isCredit && security != null)
                        {
                            AppMarketData md = PresenterHelper.FindCacheMarket(security.SecurityId, security.ExchangeId, true);
                            if (md != null)
                                seReboundPrice.Value = (decimal)md.LastPrice;
                        }
                        lcReboundPriceUnit.Text = lcReboundPriceUnit.Text.Replace("%", "元");
                    }
                    break;
                case CondBasePriceType.UpDownPercent:
                    {
                        // A percent change can be negative, so the lower bound is opened to
                        // decimal.MinValue.
                        seReboundPrice.Properties.MinValue = decimal.MinValue;
                        seReboundPrice.Properties.MaxValue = decimal.MaxValue;
                        if (isCredit && creditSecurity != null)
                        {
                            AppMarketData md = PresenterHelper.FindCacheMarket(creditSecurity.SecurityID, creditSecurity.ExchangeIDStr, true);
                            if (md != null)
                                seReboundPrice.Value = (decimal)Math.Round(md.PriceUpDownPercent * 100, 2);
                        }
                        else if (!isCredit && security != null)
                        {
                            AppMarketData md = PresenterHelper.FindCacheMarket(security.SecurityId, security.ExchangeId, true);
                            if (md != null)
                                seReboundPrice.Value = (decimal)Math.Round(md.PriceUpDownPercent * 100, 2);
                        }

                        // Swaps the unit label back from yuan to percent, mirroring the Replace in
                        // the InputPrice branch.
                        lcReboundPriceUnit.Text = lcReboundPriceUnit.Text.Replace("元", "%");
                    }
                    break;
            }
        }

        private void CbeCrossCondType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same reset and branch rules as the rebound handler, applied to the cross-price
            // editor.
            seCrossPrice.Value = 0;
            switch (CrossCondType)
            {
                case CondBasePriceType.InputPrice:
                    {
                        seCrossPrice.Properties.MinValue = 0;
                        seCrossPrice.Properties.MaxValue = decimal.MaxValue;
                        if (isCredit && creditSecurity != null)
                        {
                            AppMarketData md = PresenterHelper.FindCacheMarket(creditSecurity.SecurityID, creditSecurity.ExchangeIDStr, true);
                            if (md != null)
                                seCrossPrice.Value = (decimal)md.LastPrice;
                        }
                        else if (!isCredit && security != null)
                        {
                            AppMarketData md = PresenterHelper.FindCacheMarket(security.SecurityId, security.ExchangeId, true);
                            if (md != null)
                                seCrossPrice.Value = (decimal)md.LastPrice;
                        }
                        lcCrossPriceUnit.Text = lcCrossPriceUnit.Text.Replace("%", "元");
                    }
                    break;
                case CondBasePriceType.UpDownPercent:
                    {
                        seCrossPrice.Properties.MinValue = decimal.MinValue;
                        seCrossPrice.Properties.MaxValue = decimal.MaxValue;
                        if (isCredit && creditSecurity != null)
                        {
                            AppMarketData md = PresenterHelper.FindCacheMarket(creditSecurity.SecurityID, creditSecurity.ExchangeIDStr, true);
                            if (md != null)
                                seCrossPrice.Value = (decimal)Math.Round(md.PriceUpDownPercent * 100, 2);
                        }
                        else if (!isCredit && security != null)
                        {
                            AppMarketData md = PresenterHelper.FindCacheMarket(security.SecurityId, security.ExchangeId, true);
                            if (md != null)
                                seCrossPrice.Value = (decimal)Math.Round(md.PriceUpDownPercent * 100, 2);
                        }

                        lcCrossPriceUnit.Text = lcCrossPriceUnit.Text.Replace("元", "%");
                    }
                    break;
            }
            // Unlike the rebound handler, this one refreshes the hint labels itself once the new
            // value and unit are in place.
            UpdatePriceCondTrgPriceTip();
        }

        private void TextVolume_TextChanged(object sender, System.EventArgs e)
        {
            textVolumeCond.Text = textVolume.Text; // 条件单数量展示随普通单一致
        }

        private void RgOrderType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Index 0 pairs a buy order with a sell condition order and opposite latest-price
            // comparisons; any other index swaps both the directions and the comparison signs.
            if (rgOrderType.SelectedIndex == 0)
            {
                lcOrderDirection.Text = "买入";
                lcCondDirection.Text = "卖出";
                lciOrderPriceCond.Text = "最新价 ≤";
                lciCondOrderPriceCond.Text = "最新价 ≥";
            }
            else
            {
                lcOrderDirection.Text = "卖出";
                lcCondDirection.Text = "买入";
                lciOrderPriceCond.Text = "最新价 ≥";
                lciCondOrderPriceCond.Text = "最新价 ≤";
            }
        }

        private void UpdatePriceTip()
        {
            // The trigger price depends on the condition trigger type; see GetTriggerPrice.
            double dTriggerPrice = GetTriggerPrice();
            // Default text, kept when there is no security or the trigger price is not positive,
            // so the hint never divides by a zero or negative trigger price.
            lcPriceTip.Text = "触发价基础上(0, 0.00%)";

            if (!isCredit && security != null && dTriggerPrice > 0)
            {
                double dValue = 0.0;
                // If the order price text doesn't parse, TryParse leaves dValue at 0 and the hint
                // shows a drop of the full trigger price, -100.00%.
                double.TryParse(teOrderPrice.Text, out dValue);
                // Example: trigger 10, order price 10.5, Digits 2 gives a change of 0.5 and 0.5 /
                // 10 = 0.05, shown as "触发价10(+0.5, 5.00%)".
                double dCondPriceChg = Math.Round(dValue - dTriggerPrice, security.Digits);
                double dCondPriceChgPercent = dCondPriceChg / dTriggerPrice;
                // Only positive changes get an explicit plus sign; negative values already carry a
                // minus and zero is shown as "0".
                string sDiff = dCondPriceChg > 0 ? ("+" + dCondPriceChg.ToString()) : dCondPriceChg.ToString();
                lcPriceTip.Text = string.Format("触发价{0}({1}, {2})", dTriggerPrice, sDiff, dCondPriceChgPercent.ToString("P2"));
            }
            else if (isCredit && creditSecurity != null && dTriggerPrice > 0)
            {
                double dValue = 0.0;
                double.TryParse(teOrderPrice.Text, out dValue);
                double dCondPriceChg = Math.Round(dValue - dTriggerPrice, creditSecurity.Digits);
                double dCondPriceChgPercent = dCondPriceChg / dTriggerPrice;
                string sDiff = dCondPriceChg > 0 ? ("+" + dCondPriceChg.ToString()) : dCondPriceChg.ToString();
                lcPriceTip.Text = string.Format("触发价{0}({1}, {2})", dTriggerPrice, sDiff, dCondPriceChgPercent.ToString("P2"));
            }
        }

        private double GetTriggerPrice()
        {
            // 获取触发价格
            double dTriggerPrice = this.trgPrice;

            // Both two-stage price trigger types (down-then-up and up-then-down) take their
            // trigger price from the rebound editor.
            if (condOrderData.CondTriggerType == CondTriggerType.CondTriggerTypePriceDownUp || condOrderData.CondTriggerType == CondTriggerType.CondTriggerTypePriceUpDown)
            {
                dTriggerPrice = GetReboundPrice();
            }
            else if (condOrderData.CondTriggerType == CondTriggerType.CondTriggerTypePriceDown
                        || condOrderData.CondTriggerType == CondTriggerType.CondTriggerTypePriceUp
                        || condOrderData.CondTriggerType == CondTriggerType.CondTriggerTypeLimitPriceUp
                        || condOrderData.CondTriggerType == CondTriggerType.CondTriggerTypeLimitPriceDown)
            {
                dTriggerPrice = GetCrossPrice();
            }
            else if (condOrderData.CondTriggerType == CondTriggerType.CondTriggerTypeMkSwitch)
            {
                // On a parse failure TryParse sets dTriggerPrice to 0, so UpdatePriceTip falls
                // back to its default text.
                double.TryParse(teMonitorPrice.Text, out dTriggerPrice);
            }
            else if (CondOrderHelper.IsLimitCondTriggerType(condOrderData.CondTriggerType))
            {
                // Reached only for trigger types not matched by the earlier branches; security is
                // checked before creditSecurity whatever isCredit says, and with no price limit
                // the trigger price is 0.
                if (security != null && security.bPriceLimit)
                {
                    dTriggerPrice = security.UpperLimitPrice;
                }
                else if (creditSecurity != null && creditSecurity.bPriceLimit)
                {
                    dTriggerPrice = creditSecurity.UpperLimitPrice;
                }
                else
                    dTriggerPrice = 0.0;
            } // 涨跌停
            return dTriggerPrice;
        }

        private void UpdatePriceCondTrgPriceTip()
        {
            string sCrossTip = string.Empty;
            string sReboundTip = string.Empty;

            // Picks the prefix text for each hint from the trigger type; only the two-stage types
            // (UpDown and DownUp) also set a rebound prefix.
            switch (condOrderData.CondTriggerType)
            {
                case CondTriggerType.CondTriggerTypePriceDown:
                    sCrossTip = TTORATstpContingentConditionType.NotTouched.GetEnumFieldDescription();
                    break;
                case CondTriggerType.CondTriggerTypePriceUp:
                    sCrossTip = TTORATstpContingentConditionType.Touched.GetEnumFieldDescription();
                    break;
                case CondTriggerType.CondTriggerTypePriceUpDown:
                    sCrossTip = TTORATstpContingentConditionType.Touched.GetEnumFieldDescription();
                    sReboundTip = TTORATstpContingentConditionType.NotTouched.GetEnumFieldDescription();
                    break;
                case CondTriggerType.CondTriggerTypePriceDownUp:
                    sCrossTip = TTORATstpContingentConditionType.NotTouched.GetEnumFieldDescription();
                    sReboundTip = TTORATstpContingentConditionType.Touched.GetEnumFieldDescription();
                    break;
                case CondTriggerType.CondTriggerTypeLimitPriceUp:
                    sCrossTip = TTORATstpContingentConditionType.NotTouched.GetEnumFieldDescription();
                    break;
                case CondTriggerType.CondTriggerTypeLimitPriceDown:
                    sCrossTip = TTORATstpContingentConditionType.Touched.GetEnumFieldDescription();
                    break;
                default:
                    // Any other trigger type returns here, so neither hint label nor the
                    // order-price tip is refreshed.
                    return;
            }

            // Both prices are read every time, even when only the cross hint will be shown.
            double dCrossPrice = GetCrossPrice();
            double dReboundPrice = GetReboundPrice();

            double dCrossPriceChg = 0.0;        // 价格变化
            double dCrossPriceChgPercent = 0.0; // 价格变化百分比
            double dReboundPriceChg = 0.0;      // 价格变化
            double dReboundPriceChgPercent = 0.0; // 价格变化百分比

            // Changes are measured against the previous close, not the trigger price; with no
            // matching security both stay 0 and show as "0" and "0.00%".
            if (!isCredit && security != null)
            {
                dCrossPriceChg = Math.Round(dCrossPrice - security.PreClosePrice, security.Digits);
                // This is a double division, so a PreClosePrice of 0 gives Infinity or NaN in the
                // percent text instead of throwing.
                dCrossPriceChgPercent = dCrossPriceChg / security.PreClosePrice;
                dReboundPriceChg = Math.Round(dReboundPrice - security.PreClosePrice, security.Digits);
                dReboundPriceChgPercent = dReboundPriceChg / security.PreClosePrice;
            }
            else if (isCredit && creditSecurity != null)
            {
                dCrossPriceChg = Math.Round(dCrossPrice - creditSecurity.PreClosePrice, creditSecurity.Digits);
                dCrossPriceChgPercent = dCrossPriceChg / creditSecurity.PreClosePrice;
                dReboundPriceChg = Math.Round(dReboundPrice - creditSecurity.PreClosePrice, creditSecurity.Digits);
                dReboundPriceChgPercent = dReboundPriceChg / creditSecurity.PreClosePrice;
            }

            string sCrossPriceDiff = dCrossPriceChg > 0 ? ("+" + dCrossPriceChg.ToString()) : dCrossPriceChg.ToString();
            string sReboundPriceDiff = dReboundPriceChg > 0 ? ("+" + dReboundPriceChg.ToString()) : dReboundPriceChg.ToString();

            // Example: prefix T, cross price 11, previous close 10, Digits 2 gives "T11(+1,
            // 10.00%)".
            string sCrossTip2 = string.Format("{0}{1}({2}, {3})", sCrossTip, dCrossPrice, sCrossPriceDiff, dCrossPriceChgPercent.ToString("p2"));
            string sReboundTip2 = string.Format("{0}{1}({2}, {3})", sReboundTip, dReboundPrice, sReboundPriceDiff, dReboundPriceChgPercent.ToString("p2"));


            lcCrossPriceTip.Text = sCrossTip2;
            // The rebound label is only written for the two-stage trigger types, so for other
            // types it keeps whatever text it had before.
            if (!String.IsNullOrEmpty(sReboundTip))
                lcReboundPriceTip.Text = sReboundTip2;
            // 更新提示价
            UpdatePriceTip();
        }

        private void SeReboundPrice_ValueChanged(object sender, System.EventArgs e)
        {
            // Editing either spin editor refreshes both hint labels, because the cross and rebound
            // values are always formatted together.
            UpdatePriceCondTrgPriceTip();
        }

        private void SeCrossPrice_ValueChanged(object sender, System.EventArgs e)
        {
            UpdatePriceCondTrgPriceTip();
        }

        private void TeOrderPrice_TextChanged(object sender, System.EventArgs e)
        {
            // Order-price and monitor-price edits only need the order-price hint, since they don't
            // change the cross or rebound values.
            UpdatePriceTip();
        }

        private void TeMonitorPrice_TextChanged(object sender, System.EventArgs e)
        {
            UpdatePriceTip();
        }
        private void TeEndTime_EditValueChanged(object sender, System.EventArgs e)
        {
        }

        private void TeStartTime_EditValueChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer's component container, if one exists, when disposing explicitly,
        /// then hands off to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
