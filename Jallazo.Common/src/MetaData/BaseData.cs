/*
 * Holds the base reference tables read from csv text, with one typed row class per table, and
 * copies them into the market library's own BaseData types. Each row class takes one data line,
 * splits it on commas and assigns columns by fixed position through BaseData.Col, so a short line
 * leaves its trailing properties null rather than throwing. Every value stays a raw string,
 * including prices, flags and dates, and none is parsed or checked. ToMarketDllBaseData is the
 * hand-off; it reads only the lists, so anything held only in the dictionaries, or in properties
 * the market types lack, does not cross over.
 */
using System.Collections.Generic;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 基础数据包: 每个 csv 一张表 (首行为表头, 由 SwBaseDataHelper 跳过); 各行按逗号分列, 列序同 MarketDll 的 *_ToStringList.
    /// </summary>
    public class BaseData
    {
        /// <summary>
        /// Rows in the order they were added; ToMarketDllBaseData copies this list, not
        /// t_tradingday_dict.
        /// </summary>
        public List<BaseData_tradingday> t_tradingday = new List<BaseData_tradingday>();
        /// <summary>
        /// Keyed lookup of trading-day rows; nothing in this class adds to it or keeps it in step
        /// with t_tradingday. Dictionary.Add throws on a duplicate key, so whoever fills it decides
        /// the key and its uniqueness.
        /// </summary>
        public Dictionary<string, BaseData_tradingday> t_tradingday_dict = new Dictionary<string, BaseData_tradingday>();
        /// <summary>
        /// Product rows; each carries LookUpStartPosition, which is not copied during conversion.
        /// </summary>
        public List<BaseData_product> t_product = new List<BaseData_product>();
        /// <summary>
        /// Keyed lookup of product rows, filled separately from t_product and ignored by
        /// ToMarketDllBaseData.
        /// </summary>
        public Dictionary<string, BaseData_product> t_product_dict = new Dictionary<string, BaseData_product>();
        public List<BaseData_instrument> t_instrument = new List<BaseData_instrument>();
        public List<BaseData_etf_options> t_etf_options = new List<BaseData_etf_options>();
        public List<BaseData_futures_options> t_futures_options = new List<BaseData_futures_options>();
        public List<BaseData_instrument_securities_extend> t_instrument_securities_extend = new List<BaseData_instrument_securities_extend>();
        /// <summary>
        /// Keyed lookup of securities-extend rows; like the other dictionaries it is not read
        /// during conversion.
        /// </summary>
        public Dictionary<string, BaseData_instrument_securities_extend> t_instrument_securities_extend_dict = new Dictionary<string, BaseData_instrument_securities_extend>();
        /// <summary>
        /// Its element type is BaseDatat_instrument_extend, which is mapped onto
        /// MarketDll.BaseData_instrument_extend during conversion.
        /// </summary>
        public List<BaseDatat_instrument_extend> t_instrument_extend = new List<BaseDatat_instrument_extend>();
        public List<BaseData_instrument_futures_main> t_instrument_futures_main = new List<BaseData_instrument_futures_main>();
        public List<BaseData_spread_instrument> t_spread_instrument = new List<BaseData_spread_instrument>();

        /// <summary>取第 i 列; 行中没有该列时为 null</summary>
        internal static string Col(string[] cols, int i)
        {
            // Columns are positional, so a line with fewer fields than the row class reads yields
            // null for the rest; for example, cols of length 2 give Col(cols, 3) == null. A
            // negative i is not guarded, but every caller here passes a fixed non-negative index.
            return i < cols.Length ? cols[i] : null;
        }

        /// <summary>
        /// 转成行情库(MarketDll)的基础数据, 逐表逐列复制. 本包不读深港通扩展表, 该表为 null (行情库保留原有内容).
        /// </summary>
        public MarketDll.BaseData ToMarketDllBaseData()
        {
            // Each table becomes a new list of new MarketDll row objects via List.ConvertAll, so
            // later changes to this package's lists do not reach the converted ones, though the
            // string values themselves are shared. An empty table converts to an empty list, never
            // null. Only properties with a same-named target are assigned, so LookUpStartPosition
            // and DisplayMember are dropped.
            return new MarketDll.BaseData
            {
                t_tradingday = t_tradingday.ConvertAll(p => new MarketDll.BaseData_tradingday
                {
                    exchangeId = p.exchangeId, tradingday = p.tradingday, preTradingday = p.preTradingday,
                    preTradingdayNextDay = p.preTradingdayNextDay
                }),
                t_product = t_product.ConvertAll(p => new MarketDll.BaseData_product
                {
                    exchangeId = p.exchangeId, productId = p.productId, productName = p.productName,
                    productType = p.productType, productTypeName = p.productTypeName, priceTick = p.priceTick,
                    priceDecimal = p.priceDecimal, volumeMultiple = p.volumeMultiple, segment = p.segment
                }),
                t_instrument = t_instrument.ConvertAll(p => new MarketDll.BaseData_instrument
                {
                    sysCode = p.sysCode, exchangeId = p.exchangeId, productId = p.productId,
                    instrumentId = p.instrumentId, instrumentName = p.instrumentName, instrumentAbbr = p.instrumentAbbr
                }),
                t_etf_options = t_etf_options.ConvertAll(p => new MarketDll.BaseData_etf_options
                {
                    sysCode = p.sysCode, exchangeId = p.exchangeId, productId = p.productId, contractId = p.contractId,
                    instrumentId = p.instrumentId, strikePrice = p.strikePrice, changeVersion = p.changeVersion,
                    changeVersionValue = p.changeVersionValue, optionsType = p.optionsType, expireDate = p.expireDate
                }),
                t_futures_options = t_futures_options.ConvertAll(p => new MarketDll.BaseData_futures_options
                {
                    sysCode = p.sysCode, exchangeId = p.exchangeId, productId = p.productId, contractId = p.contractId,
                    instrumentId = p.instrumentId, strikePrice = p.strikePrice, optionsType = p.optionsType,
                    expireDate = p.expireDate, isAtTheMoneyOption = p.isAtTheMoneyOption
                }),
                t_instrument_securities_extend = t_instrument_securities_extend.ConvertAll(p => new MarketDll.BaseData_instrument_securities_extend
                {
                    sysCode = p.sysCode, preClosePrice = p.preClosePrice, isCrdBuyUnderlying = p.isCrdBuyUnderlying,
                    isCrdSellUnderlying = p.isCrdSellUnderlying
                }),
                t_instrument_extend = t_instrument_extend.ConvertAll(p => new MarketDll.BaseData_instrument_extend
                {
                    sysCode = p.sysCode, exchangeId = p.exchangeId, productId = p.productId,
                    isMainInstrument = p.isMainInstrument, isSubMainInstrument = p.isSubMainInstrument,
                    avgOpenInterest = p.avgOpenInterest, preSettlementPrice = p.preSettlementPrice,
                    preClosePrice = p.preClosePrice, isNearDelivery = p.isNearDelivery,
                    isOptionsUnderlyingInstr = p.isOptionsUnderlyingInstr,
                    isOptionsMainUnderlyingInstr = p.isOptionsMainUnderlyingInstr, preOpenInterest = p.preOpenInterest
                }),
                t_instrument_futures_main = t_instrument_futures_main.ConvertAll(p => new MarketDll.BaseData_instrument_futures_main
                {
                    sysCode = p.sysCode, exchangeId = p.exchangeId, productId = p.productId,
                    instrumentId = p.instrumentId, instrumentName = p.instrumentName, instrumentAbbr = p.instrumentAbbr
                }),
                t_spread_instrument = t_spread_instrument.ConvertAll(p => new MarketDll.BaseData_spread_instrument
                {
                    sysCode = p.sysCode, exchangeId = p.exchangeId, productId = p.productId,
                    instrumentId = p.instrumentId, instrumentName = p.instrumentName, instrumentAbbr = p.instrumentAbbr,
                    isMaxMarginSideAlgorithm = p.isMaxMarginSideAlgorithm, endDate = p.endDate, status = p.status,
                    leftLegSysCode = p.leftLegSysCode, leftLegInstrumentId = p.leftLegInstrumentId,
                    leftLegExchangeId = p.leftLegExchangeId, rightLegSysCode = p.rightLegSysCode,
                    rightLegInstrumentId = p.rightLegInstrumentId, rightLegExchangeId = p.rightLegExchangeId,
                    hotLegSysCode = p.hotLegSysCode, isTrading = p.isTrading, tradingType = p.tradingType
                })
            };
        }
    }

    /// <summary>交易日 t_tradingday.csv</summary>
    public class BaseData_tradingday
    {
        public string exchangeId { get; set; }
        public string tradingday { get; set; }
        public string preTradingday { get; set; }
        public string preTradingdayNextDay { get; set; }

        /// <summary>
        /// Splits on every comma with no quoting, so a value containing a comma shifts all later
        /// columns right. Traced: "A,B" gives exchangeId "A", tradingday "B" and the last two
        /// properties null. An empty line gives exchangeId "" and the rest null, and a null line
        /// throws on Split.
        /// </summary>
        public BaseData_tradingday(string line)
        {
            string[] c = line.Split(',');
            exchangeId = BaseData.Col(c, 0);
            tradingday = BaseData.Col(c, 1);
            preTradingday = BaseData.Col(c, 2);
            preTradingdayNextDay = BaseData.Col(c, 3);
        }
    }

    /// <summary>品种 t_product.csv</summary>
    public class BaseData_product
    {
        public string exchangeId { get; set; }
        public string productId { get; set; }
        public string productName { get; set; }
        public string productType { get; set; }
        public string productTypeName { get; set; }
        public string priceTick { get; set; }
        public string priceDecimal { get; set; }
        public string volumeMultiple { get; set; }
        public string segment { get; set; }
        /// <summary>
        /// 合约选择列表中本品种第一个合约的位置(CTPSecurityLookUpVw装载时填写)
        /// </summary>
        public int LookUpStartPosition { get; set; }

        /// <summary>
        /// Reads columns 0 to 8 in the order shown and ignores any extra columns.
        /// LookUpStartPosition is not among them, so it is 0 after construction.
        /// </summary>
        public BaseData_product(string line)
        {
            string[] c = line.Split(',');
            exchangeId = BaseData.Col(c, 0);
            productId = BaseData.Col(c, 1);
            productName = BaseData.Col(c, 2);
            productType = BaseData.Col(c, 3);
            productTypeName = BaseData.Col(c, 4);
            priceTick = BaseData.Col(c, 5);
            priceDecimal = BaseData.Col(c, 6);
            volumeMultiple = BaseData.Col(c, 7);
            segment = BaseData.Col(c, 8);
        }

        /// <summary>期货交易所的品种 (CTP 柜台交易)</summary>
        public bool IsForCTP()
        {
            // Exact, case-sensitive match against six exchange codes; a lower-case code, a padded
            // value or a null exchangeId gives false.
            return exchangeId == "SHFE" || exchangeId == "CFFEX" || exchangeId == "DCE" || exchangeId == "CZCE" || exchangeId == "INE" || exchangeId == "GFEX";
        }
    }

    /// <summary>合约 t_instrument.csv</summary>
    public class BaseData_instrument
    {
        public string sysCode { get; set; }
        public string exchangeId { get; set; }
        public string productId { get; set; }
        public string instrumentId { get; set; }
        public string instrumentName { get; set; }
        public string instrumentAbbr { get; set; }

        /// <summary>
        /// Column 0 is sysCode, ahead of exchangeId, whereas t_tradingday and t_product put the
        /// exchange first. The same six-column layout is used by BaseData_instrument_futures_main.
        /// </summary>
        public BaseData_instrument(string line)
        {
            string[] c = line.Split(',');
            sysCode = BaseData.Col(c, 0);
            exchangeId = BaseData.Col(c, 1);
            productId = BaseData.Col(c, 2);
            instrumentId = BaseData.Col(c, 3);
            instrumentName = BaseData.Col(c, 4);
            instrumentAbbr = BaseData.Col(c, 5);
        }
    }

    /// <summary>ETF期权 t_etf_options.csv</summary>
    public class BaseData_etf_options
    {
        public string sysCode { get; set; }
        public string exchangeId { get; set; }
        public string productId { get; set; }
        public string contractId { get; set; }
        public string instrumentId { get; set; }
        public string strikePrice { get; set; }
        public string changeVersion { get; set; }
        public string changeVersionValue { get; set; }
        public string optionsType { get; set; }
        public string expireDate { get; set; }

        /// <summary>
        /// Ten positional columns. strikePrice, changeVersionValue and expireDate stay unparsed
        /// strings and can be null when the line is short.
        /// </summary>
        public BaseData_etf_options(string line)
        {
            string[] c = line.Split(',');
            sysCode = BaseData.Col(c, 0);
            exchangeId = BaseData.Col(c, 1);
            productId = BaseData.Col(c, 2);
            contractId = BaseData.Col(c, 3);
            instrumentId = BaseData.Col(c, 4);
            strikePrice = BaseData.Col(c, 5);
            changeVersion = BaseData.Col(c, 6);
            changeVersionValue = BaseData.Col(c, 7);
            optionsType = BaseData.Col(c, 8);
            expireDate = BaseData.Col(c, 9);
        }
    }

    /// <summary>期货期权 t_futures_options.csv</summary>
    public class BaseData_futures_options
    {
        public string sysCode { get; set; }
        public string exchangeId { get; set; }
        public string productId { get; set; }
        public string contractId { get; set; }
        public string instrumentId { get; set; }
        public string strikePrice { get; set; }
        public string optionsType { get; set; }
        public string expireDate { get; set; }
        public string isAtTheMoneyOption { get; set; }

        /// <summary>
        /// The first five columns match the ETF options row, but optionsType follows strikePrice
        /// directly at index 6 because this table has no changeVersion pair. Using the ETF indexes
        /// here would misread every later column.
        /// </summary>
        public BaseData_futures_options(string line)
        {
            string[] c = line.Split(',');
            sysCode = BaseData.Col(c, 0);
            exchangeId = BaseData.Col(c, 1);
            productId = BaseData.Col(c, 2);
            contractId = BaseData.Col(c, 3);
            instrumentId = BaseData.Col(c, 4);
            strikePrice = BaseData.Col(c, 5);
            optionsType = BaseData.Col(c, 6);
            expireDate = BaseData.Col(c, 7);
            isAtTheMoneyOption = BaseData.Col(c, 8);
        }
    }

    /// <summary>证券类扩展 t_instrument_securities_extend.csv</summary>
    public class BaseData_instrument_securities_extend
    {
        public string sysCode { get; set; }
        public string preClosePrice { get; set; }
        public string isCrdBuyUnderlying { get; set; }
        public string isCrdSellUnderlying { get; set; }

        /// <summary>
        /// Only four columns are read. The row carries no exchange or product column, so sysCode is
        /// its only link to an instrument.
        /// </summary>
        public BaseData_instrument_securities_extend(string line)
        {
            string[] c = line.Split(',');
            sysCode = BaseData.Col(c, 0);
            preClosePrice = BaseData.Col(c, 1);
            isCrdBuyUnderlying = BaseData.Col(c, 2);
            isCrdSellUnderlying = BaseData.Col(c, 3);
        }
    }

    /// <summary>合约扩展 t_instrument_extend.csv</summary>
    public class BaseDatat_instrument_extend
    {
        public string sysCode { get; set; }
        public string exchangeId { get; set; }
        public string productId { get; set; }
        public string isMainInstrument { get; set; }
        public string isSubMainInstrument { get; set; }
        public string avgOpenInterest { get; set; }
        public string preSettlementPrice { get; set; }
        public string preClosePrice { get; set; }
        public string isNearDelivery { get; set; }
        public string isOptionsUnderlyingInstr { get; set; }
        public string isOptionsMainUnderlyingInstr { get; set; }
        public string preOpenInterest { get; set; }

        /// <summary>
        /// Twelve columns. Flag columns such as isMainInstrument are copied verbatim with no
        /// conversion to bool, so their spelling is whatever the csv holds.
        /// </summary>
        public BaseDatat_instrument_extend(string line)
        {
            string[] c = line.Split(',');
            sysCode = BaseData.Col(c, 0);
            exchangeId = BaseData.Col(c, 1);
            productId = BaseData.Col(c, 2);
            isMainInstrument = BaseData.Col(c, 3);
            isSubMainInstrument = BaseData.Col(c, 4);
            avgOpenInterest = BaseData.Col(c, 5);
            preSettlementPrice = BaseData.Col(c, 6);
            preClosePrice = BaseData.Col(c, 7);
            isNearDelivery = BaseData.Col(c, 8);
            isOptionsUnderlyingInstr = BaseData.Col(c, 9);
            isOptionsMainUnderlyingInstr = BaseData.Col(c, 10);
            preOpenInterest = BaseData.Col(c, 11);
        }
    }

    /// <summary>期货合约与主力合约 t_instrument_futures_main.csv</summary>
    public class BaseData_instrument_futures_main
    {
        public string sysCode { get; set; }
        public string exchangeId { get; set; }
        public string productId { get; set; }
        public string instrumentId { get; set; }
        public string instrumentName { get; set; }
        public string instrumentAbbr { get; set; }

        /// <summary>
        /// Same column order as BaseData_instrument, and the conversion copies the same six
        /// properties one for one.
        /// </summary>
        public BaseData_instrument_futures_main(string line)
        {
            string[] c = line.Split(',');
            sysCode = BaseData.Col(c, 0);
            exchangeId = BaseData.Col(c, 1);
            productId = BaseData.Col(c, 2);
            instrumentId = BaseData.Col(c, 3);
            instrumentName = BaseData.Col(c, 4);
            instrumentAbbr = BaseData.Col(c, 5);
        }
    }

    /// <summary>组合合约 t_spread_instrument.csv</summary>
    public class BaseData_spread_instrument
    {
        public string sysCode { get; set; }
        public string exchangeId { get; set; }
        public string productId { get; set; }
        public string instrumentId { get; set; }
        public string instrumentName { get; set; }
        public string instrumentAbbr { get; set; }
        public string isMaxMarginSideAlgorithm { get; set; }
        public string endDate { get; set; }
        public string status { get; set; }
        public string leftLegSysCode { get; set; }
        public string leftLegInstrumentId { get; set; }
        public string leftLegExchangeId { get; set; }
        public string rightLegSysCode { get; set; }
        public string rightLegInstrumentId { get; set; }
        public string rightLegExchangeId { get; set; }
        public string hotLegSysCode { get; set; }
        public string isTrading { get; set; }
        public string tradingType { get; set; }

        /// <summary>下拉框显示: 组合代码-组合名称</summary>
        public string DisplayMember { get { return sysCode + "-" + instrumentName; } }

        /// <summary>
        /// Eighteen columns: the spread's own identity and state in 0 to 8, the left leg's sysCode,
        /// instrumentId and exchangeId in 9 to 11, and the right leg in the same order in 12 to 14.
        /// After these come hotLegSysCode, isTrading and tradingType. DisplayMember joins sysCode
        /// and instrumentName, so "S1" and "N" show as "S1-N", and a line missing column 4 shows
        /// "S1-".
        /// </summary>
        public BaseData_spread_instrument(string line)
        {
            string[] c = line.Split(',');
            sysCode = BaseData.Col(c, 0);
            exchangeId = BaseData.Col(c, 1);
            productId = BaseData.Col(c, 2);
            instrumentId = BaseData.Col(c, 3);
            instrumentName = BaseData.Col(c, 4);
            instrumentAbbr = BaseData.Col(c, 5);
            isMaxMarginSideAlgorithm = BaseData.Col(c, 6);
            endDate = BaseData.Col(c, 7);
            status = BaseData.Col(c, 8);
            leftLegSysCode = BaseData.Col(c, 9);
            leftLegInstrumentId = BaseData.Col(c, 10);
            leftLegExchangeId = BaseData.Col(c, 11);
            rightLegSysCode = BaseData.Col(c, 12);
            rightLegInstrumentId = BaseData.Col(c, 13);
            rightLegExchangeId = BaseData.Col(c, 14);
            hotLegSysCode = BaseData.Col(c, 15);
            isTrading = BaseData.Col(c, 16);
            tradingType = BaseData.Col(c, 17);
        }
    }
}
