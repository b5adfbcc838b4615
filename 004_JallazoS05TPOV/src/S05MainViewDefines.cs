namespace Jallazo.S05TPOV
{
    /// <summary>
    /// 实盘委托/撤单重报用到的代码值(与行情/交易接口的字符代码一致)
    /// </summary>
    public enum ProductClass
    {
        KZZ = '6',
        CB = 'c'
    }

    /// <summary>
    /// 委托价格类型: 最优五档(不可改单)
    /// </summary>
    public enum PriceType
    {
        S05OrderPriceType_MarketBest = '4'
    }

    /// <summary>
    /// 有效期类型: 对手方最优(不可改单)
    /// </summary>
    public enum TimeConditionType
    {
        S05TimeConditionType_BestCounter = '4'
    }

    /// <summary>
    /// TWAP+ 自动数量方式(下拉框序号), DoNone = 使用指定数量
    /// </summary>
    public enum VolumeCalcType
    {
        DoNone = 3
    }

    /// <summary>
    /// 证券品种代码
    /// </summary>
    public static class SecurityID
    {
        /// <summary> 创业板 </summary>
        public const char ChuangYeBan = 'i';
    }
}
