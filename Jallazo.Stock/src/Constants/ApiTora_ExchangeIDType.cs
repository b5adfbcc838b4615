namespace Jallazo.Stock
{
    /// <summary>
    /// 交易所代码字符 (同 TTORATstpExchangeIDType)
    /// </summary>
    public static class ApiTora_ExchangeIDType
    {
        public const char Shanghai = '1';
        public const char Shenzhen = '2';
    }
}
