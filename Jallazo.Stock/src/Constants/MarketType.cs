namespace Jallazo.Stock
{
    /// <summary>
    /// 交易所代码字符 (同 TTORATstpExchangeIDType)
    /// </summary>
    public static class MarketType
    {
        public const char ShanghaiSE = '1';
        public const char ShenzhenSZ = '2';
    }
}
