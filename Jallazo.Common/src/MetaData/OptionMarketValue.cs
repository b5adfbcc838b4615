/*
 * Holds one option quote snapshot as public fields: identifiers, day prices, volume, turnover and
 * trade count, open interest, five bid/ask levels, update time, security status and settlement
 * price.
 */
namespace Jallazo.Common.MetaData
{
    public struct OptionMarketValue
    {
        public string SecurityID;
        /// <summary>
        /// Typed as TTORATstpSPExchangeIDType, whereas StMarketValue stores its exchange as a Char,
        /// so copying between the two needs a conversion.
        /// </summary>
        public TTORATstpSPExchangeIDType ExchangeID;
        public string TradingDay;
        public string SecurityName;
        public double PreClosePrice;
        public double OpenPrice;
        public double UpperLimitPrice;
        public double LowerLimitPrice;
        /// <summary>
        /// Volumes here are long, while CtpMarketValue uses int, so a volume above int.MaxValue
        /// cannot be carried into that type unchanged.
        /// </summary>
        public long Volume;
        public double Turnover;
        public long TradingCount;
        public double LastPrice;
        public double ClosePrice;
        public double HighestPrice;
        public double LowestPrice;
        public double PERatio1;
        public double PERatio2;
        public double PriceUpDown1;
        public double PriceUpDown2;
        public double OpenInterest;
        public double BidPrice1;
        public double AskPrice1;
        public long BidVolume1;
        public long AskVolume1;
        public double BidPrice2;
        public long BidVolume2;
        public double AskPrice2;
        public long AskVolume2;
        public double BidPrice3;
        public long BidVolume3;
        public double AskPrice3;
        public long AskVolume3;
        public double BidPrice4;
        public long BidVolume4;
        public double AskPrice4;
        public long AskVolume4;
        public double BidPrice5;
        public long BidVolume5;
        public double AskPrice5;
        public long AskVolume5;
        public string UpdateTime;
        public int UpdateMillisec;
        public TTORATstpSPMDSecurityStatType MDSecurityStat;
        public double SettlementPrice;
    }
}
