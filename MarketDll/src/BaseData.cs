/*
 * Holds one base-data package as plain public fields: a container with one list per table, and one
 * row class per table whose columns are all strings. Nothing here parses, validates or links rows.
 * The whole package is handed to Market.Init or Market.RefreshBaseData, which both pass it to the
 * same BasedataUtility instance. Rows in different tables relate only through shared string keys
 * such as sysCode, exchangeId and productId.
 */
using System.Collections.Generic;

namespace MarketDll
{
    // 基础数据包：每张表一个列表，字段按服务端原样保存为字符串.
    public class BaseData
    {
        /// <summary>
        /// No list has an initializer, so every table stays null until whoever fills the package
        /// assigns it; readers must treat a null table and an empty table as two separate cases.
        /// </summary>
        public List<BaseData_tradingday> t_tradingday;
        public List<BaseData_product> t_product;
        public List<BaseData_instrument> t_instrument;
        public List<BaseData_etf_options> t_etf_options;
        public List<BaseData_futures_options> t_futures_options;
        public List<BaseData_instrument_securities_extend> t_instrument_securities_extend;
        public List<BaseData_instrument_szhk_extend> t_instrument_szhk_extend;
        public List<BaseData_instrument_extend> t_instrument_extend;
        public List<BaseData_instrument_futures_main> t_instrument_futures_main;
        public List<BaseData_spread_instrument> t_spread_instrument;
    }

    /// <summary>
    /// The day columns are the server's strings, so comparing or stepping trading days means
    /// parsing them first.
    /// </summary>
    public class BaseData_tradingday
    {
        public string exchangeId;
        public string tradingday;
        public string preTradingday;
        public string preTradingdayNextDay;
    }

    public class BaseData_product
    {
        public string exchangeId;
        public string productId;
        public string productName;
        public string productType;
        public string productTypeName;
        /// <summary>
        /// priceTick, priceDecimal and volumeMultiple arrive as text and must be parsed before any
        /// arithmetic; an empty or malformed string fails a strict parse.
        /// </summary>
        public string priceTick;
        public string priceDecimal;
        public string volumeMultiple;
        public string segment;
    }

    public class BaseData_instrument
    {
        /// <summary>
        /// sysCode is the column that the extend tables below repeat, so one instrument's rows are
        /// matched across tables by equal sysCode strings, with exact characters and case.
        /// </summary>
        public string sysCode;
        public string exchangeId;
        public string productId;
        public string instrumentId;
        public string instrumentName;
        public string instrumentAbbr;
    }

    public class BaseData_etf_options
    {
        public string sysCode;
        public string exchangeId;
        public string productId;
        public string contractId;
        public string instrumentId;
        public string strikePrice;
        public string changeVersion;
        public string changeVersionValue;
        public string optionsType;
        public string expireDate;
    }

    public class BaseData_futures_options
    {
        public string sysCode;
        public string exchangeId;
        public string productId;
        public string contractId;
        public string instrumentId;
        public string strikePrice;
        public string optionsType;
        public string expireDate;
        public string isAtTheMoneyOption;
    }

    public class BaseData_instrument_securities_extend
    {
        /// <summary>
        /// Holds only sysCode plus extra columns, so a row adds to an instrument row rather than
        /// standing alone; flags such as isCrdBuyUnderlying are strings, not bool.
        /// </summary>
        public string sysCode;
        public string preClosePrice;
        public string isCrdBuyUnderlying;
        public string isCrdSellUnderlying;
    }

    public class BaseData_instrument_szhk_extend
    {
        public string sysCode;
        public string preClosePrice;
        public string roundLot;
        public string bidRate;
        public string offerRate;
        public string midPointRate;
    }

    public class BaseData_instrument_extend
    {
        public string sysCode;
        public string exchangeId;
        public string productId;
        public string isMainInstrument;
        public string isSubMainInstrument;
        public string avgOpenInterest;
        public string preSettlementPrice;
        public string preClosePrice;
        public string isNearDelivery;
        public string isOptionsUnderlyingInstr;
        public string isOptionsMainUnderlyingInstr;
        public string preOpenInterest;
    }

    public class BaseData_instrument_futures_main
    {
        public string sysCode;
        public string exchangeId;
        public string productId;
        public string instrumentId;
        public string instrumentName;
        public string instrumentAbbr;
    }

    public class BaseData_spread_instrument
    {
        public string sysCode;
        public string exchangeId;
        public string productId;
        public string instrumentId;
        public string instrumentName;
        public string instrumentAbbr;
        public string isMaxMarginSideAlgorithm;
        public string endDate;
        public string status;
        /// <summary>
        /// Each leg is named three ways (sysCode, instrumentId, exchangeId), and hotLegSysCode is a
        /// further sysCode string, so finding a leg's row means matching it by sysCode against
        /// t_instrument.
        /// </summary>
        public string leftLegSysCode;
        public string leftLegInstrumentId;
        public string leftLegExchangeId;
        public string rightLegSysCode;
        public string rightLegInstrumentId;
        public string rightLegExchangeId;
        public string hotLegSysCode;
        public string isTrading;
        public string tradingType;
    }
}
