namespace Jallazo.Stock
{
    /// <summary>
    /// 报单价格类型字符: 限价 '2'
    /// </summary>
    public enum EAPIServerOrderPriceType
    {
        LIMIT_PRICE = '2',
    }
}
