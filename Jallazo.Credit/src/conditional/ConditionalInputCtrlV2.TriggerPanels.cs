/*
 * Rebuilds the condition-input layout of ConditionalInputCtrlV2 whenever the trigger type changes,
 * showing or hiding DevExpress layout items and rewriting their captions and unit labels.
 * DoCondTriggerTypeChanged records the new type, refreshes or resets the cached spot data, and
 * then picks one of three panel builders: ShowPriceTrgCtrl, ShowTimeTrgCtrl or ShowPriceCondCtrl.
 * The volume triggers use ShowVolumeCondCtrl instead. Each builder hides the items of the other
 * panels and shows its own. Some cases then adjust the result further, so these adjustments must
 * run after the builder call. All the methods share the control's visibility state and the
 * isBasket flag, which hides most tip items for basket orders.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

using Jallazo.Common;
using Jallazo.Common.Utility;

namespace Jallazo.Credit.conditional
{
    public partial class ConditionalInputCtrlV2 : UserControl
    {
        /// <summary>
        /// Entry point for a trigger-type change. It stores the type first, so the spot-cache and
        /// tip methods it calls afterwards can read CurCondTrgType. A trigger type with no case in
        /// the switch still runs those steps and the closing ShowLivingTime and ShowPriceTip calls,
        /// but leaves every layout item as it was.
        /// </summary>
        private void DoCondTriggerTypeChanged(CondTriggerType condTriggerType)
        {
            CurCondTrgType = condTriggerType;

            // 更新触发价格
            if (condOrderType == CondOrderType.Revert ||
                condOrderType == CondOrderType.MCS ||
                condOrderType == CondOrderType.AIP)
            {
                UpdateCacheSpot(condTriggerType);
            }
            else
            {
                InitCacheSpot();
            }

            // 控制界面显隐
            switch (condTriggerType)
            {
                // 价格条件
                case CondTriggerType.PriceTrigger:
                    // The position-management item is hidden here and shown only by the
                    // time-trigger case. Spot, volume and crossing cases do not touch it, so they
                    // keep whatever visibility it had before.
                    lciGotoPosMan.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    // ShowPriceTrgCtrl never sets lciCondPriceType, so its visibility is decided
                    // here: hidden for basket orders, shown otherwise.
                    lciCondPriceType.Visibility = (isBasket) ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                    resetTriggerPriceType();
                    ShowPriceTrgCtrl();
                    break;
                // 时间条件
                case CondTriggerType.TimeTrigger:
                    // Only a DCO service with a logged-in credit session shows the
                    // position-management item. Any other combination hides it.
                    if (CondOrderService == CondOrderService.DCO && Jallazo.Common.Global.SkCreditLogined())
                    {
                        lciGotoPosMan.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    }
                    else
                    {
                        lciGotoPosMan.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    }

                    ShowTimeTrgCtrl();
                    break;
                // 成交量
                case CondTriggerType.PostCrossTimeTurnoverTrigger:
                case CondTriggerType.PostCrossVolumeTRIGGER:
                case CondTriggerType.PostReboundTimeTurnoverTrigger:
                case CondTriggerType.PostReboundVolumeTrigger:

                case CondTriggerType.PostFallingTimeTurnoverTrigger:

                    lciAutoAdjustIncrease.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lciAutoAdjustIncreaseTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                    ShowVolumeCondCtrl();
                    break;
                // Each spot case first builds the ordinary price panel and then overrides parts of
                // it. ShowPriceTrgCtrl sets the caption of lciTriggerPriceType and hides
                // lciSuffix, so moving these overrides above the call would undo them.
                case CondTriggerType.TimeTriggerSpot:
                    // The case ID is written into the shared condOrderCaseID field here. The
                    // time-spot and price-spot cases each write their own value, and the
                    // order-type check at the top of DoCondTriggerTypeChanged never reads it.
                    condOrderCaseID = 1002;
                    resetTriggerPriceType();
                    ShowPriceTrgCtrl();

                    // A caption of three spaces blanks the label but keeps the same indent as the
                    // other captions, which all start with three spaces.
                    lciTriggerPriceType.Text = "   ";
                    labelControl3.Text = "之后 触发";
                    lciSuffix.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lciDynamicFallTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    // For spot triggers the auto-adjust option and its tip are offered only to
                    // basket orders, the reverse of the tip items elsewhere, which baskets hide.
                    lciAutoAdjustIncrease.Visibility = (isBasket) ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lciAutoAdjustIncreaseTip.Visibility = (isBasket) ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lciCondPriceType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    break;
                // Same layout as TimeTriggerSpot. Only the case ID stored differs.
                case CondTriggerType.PriceTriggerSpot:
                    condOrderCaseID = 1003;
                    resetTriggerPriceType();
                    ShowPriceTrgCtrl();

                    lciTriggerPriceType.Text = "   ";
                    labelControl3.Text = "之后 触发";
                    lciSuffix.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lciDynamicFallTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lciAutoAdjustIncrease.Visibility = (isBasket) ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lciAutoAdjustIncreaseTip.Visibility = (isBasket) ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lciCondPriceType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    break;
                // Like the other spot cases, but it also shows the fall-from-high input (rebound
                // tick) and its unit, because ShowPriceTrgCtrl hid them.
                case CondTriggerType.CrossingMonitorSpot:
                    // The stop-profit-loss case's own id, so an id left by the other spot triggers
                    // is not kept.
                    condOrderCaseID = 1002;
                    resetTriggerPriceType();
                    ShowPriceTrgCtrl();

                    lciTriggerPriceType.Text = "   ";
                    labelControl3.Text = "之后开始监控";
                    lciSuffix.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lciAutoAdjustIncrease.Visibility = (isBasket) ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lciAutoAdjustIncreaseTip.Visibility = (isBasket) ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lciCondPriceType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                    // Caption and visibility are set after ShowPriceTrgCtrl, which hides
                    // lciDynamicCondType, lciReboundTick and lciReboundTickUnit.
                    lciDynamicCondType.Text = "   从最高点回落";
                    lciDynamicCondType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lciReboundTick.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lciReboundTickUnit.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    // The dynamic-fall tip is hidden for baskets. Non-basket orders see it, and
                    // UpdateReboundTickTip then refreshes its text.
                    lciDynamicFallTip.Visibility = (isBasket) ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                    UpdateReboundTickTip();

                    break;

                // 价格之间
                case CondTriggerType.CrossingUpDown:
                    lciCrossCondType.Text = "   最新价上穿至";
                    // The unit follows CrossCondType. AbsolutePrice gives the currency unit "元",
                    // and any other base type gives "%". For example, a rate-based cross value of
                    // 3 reads as 3 followed by "%触发".
                    lcCrossRateUnit.Text = CrossCondType == CondBasePriceType.AbsolutePrice ? "元触发" : "%触发";
                    ShowPriceCondCtrl();
                    break;
                case CondTriggerType.CrossingDownUp:
                    lciCrossCondType.Text = "   最新价下破至";
                    lcCrossRateUnit.Text = CrossCondType == CondBasePriceType.AbsolutePrice ? "元触发" : "%触发";
                    ShowPriceCondCtrl();
                    break;
                // The two-stage cases use both the cross row and the rebound row. The first value
                // starts monitoring and the second fires the trigger, so each row gets its own
                // unit, chosen from CrossCondType and ReboundCondType respectively.
                case CondTriggerType.CrossingDownUpUp:
                    lciCrossCondType.Text = "   最新价下破至";
                    lcCrossRateUnit.Text = CrossCondType == CondBasePriceType.AbsolutePrice ? "元之后开始监控" : "%之后开始监控";
                    lciReboundCondType.Text = "   最新价反弹至";
                    lcReboundRateUnit.Text = ReboundCondType == CondBasePriceType.AbsolutePrice ? "元之后触发" : "%之后触发";
                    ShowPriceCondCtrl();
                    break;
                case CondTriggerType.CrossingCrossingUp:
                    lciCrossCondType.Text = "   最新价上穿至";
                    lcCrossRateUnit.Text = CrossCondType == CondBasePriceType.AbsolutePrice ? "元之后开始监控" : "%之后开始监控";
                    lciReboundCondType.Text = "   最新价回落至";
                    lcReboundRateUnit.Text = ReboundCondType == CondBasePriceType.AbsolutePrice ? "元之后触发" : "%之后触发";
                    ShowPriceCondCtrl();
                    break;
                // CrossingCrossingCrossing and CrossingCrossingDown follow the cross row with the
                // dynamic row instead of the rebound row. Only the dynamic caption text differs
                // between the two cases.
                case CondTriggerType.CrossingCrossingCrossing:
                    lciCrossCondType.Text = "   最新价上穿至";
                    lcCrossRateUnit.Text = CrossCondType == CondBasePriceType.AbsolutePrice ? "元之后开始监控" : "%之后开始监控";
                    lciDynamicCondType.Text = "   从最高点回落";
                    ShowPriceCondCtrl();
                    break;
                case CondTriggerType.CrossingCrossingDown:
                    lciCrossCondType.Text = "   最新价下破至";
                    lcCrossRateUnit.Text = CrossCondType == CondBasePriceType.AbsolutePrice ? "元之后开始监控" : "%之后开始监控";
                    lciDynamicCondType.Text = "   从最低点拉升";
                    ShowPriceCondCtrl();
                    break;
            }

            // Runs for every trigger type after the layout is settled, so the living-time and
            // price-tip displays can read the final visibility and CurCondTrgType.
            ShowLivingTime();

            ShowPriceTip();
        }


        #region 显示界面
        /// <summary>
        /// Shows the single trigger-price row and hides the time, cross, rebound, dynamic, monitor
        /// and volume items. Callers may override the caption and the suffix afterwards. It leaves
        /// lciCondPriceType and the auto-adjust items untouched, so callers set those themselves.
        /// </summary>
        private void ShowPriceTrgCtrl()
        {
            lciTriggerTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            lciCrossCondType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciCrossPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciCrossPriceUnit.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciCrossPriceTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            lciReboundCondType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciReboundPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciReboundPriceUnit.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciReboundPriceTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            lciDynamicCondType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciReboundTick.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciReboundTickUnit.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            lciMonitorPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciMonitorPriceTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            lciQueAmount.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciVolumeTrgCond.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciVolumeTrgUnit.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciVolumeTrgCondTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciVolumeTrgCond2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciQueVolume.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // The suffix and the dynamic-fall tip are hidden here. The spot cases in
            // DoCondTriggerTypeChanged re-show them after this method returns.
            lciSuffix.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciDynamicFallTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // The formula tooltip appears only for the two rate types based on a price. By its own
            // formula, a cost price of 10 with a floating ratio of 5 gives 10 + 5 / 100 * 10 =
            // 10.5, and a ratio of 0 leaves the trigger price equal to the cost price.
            if (CondBasePriceType == CondBasePriceType.BaseCostPriceRate || CondBasePriceType == CondBasePriceType.BasePriceRate)
            {
                lciTriggerPriceTips.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lcTriggerPriceTips.ToolTip = "触发价格 = 成本价 + 浮动比例 / 100  *  成本价\r\n注：成本价为摊薄成本价或开仓成本价。浮动比例\r\n为0时触发价格 = 成本价";

            }
            else
            {
                lciTriggerPriceTips.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }

            // The per-order trigger-price tip is hidden for basket orders and shown for single
            // orders.
            lciTriggerPriceTip.Visibility = isBasket ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            lciTriggerPriceType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciTriggerPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciTriggerPriceText.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            // The caption is reset on every call. This is why the spot cases, which blank it, must
            // assign their own caption after calling this method.
            lciTriggerPriceType.Text = "   触发价格";
            // The value caption comes from the enum field's description, so changing that
            // description changes the label shown here.
            lciTriggerPrice.Text = "   " + DescriptionHelper.GetEnumFieldDescription(CondBasePriceType);

            // The unit label follows the base-price type: AbsolutePrice gives "元", and the
            // close-price and base or cost rate types give "%". Any other value falls to the
            // default branch and keeps the previous unit text.
            switch (CondBasePriceType)
            {
                case CondBasePriceType.AbsolutePrice:
                    lcPrice.Text = "元";
                    break;
                case CondBasePriceType.ClosePriceRate:
                    lcPrice.Text = "%";
                    break;
                case CondBasePriceType.BasePriceRate:
                case CondBasePriceType.BaseCostPriceRate:
                    lcPrice.Text = "%";
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Time-trigger layout. It hides every price, cross, rebound, dynamic, monitor and volume
        /// item, including lciCondPriceType and the suffix, and then shows only the trigger-time
        /// item.
        /// </summary>
        private void ShowTimeTrgCtrl()
        {
            lciTriggerPriceType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciCondPriceType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            lciTriggerPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciTriggerPriceText.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciTriggerPriceTips.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciTriggerPriceTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciSuffix.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciDynamicFallTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            lciCrossCondType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciCrossPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciCrossPriceUnit.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciCrossPriceTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            lciReboundCondType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciReboundPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciReboundPriceUnit.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciReboundPriceTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            lciDynamicCondType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciReboundTick.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciReboundTickUnit.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            lciMonitorPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciMonitorPriceTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            lciQueAmount.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciVolumeTrgCond.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciVolumeTrgUnit.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciVolumeTrgCondTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciVolumeTrgCond2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciQueVolume.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            lciTriggerTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        /// <summary>
        /// Crossing layout. It hides the single-price, time, monitor and volume items and always
        /// shows the cross row. It then chooses the second row by reading the PriceCondType
        /// property, not a parameter, so the rows shown follow that property's current value.
        /// </summary>
        private void ShowPriceCondCtrl()
        {
            lciTriggerPriceType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciCondPriceType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            lciTriggerPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciTriggerTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciTriggerPriceText.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciTriggerPriceTips.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciTriggerPriceTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciSuffix.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // The dynamic-fall tip is hidden first so that only the dynamic-row branch below can
            // re-show it. The other branches therefore leave it hidden.
            lciDynamicFallTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            lciMonitorPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciMonitorPriceTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            lciQueAmount.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciVolumeTrgCond.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciVolumeTrgUnit.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciVolumeTrgCondTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciVolumeTrgCond2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciQueVolume.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // 触发价格-回落比例，第二组触发-回落比例，监控后动态触发价格-回落比例，监控后动态触发价格-拉升比例
            if (PriceCondType == CondTriggerType.CrossingDownUpUp || PriceCondType == CondTriggerType.CrossingCrossingUp)
            {
                lciDynamicCondType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lciReboundTick.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lciReboundTickUnit.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lciReboundPriceTip.Visibility = (isBasket) ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                lciReboundCondType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciReboundPriceUnit.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciReboundPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else if (PriceCondType == CondTriggerType.CrossingCrossingCrossing || PriceCondType == CondTriggerType.CrossingCrossingDown)
            {
                lciReboundCondType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lciReboundPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lciReboundPriceUnit.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lciReboundPriceTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                lciDynamicCondType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciReboundTick.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciReboundTickUnit.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciDynamicFallTip.Visibility = (isBasket) ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                UpdateReboundTickTip();
            }
            else
            {
                lciReboundCondType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lciReboundPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lciReboundPriceUnit.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lciReboundPriceTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                lciDynamicCondType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lciReboundTick.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lciReboundTickUnit.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }

            // The cross row is shown in every branch. Only its tip depends on isBasket, hidden for
            // baskets and shown for single orders.
            lciCrossPriceTip.Visibility = isBasket ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            lciCrossCondType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciCrossPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciCrossPriceUnit.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }
        #endregion
    }
}
