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

        [FieldDescription("利率优先")]
        InterestRatePriority = 1,
    }
}
