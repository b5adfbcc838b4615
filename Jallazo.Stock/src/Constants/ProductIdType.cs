namespace Jallazo.Stock
{
    /// <summary>
    /// 证券品种字符 (AppInstrumentData.ProductId): 股票 '1'
    /// </summary>
    public static class ProductIdType
    {
        public const char Stock = '1';
    }
}
