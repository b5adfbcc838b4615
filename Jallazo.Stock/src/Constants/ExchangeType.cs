namespace Jallazo.Stock
{
    /// <summary>
    /// 交易所代码字符 (同 TTORATstpExchangeIDType)
    /// </summary>
    public static class ExchangeType
    {
        public const char SH = '1';
        public const char SZ = '2';
    }
}
