/*
 * Event handlers and helpers for a WinForms conditional-order input control. They respond to
 * combo-box changes for the basket order policy, basket choice, condition trigger type, cross,
 * rebound and dynamic base types, and the order service. Each response reconfigures layout-item
 * visibility, label texts and spin-editor ranges, then passes the change on to other methods of
 * the control. Shared fields such as PreOrderPolicyType, condOrderDirection, basketName and
 * CondOrderService carry state between handlers. The Init methods refill a combo list first and
 * then call the matching handler themselves, so dependent editors are rebuilt right after the list
 * changes. Two helpers ask the user to confirm an order when cached market data has NeedWarnRisk
 * set.
 */
using System;
using System.Windows.Forms;

using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using System.Text;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using Jallazo.BizAdapter.Mvp;
using Jallazo.BizAdapter;
using DevExpress.XtraCharts;
using Jallazo.SharedControls;
using DevExpress.XtraLayout.Utils;

namespace Jallazo.Stock.conditional
{
    public partial class ConditionalInputCtrlV2 : UserControl
    {
        /// <summary>
        /// Reconfigures the basket volume editor for the chosen basket policy, setting its label,
        /// bounds, step and default value. A case with no matching branch changes nothing except
        /// PreOrderPolicyType.
        /// </summary>
        void CbeBasketOrderPolicy_SelectedIndexChanged(object sender, EventArgs e)
        {
            #region 条件变化时，改变默认下拉和限制
            switch (TgtOrderPolicyType)
            {
                // Counts whole baskets: integer step 1 with a default of 1. The separate unit item
                // is hidden because the label already names the unit.
                case Jallazo.Common.BasketTradePolicyType.OrderPlaceVolume://按篮子份数下单    
                    lciBasketVol.Text = "   份数";
                    seBasketVolume.Properties.MinValue = 1;
                    seBasketVolume.Properties.MaxValue = int.MaxValue;
                    seBasketVolume.Properties.Increment = 1;
                    seBasketVolume.Value = 1;
                    this.lciBasketVolUnit.Visibility = LayoutVisibility.Never;//单位已在份数后
                    break;
                // A fixed share quantity. It steps by 100 and defaults to 100, so one click on the
                // spinner moves 100 to 200.
                case Jallazo.Common.BasketTradePolicyType.OrderPlaceQuantity://固定数量
                    lciBasketVol.Text = "   固定数量";
                    seBasketVolume.Properties.MinValue = 1;
                    seBasketVolume.Properties.MaxValue = int.MaxValue;
                    seBasketVolume.Properties.Increment = 100;
                    seBasketVolume.Value = 100;
                    this.lciBasketVolUnit.Visibility = LayoutVisibility.Never;//单位已在份数后
                    break;
                // A percentage from 1 to 100, shown with the % unit item. The basket selector is
                // also reset to its first entry.
                case Jallazo.Common.BasketTradePolicyType.OrderPlaceRatioCollect://整篮下单
                    lciBasketVol.Text = "   比例";
                    seBasketVolume.Properties.MinValue = 1;
                    seBasketVolume.Properties.MaxValue = 100;
                    seBasketVolume.Properties.Increment = 10;

                    // The value is kept when switching straight from the other ratio policy, where
                    // it has the same meaning. For example, 60% under close-position ratio stays
                    // 60% here, while coming from the quantity policy resets it to 100.
                    if (PreOrderPolicyType != BasketTradePolicyType.ClosePositionRatioCollect)
                    {
                        seBasketVolume.Value = 100;
                    }
                    this.lciBasketVolUnit.Visibility = LayoutVisibility.Always;//显示%
                    // Resetting the basket selector to the first entry makes the ratio apply to
                    // the first basket in the list.
                    cmb_allBasket.SelectedIndex = 0;
                    break;
                case Jallazo.Common.BasketTradePolicyType.ClosePositionRatioCollect://整篮清仓 
                    lciBasketVol.Text = "   比例";
                    seBasketVolume.Properties.MinValue = 1;
                    seBasketVolume.Properties.MaxValue = 100;
                    seBasketVolume.Properties.Increment = 10;

                    // This mirrors the rule above. A ratio carried over from the order-place ratio
                    // policy is kept instead of being reset to 100.
                    if (PreOrderPolicyType != BasketTradePolicyType.OrderPlaceRatioCollect)
                    {
                        seBasketVolume.Value = 100;
                    }
                    this.lciBasketVolUnit.Visibility = LayoutVisibility.Always;//显示%
                    cmb_allBasket.SelectedIndex = 0;
                    break;
            }
            // Recorded after the switch so the next change can tell whether it comes from the
            // other ratio policy.
            PreOrderPolicyType = TgtOrderPolicyType;
            #endregion
        }
        /// <summary>
        /// Stores the chosen basket name and rebuilds the policy list to match it. Empty text
        /// leaves both the name-dependent lists and the price types as they are.
        /// </summary>
        void Cmb_allBasket_SelectedIndexChanged(object sender, EventArgs e)
        {
            basketName = cmb_allBasket.Text;
            if (!string.IsNullOrEmpty(basketName))
            {
                // The "我的持仓" entry gets the holding-specific policy set. Every other basket name
                // gets the general basketPolicys set.
                if(basketName == "我的持仓")
                {
                    InitComboxBoxContent(cbeBasketOrderPolicy, holdingbasketPolicys);
                }
                else
                {
                    InitComboxBoxContent(cbeBasketOrderPolicy, basketPolicys);
                }

                // The price-type choices are rebuilt only after the policy list has been replaced.
                ReInitPriceType();
            }
        }

