/*
 * Defines the two auto-repayment priority values, 0 and 1, each reachable under many alias names
 * that all map to the same number. Every member carries a FieldDescription label from
 * Jallazo.Common.Utility that matches its value.
 */
using Jallazo.Common.Utility;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 自动还款策略的优先方式：stAutoDebt 为定时触发，stAutoDebt2 为利率优先。
    /// </summary>
    public enum AutoDebtPriority
    {
        /// <summary>
        /// Every alias down to 金额优先 equals TradePriority, so comparing or switching on any of them
        /// matches value 0. Enum.ToString on a shared value may return any one of the equal names,
        /// which is why each alias repeats the same description.
        /// </summary>
        [FieldDescription("定时触发")]
        TradePriority = 0,
        [FieldDescription("定时触发")]AutoDebtPriority1 = TradePriority,
        [FieldDescription("定时触发")]Priority1 = TradePriority,
        [FieldDescription("定时触发")]PriorityPrice = TradePriority,
        [FieldDescription("定时触发")]S21 = TradePriority,
        [FieldDescription("定时触发")]TIME_DIFR = TradePriority,
        [FieldDescription("定时触发")]lowtree = TradePriority,
        [FieldDescription("定时触发")]r1Priority = TradePriority,
        [FieldDescription("定时触发")]调度 = TradePriority,
        [FieldDescription("定时触发")]AutoDebtPriority_Trade = TradePriority,
        [FieldDescription("定时触发")]PriorTime = TradePriority,
        [FieldDescription("定时触发")]金额优先 = TradePriority,

        /// <summary>
        /// Every alias from here to the end of the enum equals 1. An integer other than 0 or 1 cast
        /// to this enum matches no member.
        /// </summary>
        [FieldDescription("利率优先")]
        InterestRatePriority = 1,
        [FieldDescription("利率优先")]AMOUNT_FIRST = InterestRatePriority,
        [FieldDescription("利率优先")]AutoDebtPriority2 = InterestRatePriority,
        [FieldDescription("利率优先")]Priority2 = InterestRatePriority,
        [FieldDescription("利率优先")]PriorityVolume = InterestRatePriority,
        [FieldDescription("利率优先")]S28 = InterestRatePriority,
        [FieldDescription("利率优先")]lowfour = InterestRatePriority,
        [FieldDescription("利率优先")]r6Priority = InterestRatePriority,
        [FieldDescription("利率优先")]存单 = InterestRatePriority,
        [FieldDescription("利率优先")]AutoDebtPriority_InterestRate = InterestRatePriority,
        [FieldDescription("利率优先")]PriorRate = InterestRatePriority,
        [FieldDescription("利率优先")]利率优先 = InterestRatePriority,
    }
}
