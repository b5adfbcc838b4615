/*
 * Updates the conditional-order input control's layout items so that they match the chosen trigger
 * type. DoCondTriggerTypeChanged stores the type and refreshes the spot cache. It then sets the
 * labels and the case id for that type and calls one layout helper: ShowPriceTrgCtrl,
 * ShowTimeTrgCtrl, ShowPriceCondCtrl or ShowVolumeCondCtrl. Each of the three helpers shown here
 * hides the rows of the other trigger families and shows its own, so anything a case sets after
 * its helper call overrides the helper. The outcome also depends on shared state: isBasket,
 * CondBasePriceType, CrossCondType, ReboundCondType, PriceCondType and condOrderCaseID.
 */
using System.Windows.Forms;
using Jallazo.Common;
using Jallazo.Common.Utility;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;

namespace Jallazo.Credit.conditional {
    /// <summary>
    /// 优化的条件委托控制界面。
    /// </summary>
    public partial class ConditionalInputCtrlV2 : UserControl
    {
        /// <summary>
        /// 根据所选不同的条件委托触发类型，显示不同的控件界面
        /// </summary>
        /// <param name="condTriggerType">条件委托触发类型</param>
        void DoCondTriggerTypeChanged(CondTriggerType condTriggerType)
        {
            // The new trigger type is stored before the cache update and the layout helpers below
            // run.
            CurCondTrgType = condTriggerType;

            // Spot, option-delivery and option-realisation orders update the spot cache for the
            // chosen trigger type; every other order type reinitialises it instead.
            if (condOrderType == CondOrderType.COT_Spot || condOrderType == CondOrderType.CondOrderType_OptionDelivery || condOrderType == CondOrderType.CondOrderType_OptionRealisation)
            {
                UpdateCacheSpot(condTriggerType);
            }
            else
            {
                InitCacheSpot();
            }

            switch (condTriggerType)
            {
                case CondTriggerType.ImmediateConditional:   //即时下单
                    // For an immediate order, the condition price type row is hidden only for
                    // basket orders, and the single trigger-price layout is used.
                    lciGotoPosMan.Visibility = LayoutVisibility.Never;
                    lciCondPriceType.Visibility = isBasket ? LayoutVisibility.Never : LayoutVisibility.Always;

                    resetTriggerPriceType();
                    ShowPriceTrgCtrl();
                    break;
                case CondTriggerType.TimeCond_Users:      //定时下单

                    // The position-management row is shown only for the credit service when
                    // Global.SkCreditLogined() returns true. ShowTimeTrgCtrl does not touch this
                    // row, so the choice made here stands.
                    if(CondOrderService == CondOrderService.COS_Credit && Global.SkCreditLogined()==true)
                    {
                        lciGotoPosMan.Visibility = LayoutVisibility.Always;
                    }
                    else
                    {
                        lciGotoPosMan.Visibility = LayoutVisibility.Never;
                    }
                    ShowTimeTrgCtrl();
                    break;
                case CondTriggerType.PriceCond_VolumeUpgrade:      //放量上涨
                case CondTriggerType.PriceCond_VolumeRestore:      //恢复性放量下跌
                case CondTriggerType.PriceCond_ExceedVolumeExceed:      //突破性放量上涨
                case CondTriggerType.PriceCond_ContinueVolumeExceed:      //持续性放量上涨
                case CondTriggerType.PriceCond_ConreachVolumeUpgrade: //反弹性放量上涨
                    // The five volume-based triggers share one layout. The auto-adjust rows, which
                    // the stock-change cases show for baskets, are hidden here before the volume
                    // controls are shown.
                    lciAutoAdjustIncrease.Visibility = LayoutVisibility.Never;
                    lciAutoAdjustIncreaseTip.Visibility = LayoutVisibility.Never;
                    ShowVolumeCondCtrl();
                    break;
                case CondTriggerType.StockChgCond_OverBuyPrice:  //股份变动
                    lciTriggerPriceType.Text = "   触发价格";
                    // This case ID separates the buy-side stock-change trigger (1002) from the
                    // sell-side one (1003). StockChgCond_Any takes the stop-profit-loss case's own
                    // 1002, so an id left by the other two is not kept.
                    condOrderCaseID = 1002;
                    resetTriggerPriceType();
                    // ShowPriceTrgCtrl leaves the auto-adjust and condition price type rows alone,
                    // so the visibility set for them below is what remains.
                    ShowPriceTrgCtrl();
                    //set auto-adjust-bid ctrl visibility
                    lciAutoAdjustIncrease.Visibility = isBasket ? LayoutVisibility.Always : LayoutVisibility.Never;
                    lciAutoAdjustIncreaseTip.Visibility = isBasket ? LayoutVisibility.Always : LayoutVisibility.Never;
                    // Shown for basket and non-basket orders alike, unlike the immediate case,
                    // which hides this row for baskets.
                    lciCondPriceType.Visibility = LayoutVisibility.Always;
                    break;
                case CondTriggerType.StockChgCond_OverSellPrice:  //股份变动
                    lciTriggerPriceType.Text = "   触发价格";
                    condOrderCaseID = 1003;
                    resetTriggerPriceType();
                    ShowPriceTrgCtrl();
                    //set auto-adjust-ask ctrl visibility
                    lciAutoAdjustIncrease.Visibility = isBasket ? LayoutVisibility.Always : LayoutVisibility.Never;
                    lciAutoAdjustIncreaseTip.Visibility = isBasket ? LayoutVisibility.Always : LayoutVisibility.Never;
                    lciCondPriceType.Visibility = LayoutVisibility.Always;
                    break;
                case CondTriggerType.StockChgCond_Any:  //股份变动
                    lciTriggerPriceType.Text = "   触发价格";
                    condOrderCaseID = 1002;
                    resetTriggerPriceType();
                    // ShowPriceTrgCtrl hides the dynamic, rebound-tick and suffix rows, so the
                    // lines that turn them back on for this case must stay after this call, or the
                    // helper would hide them again.
                    ShowPriceTrgCtrl();
                    //set auto-adjust-ask ctrl visibility
                    lciAutoAdjustIncrease.Visibility = isBasket ? LayoutVisibility.Always : LayoutVisibility.Never;
                    lciAutoAdjustIncreaseTip.Visibility = isBasket ? LayoutVisibility.Always : LayoutVisibility.Never;
                    lciCondPriceType.Visibility = LayoutVisibility.Always;

                    //深度价格
                    lciDynamicCondType.Visibility = LayoutVisibility.Always;
                    lciReboundTick.Visibility = LayoutVisibility.Always;
                    lciReboundTickUnit.Visibility = LayoutVisibility.Always;
                    lciSuffix.Visibility = LayoutVisibility.Always;
                    break;
                case CondTriggerType.PriceCond_Exceed:          //价格突破
                    lciCrossCondType.Text = "   最新价上穿至";
                    // The unit text follows CrossCondType at this moment: NewPrice gives "元触发",
                    // and any other base type gives "%触发". It is not recomputed here if
                    // CrossCondType changes later.
                    lcCrossRateUnit.Text = CrossCondType == CondBasePriceType.CondBasePriceType_NewPrice ? "元触发" : "%触发";
                    ShowPriceCondCtrl();
                    break;
                case CondTriggerType.PriceCond_ExceedDown:      //跌穿价格触发
                    lciCrossCondType.Text = "   最新价下破至";
                    lcCrossRateUnit.Text = CrossCondType == CondBasePriceType.CondBasePriceType_NewPrice ? "元触发" : "%触发";
                    ShowPriceCondCtrl();
                    break;
                case CondTriggerType.PriceCond_ExceedRebound:   //突破反弹触发
                    lciCrossCondType.Text = "   最新价下破至";
                    // Two-stage triggers label the cross row as the first step with "之后" and the
                    // rebound row as the step that fires with "触发". Each row's unit switches
                    // between 元 and % on its own base type.
                    lcCrossRateUnit.Text = CrossCondType == CondBasePriceType.CondBasePriceType_NewPrice ? "元之后" : "%之后";
                    lciReboundCondType.Text = "   最新价反弹至";
                    lcReboundRateUnit.Text = ReboundCondType == CondBasePriceType.CondBasePriceType_NewPrice ? "元触发" : "%触发";
                    ShowPriceCondCtrl();
                    break;
                case CondTriggerType.PriceCond_ExceedSuplus:    //突破回落触发
                    lciCrossCondType.Text = "   最新价上穿至";
                    lcCrossRateUnit.Text = CrossCondType == CondBasePriceType.CondBasePriceType_NewPrice ? "元之后" : "%之后";
                    lciReboundCondType.Text = "   最新价回落至";
                    lcReboundRateUnit.Text = ReboundCondType == CondBasePriceType.CondBasePriceType_NewPrice ? "元触发" : "%触发";
                    ShowPriceCondCtrl();
                    break;
                case CondTriggerType.PriceCond_ExceedCallback:  //突破回调触发
                    lciCrossCondType.Text = "   最新价上穿至";
                    lcCrossRateUnit.Text = CrossCondType == CondBasePriceType.CondBasePriceType_NewPrice ? "元之后" : "%之后";
                    // Callback and fall triggers reuse the dynamic-condition row for the move from
                    // the extreme. ShowPriceCondCtrl shows that row and the tick rows when
                    // PriceCondType is one of these two.
                    lciDynamicCondType.Text = "   从最高点回落";
                    ShowPriceCondCtrl();
                    break;
                case CondTriggerType.PriceCond_ExceedFall:      //从最低点反弹
                    lciCrossCondType.Text = "   最新价下破至";
                    lcCrossRateUnit.Text = CrossCondType == CondBasePriceType.CondBasePriceType_NewPrice ? "元之后" : "%之后";
                    lciDynamicCondType.Text = "   从最低点拉升";
                    ShowPriceCondCtrl();
                    break;
            }

            // Runs for every trigger type. A value that matches no case still refreshes the cache,
            // lifetime and price tip, but leaves the previous layout in place.
            ShowLivingTime();          //生命周期时间段
            ShowPriceTip();
        }

