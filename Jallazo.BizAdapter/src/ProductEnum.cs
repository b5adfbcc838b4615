namespace Jallazo.BizAdapter
{
    /// <summary>
    /// 证券品种 (AppInstrumentData.ProductId 的 TORA ProductID 取值)
    /// </summary>
    public enum ProductEnum
    {
        /// <summary>基金</summary>
        fund = '3',
        /// <summary>回购</summary>
        repurchase = '6',
    }
}
