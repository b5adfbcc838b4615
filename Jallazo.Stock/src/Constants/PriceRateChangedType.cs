/*
 * Says which condition-price input changed: the price or the rate, in the primary or the second
 * group.
 */
namespace Jallazo.Stock
{
    /// <summary>
    /// 条件价格输入里改动的是价格还是比例 (第二组为附加条件)
    /// </summary>
    public enum PriceRateChangedType
    {
        PriceChanged = 0,
        RateChanged = 1,
        PrePrice2Changed = 2,
        PreRate2Changed = 3,
    }
}
