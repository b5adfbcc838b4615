/*
 * Plain data holders for instrument lists and for effect-price and effect-volume quotes. Each list
 * class wraps one public List field and has no constructor, so the list is null until something
 * assigns it, and readers must check before iterating. The two quote structs have identical fields
 * but are separate types, so one cannot be passed where the other is expected.
 */
using System.Collections.Generic;

namespace MarketDll
{
    /// <summary> 股票自定义列表. </summary>
    public class ToraData
    {
        public List<Tora_Security> t_security;
    }

    /// <summary> 一只证券: 交易所、代码、名称、证券类别(Tora 代码). </summary>
    public class Tora_Security
    {
        /// <summary>
        /// ExchangeID is a char for stocks but a string in Ctp_Data, so stock and futures exchange
        /// codes have to be compared in different ways.
        /// </summary>
        public char ExchangeID;
        public string SecurityID;
        public string SecurityName;
        public char SecurityType;
    }

    /// <summary> 新股(科创板)上市日期列表. </summary>
    public class IPODate
    {
        public List<IPO_Date> t_date;
    }

    public class IPO_Date
    {
        public char ExchangeID;
        public string SecurityID;
        public string SecurityName;
        /// <summary>
        /// OpenDate is a raw string, and nothing here checks its format.
        /// </summary>
        public string OpenDate;
    }

    /// <summary> 期货自定义列表. </summary>
    public class CtpData
    {
        public List<Ctp_Data> t_ctp;
    }

    public class Ctp_Data
    {
        public string ExchangeID;
        public string InstrumentID;
        public string InstrumentName;
        public string ProductID;
        public string ExpireDate;
        public int VolumeMultiple;
        public double PriceTick;
    }

    /// <summary> ETF 代码列表. </summary>
    public class ETFData
    {
        public List<string> t_etf;
    }

    /// <summary> 期货组合合约, 每行一个(逗号分隔). </summary>
    public class CtpCombo
    {
        public List<string> t_data;
    }

    /// <summary> 生效价行情. </summary>
    public struct CQCVDEffectPriceMarketDataField
    {
        public char ExchangeID;
        public string SecurityID;
        public double LastPrice;
        public long TradeVol;
        public double TradeTurnover;
        public string UpdateTime;
        public int UpdateMillisec;
    }

    /// <summary> 生效量行情, 字段同生效价. </summary>
    public struct CQCVDEffectVolumeMarketDataField
    {
        public char ExchangeID;
        public string SecurityID;
        public double LastPrice;
        public long TradeVol;
        public double TradeTurnover;
        public string UpdateTime;
        public int UpdateMillisec;
    }
}