        /// <summary>
        /// Fills a combo box with one "index-description" entry per enum value, in array order, and
        /// selects the first. For example, two values produce "0-A" and "1-B", where A and B are
        /// their GetEnumFieldDescription texts.
        /// </summary>
        private void InitComboxBoxContent(ComboBoxEdit cbe, Enum[] values)
        {
            // BeginUpdate and EndUpdate bracket the clear-and-add so the list is changed as one
            // batch.
            cbe.Properties.BeginUpdate();
            cbe.Properties.Items.Clear();
            for (int i = 0; i < values.Length; i++)
            {
                cbe.Properties.Items.Add(string.Format("{0}-{1}", i, values[i].GetEnumFieldDescription()));
            }
            cbe.Properties.EndUpdate();
            // Selecting index 0 assumes the array is non-empty. With an empty array the list stays
            // empty.
            cbe.SelectedIndex = 0;
        }
         
        /// <summary>
        /// Remembers the requested visibility in showCacheSpot but shows the service selector only
        /// if Global.SkStockLogined() also returns true. The tip item always follows the selector's
        /// resulting visibility.
        /// </summary>
        public void ShowCacheSpot(bool visible)
        {
            showCacheSpot = visible;
            this.lciCacheSpot.Visibility = visible && Global.SkStockLogined() ? LayoutVisibility.Always : LayoutVisibility.Never;
            this.lciCacheSpotTip.Visibility = this.lciCacheSpot.Visibility;
        }