        /// <summary>
        /// 价格触发
        /// </summary>
        void ShowPriceTrgCtrl()
        {
            // Hides the rows of the time, cross/rebound, dynamic, monitor, queue and volume
            // triggers, leaving the single trigger-price rows. The condition price type,
            // position-management and auto-adjust rows are left for the caller to set.
            lciTriggerTime.Visibility = LayoutVisibility.Never;
            lciCrossCondType.Visibility = LayoutVisibility.Never;
            lciCrossPrice.Visibility = LayoutVisibility.Never;
            lciCrossPriceUnit.Visibility =  LayoutVisibility.Never;
            lciCrossPriceTip.Visibility = LayoutVisibility.Never;
            lciReboundCondType.Visibility = LayoutVisibility.Never;
            lciReboundPrice.Visibility = LayoutVisibility.Never;
            lciReboundPriceUnit.Visibility = LayoutVisibility.Never;
            lciReboundPriceTip.Visibility = LayoutVisibility.Never;
            lciDynamicCondType.Visibility = LayoutVisibility.Never;
            lciReboundTick.Visibility = LayoutVisibility.Never;
            lciReboundTickUnit.Visibility = LayoutVisibility.Never;
            lciMonitorPrice.Visibility = LayoutVisibility.Never;
            lciMonitorPriceTip.Visibility = LayoutVisibility.Never;
            lciQueAmount.Visibility = LayoutVisibility.Never;
            lciVolumeTrgCond.Visibility = LayoutVisibility.Never;
            lciVolumeTrgUnit.Visibility = LayoutVisibility.Never;
            lciVolumeTrgCondTip.Visibility = LayoutVisibility.Never;

            lciVolumeTrgCond2.Visibility = LayoutVisibility.Never;
            lciQueVolume.Visibility = LayoutVisibility.Never;
            lciSuffix.Visibility = LayoutVisibility.Never;

            //价格比例
            if (CondBasePriceType == CondBasePriceType.CondBasePriceType_NewSpread3 || CondBasePriceType == CondBasePriceType.CondBasePriceType_NewSpread2)
            {
                // For the two cost-based spread types, a tip is shown whose tooltip gives the
                // formula trigger price = cost + ratio / 100 × cost. For example, cost 10.00 with
                // ratio 5 gives 10.00 + 0.05 × 10.00 = 10.50, and ratio 0 gives the cost itself.
                lciTriggerPriceTips.Visibility = LayoutVisibility.Always;
                lcTriggerPriceTips.ToolTip = "触发价格 = 成本价 + 浮动比例 / 100  *  成本价" + "\r\n" + "注：成本价为摊薄成本价或开仓成本价。浮动比例" + "\r\n" + "为0时触发价格 = 成本价";
            }
            else
            {
                lciTriggerPriceTips.Visibility = LayoutVisibility.Never;
            }

            // The trigger price tip is hidden for basket orders.
            lciTriggerPriceTip.Visibility = isBasket ? LayoutVisibility.Never : LayoutVisibility.Always;
            lciTriggerPriceType.Visibility = LayoutVisibility.Always;
            lciTriggerPrice.Visibility = LayoutVisibility.Always;
            lciTriggerPriceText.Visibility = LayoutVisibility.Always;
            //不要删除这两句
            lciTriggerPriceType.Text = "   触发价格";
            // The price label takes the description of the current CondBasePriceType value from
            // DescriptionHelper, so it follows whichever base price type is selected.
            lciTriggerPrice.Text = "   " + DescriptionHelper.GetEnumFieldDescription(CondBasePriceType);

            // NewPrice is an absolute price in yuan, while all three spread types are percentages.
            // A base type not listed here leaves lcPrice.Text as it was.
            switch (CondBasePriceType)
            {
                case CondBasePriceType.CondBasePriceType_NewPrice:
                    lcPrice.Text = "元";
                    break;
                case CondBasePriceType.CondBasePriceType_NewSpread:
                    lcPrice.Text = "%";
                    break;
                case CondBasePriceType.CondBasePriceType_NewSpread2:
                case CondBasePriceType.CondBasePriceType_NewSpread3:
                    lcPrice.Text = "%";
                    break;

            }
        }

