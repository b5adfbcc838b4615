namespace Jallazo.Stock
{
    /// <summary>
    /// ETF 成分股市场代码字符 (同 TTORATstpMarketIDType)
    /// </summary>
    public static class ApiTora_MarketIDType
    {
        /// <summary>
        /// 成分股不在本地沪深市场(TORA_TSTP_MKD_Foreign)
        /// </summary>
        public const char ETF跨市场一揽子股票 = '7';
    }
}
