/*
 * Gives the condition-grid names for a set of CondTriggerType members. Each const copies one
 * member's value, so comparing a trigger against T_PriceRange is the same as comparing against
 * CondTriggerType.ReboundBuy. Const values are compiled into the calling code, so callers must be
 * rebuilt after a CondTriggerType value changes.
 */
using Jallazo.Common;

namespace Jallazo.BizAdapter
{
    /// <summary>
    /// 条件单触发类型 (AppConditionalOrderData.CondTriggerType) 在条件单表格中的名称, 取值同 StockConditionalTradePresenter.IsCurMarketSatisfiedCondition 所判的代码
    /// </summary>
    public static class SKTriggerConditionGrid
    {
        public const CondTriggerType T_RealPriceUp = CondTriggerType.DynamicStopProfit;
        public const CondTriggerType T_DeviationUp = CondTriggerType.FallAfterRise;
        public const CondTriggerType T_InnerDisc = CondTriggerType.RiseAfterFall;
        public const CondTriggerType T_LoadAuction = CondTriggerType.Wave;
        public const CondTriggerType T_Timing = CondTriggerType.AutoDebt;
        /// <summary>价格区间</summary>
        public const CondTriggerType T_PriceRange = CondTriggerType.ReboundBuy;
        public const CondTriggerType T_VolumeRange = CondTriggerType.ReboundSell;
    }
}
