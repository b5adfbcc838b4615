/*
 * Drives the conditional-order panel's reactions to its condition-type choices. Changing the
 * trigger type sets the order direction, the insert button's caption and colour, and whether the
 * position-cost row is shown. The reference-price combo boxes are rebuilt and their spin editors
 * re-seeded from cached market data, and tip labels show trigger and order prices against the
 * previous close or the trigger price. The maximum order volume is requested through the
 * presenter, and lastMaxOrderFiledData suppresses duplicate requests. Replies come back through
 * UpdateMaxOrderVolume, which accepts only the reply matching the last request; UpdateMaxVolume
 * then updates the label and resets the fraction buttons, which split that maximum into 1/1 to 1/5
 * of it.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Google.Protobuf;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using Jallazo.Framework;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

namespace Jallazo.Credit.conditional
{
    public partial class ConditionalInputCtrlV2 : UserControl
    {

        /// <summary>
        /// 当条件触发类型切换时
        /// 联动方向
        /// </summary>
        private void LimitCondCaseChanged(CondTriggerType condCase)
        {
            //限价
            if (CondOrderHelper.IsLimitCondTriggerType(condCase))
            {
                // Limit trigger types that match none of these four branches leave the direction,
                // button and labels as they were.
                if (condCase == CondTriggerType.GreaterOrEqual)
                {
                    //方向  大于
                    condOrderDirection = TTORATstpDirectionType.BUY;
                    btnInsert.Text = "条件买入";
                    btnInsert.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
                    lciPositionCost.Visibility = LayoutVisibility.Never;
                    lciMaxVolume.Text = "   可买";
                    // Clearing the remembered request makes the following QueryMaxOrderVolume send
                    // a query even when its fields equal the last one sent.
                    lastMaxOrderFiledData = null;
                    QueryMaxOrderVolume();

                }
                else if (condCase == CondTriggerType.LimitCompareLessOrEqual)
                {
                    // The Margin direction gets the same buy-side look and the same fresh
                    // max-volume query as a plain buy; only the direction and the caption differ.
                    condOrderDirection = TTORATstpDirectionType.Margin;
                    btnInsert.Text = "条件融资买入";
                    btnInsert.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
                    lciPositionCost.Visibility = LayoutVisibility.Never;
                    lciMaxVolume.Text = "   可买";
                    lastMaxOrderFiledData = null;
                    QueryMaxOrderVolume();
                }
                else if (condCase == CondTriggerType.LessOrEqual || condCase == CondTriggerType.CrossBelow)
                {
                    //方向  小于
                    condOrderDirection = TTORATstpDirectionType.SELL;
                    btnInsert.Text = "条件卖出";
                    btnInsert.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
                    // The position-cost row is shown only for a single security and stays hidden
                    // in basket mode.
                    lciPositionCost.Visibility = isBasket ? LayoutVisibility.Never : LayoutVisibility.Always;
                    lciMaxVolume.Text = "   可卖";

                }
                else if (condCase == CondTriggerType.OrderProfitRate)
                {
                    // The cancel branch neither queries a volume nor changes the max-volume label,
                    // so that label keeps its previous text.
                    condOrderDirection = TTORATstpDirectionType.CANCEL;
                    btnInsert.Text = "条件撤单";
                    btnInsert.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
                    lciPositionCost.Visibility = LayoutVisibility.Never;
                }
            }
        }

        /// <summary>
        /// Rebuilds the cross reference-type list and keeps the previous choice when it is still
        /// offered. In basket mode only the percent-change entry is listed.
        /// </summary>
        private void InitCrossCondType()
        {
            // The current text is read before the items are cleared, because the lookup after
            // EndUpdate matches the new list by this text.
            string text = this.cbeCrossCondType.Text;
            this.cbeCrossCondType.Properties.BeginUpdate();
            this.cbeCrossCondType.Properties.Items.Clear();
            if (isBasket)
            {
                this.cbeCrossCondType.Properties.Items.Add(DescriptionHelper.GetEnumFieldDescription(CondBasePriceType.PriceUpDownPercent));
            }
            else
            {
                this.cbeCrossCondType.Properties.Items.Add(DescriptionHelper.GetEnumFieldDescription(CondBasePriceType.LastPrice));
                this.cbeCrossCondType.Properties.Items.Add(DescriptionHelper.GetEnumFieldDescription(CondBasePriceType.PriceUpDownPercent));
            }
            this.cbeCrossCondType.Properties.EndUpdate();
            // If the old text is absent from the new list, for example the last-price entry after
            // switching to basket mode, the first item is selected.
            int num = this.cbeCrossCondType.Properties.Items.IndexOf(text);
            if (num >= 0)
            {
                this.cbeCrossCondType.SelectedIndex = num;
            }
            else
            {
                this.cbeCrossCondType.SelectedIndex = 0;
            }
            // The handler is invoked directly, so the editor's bounds, seed value and unit label
            // are applied after every rebuild, whatever the selection events did.
            this.CbeCrossCondType_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Mirrors InitCrossCondType for the rebound reference type, with the same basket rule and
        /// the same selection fallback.
        /// </summary>
        private void InitReboundCondType()
        {
            string text = this.cbeReboundCondType.Text;
            this.cbeReboundCondType.Properties.BeginUpdate();
            this.cbeReboundCondType.Properties.Items.Clear();
            if (isBasket)
            {
                this.cbeReboundCondType.Properties.Items.Add(DescriptionHelper.GetEnumFieldDescription(CondBasePriceType.PriceUpDownPercent));
            }
            else
            {
                this.cbeReboundCondType.Properties.Items.Add(DescriptionHelper.GetEnumFieldDescription(CondBasePriceType.LastPrice));
                this.cbeReboundCondType.Properties.Items.Add(DescriptionHelper.GetEnumFieldDescription(CondBasePriceType.PriceUpDownPercent));
            }
            this.cbeReboundCondType.Properties.EndUpdate();
            int num = this.cbeReboundCondType.Properties.Items.IndexOf(text);
            if (num >= 0)
            {
                this.cbeReboundCondType.SelectedIndex = num;
            }
            else
            {
                this.cbeReboundCondType.SelectedIndex = 0;
            }
            this.CbeReboundCondType_SelectedIndexChanged(null, null);
        }

        private void InitDynamicCondType()
        {
            // Only the tick-count base is offered for dynamic conditions, so index 0 is always
            // that entry.
            this.cbeDynamicCondType.Properties.BeginUpdate();
            this.cbeDynamicCondType.Properties.Items.Clear();
            this.cbeDynamicCondType.Properties.Items.Add(DescriptionHelper.GetEnumFieldDescription(CondBasePriceType.PriceTickNum));
            this.cbeDynamicCondType.Properties.EndUpdate();
            this.cbeDynamicCondType.SelectedIndex = 0;
        }

        private void CbeDynamicCondType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The suffix differs for the two multi-tick dynamic types and ObtainHighest;
            // UpdateReboundTickTip builds the same suffix.
            string text = (CurCondTrgType == CondTriggerType.DynFallMultiTick || CurCondTrgType == CondTriggerType.DynRiseMultiTick || CurCondTrgType == CondTriggerType.ObtainHighest) ? "之后触发" : "后触发";
            if (DynamicCondType == CondBasePriceType.PriceTickNum)
            {
                // Each time this runs, the tick count is reset to 1 and restricted to whole
                // numbers from 1 to 100000.
                this.seReboundTick.Value = 1m;
                seReboundTick.Properties.IsFloatValue = false;
                this.seReboundTick.Properties.MinValue = 1m;
                this.seReboundTick.Properties.MaxValue = 100000m;
                this.seReboundTick.Properties.Increment = 1m;
                this.lcReboundTickUnit.Text = "个Tick" + text;
            }
            this.UpdateReboundTickTip();
        }

        private void CbeReboundCondType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The value is zeroed first, so a figure entered in one unit does not carry over when
            // switching between price and percent.
            seReboundPrice.Value = decimal.Zero;
            switch (ReboundCondType)
            {
                case CondBasePriceType.LastPrice:
                    // In price mode the lower bound is zero; in percent mode it is
                    // decimal.MinValue, so negative changes are allowed.
                    this.seReboundPrice.Properties.MinValue = decimal.Zero;
                    this.seReboundPrice.Properties.MaxValue = decimal.MaxValue;
                    // The editor is seeded from the cached quote only for a single security; in
                    // basket mode, or when no quote is cached, it stays at zero.
                    if (this.LKCreditSecurity != null && !isBasket)
                    {
                        AppMarketData appMarketData = PresenterHelper.FindCacheMarket(LKCreditSecurity.SecurityID,
                            LKCreditSecurity.ExchangeIDStr, true);
                        if (appMarketData != null)
                        {
                            this.seReboundPrice.Value = (decimal)appMarketData.LastPrice;
                        }
                    }
                    // The unit label is toggled by replacing one unit character with the other, so
                    // the label text must already contain one of the two.
                    this.lcReboundRateUnit.Text = this.lcReboundRateUnit.Text.Replace("%", "元");
                    break;
                case CondBasePriceType.PriceUpDownPercent:
                    this.seReboundPrice.Properties.MinValue = decimal.MinValue;
                    this.seReboundPrice.Properties.MaxValue = decimal.MaxValue;
                    if (this.LKCreditSecurity != null && !isBasket)
                    {
                        AppMarketData appMarketData = PresenterHelper.FindCacheMarket(LKCreditSecurity.SecurityID,
                            LKCreditSecurity.ExchangeIDStr, true);
                        if (appMarketData != null)
                        {
                            // The cached change is multiplied by 100 and rounded to two places, so
                            // 0.01234 is shown as 1.23 next to the percent unit.
                            this.seReboundPrice.Value = (decimal)Math.Round(appMarketData.PriceUpDownPercent * 100, 2);
                        }
                    }
                    this.lcReboundRateUnit.Text = this.lcReboundRateUnit.Text.Replace("元", "%");
                    break;
            }
            // The tip is refreshed after the bounds and seed value are set, so it reflects the new
            // reference type.
            this.UpdatePriceCondTrgPriceTip();
        }

        private void CbeCrossCondType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same reset, bounds and seeding rules as the rebound handler, applied to the cross
            // editor and its unit label.
            seCrossPrice.Value = decimal.Zero;
            switch (CrossCondType)
            {
                case CondBasePriceType.LastPrice:
                    this.seCrossPrice.Properties.MinValue = decimal.Zero;
                    this.seCrossPrice.Properties.MaxValue = decimal.MaxValue;
                    if (this.LKCreditSecurity != null && !isBasket)
                    {
                        AppMarketData appMarketData = PresenterHelper.FindCacheMarket(LKCreditSecurity.SecurityID,
                            LKCreditSecurity.ExchangeIDStr, true);
                        if (appMarketData != null)
                        {
                            this.seCrossPrice.Value = (decimal)appMarketData.LastPrice;
                        }
                    }
                    this.lcCrossRateUnit.Text = this.lcCrossRateUnit.Text.Replace("%", "元");
                    break;
                case CondBasePriceType.PriceUpDownPercent:
                    this.seCrossPrice.Properties.MinValue = decimal.MinValue;
                    this.seCrossPrice.Properties.MaxValue = decimal.MaxValue;
                    if (this.LKCreditSecurity != null && !isBasket)
                    {
                        AppMarketData appMarketData = PresenterHelper.FindCacheMarket(LKCreditSecurity.SecurityID,
                            LKCreditSecurity.ExchangeIDStr, true);
                        if (appMarketData != null)
                        {
                            // As in the rebound case, a cached change of 0.01234 becomes 1.23 once
                            // the label shows the percent unit.
                            this.seCrossPrice.Value = (decimal)Math.Round(appMarketData.PriceUpDownPercent * 100, 2);
                        }
                    }
                    this.lcCrossRateUnit.Text = this.lcCrossRateUnit.Text.Replace("元", "%");
                    break;
            }
            this.UpdatePriceCondTrgPriceTip();
        }

        private void CbeCacheSpot_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The displayed description is mapped back to the service enum, and
            // DoCondOrderServiceChanged then applies the new service.
            if (this.cbeCacheSpot.SelectedItem != null)
            {
                CondOrderService = DescriptionHelper.GetEnumByDescription<CondOrderService>(cbeCacheSpot.SelectedItem?.ToString());
                DoCondOrderServiceChanged();
            }
        }

        private bool IsSkCond()
        {

            // True only for the BorderCache and BorderNight services.
            return CondOrderService == CondOrderService.BorderCache || CondOrderService == CondOrderService.BorderNight;

        }
        private void SeReboundTick_ValueChanged(object sender, EventArgs e)
        {
            UpdateReboundTickTip();
        }

        private void UpdateReboundTickTip()
        {
            // Same suffix rule as CbeDynamicCondType_SelectedIndexChanged.
            string text = (CurCondTrgType == CondTriggerType.DynFallMultiTick || CurCondTrgType == CondTriggerType.DynRiseMultiTick || CurCondTrgType == CondTriggerType.ObtainHighest) ? "之后触发" : "后触发";
            if (DynamicCondType == CondBasePriceType.PriceTickNum)
            {
                if (LKCreditSecurity != null)
                {
                    // The label adds the total price distance: a PriceTick of 0.01 and 5 ticks
                    // show "(0.05)". The spin value is cast to int before the multiplication.
                    this.lcReboundTickUnit.Text = string.Format("个Tick({0}){1}", LKCreditSecurity.PriceTick * (int)seReboundTick.Value, text);
                }
                else
                {
                    this.lcReboundTickUnit.Text = "个Tick" + text;
                }
            }

            // The high/low distance tip applies only to the two multi-tick dynamic types and
            // ObtainHighest; other types return after the unit label is set.
            if (CurCondTrgType != CondTriggerType.DynFallMultiTick && CurCondTrgType != CondTriggerType.DynRiseMultiTick && CurCondTrgType != CondTriggerType.ObtainHighest)
            {
                return;
            }

            double dynBasePriceVal = 0;
            // Without a security, 3 digits are used and the distance stays 0.
            int digits = 3;
            if (LKCreditSecurity != null)
            {
                digits = LKCreditSecurity.Digits;
                if (DynamicCondType == CondBasePriceType.PriceTickNum)
                {
                    dynBasePriceVal = LKCreditSecurity.PriceTick * (double)seReboundTick.Value;
                }
                // The distance is rounded to the security's price digits and is later formatted
                // with the same count, e.g. 10 ticks of 0.01 with 3 digits give "0.100".
                dynBasePriceVal = Math.Round(dynBasePriceVal, digits);
            }


            // DynRiseMultiTick measures the last price's rise above the low; the other two types
            // measure its fall below the high.
            if (CurCondTrgType == CondTriggerType.DynRiseMultiTick)
            {
                this.lcDynamicFallTip.Text = "最新价-最低价 > " + dynBasePriceVal.ToString(string.Format("f{0}", digits));
            }
            else
            {
                this.lcDynamicFallTip.Text = "最高价-最新价 > " + dynBasePriceVal.ToString(string.Format("f{0}", digits));
            }
        }
        /// <summary>
        /// Fills the security lookup. It does nothing in basket mode or before the control's handle
        /// exists, and in the sell direction it lists only securities currently held.
        /// </summary>
        private void InitSecurityDataSource()
        {
            if (isBasket)
            {
                return;
            }
            if (!this.IsHandleCreated)
            {
                return;
            }
            
            // The selected key is captured before reloading, so the current security can stay
            // selected if it is still held.
            string preSecurityKey = this.LKCreditSecurity?.PrmKey;
            AppCreditSecurityData[] creditSecurityDatas = PresenterHelper.GetLkCreditSecurity();
            // If the credit security list is unavailable, the lookup keeps its current data.
            if (creditSecurityDatas == null)
            {
                return;
            }
            if (condOrderDirection == TTORATstpDirectionType.SELL)
            {
                // Positions are fetched inside Task.Run rather than directly on the calling
                // thread.
                Task.Run(() =>
                {
                    //需要当前持仓列表
                    List<AppCreditPositionData> entrustSecuritiesDatas = presenter.GetCreditPosition(InvestorID);
                    if (entrustSecuritiesDatas.Count > 0)
                    {
                        var creditSecurityDataList = new List<AppCreditSecurityData>();
                        entrustSecuritiesDatas.ForEach(x =>
                        {
                            // Each position is matched to a security by its DispPrmKey; positions
                            // with no matching security are left out of the list.
                            AppCreditSecurityData screditSecurityData = creditSecurityDatas.FirstOrDefault(t => t.PrmKey == x.DispPrmKey);
                            if (screditSecurityData != null)
                            {
                                creditSecurityDataList.Add(screditSecurityData);
                            }
                        }
                        );
                        // The direction is checked again after the fetch, and the result is
                        // dropped if the direction is no longer sell.
                        if (condOrderDirection != TTORATstpDirectionType.SELL)
                        {
                            return;
                        }


                        // When nothing was selected or the selected security is not held, the
                        // first position's key is passed as the new selection.
                        if (preSecurityKey == null || !entrustSecuritiesDatas.Any(x => x.DispPrmKey == preSecurityKey))
                        {
                            preSecurityKey = entrustSecuritiesDatas.ToList()[0].DispPrmKey;
                            this.lueSecurity.InitDataSource(creditSecurityDataList, preSecurityKey);
                        }
                        else
                        {
                            this.lueSecurity.InitDataSource(creditSecurityDataList);
                        }
                    }
                    else
                    {
                        // With no positions, the selection is cleared on the UI thread through
                        // BeginInvoke, and the lookup gets an empty list.
                        if (this.LKCreditSecurity != null)
                        {
                            this.BeginInvoke(new Action(() =>
                            {
                                this.lueSecurity.SetupEditValue(string.Empty);
                            }));
                        }
                        this.lueSecurity.InitDataSource(new List<AppCreditSecurityData>());
                    }
                });
            }
            else
            {
                // For every direction other than sell, the lookup lists every credit security.
                this.lueSecurity.InitDataSource(creditSecurityDatas.ToList());
            }
        }
        /// <summary>
        /// Returns the position matching the selected security's key on the current node, or null
        /// when no security is selected or no position matches.
        /// </summary>
        public AppCreditPositionData GetCurPositon()
        {
            if (LKCreditSecurity == null)
            {
                return null;
            }
            return this.presenter.GetCreditPosition(InvestorID).Find(x => x.DispPrmKey == LKCreditSecurity.PrmKey && x.ServerId == CurrentNodeID);
        }

        private void TeOrderPrice_TextChanged(object sender, EventArgs e)
        {
            this.UpdatePriceTip();
            this.QueryMaxOrderVolume();
        }

        private void TeProtectPrice_TextChanged(object sender, EventArgs e)
        {
            this.QueryMaxOrderVolume();
        }

        /// <summary>
        /// Shows the order price against the trigger price. With trigger 10, order 10.2 and 2
        /// digits, upDown is 0.2 and the text reads "触发价10(+0.2, 2.00%)".
        /// </summary>
        private void UpdatePriceTip()
        {
            double trigPrice = GetTriggerPrice();
            // The default text stays in place when there is no security or the trigger price is
            // not positive.
            this.lcPriceTip.Text = "触发价基础上(0, 0.00%)";

            AppCreditSecurityData securityData = LKCreditSecurity;
            if (securityData != null && trigPrice > 0)
            {
                // If the price text does not parse, price is 0, so the tip shows the full trigger
                // price as a fall.
                double.TryParse(teOrderPrice.Text, out var price);
                double upDown = Math.Round(price - trigPrice, securityData.Digits);
                double upDownPercent = upDown / trigPrice;
                string upDwonStr = upDown > 0 ? "+" + upDown.ToString() : upDown.ToString();
                this.lcPriceTip.Text = string.Format("触发价{0}({1}, {2})", trigPrice, upDwonStr, upDownPercent.ToString("P2")); ;
            }
        }

        /// <summary>
        /// Starts from the triggerPrice field. Dynamic orders use the rebound price for the two
        /// two-segment percent types and the cross price otherwise. Limit types use the upper limit
        /// price when the security has a price limit, and otherwise 0, which makes UpdatePriceTip
        /// keep its default text.
        /// </summary>
        private double GetTriggerPrice()
        {
            AppCreditSecurityData securityData = LKCreditSecurity;
            double trigPrice = triggerPrice;

            if (condOrderType == CondOrderType.Dynamic)
            {
                if (CurCondTrgType == CondTriggerType.DynRiseSecFallMulPercent || CurCondTrgType == CondTriggerType.DynFallSecRiseMulPercent)
                {
                    trigPrice = GetReboundPrice();
                }
                else
                {
                    trigPrice = GetCrossPrice();
                }
            }
            else if (CondOrderHelper.IsLimitCondTriggerType(CurCondTrgType))
            {
                if (securityData != null && securityData.bPriceLimit)
                {
                    trigPrice = securityData.UpperLimitPrice;
                }
                else
                {
                    trigPrice = 0;
                }
            }

            return trigPrice;
        }

        private void UpdatePriceCondTrgPriceTip()
        {
            string crossTitle = string.Empty;
            string normTitle = string.Empty;
            // Titles come from contingent-condition descriptions. Only the two two-segment types
            // set a second title; any type outside the six listed returns without touching the
            // labels.
            switch (CurCondTrgType)
            {
                case CondTriggerType.DynFallMultiPercent:
                    crossTitle = DescriptionHelper.GetEnumFieldDescription(TTORATstpContingentConditionType.TRIG_ON_SECTION_LOWEST);
                    break;
                case CondTriggerType.DynRiseMultiPercent:
                    crossTitle = DescriptionHelper.GetEnumFieldDescription(TTORATstpContingentConditionType.TRIG_ON_SECTION_HIGHEST);
                    break;
                case CondTriggerType.DynRiseSecFallMulPercent:
                    crossTitle = DescriptionHelper.GetEnumFieldDescription(TTORATstpContingentConditionType.TRIG_ON_SECTION_HIGHEST);
                    normTitle = DescriptionHelper.GetEnumFieldDescription(TTORATstpContingentConditionType.TRIG_ON_SECTION_LOWEST);
                    break;
                case CondTriggerType.DynFallSecRiseMulPercent:
                    crossTitle = DescriptionHelper.GetEnumFieldDescription(TTORATstpContingentConditionType.TRIG_ON_SECTION_LOWEST);
                    normTitle = DescriptionHelper.GetEnumFieldDescription(TTORATstpContingentConditionType.TRIG_ON_SECTION_HIGHEST);
                    break;
                case CondTriggerType.DynFallMultiTick:
                    crossTitle = DescriptionHelper.GetEnumFieldDescription(TTORATstpContingentConditionType.TRIG_ON_SECTION_LOWEST);
                    break;
                case CondTriggerType.DynRiseMultiTick:
                    crossTitle = DescriptionHelper.GetEnumFieldDescription(TTORATstpContingentConditionType.TRIG_ON_SECTION_HIGHEST);
                    break;
                default:
                    return;
            }

            double crossPrice = GetCrossPrice();
            double reboundPrice = GetReboundPrice();
            AppCreditSecurityData securityData = LKCreditSecurity;
            double crossUpDown = 0;
            double corssPercent = 0;

            double rebUpDown = 0;
            double rebPercent = 0;
            if (securityData != null)
            {
                // With a previous close of 10.00, a cross price of 10.50 and 2 digits, crossUpDown
                // is 0.5 and the tip shows "+0.5" and "5.00%". Without a security, both
                // differences and percents stay 0.
                crossUpDown = Math.Round(crossPrice - securityData.PreClosePrice, securityData.Digits);
                corssPercent = crossUpDown / securityData.PreClosePrice;

                rebUpDown = Math.Round(reboundPrice - securityData.PreClosePrice, securityData.Digits);
                rebPercent = rebUpDown / securityData.PreClosePrice;
            }
            string upDwonStr = crossUpDown > 0 ? "+" + crossUpDown.ToString() : crossUpDown.ToString();

            string upDwonStr2 = rebUpDown > 0 ? "+" + rebUpDown.ToString() : rebUpDown.ToString();
            string priceTip = $"{crossTitle}{crossPrice}({upDwonStr}, {corssPercent.ToString("p2")})";
            string priceTip2 = $"{normTitle}{reboundPrice}({upDwonStr2}, {rebPercent.ToString("p2")})";
            this.lcCrossPriceTip.Text = priceTip;
            // The rebound tip label is written only for the two two-segment types, the only ones
            // that set normTitle.
            if (!string.IsNullOrEmpty(normTitle))
            {
                this.lcReboundPriceTip.Text = priceTip2;
            }
            // The order-price tip is refreshed last, because GetTriggerPrice reads the cross and
            // rebound prices that just changed.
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
        /// Ignored before the handle exists. A value for a different direction, or one equal to the
        /// stored maximum, causes no UI work; otherwise maxVolume is stored and the label is
        /// updated synchronously on the UI thread.
        /// </summary>
        public void UpdateMaxVolume(int maxVol, TTORATstpDirectionType tstpDirectionType)
        {
            if (!this.IsHandleCreated)
            {
                return;
            }
            string unitTx = "股";
            AppCreditSecurityData securityData = LKCreditSecurity;
            // The unit is "张" for securities flagged as special-unit and "股" otherwise.
            if (securityData != null && securityData.IsSpecialUnit())
            {
                unitTx = "张";
            }

            if (tstpDirectionType == this.condOrderDirection && maxVol != this.maxVolume)
            {
                this.maxVolume = maxVol;
                this.Invoke(new EventHandler(delegate (object a, EventArgs b)
                {
                    this.lcMaxVolume.Text = string.Format("{0}", this.maxVolume) + "  " + unitTx;

                    // The handlers are detached while the buttons are cleared, so clearing does
                    // not run CkbtnAll_CheckedChanged and overwrite the entered volume; they are
                    // attached again afterwards.
                    this.ckbtnAll.CheckedChanged -= this.CkbtnAll_CheckedChanged;
                    this.ckbtnHalf.CheckedChanged -= this.CkbtnAll_CheckedChanged;
                    this.ckbtnOneThird.CheckedChanged -= this.CkbtnAll_CheckedChanged;
                    this.ckbtnQuarter.CheckedChanged -= this.CkbtnAll_CheckedChanged;
                    this.ckbtnOneFive.CheckedChanged -= this.CkbtnAll_CheckedChanged;
                    this.DisableCkBtn();
                    this.ckbtnAll.CheckedChanged += this.CkbtnAll_CheckedChanged;
                    this.ckbtnHalf.CheckedChanged += this.CkbtnAll_CheckedChanged;
                    this.ckbtnOneThird.CheckedChanged += this.CkbtnAll_CheckedChanged;
                    this.ckbtnQuarter.CheckedChanged += this.CkbtnAll_CheckedChanged;
                    this.ckbtnOneFive.CheckedChanged += this.CkbtnAll_CheckedChanged;
                }));
            }
        }

        private void DisableCkBtn()
        {
            ckbtnAll.Checked = false;
            ckbtnHalf.Checked = false;
            ckbtnOneThird.Checked = false;
            ckbtnQuarter.Checked = false;
            ckbtnOneFive.Checked = false;

            UpdateCheckButtonBackColor(-1);
        }

        /// <summary>
        /// An index of -1 greys all five buttons; 0 to 4 highlights the button at that position in
        /// this array, from All to OneFive.
        /// </summary>
        private void UpdateCheckButtonBackColor(int btnID)
        {
            CheckButton[] checkButtons = new CheckButton[]
            {
                ckbtnAll,
                ckbtnHalf,
                ckbtnOneThird,
                ckbtnQuarter,
                ckbtnOneFive
            };
            foreach (CheckButton btn in checkButtons)
            {
                btn.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            }
            if (btnID >= 0)
            {
                checkButtons[btnID].Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            }
        }

        private void CkbtnAll_CheckedChanged(object sender, EventArgs e)
        {
            // The first checked button in order sets the divisor from 1 to 5. If none is checked,
            // the divisor stays 1 and the All button is highlighted.
            Int32 btnCheckedIdx = 1;
            if (ckbtnAll.Checked)
            {
                btnCheckedIdx = 1;
            }
            else if (ckbtnHalf.Checked)
            {
                btnCheckedIdx = 2;
            }
            else if (ckbtnOneThird.Checked)
            {
                btnCheckedIdx = 3;
            }
            else if (ckbtnQuarter.Checked)
            {
                btnCheckedIdx = 4;
            }
            else if (ckbtnOneFive.Checked)
            {
                btnCheckedIdx = 5;
            }
            UpdateCheckButtonBackColor(btnCheckedIdx - 1);

            AppCreditSecurityData data = LKCreditSecurity;
            if (data == null)
            {
                return;
            }

            // Integer division and rounding down to the buy trading unit: a maximum of 1000 with
            // unit 100 gives 500 for Half and 333, then 300, for OneThird. A unit of 0 skips the
            // rounding.
            int volume = maxVolume / btnCheckedIdx;

            var buyTradeUnit = data.BuyTradingUnit;
            if (buyTradeUnit != 0)
            {
                volume = (volume / buyTradeUnit) * buyTradeUnit;
            }

            if (condOrderDirection == TTORATstpDirectionType.SELL)
            {
                // For a sell, the All button, or a maximum below one trading unit, uses the exact
                // maximum so odd lots can be sold. With a maximum of 150 and unit 100, All gives
                // 150 and Half gives 0.
                if (maxVolume < buyTradeUnit || btnCheckedIdx == 1)
                {
                    volume = maxVolume;
                }
            }

            if (data != null)
            {
                // For BSE securities or securities flagged IsSHKC, a volume below the minimum
                // limit-order volume for the direction is set to 0.
                if (data.IsBSE() || data.IsSHKC)
                {

                    if (condOrderDirection == TTORATstpDirectionType.BUY || condOrderDirection == TTORATstpDirectionType.Margin)
                    {
                        if (volume < data.MinLimitOrderBuyVolume)
                        {
                            volume = 0;
                        }
                    }

                    if (condOrderDirection == TTORATstpDirectionType.SELL)
                    {
                        if (volume < data.MinLimitOrderSellVolume)
                        {
                            volume = 0;
                        }
                    }
                }
            }
            this.teOrderVolume.Text = volume.ToString();
        }

        private void LcMaxVolume_Click(object sender, EventArgs e)
        {
            this.teOrderVolume.Text = maxVolume.ToString();
            // Checking All after the text is written can rerun the fraction handler, which then
            // rewrites the volume under the All-button rules.
            this.ckbtnAll.Checked = true;
        }

        private void UpdateVolumeTip(bool isCheckVolume = false)
        {

            // Buy and margin directions re-query the maximum; every other direction uses the
            // available quantity of the current node's position, or 0 when there is no such
            // position.
            if (LKCreditSecurity == null)
            {
                return;
            }

            //买
            if (condOrderDirection == TTORATstpDirectionType.BUY || condOrderDirection == TTORATstpDirectionType.Margin)
            {
                QueryMaxOrderVolume();
            }
            else//卖
            {
                //查找持仓
                AppCreditPositionData lkEntrustSecuritiesData = GetCurPositon();
                if (lkEntrustSecuritiesData != null)
                {
                    UpdateMaxVolume(lkEntrustSecuritiesData.AvailablePosition, TTORATstpDirectionType.SELL);
                }
                else
                {
                    this.UpdateMaxVolume(0, TTORATstpDirectionType.SELL);
                }
            }
        }

        /// <summary>
        /// Builds a max-volume request from the selected security, the order price type and the
        /// direction. It returns early for a fixed price that is not positive and for a request
        /// equal to the last one sent.
        /// </summary>
        public void QueryMaxOrderVolume()
        {
            AppCreditSecurityData creditSecurityData = LKCreditSecurity;
            if (creditSecurityData == null)
            {
                return;
            }
            AppOrderPriceTypeData appOrderPriceType = GetOrderPriceType(out double price);

            APPCreditMaxOrderFiledData queryData = new APPCreditMaxOrderFiledData();
            queryData.ExchangeID = creditSecurityData.ExchangeID;
            queryData.SecurityID = creditSecurityData.SecurityID;

            if (appOrderPriceType.OrderPriceType == MonitorPriceType.FixedPrice && price <= 0)
            {
                return;
            }
            queryData.OrderPriceType = (char)appOrderPriceType.OrderPriceType;
            queryData.TimeCondition = (char)appOrderPriceType.TimeConditionType;
            queryData.VolumeCondition = (char)appOrderPriceType.VolumeConditionType;
            queryData.Direction = (char)condOrderDirection;
            queryData.LimitPrice = price;
            queryData.InvestorID = this.InvestorID;
            queryData.ShareholderID = this.ShareholderID;
            // The request is compared with the remembered one; clearing that field, as
            // LimitCondCaseChanged does, forces a resend.
            if (queryData.IsEquals(lastMaxOrderFiledData))
            {
                return;
            }
            // The request is remembered before it is sent, so UpdateMaxOrderVolume can match the
            // reply against it.
            lastMaxOrderFiledData = queryData;
            presenter.QueryOrderMaxVolume(queryData, CurrentNodeID);
            // For buy and margin, the shown maximum drops to 0 until the reply arrives through
            // UpdateMaxOrderVolume.
            if (condOrderDirection == TTORATstpDirectionType.BUY || condOrderDirection == TTORATstpDirectionType.Margin)
            {
                this.UpdateMaxVolume(0, condOrderDirection);
            }
        }

        /// <summary>
        /// Same request as QueryMaxOrderVolume, but with no price or duplicate check: it always
        /// sends, records the request and resets the shown maximum to 0 for the current direction.
        /// </summary>
        public void QueryMaxOrderVolumeNoCheck()
        {
            AppCreditSecurityData creditSecurityData = LKCreditSecurity;
            if (creditSecurityData == null)
            {
                return;
            }
            AppOrderPriceTypeData appOrderPriceType = GetOrderPriceType(out double price);

            APPCreditMaxOrderFiledData queryData = new APPCreditMaxOrderFiledData();
            queryData.ExchangeID = creditSecurityData.ExchangeID;
            queryData.SecurityID = creditSecurityData.SecurityID;
            queryData.OrderPriceType = (char)appOrderPriceType.OrderPriceType;
            queryData.TimeCondition = (char)appOrderPriceType.TimeConditionType;
            queryData.VolumeCondition = (char)appOrderPriceType.VolumeConditionType;
            queryData.Direction = (char)condOrderDirection;
            queryData.LimitPrice = price;
            queryData.InvestorID = this.InvestorID;
            queryData.ShareholderID = this.ShareholderID;
            presenter.QueryOrderMaxVolume(queryData, CurrentNodeID);
            lastMaxOrderFiledData = queryData;
            this.UpdateMaxVolume(0, condOrderDirection);
        }

        public void UpdateCreditPositions(List<AppCreditPositionData> positionDatas)
        {
            // The maximum is refreshed from the presenter's positions through GetCurPositon rather
            // than from the list passed in, and then the cost label is updated.
            UpdateVolumeTip(false);
            UpdatePositionCost();
        }

        /// <summary>
        /// Updates the cost label only after the handle exists and posts the change through
        /// BeginInvoke. An unchanged text is not posted, and with no position both costs show "--".
        /// </summary>
        private void UpdatePositionCost()
        {
            AppCreditPositionData curPosition = GetCurPositon();
            if (this.IsHandleCreated)
            {
                if (curPosition != null)
                {
                    string newPositionCost = "摊薄成本: " + curPosition.PositionHoldingCostPrice.ToString("f3") +
                                             "  开仓成本: " + curPosition.PositionCostPrice.ToString("f3");
                    if (newPositionCost != this.lcPositionCost.Text)
                    {
                        this.BeginInvoke(new Action(() =>
                        {
                            this.lcPositionCost.Text = newPositionCost;
                        }));
                    }
                }
                else
                {
                    this.BeginInvoke(new Action(() => { this.lcPositionCost.Text = "摊薄成本: --  开仓成本: --"; }));
                }
            }
        }

        /// <summary>
        /// Ignores orders with an empty OrderSysID. An ID not seen before triggers a re-query and
        /// is recorded only while a security is selected; a known ID triggers a re-query only for
        /// status '5' or '6'.
        /// </summary>
        public void UpdateCreditOrder(AppCreditOrderData data)
        {
            if (!string.IsNullOrEmpty(data.OrderSysID))
            {
                if (!this.orderSysId.Contains(data.OrderSysID))
                {
                    if (LKCreditSecurity != null)
                    {
                        this.QueryMaxOrderVolumeNoCheck();
                        this.orderSysId.Add(data.OrderSysID);
                    }
                }
                else
                {
                    if (data.OrderStatus == '6' ||
                        data.OrderStatus == '5')
                    {
                        if (LKCreditSecurity != null)
                        {
                            this.QueryMaxOrderVolumeNoCheck();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A reply is applied only when it equals the last request sent, so replies for earlier
        /// security, price or direction settings are discarded.
        /// </summary>
        public void UpdateMaxOrderVolume(APPCreditMaxOrderFiledData data)
        {
            if (data != null)
            {
                if (data.IsEquals(this.lastMaxOrderFiledData))
                {
                    this.UpdateMaxVolume(data.MaxVolume, (TTORATstpDirectionType)data.Direction);
                }
            }
        }
    }
}