        /// <summary>
        /// Hides every price, cross, rebound, dynamic, monitor, queue and volume row, including the
        /// condition price type row, so that only the trigger time row is shown. It leaves
        /// lciGotoPosMan alone, so the caller's choice for that row stands.
        /// </summary>
        void ShowTimeTrgCtrl()
        {
            lciTriggerPriceType.Visibility = LayoutVisibility.Never;
            lciCondPriceType.Visibility = LayoutVisibility.Never;
            lciTriggerPrice.Visibility = LayoutVisibility.Never;
            lciTriggerPriceText.Visibility = LayoutVisibility.Never;
            lciTriggerPriceTips.Visibility = LayoutVisibility.Never;
            lciTriggerPriceTip.Visibility = LayoutVisibility.Never;
            lciSuffix.Visibility = LayoutVisibility.Never;
            lciCrossCondType.Visibility = LayoutVisibility.Never;
            lciCrossPrice.Visibility = LayoutVisibility.Never;
            lciCrossPriceUnit.Visibility = LayoutVisibility.Never;
            lciCrossPriceTip.Visibility = LayoutVisibility.Never;
            lciReboundCondType.Visibility = LayoutVisibility.Never;
            lciReboundPrice.Visibility = LayoutVisibility.Never;
            lciReboundPriceUnit.Visibility = LayoutVisibility.Never;
            lciReboundPriceTip.Visibility = LayoutVisibility.Never;
            lciDynamicCondType.Visibility = LayoutVisibility.Never;
            lciReboundTick.Visibility = LayoutVisibility.Never;
            lciReboundTickUnit.Visibility = LayoutVisibility.Never;
            lciMonitorPrice.Visibility = LayoutVisibility.Never;
            lciMonitorPriceTip.Visibility = LayoutVisibility.Never;
            lciQueAmount.Visibility = LayoutVisibility.Never;
            lciVolumeTrgCond.Visibility = LayoutVisibility.Never;
            lciVolumeTrgUnit.Visibility = LayoutVisibility.Never;
            lciVolumeTrgCondTip.Visibility = LayoutVisibility.Never;

            lciVolumeTrgCond2.Visibility = LayoutVisibility.Never;
            lciQueVolume.Visibility = LayoutVisibility.Never;
 
            lciTriggerTime.Visibility = LayoutVisibility.Always;
        }

