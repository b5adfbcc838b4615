namespace Jallazo.Stock
{
    /// <summary>
    /// 报单价格条件字符 (同 TTORATstpOrderPriceTypeType)
    /// </summary>
    public static class ApiToraPriceType
    {
        public const char 限价委托 = '2';
    }
}
