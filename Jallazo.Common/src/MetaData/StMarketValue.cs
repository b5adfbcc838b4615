/*
 * Holds one stock quote snapshot as public fields. Exchange and status are stored as Char codes,
 * and it has five bid/ask levels, IOPV values, ETF purchase and redemption volumes, and separate
 * after-hours volume and turnover flagged by isPHMD.
 */
using System;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// A struct, so assignment copies every field. default(StMarketValue) leaves the strings null,
    /// the numbers zero and isPHMD false.
    /// </summary>
    public struct StMarketValue
    {
        public string TradingDay;
        public string SecurityID;
        public Char ExchangeID;
        public string SecurityName;
        public double PreClosePrice;
        public double OpenPrice;
        public long Volume;
        public double Turnover;
        public long TradingCount;
        public double LastPrice;
        public double HighestPrice;
        public double LowestPrice;
        /// <summary>
        /// The level-1 bid and ask prices sit here, ahead of the limit prices, while their volumes
        /// come later. This field order differs from OptionMarketValue, which matters only to code
        /// that relies on positional layout.
        /// </summary>
        public double BidPrice1;
        public double AskPrice1;
        public double UpperLimitPrice;
        public double LowerLimitPrice;
        public double PERatio1;
        public double PERatio2;
        public double PriceUpDown1;
        public double PriceUpDown2;
        public double OpenInterest;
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
        public double ClosePrice;
        public double SettlementPrice;
        public Char MDSecurityStat;
        /// <summary>
        /// 0:最新价与沪万一致；10:最新价与浦发一致；11:最新价与上海一致
        /// </summary>
        public int HWFlag;
        public double PreCloseIOPV;
        public double IOPV;
        /// <summary>
        /// ETF 实时申购/赎回数量
        /// </summary>
        public long ETFPurVolume;
        public long ETFRedVolume;
        
        /// <summary>
        /// 盘后volume
        /// </summary>
        public long PHVolume;
        /// <summary>
        /// 盘后Turnover
        /// </summary>
        public double PHTurnover;
        /// <summary>
        /// 是否有盘后行情
        /// </summary>
        public bool isPHMD;
    }
}
