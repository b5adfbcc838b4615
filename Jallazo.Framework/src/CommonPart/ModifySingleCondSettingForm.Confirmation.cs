/*
 * Drives a dialog that edits one conditional order's settings: it reacts to combo and editor
 * changes by showing or hiding layout items and refreshing price tips, and on confirm it checks
 * the input and builds a fresh AppSingleCondSetting. isCredit chooses whether creditSecurity or
 * security supplies limit prices, previous close, price tick and digits, and every branch does
 * nothing when the chosen one is null. UpdateTriggerPriceTip writes trgPrice, and BtnConfirm_Click
 * later reads it as the A2 trigger price, so that value is whatever the last tip change stored.
 * BtnConfirm_Click fills the setting block by block in a fixed order; the B1 step reads the
 * Direction that the earlier B2 step may have set.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using Jallazo.SharedControls;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Common;
using Jallazo.Common4;
using Jallazo.BizAdapter.Mvp;
using TTORATstpCTPTriggerTypeType = Jallazo.Common.CondTriggerType;

namespace Jallazo.Framework.CommonPart
{
    public partial class ModifySingleCondSettingForm : XtraForm
    {
        /// <summary>
        /// Runs when the order price type changes. It picks one of three layouts: tick offset for
        /// non-limit trigger price types, an order price box for limit and limit-up/limit-down
        /// labels, or an optional protect price for the remaining types. It ends by refreshing the
        /// tick tip.
        /// </summary>
        private void CbeOrderPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Bracket-price orders return early, leaving the layout and the tick tip untouched.
            if (condOrderData.CondTriggerType == TTORATstpCTPTriggerTypeType.TORA_TSTP_CTP_BracketPrice)
                return;
            // Finds the trigger price type whose enum description equals the selected label. When
            // no entry matches, FirstOrDefault yields the enum's default value.
            TTORATstpTriggerOrderPriceTypeType priceType = TrgOrderPriceTypes.FirstOrDefault(x => x.GetEnumFieldDescription() == SelectedOrderPriceType);
            // A trigger price type other than NULL and Limit prices the order as a tick offset
            // from a reference price, so the tick controls are shown and the fixed and protect
            // price rows are hidden.
            if (priceType != TTORATstpTriggerOrderPriceTypeType.TORA_TSTP_OPT_NULL && priceType != TTORATstpTriggerOrderPriceTypeType.TORA_TSTP_OPT_Limit)
            {
				lciPriceTicks.Visibility = LayoutVisibility.Always;
				lciPriceTip.Visibility = LayoutVisibility.Never;
				emptySpaceItem5.Visibility = LayoutVisibility.Always;
				lciTick.Visibility = LayoutVisibility.Always;
                lciTickCount.Visibility = LayoutVisibility.Always;
                lciProtectPrice.Visibility = LayoutVisibility.Never;
                lciProtectPriceTip.Visibility = LayoutVisibility.Never;
                emptySpaceItem6.Visibility = LayoutVisibility.Never;
                lciOrderPrice.Visibility = LayoutVisibility.Never;
                emptySpaceItem4.Visibility = LayoutVisibility.Never;
            }
            else
            {
                lciPriceTicks.Visibility = LayoutVisibility.Never;
                emptySpaceItem5.Visibility = LayoutVisibility.Never;
                lciTick.Visibility = LayoutVisibility.Never;
                lciTickCount.Visibility = LayoutVisibility.Never;
                // Resetting to 0 matters because BtnConfirm_Click stores sePriceTicks.Value as
                // PriceTicks; without it a hidden offset would carry into the saved setting.
                sePriceTicks.Value = 0;
                // Limit-up and limit-down labels count as limit prices here even when the lookup
                // above found no matching trigger type.
                if (priceType == TTORATstpTriggerOrderPriceTypeType.TORA_TSTP_OPT_Limit || IsLimitPrice())
                {
                    // The price box can be edited only for a plain limit price, and only while the
                    // B1 order-price box is checked; limit-up and limit-down prices come from the
                    // security.
                    teOrderPrice.Enabled = !IsLimitPrice() && ceB1.Checked;
                    if ("涨停价".Equals(SelectedOrderPriceType))
                    {
                        // If the matching security object is null, the text box keeps its old
                        // value.
                        if (isCredit && creditSecurity != null)
                            teOrderPrice.Text = creditSecurity.UpperLimitPriceEx.ToString();
                        else if (!isCredit && security != null)
                            teOrderPrice.Text = security.UpperLimitPriceEx.ToString();
                    }
                    else if ("跌停价".Equals(SelectedOrderPriceType))
                    {
                        if (isCredit && creditSecurity != null)
                            teOrderPrice.Text = creditSecurity.LowerLimitPriceEx.ToString();
                        else if (!isCredit && security != null)
                            teOrderPrice.Text = security.LowerLimitPriceEx.ToString();
                    }
                    else
                    {
                        // Any other limit label seeds the box from GetTriggerPrice().
                        teOrderPrice.Text = GetTriggerPrice().ToString();
                    }
                    // Shows the fixed order price row and hides the protect price rows, which
                    // apply only to the non-limit branch below.
                    lciOrderPrice.Visibility = LayoutVisibility.Always;
                    emptySpaceItem4.Visibility = LayoutVisibility.Always;
                    lciProtectPrice.Visibility = LayoutVisibility.Never;
                    lciProtectPriceTip.Visibility = LayoutVisibility.Never;
                    emptySpaceItem6.Visibility = LayoutVisibility.Never;
                    // For these trigger types the price tip row is hidden; every other trigger
                    // type shows it beside the order price.
                    if (condOrderData.CondTriggerType == TTORATstpCTPTriggerTypeType.TORA_TSTP_CTP_MaxBidPrice
                        || condOrderData.CondTriggerType == TTORATstpCTPTriggerTypeType.TORA_TSTP_CTP_OverRiseLast_High
                        || condOrderData.CondTriggerType == TTORATstpCTPTriggerTypeType.TORA_TSTP_CTP_OvertumbleLast_Low
                        || condOrderData.CondTriggerType == TTORATstpCTPTriggerTypeType.TORA_TSTP_CTP_TriceLast_Decline
                        || condOrderData.CondTriggerType == TTORATstpCTPTriggerTypeType.TORA_TSTP_CTP_LimitUp_BidVolume
                        || condOrderData.CondTriggerType == TTORATstpCTPTriggerTypeType.TORA_TSTP_CTP_MinAskPrice
                        || condOrderData.CondTriggerType == TTORATstpCTPTriggerTypeType.TORA_TSTP_CTP_LimitDown_AskVolume
                        || condOrderData.CondTriggerType == TTORATstpCTPTriggerTypeType.TORA_TSTP_CTP_LimitUp_Open
                        || condOrderData.CondTriggerType == TTORATstpCTPTriggerTypeType.TORA_TSTP_CTP_LimitDown_Open)
                    {
                        lciPriceTip.Visibility = LayoutVisibility.Never;
                    }
                    else
                    {
                        lciPriceTip.Visibility = LayoutVisibility.Always;
                    }
                }
                else
                {
                    // This branch covers labels that are neither trigger-relative nor limit, so
                    // there is no fixed price to show.
                    lciOrderPrice.Visibility = LayoutVisibility.Never;
                    lciPriceTip.Visibility = LayoutVisibility.Never;
                    emptySpaceItem4.Visibility = LayoutVisibility.Never;
                    /// 申报价格
                    var nPriceType = PrivateSettingConfigManager.PrivateSetting.Stock.ProtectionPriceInputType;
                    // The protect price input mode is read from the credit settings for credit
                    // accounts and from the stock settings otherwise.
                    if (isCredit)
                        nPriceType = PrivateSettingConfigManager.PrivateSetting.Credit.ProtectionPriceInputType;
                    // isShSz is set when the chosen security passes its IsSSE or IsBSE check. It
                    // stays false when that security is null.
                    bool isShSz = false;
                    if (isCredit && creditSecurity != null)
                    {
                        if (creditSecurity.IsSSE() || creditSecurity.IsBSE())
                            isShSz = true;
                    }
                    else if (!isCredit && security != null)
                    {
                        if (security.IsSSE() || security.IsBSE)
                            isShSz = true;
                    }
                    // The protect price rows appear only when all three hold: the exchange check
                    // passed, the input mode is 0, and the order direction is not the
                    // SellRepayment description.
                    if (isShSz && nPriceType == 0 && condOrderData.Direction != DescriptionHelper.GetEnumFieldDescription(TTORATstpDirectionType.TORA_TSTP_D_SellRepayment))
                    {
                        lciProtectPrice.Visibility = LayoutVisibility.Always;
                        lciProtectPriceTip.Visibility = LayoutVisibility.Always;
                        emptySpaceItem6.Visibility = LayoutVisibility.Always;
                    }
                    else
                    {
                        lciProtectPrice.Visibility = LayoutVisibility.Never;
                        lciProtectPriceTip.Visibility = LayoutVisibility.Never;
                        emptySpaceItem6.Visibility = LayoutVisibility.Never;
                    }
                }
            }
            // Runs on every path except the bracket-price return, so the tick label follows the
            // new layout.
            UpdateFloatTip();
        }

        /// <summary>
        /// True only for the two exact limit-up and limit-down labels. UpdateOrderPriceType and the
        /// price type handler both use it to treat these labels as limit orders.
        /// </summary>
        private bool IsLimitPrice()
        {
            return "涨停价".Equals(SelectedOrderPriceType) || "跌停价".Equals(SelectedOrderPriceType);
        }

        //更新浮动价格提示
        private void UpdateFloatTip()
        {
            // The tick size stays 0 when no security object is available, which forces the "no
            // float" text.
            decimal priceTick = 0;
            if (isCredit && creditSecurity != null)
                priceTick = (decimal)creditSecurity.PriceTick;
            else if (!isCredit && security != null)
                priceTick = security.PriceTick;
            if (priceTick > 0)
            {
                if (sePriceTicks.Value > 0)
                {
                    // The label shows the offset in price units. For example, with 3 ticks and a
                    // tick of 0.01 it becomes "(label+0.03)".
                    lcTick.Text = string.Format("({0}+{1})", SelectedOrderPriceType, sePriceTicks.Value * priceTick);
                    // The tick label is shown again only when the tick-count row is visible, so a
                    // positive leftover value cannot bring it back in the limit layouts.
                    if (lciPriceTicks.Visibility == LayoutVisibility.Always)
                    {
                        lciTick.Visibility = LayoutVisibility.Always;
                    }
                }
                else if (sePriceTicks.Value < 0)
                {
                    // A negative tick count prints its absolute value after a minus sign. For
                    // example, -2 ticks at 0.05 gives "(label-0.10)".
                    lcTick.Text = string.Format("({0}-{1})", SelectedOrderPriceType, Math.Abs(sePriceTicks.Value) * priceTick);
                    if (lciPriceTicks.Visibility == LayoutVisibility.Always)
                    {
                        lciTick.Visibility = LayoutVisibility.Always;
                    }
                }
                else
                {
                    // A zero offset shows the fixed "no float" text and always hides the label.
                    lcTick.Text = string.Format("({0})", "不浮动");
                    lciTick.Visibility = LayoutVisibility.Never;
                }
            }
            else
            {
                lcTick.Text = string.Format("({0})", "不浮动");
                lciTick.Visibility = LayoutVisibility.Never;
            }
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            // Sets DialogResult to No so a caller testing for Yes treats Cancel as no change.
            DialogResult = DialogResult.No;
        }

        private void BtnConfirm_Click(object sender, EventArgs e)
        {
            // A new setting object is built on each click. Only the checked blocks fill their
            // fields; the IsXChecked flags of the others keep their defaults.
            CondSetting = new AppSingleCondSetting();
            if (ceA1.Checked)
            {
                CondSetting.IsA1Checked = ceA1.Checked;
                double dMon = 0d;
                // If the text does not parse, TriggerPrice is stored as 0 without any warning.
                double.TryParse(teMonitorPrice.Text, out dMon);
                CondSetting.TriggerPrice = dMon;
            }
            if (ceA2.Checked)
            {
                CondSetting.IsA2Checked = ceA2.Checked;
                CondSetting.TriggerPriceType= DescriptionHelper.GetEnumByDescription<Jallazo.Common.TTORATstpContingentConditionType>(cbeTriggerPriceType.Text);
                // With no base price type selected, the setting falls back to Custom.
                if (cbeCondPriceType.SelectedIndex >= 0)
                    CondSetting.BasePriceType = DescriptionHelper.GetEnumByDescription<CondBasePriceType>(cbeCondPriceType.Text);
                else
                    CondSetting.BasePriceType = CondBasePriceType.Custom;
                double dTriggerPrice = 0;
                double.TryParse(teTriggerPrice.Text, out dTriggerPrice);
                // Rate holds the percentage typed for a reference-based trigger; a Custom base
                // leaves Rate unset.
                if (CondSetting.BasePriceType != CondBasePriceType.Custom)
                    CondSetting.Rate = dTriggerPrice;
                // For TriceLast_Growth and the types IsLimitCondTriggerType accepts, the same text
                // box holds a volume rather than a price.
                if (condOrderData.CondTriggerType == TTORATstpCTPTriggerTypeType.TORA_TSTP_CTP_TriceLast_Growth || CondOrderHelper.IsLimitCondTriggerType(condOrderData.CondTriggerType))
                {
                    // The value is truncated before the check. For example, 0.5 becomes 0 and is
                    // rejected, while 2.7 is saved as 2.
                    if ((int)dTriggerPrice <= 0)
                    {
                        MessageBox.Show("触发数量不合法.");
                        return;
                    }
                    CondSetting.TriggerVolume = (int)dTriggerPrice;
                }
                else
                {
                    // trgPrice is the price UpdateTriggerPriceTip computed from the base type and
                    // percentage, not the raw text.
                    if (trgPrice <= 0)
                    {
                        MessageBox.Show("触发价格不合法.");
                        return;
                    }
                    // This replaces any TriggerPrice the A1 block stored; A4 below can replace it
                    // again.
                    CondSetting.TriggerPrice = trgPrice;
                }
            }
            if (ceA3.Checked)
            {
                CondSetting.IsA3Checked = ceA3.Checked;
                // Only the time of day is kept, as HH:mm:ss.
                CondSetting.TriggerTime = ((DateTime)teTriggerTime.EditValue).ToString("HH:mm:ss");
            }
            if (ceA4.Checked)
            {
                CondSetting.IsA4Checked = ceA4.Checked;
                // A4 also writes TriggerPrice, so when A1, A2 and A4 are all checked the cross
                // price wins.
                CondSetting.TriggerPrice = GetCrossPrice();
            }
            if (ceA5.Checked)
            {
                CondSetting.IsA5Checked = ceA5.Checked;
                CondSetting.TriggerPrice2 = GetReboundPrice();
            }
            // For the two TriceLast cross/rebound types, the pair is checked using the new value
            // for each checked box and the stored order value otherwise. IsSkCond swaps which
            // stored field holds the cross price.
            if (condOrderData.CondTriggerType == TTORATstpCTPTriggerTypeType.TORA_TSTP_CTP_TriceLast_Low || condOrderData.CondTriggerType == TTORATstpCTPTriggerTypeType.TORA_TSTP_CTP_TriceLast_High)
            {
                double crossPrice = 0, reboundPrice = 0;
                if (condOrderData.IsSkCond())
                {
                    crossPrice = CondSetting.IsA4Checked ? CondSetting.TriggerPrice : condOrderData.AppendConditionPrice;
                    reboundPrice = CondSetting.IsA5Checked ? CondSetting.TriggerPrice2 : condOrderData.dCondPrice;
                }
                else
                {
                    crossPrice = CondSetting.IsA4Checked ? CondSetting.TriggerPrice : condOrderData.dCondPrice;
                    reboundPrice = CondSetting.IsA5Checked ? CondSetting.TriggerPrice2 : condOrderData.AppendConditionPrice;
                }
                // For TriceLast_Low the rebound must be above the cross price. For example, a
                // cross of 10.00 with a rebound of 9.80 is rejected, and so is an equal pair.
                if (condOrderData.CondTriggerType == TTORATstpCTPTriggerTypeType.TORA_TSTP_CTP_TriceLast_Low && crossPrice >= reboundPrice)
                {
                    MessageBox.Show("反弹价格应高于下破价格");
                    return;
                }
                else if (condOrderData.CondTriggerType == TTORATstpCTPTriggerTypeType.TORA_TSTP_CTP_TriceLast_High && crossPrice <= reboundPrice)
                {
                    MessageBox.Show("上穿价格应高于回落价格");
                    return;
                }
            }
            if (ceA6.Checked)
            {
                CondSetting.IsA6Checked = ceA6.Checked;
                // ReboundTick is stored only for the Tick dynamic type; other types set just the
                // flag.
                if (DynamicCondType == CondBasePriceType.Tick)
                {
                    CondSetting.ReboundTick = (int)seReboundTick.Value;
                }
            }
            if (ceA7.Checked)
            {
                double dPrice = 0d;
                double.TryParse(textPrice.Text, out dPrice);
                int iVol = 0;
                int.TryParse(textVolume.Text, out iVol);
                // Unparsable text becomes 0, so empty or non-numeric input fails these checks and
                // stops the confirm.
                if (dPrice <= 0)
                {
                    MessageBox.Show("无效的条件单价格.");
                    return;
                }
                if (iVol <= 0)
                {
                    MessageBox.Show("无效的条件单数量.");
                    return;
                }
                // The flag and values are written only after both checks pass.
                CondSetting.IsA7Checked = ceA7.Checked;
                CondSetting.WaveOrderPrice = dPrice;
                CondSetting.WaveOrderVolume = iVol;
            }
            if (ceA8.Checked)
            {
                double dPrice2 = 0d;
                double.TryParse(textPriceCond.Text, out dPrice2);
                int iVol2 = 0;
                int.TryParse(textVolumeCond.Text, out iVol2);
                if (dPrice2 <= 0)
                {
                    MessageBox.Show("无效的条件单价格.");
                    return;
                }
                if (iVol2 <= 0)
                {
                    MessageBox.Show("无效的条件单数量.");
                    return;
                }
                CondSetting.IsA8Checked = ceA8.Checked;
                CondSetting.WaveCondPrice = dPrice2;
                CondSetting.WaveCondVolume = iVol2;
            }
            // For bracket orders, equal buy and sell condition prices need confirmation. The raw
            // texts are compared, so "10" and "10.0" count as different.
            if(condOrderData.CondTriggerType== TTORATstpCTPTriggerTypeType.TORA_TSTP_CTP_BracketPrice
                && textPrice.Text == textPriceCond.Text)
            {
                if (MessageBox.Show("买入条件价=卖出条件价，是否要继续触发？","提示",MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    return;
                }
            }
            if (ceA9.Checked)
            {
                CondSetting.IsA9Checked = ceA9.Checked;
                // The first radio option gives order direction '0' and condition direction '1';
                // the other option swaps them, so the two legs are always opposite.
                if (rgOrderType.SelectedIndex == 0)
                {
                    CondSetting.WaveOrderDirection = '0';
                    CondSetting.WaveCondDirection = '1';
                }
                else
                {
                    CondSetting.WaveOrderDirection = '1';
                    CondSetting.WaveCondDirection = '0';
                }
            }
            if (ceA10.Checked)
            {
                DateTime startTime = (DateTime)teStartTime.EditValue;
                DateTime endTime = (DateTime)teEndTime.EditValue;
                // The end time must be later than now and later than the start time.
                if (endTime < DateTime.Now || startTime >= endTime)
                {
                    MessageBox.Show("无效的生效时间");
                    return;
                }
                CondSetting.IsA10Checked = ceA10.Checked;
                // The times are saved as HHmmss, so only the time of day reaches the setting.
                CondSetting.StartTime = startTime.ToString("HHmmss");
                CondSetting.EndTime = endTime.ToString("HHmmss");
            }
            if (ceB2.Checked)
            {
                CondSetting.IsB2Checked = ceB2.Checked;
                // Direction is the char value of the enum whose description matches the selected
                // radio item. UpdateOrderPriceType reads it, so this block must stay ahead of B1.
                CondSetting.Direction = (char)DescriptionHelper.GetEnumByDescription<TTORATstpDirectionType>(rgDirection.Properties.Items[rgDirection.SelectedIndex].Description);
            }
            if (ceB1.Checked)
            {
                CondSetting.IsB1Checked = ceB1.Checked;
                // A false result means the selected type is not allowed or failed to map; the
                // click ends without closing the dialog.
                if (!UpdateOrderPriceType(CondSetting, cbeOrderPriceType.SelectedItem.ToString()))
                    return;
                CondSetting.PriceTicks = (int)sePriceTicks.Value;//只有允许选择触发价类型才涉及一档二档或更多档
            }
            if (ceB3.Checked)
            {
                CondSetting.IsB3Checked = ceB3.Checked;
                int iVol = 0;
                int.TryParse(teOrderVolume.Text, out iVol);
                // The volume is saved without any check; unparsable text stores 0.
                CondSetting.Volume = iVol;
            }

            // The final Yes/No answer becomes the dialog result, so callers read Yes as confirmed.
            DialogResult = MessageBox.Show("确定修改吗？", "修改提示", MessageBoxButtons.YesNo);
        }

        /// <summary>
        /// For Custom, returns the spinner value as the cross price. For PreClosePrice, the spinner
        /// is a percentage: a previous close of 10.00 and 5 give 10.50, rounded to the security's
        /// digits. Any other type, or a missing security, returns 0.
        /// </summary>
        private double GetCrossPrice()
        {
            double crossPrice = 0;
            if (CrossCondType == CondBasePriceType.Custom)
            {
                crossPrice = (double)seCrossPrice.Value;
            }
            else if (CrossCondType == CondBasePriceType.PreClosePrice)
            {
                if (isCredit && creditSecurity != null)
                {
                    crossPrice = Math.Round(creditSecurity.PreClosePrice + creditSecurity.PreClosePrice * (double)seCrossPrice.Value / 100, creditSecurity.Digits);
                }
                else if (!isCredit && security != null)
                {
                    crossPrice = Math.Round(security.PreClosePrice + security.PreClosePrice * (double)seCrossPrice.Value / 100, security.Digits);
                }
            }
            return crossPrice;
        }

        /// <summary>
        /// Works like GetCrossPrice, but uses ReboundCondType and seReboundPrice. It supplies
        /// TriggerPrice2 for the A5 block.
        /// </summary>
        private double GetReboundPrice()
        {
            double reboundPrice = 0;
            if (ReboundCondType == CondBasePriceType.Custom)
            {
                reboundPrice = (double)seReboundPrice.Value;
            }
            else if (ReboundCondType == CondBasePriceType.PreClosePrice)
            {
                if (isCredit && creditSecurity != null)
                {
                    reboundPrice = Math.Round(creditSecurity.PreClosePrice + creditSecurity.PreClosePrice * (double)seReboundPrice.Value / 100, creditSecurity.Digits);
                }
                else if (!isCredit && security != null)
                {
                    reboundPrice = Math.Round(security.PreClosePrice + security.PreClosePrice * (double)seReboundPrice.Value / 100, security.Digits);
                }
            }
            return reboundPrice;
        }

        /// <summary>
        /// Fills the price type fields and LimitPrice on condSetting. Trigger-relative types use a
        /// fixed code triple; other labels are mapped through the order price type helper. Returns
        /// false only when a market-style label is not allowed for the security.
        /// </summary>
        private bool UpdateOrderPriceType(AppSingleCondSetting condSetting, string selectedOrderPriceType)
        {
            double limitPrice = 0d;
            // limitPrice starts from the order price box. It stays 0 if the text does not parse,
            // and is replaced below for every type except limit.
            double.TryParse(teOrderPrice.Text, out limitPrice);
            double.TryParse(teProtectPrice.Text, out double protectPrice);
            TTORATstpTriggerOrderPriceTypeType priceType = TrgOrderPriceTypes.FirstOrDefault(x => x.GetEnumFieldDescription() == SelectedOrderPriceType);
            // Limit-up and limit-down labels are forced to Limit, so they keep the price already
            // filled into the order price box.
            if (IsLimitPrice())
            {
                priceType = TTORATstpTriggerOrderPriceTypeType.TORA_TSTP_OPT_Limit;
            }
            // A non-zero trigger type uses order price type '2' with time condition '3' and volume
            // condition '1'.
            if (priceType != 0)
            {
                // For non-limit trigger types the stored limit is the upper limit when Direction
                // is '0' and the lower limit otherwise.
                if (priceType != TTORATstpTriggerOrderPriceTypeType.TORA_TSTP_OPT_Limit)
                {
                    if (isCredit && creditSecurity != null)
                        limitPrice = CondSetting.Direction == '0' ? creditSecurity.UpperLimitPriceEx : creditSecurity.LowerLimitPriceEx;
                    else if (!isCredit && security != null)
                        limitPrice = CondSetting.Direction == '0' ? security.UpperLimitPriceEx : security.LowerLimitPriceEx;
                }
                condSetting.OrderPriceType = '2';
                condSetting.TimeCondition = '3';
                condSetting.VolumeCondition = '1';
            }
            else
            {
                if (isCredit && creditSecurity != null)
                {
                    // The helper gets the current security before Find so that UsingCombination
                    // matches it. If no entry has this name, the three code fields keep their
                    // previous values.
                    var crtOrdPrivateType = CreditOrderPriceTypeHelper.Instance;
                    crtOrdPrivateType.UpdateSecurity(creditSecurity);
                    var crtOrdPrivateTypeCom = crtOrdPrivateType.UsingCombination.Find(x => x.SOPT_Name == SelectedOrderPriceType);
                    if (crtOrdPrivateTypeCom != null)
                    {
                        condSetting.OrderPriceType = (char)crtOrdPrivateTypeCom.SOPT_OrderPriceType;
                        condSetting.TimeCondition = (char)crtOrdPrivateTypeCom.SOPT_TimeConditionType;
                        condSetting.VolumeCondition = (char)crtOrdPrivateTypeCom.SOPT_VolumeConditionType;
                        // Labels without the "限价" text are market-style and need AllowMarketOrder
                        // to pass. Otherwise the user is warned and the confirm stops.
                        if (!SelectedOrderPriceType.Contains("限价"))
                        {
                            if (!creditSecurity.AllowMarketOrder())
                            {
                                MessageBox.Show("不支持的报价类型.");
                                return false;
                            }
                        }
                    }
                    // A positive protect price becomes the limit; otherwise the upper or lower
                    // limit is picked by Direction, as above.
                    if (protectPrice > 0)
                        limitPrice = protectPrice;
                    else
                        limitPrice = CondSetting.Direction == '0' ? creditSecurity.UpperLimitPriceEx : creditSecurity.LowerLimitPriceEx;
                }
                else if (!isCredit && security != null)
                {
                    var priOrdPrivateType = StockOrderPriceTypeHelper.Instance;
                    priOrdPrivateType.UpdateSecurity(security);
                    var priOrdPrivateTypeCom = priOrdPrivateType.UsingCombination.Find(x => x.SOPT_Name == SelectedOrderPriceType);
                    if (priOrdPrivateTypeCom != null)
                    {
                        condSetting.OrderPriceType = (char)priOrdPrivateTypeCom.SOPT_OrderPriceType;
                        condSetting.TimeCondition = (char)priOrdPrivateTypeCom.SOPT_TimeConditionType;
                        condSetting.VolumeCondition = (char)priOrdPrivateTypeCom.SOPT_VolumeConditionType;
                        if (!SelectedOrderPriceType.Contains("限价"))
                        {
                            if (!security.AllowMarketOrder())
                            {
                                MessageBox.Show("不支持的报价类型.");
                                return false;
                            }
                        }
                    }
                    if (protectPrice > 0)
                        limitPrice = protectPrice;
                    else
                        limitPrice = CondSetting.Direction == '0' ? security.UpperLimitPriceEx : security.LowerLimitPriceEx;
                }
            }
            condSetting.LimitPrice = limitPrice;
            // A type that stayed 0 is saved as Limit, so TrgOrderPriceType is never left at the
            // default value.
            if (priceType == 0)
                priceType = TTORATstpTriggerOrderPriceTypeType.TORA_TSTP_OPT_Limit;
            condSetting.TrgOrderPriceType = priceType;
            return true;
        }

        /// <summary>
        /// Keeps the monitor price box in step with the chosen monitor price type.
        /// </summary>
        private void CbeMonitorPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateMonitorPrice();
        }

        private void UpdateMonitorPrice()
        {
            // Index 0 is typed by the user and can be edited only while A1 is checked. Indexes 1
            // and 2 fill in and lock the upper or lower limit price. Any other index changes
            // nothing.
            switch (cbeMonitorPriceType.SelectedIndex)
            {
                case 0: /// Custom
                    teMonitorPrice.Enabled = ceA1.Checked;
                    break;
                case 1: /// UpperLimitPrice 				
                    teMonitorPrice.Enabled = false;
                    // When the chosen security is null, the null-conditional makes Text null.
                    teMonitorPrice.Text = !isCredit ? security?.UpperLimitPriceEx.ToString() : creditSecurity?.UpperLimitPriceEx.ToString();
                    break;
                case 2: /// LowerLimitPrice
                    teMonitorPrice.Enabled = false;
                    teMonitorPrice.Text = !isCredit ? security?.LowerLimitPriceEx.ToString() : creditSecurity?.LowerLimitPriceEx.ToString();
                    break;
            }
        }

        /// <summary>
        /// Refreshes the trigger price tip and trgPrice when the trigger price type changes.
        /// </summary>
        private void CbeTriggerPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateTriggerPriceTip();
        }

        /// <summary>
        /// Guards the tip update, which both this handler and the text-change handler call.
        /// </summary>
        private object updateTipLock = new object();
        /// <summary>
        /// Turns the trigger price text into a price using CondBasePriceType: either as an absolute
        /// price, or as a percentage offset from the previous close, the position cost, or the open
        /// cost. It then formats a tip with the change from the previous close. trgPrice and the
        /// label change only when the tip text changes.
        /// </summary>
        private void UpdateTriggerPriceTip()
        {
            lock (updateTipLock)
            {
                double dPrice = 0;
                double dBasePrice = 0;
                double.TryParse(teTriggerPrice.Text, out dBasePrice);
                switch (CondBasePriceType)
                {
                    case CondBasePriceType.Custom: /// 指定价格
                        dPrice = dBasePrice;
                        break;
                    case CondBasePriceType.PreClosePrice: /// 前收盘价
                        if (isCredit && creditSecurity != null)
                        {
                            // Treats the text as a percentage of the previous close. For example,
                            // a close of 10.00 and 5 give 10.50.
                            dPrice = Math.Round(creditSecurity.PreClosePrice + creditSecurity.PreClosePrice * dBasePrice / 100, creditSecurity.Digits);
                        }
                        else if (!isCredit && security != null)
                        {
                            dPrice = Math.Round(security.PreClosePrice + security.PreClosePrice * dBasePrice / 100, security.Digits);
                        }
                        break;
                    case CondBasePriceType.CostPrice: /// 成本价
                        {
                            if (isCredit && creditSecurity != null)
                            {
                                AppCreditPositionData pos = PresenterHelper.FindCreditCachePosition(condOrderData.InvestorID, creditSecurity.SecurityID, creditSecurity.ExchangeIDStr);
                                double dCostPrice = 0d;
                                // Without a cached position the cost stays 0, so dPrice is 0
                                // whatever percentage is typed.
                                if(pos != null)
                                {
                                    dCostPrice = Math.Round(pos.PositionHoldingCostPrice, creditSecurity.Digits);
                                }
                                // For example, a cost of 8.00 and a percentage of 10 give 8.80.
                                dPrice = Math.Round(dCostPrice + dCostPrice * dBasePrice / 100, creditSecurity.Digits);
                            }
                            else if (!isCredit && security != null)
                            {
                                AppCommonPositionData pos = PresenterHelper.FindStockCachePositionByServerID(condOrderData.InvestorID, security.SecurityId, security.ExchangeId, condOrderData.ServerId);
                                double dCostPrice = 0d;
                                if (pos != null)
                                {
                                    dCostPrice =  Math.Round(pos.PositionHoldingCostPrice, security.Digits);
                                }
                                dPrice = Math.Round(dCostPrice + dCostPrice * dBasePrice / 100, security.Digits);
                            }
                        }
                        break;
                    case CondBasePriceType.OpenCost: /// 开仓均价
                        {
                            if (isCredit && creditSecurity != null)
                            {
                                AppCreditPositionData pos = PresenterHelper.FindCreditCachePosition(condOrderData.InvestorID, creditSecurity.SecurityID, creditSecurity.ExchangeIDStr);
                                double dOpenCostPrice = 0d;
                                if (pos != null)
                                {
                                    // Uses PositionCostPrice, whereas the CostPrice case above
                                    // uses PositionHoldingCostPrice.
                                    dOpenCostPrice = Math.Round(pos.PositionCostPrice, creditSecurity.Digits);
                                }
                                dPrice = Math.Round(dOpenCostPrice + dOpenCostPrice * dBasePrice / 100, creditSecurity.Digits);
                            }
                            else if (!isCredit && security != null)
                            {
                                AppCommonPositionData pos = PresenterHelper.FindStockCachePositionByServerID(condOrderData.InvestorID, security.SecurityId, security.ExchangeId, condOrderData.ServerId);
                                double dOpenCostPrice = 0d;
                                if (pos != null)
                                {
                                    dOpenCostPrice = Math.Round(pos.PositionCostPrice, security.Digits);
                                }
                                dPrice = Math.Round(dOpenCostPrice + dOpenCostPrice * dBasePrice / 100, security.Digits);
                            }
                        }
                        break;
                }
                // Both stay 0 when no security object is available.
                double upper = 0d, growth = 0d;
                string sTrack = string.Empty;

                if (isCredit && creditSecurity != null)
                {
                    upper = Math.Round(dPrice - creditSecurity.PreClosePrice, creditSecurity.Digits);
                    // growth is a fraction. For example, a change of 0.50 on a close of 10.00
                    // gives 0.05, which p2 prints as a percentage with two decimals.
                    growth = upper / creditSecurity.PreClosePrice;
                }
                else if (!isCredit && security != null)
                {
                    upper = Math.Round(dPrice - security.PreClosePrice, security.Digits);
                    growth = upper / security.PreClosePrice;
                }
                // Positive changes get an explicit plus sign; negative values already carry their
                // minus sign.
                sTrack = upper > 0 ? "+" + upper.ToString() : upper.ToString();

                string tip = string.Format("{0}{1}({2}, {3})",
                cbeTriggerPriceType.SelectedItem.ToString(),
                dPrice,
                sTrack,
                growth.ToString("p2"));
                // When the text is unchanged, trgPrice is left alone and no UI update is queued.
                if (!tip.Equals(lcTriggerPriceTip.Text))
                {
                    trgPrice = dPrice;
                    // The label text and UpdatePriceTip run together in one action passed to
                    // XtraGridHelper.UpdateGuiByInvoker with this form.
                    MethodInvoker action = delegate ()
                    {
                        lcTriggerPriceTip.Text = tip;
                        UpdatePriceTip();
                    };
                    XtraGridHelper.UpdateGuiByInvoker(this, action);
                }
            }
        }

        /// <summary>
        /// Turns the stored order codes back into a display label. Code '2' is split further by the
        /// trigger price type, '5' by the time condition and '1' by the volume condition. Unknown
        /// codes return an empty string.
        /// </summary>
        private string GetCondOrderPriceTypeDesc(char priceType, char timeCondition, char volumeCondition, char trgOrderPriceType)
        {
            string desc = string.Empty;
            switch (priceType)
            {
                case '2':
                    {
                        switch (trgOrderPriceType)
                        {
                            case '1':
                                desc = "自定义价格";
                                break;
                            case '3':
                                desc = "卖一价";
                                break;
                            case '2':
                                desc = "最新价";
                                break;
                            case '4':
                                desc = "买一价";
                                break;
                        }
                    }
                    break;
                case '6':
                    desc = "本方最优";
                    break;
                case '3':
                    desc = "对手方最优";
                    break;
                case '5':
                    // A time condition of '1' selects the immediate-or-cancel wording; any other
                    // value selects the convert-to-limit wording.
                    desc = (timeCondition == '1' ? "最优五档即时成交剩余撤销" : "最优五档成交转限价");
                    break;
                case '1':
                    // A volume condition of '1' selects the partial-fill wording; any other value
                    // selects the all-or-nothing wording.
                    desc = (volumeCondition == '1' ? "立即成交转撤销" : "全额成交转撤销");
                    break;
            }
            return desc;
        }

        /// <summary>
        /// Each edit to the trigger price text recomputes the tip and possibly trgPrice.
        /// </summary>
        private void TeTriggerPrice_TextChanged(object sender, EventArgs e)
        {
            UpdateTriggerPriceTip();
        }

        /// <summary>
        /// Each tick count change rewrites the offset label through UpdateFloatTip.
        /// </summary>
        private void SePriceTicks_EditValueChanged(object sender, EventArgs e)
        {
            UpdateFloatTip();
        }
    }
}
