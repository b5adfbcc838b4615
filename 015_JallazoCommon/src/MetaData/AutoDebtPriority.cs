using Jallazo.Common.Utility;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 自动还款策略的优先方式：stAutoDebt 为定时触发，stAutoDebt2 为利率优先。
    /// </summary>
    public enum AutoDebtPriority
    {
        [FieldDescription("定时触发")]
        TradePriority = 0,
        AutoDebtPriority1 = TradePriority,
        Priority1 = TradePriority,
        PriorityPrice = TradePriority,
        S21 = TradePriority,
        TIME_DIFR = TradePriority,
        lowtree = TradePriority,
        r1Priority = TradePriority,
        调度 = TradePriority,
        AutoDebtPriority_Trade = TradePriority,
        PriorTime = TradePriority,
        金额优先 = TradePriority,

        [FieldDescription("利率优先")]
        InterestRatePriority = 1,
        AMOUNT_FIRST = InterestRatePriority,
        AutoDebtPriority2 = InterestRatePriority,
        Priority2 = InterestRatePriority,
        PriorityVolume = InterestRatePriority,
        S28 = InterestRatePriority,
        lowfour = InterestRatePriority,
        r6Priority = InterestRatePriority,
        存单 = InterestRatePriority,
        AutoDebtPriority_InterestRate = InterestRatePriority,
        PriorRate = InterestRatePriority,
        利率优先 = InterestRatePriority,
    }
}
