/*
 * Handles entry of conditional orders for credit trading. It switches the order direction and the
 * button and label text by trigger type, fills the base-price combo boxes, and writes tip labels
 * that compare the trigger and order prices with the previous close. It also keeps the "max
 * volume" figure current: input changes call QueryMaxOrderVolume, which builds a request, skips it
 * if it equals lastMaxOrderFiledData, and sends it to the presenter. The reply comes back through
 * UpdateMaxOrderVolume, which accepts it only if it still equals that last request, and
 * UpdateMaxVolume then sets the label on the UI thread. For sell direction the figure comes from
 * the held position's AvailablePosition, and the fraction check buttons divide the shown maximum
 * to fill the order volume.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Jallazo.Common.Utility;
using Jallazo.Common;
using Jallazo.Common4;
using Jallazo.Common.MetaData;
using Jallazo.BizAdapter.Mvp;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.SharedControls;

namespace Jallazo.Credit.conditional
{
    // 信用条件单录入控件
    public partial class ConditionalInputCtrlV2 : UserControl
    {
        /// <summary>
        /// Acts only on limit trigger types; any other type leaves the control unchanged. The two
        /// buy branches clear lastMaxOrderFiledData so that the QueryMaxOrderVolume call that
        /// follows is sent even if its fields match the previous request. The sell and cancel
        /// branches send no query, and the cancel branch leaves the max-volume caption as it was.
        /// </summary>
        private void LimitCondCaseChanged(CondTriggerType condCase)
        {
            if (CondOrderHelper.IsLimitCondTriggerType(condCase))
            {
                if(condCase == CondTriggerType.CTLimitBuy)
                {
                    condOrderDirection = TTORATstpDirectionType.Buy;
                    btnInsert.Text = "条件买入";
                    btnInsert.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
                    lciPositionCost.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lciMaxVolume.Text = "   可买";
                    lastMaxOrderFiledData = null;
                    QueryMaxOrderVolume();
                }else if (condCase == CondTriggerType.CTLimitCreditBuy)
                {
                    condOrderDirection = TTORATstpDirectionType.CREDIT_Buying;
                    btnInsert.Text = "条件融资买入";
                    btnInsert.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
                    lciPositionCost.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lciMaxVolume.Text = "   可买";
                    lastMaxOrderFiledData = null;
                    QueryMaxOrderVolume();
                }
                else if (condCase == CondTriggerType.CTLimitSell || condCase == CondTriggerType.CTStopLossLimit)
                {
                    condOrderDirection = TTORATstpDirectionType.Sell;
                    btnInsert.Text = "条件卖出";
                    btnInsert.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
                    // Position cost is shown only for a single-security sell; in basket mode there
                    // is no single position to show.
                    lciPositionCost.Visibility = isBasket ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lciMaxVolume.Text = "   可卖";
                }
                else if(condCase == CondTriggerType.CTStopLossCancel)
                {
                    condOrderDirection = TTORATstpDirectionType.Withdrawal;
                    btnInsert.Text = "条件撤单";
                    btnInsert.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
                    lciPositionCost.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
            }
        }
        /// <summary>
        /// Rebuilds the cross base-type choices. Basket mode offers only the amount (percentage)
        /// type, because a basket has no single price; a single security offers value and amount.
        /// The previous choice is kept if it is still listed.
        /// </summary>
        private void InitCrossCondType()
        {
            string oldCrossCondTypeStr = cbeCrossCondType.Text;
            // BeginUpdate/EndUpdate batch the clear and the adds into one list refresh.
            cbeCrossCondType.Properties.BeginUpdate();
            cbeCrossCondType.Properties.Items.Clear();
            if(isBasket)
            {
                cbeCrossCondType.Properties.Items.Add(DescriptionHelper.GetEnumFieldDescription(CondBasePriceType.BasePriceAmount));
            }
            else
            {
                cbeCrossCondType.Properties.Items.Add(DescriptionHelper.GetEnumFieldDescription(CondBasePriceType.BasePriceValue));
                cbeCrossCondType.Properties.Items.Add(DescriptionHelper.GetEnumFieldDescription(CondBasePriceType.BasePriceAmount));
            }
            cbeCrossCondType.Properties.EndUpdate();
            // Looks up the old choice by its display text. For example, if value was selected and
            // the control then switches to basket mode, IndexOf returns -1 and index 0 is chosen,
            // which is the amount type.
            int pos = cbeCrossCondType.Properties.Items.IndexOf(oldCrossCondTypeStr);
            if(pos >= 0)
            {
                cbeCrossCondType.SelectedIndex = pos;
            }
            else
            {
                cbeCrossCondType.SelectedIndex = 0;
            }
            // The handler is called directly so that the price editor and the unit label are reset
            // even when assigning SelectedIndex did not raise the event. If the event did fire,
            // the handler runs twice with the same result.
            CbeCrossCondType_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Same rebuild as InitCrossCondType, applied to the rebound base-type combo and its
        /// handler.
        /// </summary>
        private void InitReboundCondType()
        {
            string oldReboundCondTypeStr = cbeReboundCondType.Text;
            cbeReboundCondType.Properties.BeginUpdate();
            cbeReboundCondType.Properties.Items.Clear();
            if(isBasket)
            {
                cbeReboundCondType.Properties.Items.Add(DescriptionHelper.GetEnumFieldDescription(CondBasePriceType.BasePriceAmount));
            }
            else
            {
                cbeReboundCondType.Properties.Items.Add(DescriptionHelper.GetEnumFieldDescription(CondBasePriceType.BasePriceValue));
                cbeReboundCondType.Properties.Items.Add(DescriptionHelper.GetEnumFieldDescription(CondBasePriceType.BasePriceAmount));
            }
            cbeReboundCondType.Properties.EndUpdate();

            int pos = cbeReboundCondType.Properties.Items.IndexOf(oldReboundCondTypeStr);
            if (pos >= 0)
            {
                cbeReboundCondType.SelectedIndex = pos;
            }
            else
            {
                cbeReboundCondType.SelectedIndex = 0;
            }
            CbeReboundCondType_SelectedIndexChanged(null, null);
        }


        /// <summary>
        /// Always lists tick first and amount second and selects tick. Unlike the cross and rebound
        /// combos, it does not keep the previous selection.
        /// </summary>
        private void InitDynamicCondType()
        {
            cbeDynamicCondType.Properties.BeginUpdate();
            cbeDynamicCondType.Properties.Items.Clear();

            cbeDynamicCondType.Properties.Items.Add(DescriptionHelper.GetEnumFieldDescription(CondBasePriceType.BasePriceTick));
            cbeDynamicCondType.Properties.Items.Add(DescriptionHelper.GetEnumFieldDescription(CondBasePriceType.BasePriceAmount));
            cbeDynamicCondType.Properties.EndUpdate();
            cbeDynamicCondType.SelectedIndex = 0;
        }
        /// <summary>
        /// Reconfigures the rebound-distance editor for the chosen unit. Amount mode is a float
        /// from 0 upward in steps of 0.01 percent. Tick mode is an integer from 1 to 100000. The
        /// value is set before the limits are changed; each branch sets a value that lies inside
        /// its new range.
        /// </summary>
        private void CbeDynamicCondType_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (DynamicCondType)
            {
                case CondBasePriceType.BasePriceAmount:
                    seReboundTick.Value = 0;
                    seReboundTick.Properties.IsFloatValue = true;
                    seReboundTick.Properties.MinValue = 0;
                    seReboundTick.Properties.MaxValue = decimal.MaxValue;
                    seReboundTick.Properties.Increment = 0.01m;
                    lcReboundTickUnit.Text = "%后触发";
                    break;
                case CondBasePriceType.BasePriceTick:
                    seReboundTick.Value = 1;
                    seReboundTick.Properties.IsFloatValue = false;
                    seReboundTick.Properties.MinValue = 1;
                    seReboundTick.Properties.MaxValue = 100000;
                    seReboundTick.Properties.Increment = 1;
                    lcReboundTickUnit.Text = "个Tick后触发";
                    break;
                default:break;
            }
            // In tick mode with a security selected, this overwrites the unit text just set with
            // one that includes the price distance.
            UpdateReboundTickTip();
        }

        /// <summary>
        /// Resets the rebound price, sets its range, and pre-fills it from the cached market data
        /// of the selected security (never in basket mode). Value mode uses the last price. Amount
        /// mode uses today's change in percent.
        /// </summary>
        private void CbeReboundCondType_SelectedIndexChanged(object sender, EventArgs e)
        {
            seReboundPrice.Value = 0;
            switch (ReboundCondType)
            {
                case CondBasePriceType.BasePriceValue: 
                {
                    seReboundPrice.Properties.MinValue = 0;
                    seReboundPrice.Properties.MaxValue = decimal.MaxValue;
                    if (LKCreditSecurity != null && !isBasket)
                    {
                        AppMarketData md = PresenterHelper.FindCacheMarket(LKCreditSecurity.SecurityID, LKCreditSecurity.ExchangeIDStr, true);
                        if (md != null)
                        {
                            seReboundPrice.Value = (decimal)md.LastPrice;
                        }
                    }
                    // Replace keeps the rest of the label text and swaps only the unit sign, so
                    // switching back and forth keeps the label consistent.
                    lcReboundRateUnit.Text = lcReboundRateUnit.Text.Replace("%", "元");
                }
                    break;
                case CondBasePriceType.BasePriceAmount:
                    {
                        // Negative values are allowed because a percentage base can lie below the
                        // previous close.
                        seReboundPrice.Properties.MinValue = decimal.MinValue;
                        seReboundPrice.Properties.MaxValue = decimal.MaxValue;
                        if (LKCreditSecurity != null && !isBasket)
                        {
                            AppMarketData md = PresenterHelper.FindCacheMarket(LKCreditSecurity.SecurityID, LKCreditSecurity.ExchangeIDStr, true);
                            if (md != null)
                            {
                                // PriceUpDownPercent is a fraction, so it is scaled to percent and
                                // rounded to 2 places; for example 0.01234 gives 1.23.
                                seReboundPrice.Value = (decimal)Math.Round(md.PriceUpDownPercent * 100, 2);
                            }
                        }
                        lcReboundRateUnit.Text = lcReboundRateUnit.Text.Replace("元", "%");
                    }
                    break;
                default:
                    break;
            }
            UpdatePriceCondTrgPriceTip();
        }

        /// <summary>
        /// Mirrors CbeReboundCondType_SelectedIndexChanged for the cross price. There is no default
        /// branch, so an unknown type only resets the value to 0 and refreshes the tips.
        /// </summary>
        private void CbeCrossCondType_SelectedIndexChanged(object sender, EventArgs e)
        {
            seCrossPrice.Value = 0;
            switch (CrossCondType)
            {
                case CondBasePriceType.BasePriceValue:
                    {
                        seCrossPrice.Properties.MinValue = 0;
                        seCrossPrice.Properties.MaxValue = decimal.MaxValue;
                        if (LKCreditSecurity != null && !isBasket)
                        {
                            AppMarketData md = PresenterHelper.FindCacheMarket(LKCreditSecurity.SecurityID, LKCreditSecurity.ExchangeIDStr, true);
                            if (md != null)
                            {
                                seCrossPrice.Value = (decimal)md.LastPrice;
                            }
                        }
                        lcCrossRateUnit.Text = lcCrossRateUnit.Text.Replace("%", "元");
                    }
                    break;
                case CondBasePriceType.BasePriceAmount:
                    {
                        seCrossPrice.Properties.MinValue = decimal.MinValue;
                        seCrossPrice.Properties.MaxValue = decimal.MaxValue;
                        if (LKCreditSecurity != null && !isBasket)
                        {
                            AppMarketData md = PresenterHelper.FindCacheMarket(LKCreditSecurity.SecurityID, LKCreditSecurity.ExchangeIDStr, true);
                            if (md != null)
                            {
                                seCrossPrice.Value = (decimal)Math.Round(md.PriceUpDownPercent * 100, 2);
                            }
                        }
                        lcCrossRateUnit.Text = lcCrossRateUnit.Text.Replace("元", "%");
                    }
                    break;
            }
            UpdatePriceCondTrgPriceTip();
        }
        /// <summary>
        /// Maps the selected display text back to a CondOrderService value through its enum
        /// description, then lets DoCondOrderServiceChanged apply the change. When nothing is
        /// selected, the current service is left as it was.
        /// </summary>
        private void CbeCacheSpot_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbeCacheSpot.SelectedItem != null)
            {
                //在这里处理选择改变之后的逻辑
                CondOrderService = DescriptionHelper.GetEnumByDescription<CondOrderService>(cbeCacheSpot.SelectedItem?.ToString());
                DoCondOrderServiceChanged();
            }
        }
        /// <summary>
        /// True only for the ZXSK and SKZY services.
        /// </summary>
        private bool IsSkCond()
        {
            return CondOrderService == CondOrderService.ZXSK || CondOrderService == CondOrderService.SKZY;
        }
        private void SeReboundTick_ValueChanged(object sender, EventArgs e)
        {
            UpdateReboundTickTip();
        }
        /// <summary>
        /// Shows how far the chosen tick count moves the price. For example, a PriceTick of 0.01
        /// and 5 ticks shows 0.05. The spin value is cast to int, so any fraction is dropped. In
        /// amount mode the label is left alone.
        /// </summary>
        private void UpdateReboundTickTip()
        {
            if (LKCreditSecurity != null && DynamicCondType == CondBasePriceType.BasePriceTick)
            {
                lcReboundTickUnit.Text = string.Format("个Tick({0})后触发", LKCreditSecurity.PriceTick * (int)seReboundTick.Value);
            }
        }

        private void UpdateManagerFeeTip(bool userInput = false)
        {
        }

        /// <summary>
        /// Returns early in basket mode and before the window handle exists, because the sell
        /// branch uses BeginInvoke, which needs a handle. Sell direction lists only the securities
        /// the investor holds. Every other direction lists all securities. When the investor has no
        /// positions, the lookup's data source is left unchanged.
        /// </summary>
        private void InitSecurityDataSource()
        {
            if (isBasket || !this.IsHandleCreated)
            {
                return;
            }
            // The key is captured before the background task starts, so the task compares
            // positions against the selection made at call time.
            string preSecurityKey = LKCreditSecurity?.PrmKey;
            AppCreditSecurityData[] lkCrtSecurity = PresenterHelper.GetLkCreditSecurity();
            if(lkCrtSecurity == null) return;
            if (condOrderDirection == TTORATstpDirectionType.Sell)
            {
                Task.Run(() =>
                {
                    List<AppCreditPositionData> positionDatas = presenter.GetCreditPosition(multiShareholder.InverstorId);
                    if (positionDatas.Count > 0)
                    {
                        // If nothing was selected, or the selected security is not held, the first
                        // position becomes the selection. The UI update and the closed-editor
                        // handler are posted to the UI thread.
                        if (preSecurityKey == null || !positionDatas.Any(x => x.DispPrmKey == preSecurityKey))
                        {
                            preSecurityKey = positionDatas.ToList()[0].DispPrmKey;
                            this.BeginInvoke(new Action(() =>
                            {
                                lueSecurity.SetupEditValue(preSecurityKey);
                                LueSecurity_OnLookUpEditorClosed(null, null);
                            }));
                        }
                        List<AppCreditSecurityData> positionSecurities = new List<AppCreditSecurityData>();
                        positionDatas.ForEach(x =>
                        {
                            // Positions whose key is not in the security list are skipped.
                            var secu = lkCrtSecurity.FirstOrDefault(t => t.PrmKey == x.DispPrmKey);
                            if (secu != null)
                            {
                                positionSecurities.Add(secu);
                            }
                        });
                        // The direction is checked again because the user may have changed it
                        // while the position query was running.
                        if (condOrderDirection == TTORATstpDirectionType.Sell)
                        {
                            lueSecurity.InitDataSource(positionSecurities);
                        }
                    }

                });
            }
            else
            {
                lueSecurity.InitDataSource(lkCrtSecurity.ToList());
            }
        }

        /// <summary>
        /// Asks the presenter for positions on every call and matches them on the display key.
        /// Returns null when no security is selected or when the security is not held.
        /// </summary>
        public AppCreditPositionData GetCurPositon()
        {
            if (LKCreditSecurity == null) return null;
            return presenter.GetCreditPosition(multiShareholder.InverstorId).Find(x => x.DispPrmKey == LKCreditSecurity.PrmKey);
        }

        /// <summary>
        /// Re-querying on every keystroke costs little, because QueryMaxOrderVolume drops requests
        /// identical to the last one.
        /// </summary>
        private void TeOrderPrice_TextChanged(object sender, EventArgs e)
        {
            UpdatePriceTip();
            QueryMaxOrderVolume();
        }

        private void TeProtectPrice_TextChanged(object sender, EventArgs e)
        {
            QueryMaxOrderVolume();
        }

        /// <summary>
        /// Shows the order price relative to the trigger price. It keeps the zero default text when
        /// there is no security or the trigger price is not positive. For example, a trigger of
        /// 10.00, an order price of 10.25 and Digits of 2 give dt 0.25 and percent 0.025, shown as
        /// "+0.25, 2.50%". Text that does not parse counts as price 0, so the difference is the
        /// negated trigger price.
        /// </summary>
        private void UpdatePriceTip()
        {
            double triggerPrice = GetTriggerPrice();
            lcPriceTip.Text = $"触发价基础上(0, 0.00%)";
            AppCreditSecurityData sec = LKCreditSecurity;
            if (sec != null && triggerPrice > 0)
            {
                double oprice = 0.0;
                double.TryParse(teOrderPrice.Text, out oprice);
                double dt = Math.Round(oprice - triggerPrice, sec.Digits);
                double percent = dt / triggerPrice;
                var dtStr = dt > 0 ? "+" + dt.ToString() : dt.ToString();
                lcPriceTip.Text = $"触发价{triggerPrice}({dtStr}, {percent.ToString("P2")})";
            }
        }

        /// <summary>
        /// Spot-trade orders take the rebound price for the two rebound trigger types and the cross
        /// price for all others. Limit trigger types take the upper limit price when the security
        /// has a price limit, and 0 otherwise, which makes UpdatePriceTip keep its default text.
        /// Any other case falls back to the triggerPrice field.
        /// </summary>
        private double GetTriggerPrice()
        {
            AppCreditSecurityData secu = LKCreditSecurity;
            double triggerPrice = this.triggerPrice;
            if (condOrderType == CondOrderType.CondSpotTrade)
            {
                if (CurCondTrgType == CondTriggerType.TriggerRicoShock || CurCondTrgType == CondTriggerType.TriggerRicoShortShock)
                {
                    triggerPrice = GetReboundPrice();
                }
                else
                {
                    triggerPrice = GetCrossPrice();
                }
            }
            else if (CondOrderHelper.IsLimitCondTriggerType(CurCondTrgType))
            {
                if (secu != null && secu.bPriceLimit)
                {
                    triggerPrice = secu.UpperLimitPrice;
                }
                else
                {
                    triggerPrice = 0;
                }
            }
            return triggerPrice;
        }

        /// <summary>
        /// Picks the condition wording from the trigger type; any trigger type not listed returns
        /// without touching the labels. Each price is then compared with the previous close,
        /// rounded to the security's digits. For example, a previous close of 20 and a cross price
        /// of 21 give "+1, 5.00%". With no security selected, the deltas and percentages stay 0.
        /// </summary>
        private void UpdatePriceCondTrgPriceTip()
        {
            string crossTradeName = string.Empty;
            string reboundTradeName = string.Empty;
            switch (CurCondTrgType)
            {
                case CondTriggerType.TriggerPriceGT:
                    crossTradeName = DescriptionHelper.GetEnumFieldDescription(TTORATstpContingentConditionType.LastPriceGreaterThanStopPrice);
                    break;
                case CondTriggerType.TriggerPriceLT:
                    crossTradeName = DescriptionHelper.GetEnumFieldDescription(TTORATstpContingentConditionType.LastPriceLesserThanStopPrice);
                    break;
                // The rebound case pairs a fall below the cross price with a later rise above the
                // rebound price; the short variant uses the opposite pair.
                case CondTriggerType.TriggerRicoShock:
                    crossTradeName = DescriptionHelper.GetEnumFieldDescription(TTORATstpContingentConditionType.LastPriceLesserThanStopPrice);
                    reboundTradeName = DescriptionHelper.GetEnumFieldDescription(TTORATstpContingentConditionType.LastPriceGreaterThanStopPrice);
                    break;
                case CondTriggerType.TriggerRicoShortShock:
                    crossTradeName = DescriptionHelper.GetEnumFieldDescription(TTORATstpContingentConditionType.LastPriceGreaterThanStopPrice);
                    reboundTradeName = DescriptionHelper.GetEnumFieldDescription(TTORATstpContingentConditionType.LastPriceLesserThanStopPrice);
                    break;
                case CondTriggerType.TriggerKLine30Buy:
                    crossTradeName = DescriptionHelper.GetEnumFieldDescription(TTORATstpContingentConditionType.LastPriceGreaterThanStopPrice);
                    break;
                case CondTriggerType.TriggerKLine30Sell:
                    crossTradeName = DescriptionHelper.GetEnumFieldDescription(TTORATstpContingentConditionType.LastPriceLesserThanStopPrice);
                    break;
                default:
                    return;
            }
            double crossPrice = GetCrossPrice();
            double reboundPrice = GetReboundPrice();
            AppCreditSecurityData secu = LKCreditSecurity;
            double delta = 0.0;
            double crossPercent = 0.0;
            double reboundDelta = 0.0;
            double reboundPercent = 0.0;
            if (secu != null)
            {
                delta = Math.Round(crossPrice - secu.PreClosePrice, secu.Digits);
                crossPercent = delta / secu.PreClosePrice;
                reboundDelta = Math.Round(reboundPrice - secu.PreClosePrice, secu.Digits);
                reboundPercent = reboundDelta / secu.PreClosePrice;
            }
            var delStr = delta > 0 ? "+" + delta.ToString() : delta.ToString();
            var reboundDelStr = reboundDelta > 0 ? "+" + reboundDelta.ToString() : reboundDelta.ToString();
            var crossTip = $"{crossTradeName}{crossPrice}({delStr}, {crossPercent.ToString("p2")})";
            var reboundTip = $"{reboundTradeName}{reboundPrice}({reboundDelStr}, {reboundPercent.ToString("p2")})";
            lcCrossPriceTip.Text = crossTip;
            // The rebound label is updated only for the two rebound types, so for other types it
            // keeps whatever it last showed.
            if (!string.IsNullOrEmpty(reboundTradeName))
            {
                lcReboundPriceTip.Text = reboundTip;
            }
            // The order-price tip depends on the cross or rebound price through GetTriggerPrice,
            // so it is refreshed last.
            UpdatePriceTip();
        }
        private void SeReboundPrice_ValueChanged(object sender, EventArgs e)
        {
            UpdatePriceCondTrgPriceTip();
        }

        private void SeCrossPrice_ValueChanged(object sender, EventArgs e)
        {
            UpdatePriceCondTrgPriceTip();
        }

        /// <summary>
        /// Does nothing before the handle exists, because Invoke needs one. It accepts a value only
        /// for the current direction, which drops replies meant for a direction the user has since
        /// left, and only when the value changed, so a repeated figure does not clear the fraction
        /// buttons. maxVolume is assigned on the calling thread before Invoke runs synchronously on
        /// the UI thread.
        /// </summary>
        public void UpdateMaxVolume(int maxVol, TTORATstpDirectionType tstpDirectionType)
        {
            if (!this.IsHandleCreated)
            {
                return;
            }
            var unitTx = "股";
            AppCreditSecurityData secu = LKCreditSecurity;
            // Securities for which IsSpecialUnit is true are counted with a different unit word in
            // the label.
            if (secu != null && secu.IsSpecialUnit())
            {
                unitTx = "张";
            }
            if (tstpDirectionType == condOrderDirection && maxVol != maxVolume)
            {
                maxVolume = maxVol;
                this.Invoke(new EventHandler((a, b) =>
                {
                    lcMaxVolume.Text = $"{maxVolume}" + "  " + unitTx;
                    // The handlers are unhooked while the buttons are cleared; otherwise each
                    // uncheck would run CkbtnAll_CheckedChanged and rewrite the order volume from
                    // the new maximum.
                    ckbtnAll.CheckedChanged -= CkbtnAll_CheckedChanged;
                    ckbtnHalf.CheckedChanged -= CkbtnAll_CheckedChanged;
                    ckbtnOneThird.CheckedChanged -= CkbtnAll_CheckedChanged;
                    ckbtnQuarter.CheckedChanged -= CkbtnAll_CheckedChanged;
                    ckbtnOneFive.CheckedChanged -= CkbtnAll_CheckedChanged;
                    disableCkBtn();
                    ckbtnAll.CheckedChanged += CkbtnAll_CheckedChanged;
                    ckbtnHalf.CheckedChanged += CkbtnAll_CheckedChanged;
                    ckbtnOneThird.CheckedChanged += CkbtnAll_CheckedChanged;
                    ckbtnQuarter.CheckedChanged += CkbtnAll_CheckedChanged;
                    ckbtnOneFive.CheckedChanged += CkbtnAll_CheckedChanged;
                }));
            }
        }

        /// <summary>
        /// Unchecks every fraction button; -1 greys all of them without highlighting any.
        /// </summary>
        private void disableCkBtn()
        {
            ckbtnAll.Checked = false;
            ckbtnHalf.Checked = false;
            ckbtnOneThird.Checked = false;
            ckbtnQuarter.Checked = false;
            ckbtnOneFive.Checked = false;
            updateCheckButtonBackColor(-1);
        }

        /// <summary>
        /// The array order (All, Half, OneThird, Quarter, OneFive) matches divisors 1 to 5, so
        /// btnID is the divisor minus one and must be between -1 and 4.
        /// </summary>
        private void updateCheckButtonBackColor(int btnID)
        {
            CheckButton[] ckbtns = { ckbtnAll, ckbtnHalf, ckbtnOneThird, ckbtnQuarter, ckbtnOneFive };
            foreach (var ckbtn in ckbtns)
            {
                ckbtn.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            }
            if (btnID >= 0)
            {
                ckbtns[btnID].Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            }
        }

        /// <summary>
        /// The first checked button in priority order sets the divisor. When none is checked the
        /// divisor stays 1, so All is highlighted. The volume is maxVolume divided by the divisor,
        /// rounded down to a multiple of BuyTradingUnit. For example, 1050 with Half gives 525, and
        /// a unit of 100 brings it to 500.
        /// </summary>
        private void CkbtnAll_CheckedChanged(object sender, EventArgs e)
        {
            // 初始化为1.
            int divNum = 1;
            if (ckbtnAll.Checked)
                divNum = 1;
            else if(ckbtnHalf.Checked)
                divNum = 2;
            else if(ckbtnOneThird.Checked)
                divNum = 3;
            else if(ckbtnQuarter.Checked)
                divNum = 4;
            else if(ckbtnOneFive.Checked)
                divNum = 5;
            updateCheckButtonBackColor(divNum - 1);
            var secu = LKCreditSecurity;
            if (secu == null) return;
            int orderVVol = maxVolume / divNum;
            int buyTradeUnit = secu.BuyTradingUnit;
            if (buyTradeUnit != 0)
            {
                orderVVol = buyTradeUnit * (orderVVol / buyTradeUnit);
            }
            // A sell with All, or with less than one trading unit available, uses the whole
            // maximum, so an odd lot can still be sold in full. This check uses BuyTradingUnit for
            // sells as well.
            if (condOrderDirection == TTORATstpDirectionType.Sell)
            {
                if (maxVolume < buyTradeUnit || divNum == 1)
                {
                    orderVVol = maxVolume;
                }
            }
            // For BSE and SHKC securities, a volume below the minimum limit-order size for the
            // current side becomes 0.
            if (secu.IsBSE() || secu.IsSHKC)
            {
                if (condOrderDirection == TTORATstpDirectionType.Buy || condOrderDirection == TTORATstpDirectionType.CREDIT_Buying)
                {
                    if (orderVVol < secu.MinLimitOrderBuyVolume)
                    {
                        orderVVol = 0;
                    }
                }
                if (condOrderDirection == TTORATstpDirectionType.Sell && orderVVol < secu.MinLimitOrderSellVolume)
                {
                    orderVVol = 0;
                }
            }
            ((AppTextEdit)teOrderVolume).Text = orderVVol.ToString();
        }
        /// <summary>
        /// Fills in the full maximum. Checking All then raises CkbtnAll_CheckedChanged if All was
        /// unchecked, and that handler rewrites the volume with the rounded and rule-adjusted
        /// value.
        /// </summary>
        private void LcMaxVolume_Click(object sender, EventArgs e)
        {
            ((AppTextEdit)teOrderVolume).Text = maxVolume.ToString();
            ckbtnAll.Checked = true;
        }
        /// <summary>
        /// Buy directions ask the server for the maximum. Every other direction uses the held
        /// position's available volume, or 0 when nothing is held.
        /// </summary>
        private void UpdateVolumeTip(bool isCheckVolume = false)
        {
            if (LKCreditSecurity == null)
            {
                return;
            }
            if (condOrderDirection == TTORATstpDirectionType.Buy || condOrderDirection == TTORATstpDirectionType.CREDIT_Buying)
            {
                QueryMaxOrderVolume();
            }
            else
            {
                var position = GetCurPositon();
                if (position != null)
                {
                    UpdateMaxVolume(position.AvailablePosition, TTORATstpDirectionType.Sell);
                }
                else
                {
                    UpdateMaxVolume(0, TTORATstpDirectionType.Sell);
                }
            }
        }

        /// <summary>
        /// No request is sent without a security, or for a limit-price order whose price is not
        /// positive. The request is also skipped when it equals the last one. Otherwise it is
        /// stored as lastMaxOrderFiledData before sending, so UpdateMaxOrderVolume can match the
        /// reply to it.
        /// </summary>
        public void QueryMaxOrderVolume()
        {
            AppCreditSecurityData secu = LKCreditSecurity;
            if (secu == null)
            {
                return;
            }
            AppOrderPriceTypeData orderPriceTypeData = GetOrderPriceType(out double olp);
            APPCreditMaxOrderFiledData field = new APPCreditMaxOrderFiledData();
            field.ExchangeID = secu.ExchangeID;
            field.SecurityID = secu.SecurityID;
            if (orderPriceTypeData.OrderPriceType == MonitorPriceType.LimitPrice && olp <= 0)
            {
                return;
            }
            field.OrderPriceType = (char)orderPriceTypeData.OrderPriceType;
            field.TimeCondition = (char)orderPriceTypeData.TimeConditionType;
            field.VolumeCondition = (char)orderPriceTypeData.VolumeConditionType;
            field.Direction = (char)condOrderDirection;
            field.LimitPrice = olp;
            field.InvestorID = multiShareholder.InverstorId;
            field.ShareholderID = multiShareholder.ShareHolderId;
            if (field.IsEquals(lastMaxOrderFiledData))
            {
                return;
            }
            lastMaxOrderFiledData = field;
            presenter.QueryOrderMaxVolume(field);
            // For buys the shown maximum drops to 0 until the reply arrives, so the label never
            // shows a figure that belongs to the old inputs.
            if (condOrderDirection == TTORATstpDirectionType.Buy || condOrderDirection == TTORATstpDirectionType.CREDIT_Buying)
            {
                UpdateMaxVolume(0, condOrderDirection);
            }
        }

        /// <summary>
        /// Always sends the query, even when it equals the last one or the limit price is not
        /// positive. It is used after order events, when the inputs are unchanged but the available
        /// amount may have moved. The display is reset to 0 for whichever direction is current.
        /// </summary>
        public void QueryMaxOrderVolumeNoCheck()
        {
            AppCreditSecurityData secu = LKCreditSecurity;
            if (secu == null)
            {
                return;
            }
            AppOrderPriceTypeData orderPriceTypeData = GetOrderPriceType(out double olp);
            APPCreditMaxOrderFiledData field = new APPCreditMaxOrderFiledData();
            field.ExchangeID = secu.ExchangeID;
            field.SecurityID = secu.SecurityID;
            field.OrderPriceType = (char)orderPriceTypeData.OrderPriceType;
            field.TimeCondition = (char)orderPriceTypeData.TimeConditionType;
            field.VolumeCondition = (char)orderPriceTypeData.VolumeConditionType;
            field.Direction = (char)condOrderDirection;
            field.LimitPrice = olp;
            field.InvestorID = multiShareholder.InverstorId;
            field.ShareholderID = multiShareholder.ShareHolderId;
            presenter.QueryOrderMaxVolume(field);
            lastMaxOrderFiledData = field;
            UpdateMaxVolume(0, condOrderDirection);
        }

        /// <summary>
        /// The passed list is not used; both helpers fetch positions again through GetCurPositon.
        /// </summary>
        public void UpdateCreditPositions(List<AppCreditPositionData> positionDatas)
        {
            UpdateVolumeTip(false);
            UpdatePositionCost();
        }

        /// <summary>
        /// Shows the position's holding cost to 3 decimals. The update is posted with BeginInvoke
        /// only when the text would change.
        /// </summary>
        private void UpdatePositionCost()
        {
            AppCreditPositionData position = GetCurPositon();
            if (position != null && this.IsHandleCreated)
            {
                string positionCost = "摊薄成本: " + position.PositionHoldingCostPrice.ToString("f3");
                if (positionCost != lcPositionCost.Text)
                {
                    this.BeginInvoke(new Action(() =>
                    {
                        lcPositionCost.Text = positionCost;
                    }));
                }
            }
        }

        /// <summary>
        /// An empty OrderSysID is ignored. The first event for an ID re-queries the maximum and
        /// records the ID. Later events for a known ID re-query only on status '6' or '5'. The ID
        /// is recorded only while a security is selected, so an event that arrives with none
        /// selected counts as new the next time.
        /// </summary>
        public void UpdateCreditOrder(AppCreditOrderData data)
        {
            if (!string.IsNullOrEmpty(data.OrderSysID))
            {
                if (!orderSysId.Contains(data.OrderSysID))
                {
                    if (LKCreditSecurity != null)
                    {
                        QueryMaxOrderVolumeNoCheck();
                        orderSysId.Add(data.OrderSysID);
                    }
                }
                else if(data.OrderStatus == '6' || data.OrderStatus == '5')
                {
                    if (LKCreditSecurity != null)
                    {
                        QueryMaxOrderVolumeNoCheck();
                    }
                }
            }
        }

        /// <summary>
        /// Only a reply whose request fields equal lastMaxOrderFiledData is applied, which drops
        /// replies to earlier securities or prices. The direction sent as a char is cast back to
        /// choose the side.
        /// </summary>
        public void UpdateMaxOrderVolume(APPCreditMaxOrderFiledData data)
        {
            if (data != null && data.IsEquals(lastMaxOrderFiledData))
            {
                UpdateMaxVolume(data.MaxVolume, (TTORATstpDirectionType)data.Direction);
            }
        }
    }
}
