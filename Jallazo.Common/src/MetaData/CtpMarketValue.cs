/*
 * Carries one futures-style market snapshot as plain public fields: trading and action days,
 * instrument and exchange codes, session prices, volume, turnover, open interest, settlement and
 * limit prices, deltas, an update time split into a string and a millisecond count, and five
 * bid/ask levels.
 */
namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// Being a struct, each assignment or argument pass copies every field, so editing a copy
    /// leaves the source unchanged. default(CtpMarketValue) has null strings and zero numbers, so a
    /// zero price cannot be told apart from an unset one.
    /// </summary>
    public struct CtpMarketValue
    {
        /// <summary>
        /// 交易日
        /// </summary>
        public string TradingDay;
        /// <summary>
        /// 合约代码
        /// </summary>
        public string InstrumentID;
        /// <summary>
        /// 交易所代码
        /// </summary>
        public string ExchangeID;
        public string ExchangeInstID;
        /// <summary>
        /// 最新价
        /// </summary>
        public double LastPrice;
        public double PreSettlementPrice;
        public double PreClosePrice;
        public double PreOpenInterest;
        public double OpenPrice;
        public double HighestPrice;
        public double LowestPrice;
        /// <summary>
        /// 数量
        /// </summary>
        public int Volume;
        /// <summary>
        /// 成交金额
        /// </summary>
        public double Turnover;
        /// <summary>
        /// 持仓量
        /// </summary>
        public double OpenInterest;
        /// <summary>
        /// 今收盘
        /// </summary>
        public double ClosePrice;
        public double SettlementPrice;
        public double UpperLimitPrice;
        public double LowerLimitPrice;
        public double PreDelta;
        public double CurrDelta;
        /// <summary>
        /// 最后修改时间
        /// </summary>
        public string UpdateTime;
        public int UpdateMillisec;
        /// <summary>
        /// 申买价一
        /// </summary>
        public double BidPrice1;
        /// <summary>
        /// 申买量一
        /// </summary>
        public int BidVolume1;
        /// <summary>
        /// 申卖价一
        /// </summary>
        public double AskPrice1;
        /// <summary>
        /// 申卖量一
        /// </summary>
        public int AskVolume1;
        /// <summary>
        /// Levels 2 to 5 repeat the pattern of the documented level 1 fields above: a double price
        /// followed by an int volume.
        /// </summary>
        public double BidPrice2;
        public int BidVolume2;
        public double AskPrice2;
        public int AskVolume2;
        public double BidPrice3;
        public int BidVolume3;
        public double AskPrice3;
        public int AskVolume3;
        public double BidPrice4;
        public int BidVolume4;
        public double AskPrice4;
        public int AskVolume4;
        public double BidPrice5;
        public int BidVolume5;
        public double AskPrice5;
        public int AskVolume5;
        public double AveragePrice;
        public string ActionDay;
    }
}
