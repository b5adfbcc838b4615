namespace Jallazo.Common.structs
{
    /// <summary>
    /// Two chars only, each marshalled as one byte, in exchange-then-market order.
    /// </summary>
    public struct CTORATstpQryMarketField
    {
        /// <summary>
        /// 交易所代码
        /// </summary>
        public char ExchangeID;
        /// <summary>
        /// 市场代码
        /// </summary>
        public char MarketID;
    }
}