        /// <summary>
        /// 设置预存单服务商
        /// </summary>
        /// <param name="condOrderService"></param>
        public void SetCondOrderService(CondOrderService condOrderService)
        {
            // The selector is rebuilt first because the enum value is then used directly as a list
            // position. This relies on InitCacheSpot adding items in the enum's numeric order.
            InitCacheSpot();
            cbeCacheSpot.SelectedIndex = (int)condOrderService;
            // Called with null arguments to run the same path as a user selection, which re-reads
            // the selected description and updates CondOrderService.
            CbeCacheSpot_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// 设置预存单服务商
        /// </summary>
        /// <param name="condOrderService"></param>
        public void SetCondOrderService2(CondOrderService condOrderService)
        {
            // Selects by description text instead of position and does not rebuild the list, so
            // the item with that description must already be present.
            cbeCacheSpot.SelectedItem = condOrderService.GetEnumFieldDescription();
            CbeCacheSpot_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Routes a trigger-type change to the group it belongs to. Stop-profit/loss types refresh
        /// the trigger price, limit types reset the order side and layout, and price types only
        /// record the type.
        /// </summary>
        public void CbeCondCase_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (CondCase)
            {
                case CondTriggerType.SL_MainPrice:
                case CondTriggerType.SL_CntrRatio:
                case CondTriggerType.SL_StockPriceRatio:
                    this.StopProfitLossType = CondCase;
                    this.UpdateTriggerPrice();
                    break;
                case CondTriggerType.LegRatio:
                case CondTriggerType.NetMarginRatio:
                case CondTriggerType.PositionRatio:
                case CondTriggerType.CondCancel:
                    // The trigger price text is cleared because these condition types do not use a
                    // price trigger.
                    this.teTriggerPrice.Text = string.Empty;
                    this.LimitCondType = CondCase;
                    // Order matters here. The direction and button are set first, the queue amount
                    // is initialised next, and the layout is switched last. That last step also
                    // re-runs the price-type handler for non-cancel types.
                    LimitCondCaseChanged(CondCase);
                    InitQueueAmount();
                    ShowSettingByLimitCondTriggerType(CondCase);
                    break;
                case CondTriggerType.LastPrice:
                case CondTriggerType.PriceUpDown:
                case CondTriggerType.DynamicBid:
                case CondTriggerType.DynamicOffer:
                case CondTriggerType.PriceCross:
                case CondTriggerType.PriceRebound:
                    this.PriceCondType = CondCase;
                    break;
            }
            // These two calls run for every trigger type, including types with no case in the
            // switch above.
            DoCondTriggerTypeChanged(CondCase);
            UpdatePriceCondTrgPriceTip();
        }

        /// <summary>
        /// Switches the layout between cancel-order settings and order settings. Items that a
        /// branch does not name keep the visibility they had before.
        /// </summary>
        private void ShowSettingByLimitCondTriggerType(CondTriggerType condCase)
        {
            // For conditional cancel, the security row is shown even in basket mode. Basket mode
            // only decides which of the two cancel panels appears.
            if (condCase == CondTriggerType.CondCancel)
            {
                this.lciSecurity.Visibility = LayoutVisibility.Always;
                this.lciBasket.Visibility = LayoutVisibility.Never;
                this.lciBasetSet.Visibility = LayoutVisibility.Never;
                this.labelControl13.Text = "撤单设置";

                if (this.IsBasket)
                {
                    this.lci_CancelOrder_Normal.Visibility = LayoutVisibility.Never;
                    this.lci_CancelOrder_Basket.Visibility = LayoutVisibility.Always;
                }
                else
                {
                    this.lci_CancelOrder_Normal.Visibility = LayoutVisibility.Always;
                    this.lci_CancelOrder_Basket.Visibility = LayoutVisibility.Never;
                }

                // Every order-entry item is hidden, including the price type, volume,
                // quick-fraction buttons, spacers and basket policy fields, because a cancel
                // places no new order.
                this.lciOrderPriceType.Visibility = LayoutVisibility.Never;
                this.lciOrderVolume.Visibility = LayoutVisibility.Never;
                this.lciVolumeUnit.Visibility = LayoutVisibility.Never;
                this.lciMaxVolume.Visibility = LayoutVisibility.Never;
                this.lcickbtnAll.Visibility = LayoutVisibility.Never;
                this.lcickbtnHalf.Visibility = LayoutVisibility.Never;
                this.lcickbtnOneThird.Visibility = LayoutVisibility.Never;
                this.lcickbtnQuarter.Visibility = LayoutVisibility.Never;
                this.lcickbtnOneFive.Visibility = LayoutVisibility.Never;
                this.lcickbtnTip.Visibility = LayoutVisibility.Never;
                this.emptySpaceItem1.Visibility = LayoutVisibility.Never;
                this.emptySpaceItem5.Visibility = LayoutVisibility.Never;
                this.emptySpaceItem7.Visibility = LayoutVisibility.Never;
                this.emptySpaceItem8.Visibility = LayoutVisibility.Never;
                this.emptySpaceItem10.Visibility = LayoutVisibility.Never;
                this.lciOrderPriceTypeTip.Visibility = LayoutVisibility.Never;
                this.lciBasketOrderPolicy.Visibility = LayoutVisibility.Never;
                this.lciBasketVol.Visibility = LayoutVisibility.Never;
                this.lciPriceTicks.Visibility = LayoutVisibility.Never;
                this.lciTickCount.Visibility = LayoutVisibility.Never;
                this.lciTick.Visibility = LayoutVisibility.Never;
            }
            else
            {
                this.labelControl13.Text = "委托设置";
                this.lci_CancelOrder_Normal.Visibility = LayoutVisibility.Never;
                this.lci_CancelOrder_Basket.Visibility = LayoutVisibility.Never;
                this.lciOrderPriceType.Visibility = LayoutVisibility.Always;

                // In basket mode the policy and volume items replace the single-security volume
                // row and its fraction buttons.
                if (IsBasket)
                {
                    this.lciSecurity.Visibility = LayoutVisibility.Never;
                    this.lciBasket.Visibility = LayoutVisibility.Always;
                    this.lciBasetSet.Visibility = LayoutVisibility.Always;
                    this.lciOrderPriceTypeTip.Visibility = LayoutVisibility.Always;
                    this.lciBasketOrderPolicy.Visibility = LayoutVisibility.Always;
                    this.lciBasketVol.Visibility = LayoutVisibility.Always;
                }
                else
                {
                    this.lciSecurity.Visibility = LayoutVisibility.Always;
                    this.lciBasket.Visibility = LayoutVisibility.Never;
                    this.lciBasetSet.Visibility = LayoutVisibility.Never;
                    this.lciOrderVolume.Visibility = LayoutVisibility.Always;
                    this.lciVolumeUnit.Visibility = LayoutVisibility.Always;
                    this.lciMaxVolume.Visibility = LayoutVisibility.Always;
                    this.lcickbtnAll.Visibility = LayoutVisibility.Always;
                    this.lcickbtnHalf.Visibility = LayoutVisibility.Always;
                    this.lcickbtnOneThird.Visibility = LayoutVisibility.Always;
                    this.lcickbtnQuarter.Visibility = LayoutVisibility.Always;
                    this.lcickbtnOneFive.Visibility = LayoutVisibility.Always;
                    this.lcickbtnTip.Visibility = LayoutVisibility.Always;
                    this.emptySpaceItem1.Visibility = LayoutVisibility.Always;
                    this.emptySpaceItem5.Visibility = LayoutVisibility.Always;
                    this.emptySpaceItem7.Visibility = LayoutVisibility.Always;
                    this.emptySpaceItem8.Visibility = LayoutVisibility.Always;
                    this.emptySpaceItem10.Visibility = LayoutVisibility.Always;
                }

                // Re-applies the layout that depends on the order price type, since the price type
                // item has just been shown again.
                CbeOrderPriceType_SelectedIndexChanged(null, null);
            }
        }

        /// <summary>
        /// Sets the order side, button caption and colour, and position-cost row for a limit-type
        /// condition. Non-limit types are ignored.
        /// </summary>
        void LimitCondCaseChanged(CondTriggerType condCase)
        {
            if (CondOrderHelper.IsLimitCondTriggerType(condCase))
            {
                if (condCase == CondTriggerType.LegRatio)
                {
                    // Leg-ratio conditions buy, so the max-volume label reads "可买".
                    condOrderDirection = TTORATstpDirectionType.Buy;
                    this.btnInsert.Text = "条件买入";
                    this.btnInsert.Appearance.BackColor = Jallazo.Common.AppConstantString.AppGridMarketUpForeColor;
                    this.lciPositionCost.Visibility = LayoutVisibility.Never;
                    this.lciMaxVolume.Text = "   可买";
                    // The stored max-volume result is cleared before the buyable volume is queried
                    // again.
                    this.lastMaxOrderFiledData = null;
                    QueryMaxOrderVolume();
                }
                else if (condCase == CondTriggerType.NetMarginRatio || condCase == CondTriggerType.PositionRatio)
                {
                    // Margin and position ratio conditions sell. The position cost row is shown
                    // only for a single security, never for a basket.
                    condOrderDirection = TTORATstpDirectionType.Sell;
                    this.btnInsert.Text = "条件卖出";
                    this.btnInsert.Appearance.BackColor = Jallazo.Common.AppConstantString.AppGridMarketDownForeColor;
                    this.lciPositionCost.Visibility = isBasket ? LayoutVisibility.Never : LayoutVisibility.Always;
                    this.lciMaxVolume.Text = "   可卖";
                }
                else if (condCase == CondTriggerType.CondCancel)
                {
                    // A cancel has no side. The max-volume label is left as it was.
                    condOrderDirection = TTORATstpDirectionType.Undefined;
                    this.btnInsert.Text = "条件撤单";
                    this.btnInsert.Appearance.BackColor = Jallazo.Common.AppConstantString.AppGridMarketDownForeColor;
                    this.lciPositionCost.Visibility = LayoutVisibility.Never;
                }
            }
        }
        /// <summary>
        /// Rebuilds the cross base-type list and keeps the previous choice if it still exists. A
        /// basket offers only the change-percentage option; a single security offers price and
        /// change.
        /// </summary>
        private void InitCrossCondType()
        {
            string pos = this.cbeCrossCondType.Text;
            cbeCrossCondType.Properties.BeginUpdate();
            this.cbeCrossCondType.Properties.Items.Clear();
            if (isBasket)
            {
                this.cbeCrossCondType.Properties.Items.Add(CondBasePriceType.Change.GetEnumFieldDescription());
            }
            else
            {
                this.cbeCrossCondType.Properties.Items.Add(CondBasePriceType.Price.GetEnumFieldDescription());
                this.cbeCrossCondType.Properties.Items.Add(CondBasePriceType.Change.GetEnumFieldDescription());
            }
            this.cbeCrossCondType.Properties.EndUpdate();
            // Looks up the old text in the new list. For example, a previous price choice is
            // missing after switching to basket mode, so IndexOf returns -1 and index 0 is chosen.
            int index = this.cbeCrossCondType.Properties.Items.IndexOf(pos);
            if (index >= 0)
            {
                this.cbeCrossCondType.SelectedIndex = index;
            }
            else
            {
                this.cbeCrossCondType.SelectedIndex = 0;
            }
            // Called directly so the cross editor's range, value and unit are rebuilt even when
            // the selected index did not change.
            CbeCrossCondType_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Works like InitCrossCondType but for the rebound base type. It keeps the previous text
        /// when present, falls back to the first entry otherwise, and then re-runs the handler.
        /// </summary>
        private void InitReboundCondType()
        {
            string pos = this.cbeReboundCondType.Text;
            cbeReboundCondType.Properties.BeginUpdate();
            this.cbeReboundCondType.Properties.Items.Clear();
            if (isBasket)
            {
                this.cbeReboundCondType.Properties.Items.Add(CondBasePriceType.Change.GetEnumFieldDescription());
            }
            else
            {
                this.cbeReboundCondType.Properties.Items.Add(CondBasePriceType.Price.GetEnumFieldDescription());
                this.cbeReboundCondType.Properties.Items.Add(CondBasePriceType.Change.GetEnumFieldDescription());
            }
            this.cbeReboundCondType.Properties.EndUpdate();
            int index = this.cbeReboundCondType.Properties.Items.IndexOf(pos);
            if (index >= 0)
            {
                this.cbeReboundCondType.SelectedIndex = index;
            }
            else
            {
                this.cbeReboundCondType.SelectedIndex = 0;
            }
            CbeReboundCondType_SelectedIndexChanged(null, null);
        }
        /// <summary>
        /// Always lists tick change first and change percentage second, and always selects tick
        /// change. The handler is not called here.
        /// </summary>
        private void InitDynamicCondType()
        {
            cbeDynamicCondType.Properties.BeginUpdate();
            this.cbeDynamicCondType.Properties.Items.Clear();
            this.cbeDynamicCondType.Properties.Items.Add(CondBasePriceType.TickChange.GetEnumFieldDescription());
            this.cbeDynamicCondType.Properties.Items.Add(CondBasePriceType.Change.GetEnumFieldDescription());
            this.cbeDynamicCondType.Properties.EndUpdate();
            this.cbeDynamicCondType.SelectedIndex = 0;
        }

        /// <summary>
        /// Reconfigures the rebound-tick editor for the dynamic base type. The value is reset
        /// before the bounds change, so switching type discards the old amount.
        /// </summary>
        private void CbeDynamicCondType_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (DynamicCondType)
            {
                // Percentage mode accepts decimals from 0 upward in 0.01 steps.
                case CondBasePriceType.Change:
                    this.seReboundTick.Value = 0;
                    this.seReboundTick.Properties.IsFloatValue = true;
                    this.seReboundTick.Properties.MinValue = 0;
                    this.seReboundTick.Properties.MaxValue = decimal.MaxValue;
                    this.seReboundTick.Properties.Increment = 0.01m;
                    lcReboundTickUnit.Text = "%后触发";
                    break;
                // Tick mode accepts whole counts from 1 to 100000, starting at 1.
                case CondBasePriceType.TickChange:
                    this.seReboundTick.Value = 1;
                    this.seReboundTick.Properties.IsFloatValue = false;
                    this.seReboundTick.Properties.MinValue = 1;
                    this.seReboundTick.Properties.MaxValue = 100000;
                    this.seReboundTick.Properties.Increment = 1;
                    lcReboundTickUnit.Text = "个Tick后触发";
                    break;
            }
            // Refreshes the tick label. It only changes the text in tick mode, so the percentage
            // label set above is left alone.
            UpdateReboundTickTip();
        }

        /// <summary>
        /// Sets the rebound editor's range and unit for the chosen base type. For a single security
        /// it pre-fills the value from cached market data; otherwise the value stays 0.
        /// </summary>
        private void CbeReboundCondType_SelectedIndexChanged(object sender, EventArgs e)
        {
            //设置控制范围和后面显示文字
            this.seReboundPrice.Value = 0;
            // The value was zeroed before this switch, so it stays 0 when no cached market data is
            // found.
            switch (this.ReboundCondType)
            {
                case CondBasePriceType.Price:
                    this.seReboundPrice.Properties.MinValue = 0;
                    this.seReboundPrice.Properties.MaxValue = decimal.MaxValue;
                    // Price mode pre-fills the last traded price, with a floor of 0 since a price
                    // cannot be negative.
                    if (LKStockSecurity != null && !isBasket)
                    {
                        var data = PresenterHelper.FindCacheMarket(LKStockSecurity.SecurityId, LKStockSecurity.ExchangeId, true);
                        if (data != null)
                        {
                            seReboundPrice.Value = (decimal)data.LastPrice;
                        }
                    }
                    // Replace swaps only the unit character. A label containing neither unit
                    // character is left unchanged.
                    lcReboundRateUnit.Text = lcReboundRateUnit.Text.Replace("%", "元");
                    break;
                case CondBasePriceType.Change:
                    // Change mode allows negative values, since a percentage change can be a fall.
                    this.seReboundPrice.Properties.MinValue = decimal.MinValue;
                    this.seReboundPrice.Properties.MaxValue = decimal.MaxValue;
                    if (LKStockSecurity != null && !isBasket)
                    {
                        var data = PresenterHelper.FindCacheMarket(LKStockSecurity.SecurityId, LKStockSecurity.ExchangeId, true);
                        if (data != null)
                        {
                            // The cached change is scaled to a percentage and rounded to two
                            // places. For example, 0.01234 becomes 1.23.
                            seReboundPrice.Value = (decimal)Math.Round(data.PriceUpDownPercent * 100, 2);
                        }
                    }
                    lcReboundRateUnit.Text = lcReboundRateUnit.Text.Replace("元", "%");
                    break;
            }
            UpdatePriceCondTrgPriceTip();
        }

        /// <summary>
        /// Same logic as the rebound handler, applied to the cross price editor and its unit label.
        /// </summary>
        private void CbeCrossCondType_SelectedIndexChanged(object sender, EventArgs e)
        {
            //设置控制范围和后面显示文字
            this.seCrossPrice.Value = 0;
            switch (this.CrossCondType)
            {
                case CondBasePriceType.Price:
                    this.seCrossPrice.Properties.MinValue = 0;
                    this.seCrossPrice.Properties.MaxValue = decimal.MaxValue;
                    if (LKStockSecurity != null && !isBasket)
                    {
                        var data = PresenterHelper.FindCacheMarket(LKStockSecurity.SecurityId, LKStockSecurity.ExchangeId, true);
                        if (data != null)
                        {
                            // Pre-fills the last traded price from the market cache, only for a
                            // single security.
                            seCrossPrice.Value = (decimal)data.LastPrice;
                        }
                    }
                    lcCrossRateUnit.Text = lcCrossRateUnit.Text.Replace("%", "元");
                    break;
                case CondBasePriceType.Change:
                    this.seCrossPrice.Properties.MinValue = decimal.MinValue;
                    this.seCrossPrice.Properties.MaxValue = decimal.MaxValue;
                    if (LKStockSecurity != null && !isBasket)
                    {
                        var data = PresenterHelper.FindCacheMarket(LKStockSecurity.SecurityId, LKStockSecurity.ExchangeId, true);
                        if (data != null)
                        {
                            // Scales the cached fractional change to percent, rounded to two
                            // places.
                            seCrossPrice.Value = (decimal)Math.Round(data.PriceUpDownPercent * 100, 2);
                        }
                    }
                    lcCrossRateUnit.Text = lcCrossRateUnit.Text.Replace("元", "%");
                    break;
            }
            UpdatePriceCondTrgPriceTip();
        }

        #region 客户端本地风控逻辑
        /// <summary>
        /// Asks for confirmation only when cached market data flags NeedWarnRisk. It returns false
        /// only if the user picks an answer other than Yes; missing data or no flag returns true
        /// without a prompt.
        /// </summary>
        Boolean warnRETTsRisk(AppInstrumentData security)
        {
            var marketData = PresenterHelper.FindCacheMarket(security.SecurityId, security.ExchangeId, true);
            if (marketData != null && marketData.NeedWarnRisk)
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("特殊风险：该REITs基金近20日涨跌幅超20%或当日涨跌幅超5%，注意风险；");
                sb.AppendLine("是否继续该委托？");
                if (System.Windows.Forms.MessageBox.Show(sb.ToString(), "买入委托确认", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.Yes)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Checks every basket item against the market cache and shows at most one prompt for the
        /// whole basket. An empty list, or a list with no flagged items, returns true.
        /// </summary>
        Boolean warnBasketRETTsRisk(List<GBasketItemData> basketItems)
        {
            bool needWarn = false;
            // The loop does not stop at the first flagged item; it only records that a warning is
            // needed.
            basketItems.ForEach(x =>
            {
                var marketData = PresenterHelper.FindCacheMarket(x.StockID, x.ExchangeID, true);
                if (marketData != null && marketData.NeedWarnRisk)
                {
                    needWarn = true;
                }
            });
            if (needWarn)
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("特殊风险：篮子中含有REITs基金近20日涨跌幅超20%或当日涨跌幅超5%的股票，注意风险；");
                sb.AppendLine("是否继续该委托？");
                // Any answer other than Yes cancels the order by returning false.
                if (System.Windows.Forms.MessageBox.Show(sb.ToString(), "买入委托确认", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.Yes)
                {
                    return false;
                }
            }
            return true;
        }
        #endregion

        /// <summary>
        /// Maps the selected item's description text back to the CondOrderService enum, then lets
        /// DoCondOrderServiceChanged apply the new service. Both setter methods call this with null
        /// arguments.
        /// </summary>
        private void CbeCacheSpot_SelectedIndexChanged(object sender, EventArgs e)
        {
            var desc = this.cbeCacheSpot.SelectedItem?.ToString();
            CondOrderService = desc.GetEnumByDescription<CondOrderService>();
            DoCondOrderServiceChanged();
        }

        /// <summary>
        /// True for exactly two services, 本地监控 and 上交所; every other service returns false.
        /// </summary>
        bool IsSkCond()
        {           
            return this.CondOrderService == CondOrderService.本地监控 || this.CondOrderService == CondOrderService.上交所;
        }

        /// <summary>
        /// Keeps the tick label in step with the spin value as the user edits it.
        /// </summary>
        private void SeReboundTick_ValueChanged(object sender, EventArgs e)
        {
            UpdateReboundTickTip();
        }

        /// <summary>
        /// In tick mode, shows the price distance the ticks represent. For example, a PriceTick of
        /// 0.01 and a count of 5 produce "个Tick(0.05)后触发".
        /// </summary>
        private void UpdateReboundTickTip()
        {
            if (LKStockSecurity != null && DynamicCondType == CondBasePriceType.TickChange)
            {
                // The spin value is cast to int, so any fraction is dropped before multiplying by
                // the tick size.
                lcReboundTickUnit.Text = $"个Tick({LKStockSecurity.PriceTick * (int)seReboundTick.Value})后触发";
            }
        }
    }
}