        void ShowPriceCondCtrl()
        {
            //价格触发切换4个价格控件的显示
            lciTriggerPriceType.Visibility = LayoutVisibility.Never;
            // Hides the single trigger-price, time, monitor, queue and volume rows before deciding
            // which second-stage rows to show.
            lciCondPriceType.Visibility = LayoutVisibility.Never;
            lciTriggerPrice.Visibility = LayoutVisibility.Never;
            lciTriggerTime.Visibility = LayoutVisibility.Never;
            lciTriggerPriceText.Visibility = LayoutVisibility.Never;
            lciTriggerPriceTips.Visibility = LayoutVisibility.Never;
            lciTriggerPriceTip.Visibility = LayoutVisibility.Never;
            lciSuffix.Visibility = LayoutVisibility.Never;
            lciMonitorPrice.Visibility = LayoutVisibility.Never;
            lciMonitorPriceTip.Visibility = LayoutVisibility.Never;
            lciQueAmount.Visibility = LayoutVisibility.Never;
            lciVolumeTrgCond.Visibility = LayoutVisibility.Never;
            lciVolumeTrgUnit.Visibility = LayoutVisibility.Never;
            lciVolumeTrgCondTip.Visibility = LayoutVisibility.Never;

            lciVolumeTrgCond2.Visibility = LayoutVisibility.Never;
            lciQueVolume.Visibility = LayoutVisibility.Never;
  
            // Branches on the PriceCondType property, not on the trigger type passed to
            // DoCondTriggerTypeChanged. Rebound and fall-back triggers get a second price row,
            // whose tip is hidden for baskets. Callback and fall triggers get the dynamic tick
            // rows. Exceed and ExceedDown get only the cross rows. For example,
            // PriceCond_ExceedCallback shows lciDynamicCondType and the tick rows and hides all
            // the rebound price rows.
            if (PriceCondType == CondTriggerType.PriceCond_ExceedRebound || PriceCondType == CondTriggerType.PriceCond_ExceedSuplus)
            {
                lciDynamicCondType.Visibility = LayoutVisibility.Never;
                lciReboundTick.Visibility = LayoutVisibility.Never;
                lciReboundTickUnit.Visibility = LayoutVisibility.Never;
                lciReboundPriceTip.Visibility = isBasket ? LayoutVisibility.Never : LayoutVisibility.Always;
                lciReboundCondType.Visibility = LayoutVisibility.Always;
                lciReboundPriceUnit.Visibility = LayoutVisibility.Always;
                lciReboundPrice.Visibility = LayoutVisibility.Always;
            }
            else if (PriceCondType == CondTriggerType.PriceCond_ExceedCallback || PriceCondType == CondTriggerType.PriceCond_ExceedFall)
            {
                lciReboundCondType.Visibility = LayoutVisibility.Never;
                lciReboundPrice.Visibility = LayoutVisibility.Never;
                lciReboundPriceUnit.Visibility = LayoutVisibility.Never;
                lciReboundPriceTip.Visibility = LayoutVisibility.Never;
                lciDynamicCondType.Visibility = LayoutVisibility.Always;
                lciReboundTick.Visibility = LayoutVisibility.Always;
                lciReboundTickUnit.Visibility = LayoutVisibility.Always;
            }
            else
            {
                lciReboundCondType.Visibility = LayoutVisibility.Never;
                lciReboundPrice.Visibility = LayoutVisibility.Never;
                lciReboundPriceUnit.Visibility = LayoutVisibility.Never;
                lciReboundPriceTip.Visibility = LayoutVisibility.Never;
                lciDynamicCondType.Visibility = LayoutVisibility.Never;
                lciReboundTick.Visibility = LayoutVisibility.Never;
                lciReboundTickUnit.Visibility = LayoutVisibility.Never;
            }

            // The cross price rows appear for every price-condition trigger, and their tip is
            // hidden for basket orders.
            lciCrossPriceTip.Visibility = isBasket ? LayoutVisibility.Never : LayoutVisibility.Always;
            lciCrossCondType.Visibility = LayoutVisibility.Always;
            lciCrossPrice.Visibility = LayoutVisibility.Always;
            lciCrossPriceUnit.Visibility = LayoutVisibility.Always;
        }
    }
}
