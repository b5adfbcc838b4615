/*
 * Char codes for a conditional order's extra trigger, each comparing the last price with condition
 * prices.
 */
namespace Jallazo.BizAdapter.Mvp
{
    /// <summary>
    /// 条件单的附加触发条件 (AppendContingentCondition)
    /// </summary>
    public enum ApiConditionAppendingType
    {
        任意 = 'a',
        最新价大于等于附条件价格 = '4',
        最新价小于等于附条件价格 = '5',
        最新价大于等于附条件价格AND最新价小于等于附条件价格2 = 'c',
    }
}
