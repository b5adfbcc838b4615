namespace Jallazo.Market
{
    /// <summary>
    /// 行情数据的品种类别，取值即AppMarketData.AssetType(0 股票，1 期货)
    /// </summary>
    public enum SecurityCategoryType
    {
        Stock = 0,
        Cffex = 1
    }
}
