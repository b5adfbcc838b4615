/*
 * Holds an in-memory copy of reference tables (trading days, products, instruments, options,
 * extension tables and spread instruments), loads them in Init, and answers queries by syscode,
 * instrument ID, product ID or exchange. Every table is a List searched by linear scan under one
 * static lock object, which all instances of the class share. Lookups usually chain: a syscode
 * resolves to a product ID through the instrument table, then the futures-main table, and that
 * product ID yields trading segments, price decimals or product type. When a step misses, the
 * public methods fall back to hard-coded values keyed on a ".SH" or ".SZ" suffix. The
 * Tbl*_ToStringList methods dump whole tables as comma-joined rows. Until Init has run every table
 * is empty, so each lookup takes its fallback path.
 */
using System;
using System.Collections.Generic;

namespace MarketDll
{
    // 注意　工具类，本类封装了基础数据的缓存及相应的查询操作.

    internal class BasedataUtility
    {
        /// <summary>
        /// Trading-day rows. GetTradingDaysByExchangeID takes the first row whose exchangeId
        /// matches, so only one row per exchange is ever used.
        /// </summary>
        private List<BaseData_tradingday> m_tradingday = new List<BaseData_tradingday>();

        /// <summary>
        /// Product rows. The segment, price-decimal and product-type lookups each use the first row
        /// with the given productId.
        /// </summary>
        private List<BaseData_product> m_product = new List<BaseData_product>();

        /// <summary>
        /// Main instrument table and the first table every syscode lookup searches. It is also
        /// matched by instrumentId when resolving trading days and syscodes from exchange IDs.
        /// </summary>
        private List<BaseData_instrument> m_instrument = new List<BaseData_instrument>();

        /// <summary>
        /// ETF option rows, matched by contractId in GetEtfOptionsByContractId.
        /// </summary>
        private List<BaseData_etf_options>	m_etf_options = new List<BaseData_etf_options>();

        /// <summary>
        /// Futures option rows, filtered by exchange and optionally by product ID.
        /// </summary>
        private List<BaseData_futures_options>	m_futures_options = new List<BaseData_futures_options>();

        /// <summary>
        /// Securities extension rows and the first source of previous close prices.
        /// </summary>
        private List<BaseData_instrument_securities_extend>	m_instrument_securities_extend = new List<BaseData_instrument_securities_extend>();

        /// <summary>
        /// Second source of previous close prices, searched only when the securities extension
        /// table has no match.
        /// </summary>
        private List<BaseData_instrument_szhk_extend>	m_instrument_szhk_extend = new List<BaseData_instrument_szhk_extend>();

        /// <summary>
        /// Futures extension rows and the only source of previous settlement prices.
        /// </summary>
        private List<BaseData_instrument_extend> m_instrument_extend = new List<BaseData_instrument_extend>();

        /// <summary>
        /// Futures-main rows. They are the fallback for product ID and trading-day lookups when
        /// m_instrument has no matching entry.
        /// </summary>
        private List<BaseData_instrument_futures_main> m_instrument_futures_main = new List<BaseData_instrument_futures_main>();

        /// <summary>
        /// Spread instrument rows, read only by TblSpreadInstrument_ToStringList.
        /// </summary>
        private List<BaseData_spread_instrument>	m_spread_instrument = new List<BaseData_spread_instrument>();

        /// <summary>
        /// Product IDs that TblInstrument_FilterStock keeps. Init fills it and nothing clears it.
        /// </summary>
        private HashSet<string> m_stocklist_productidset = new HashSet<string>();

        /// <summary>
        /// Static, so one lock guards the tables of every instance. C# locks are reentrant on the
        /// same thread, which lets GetAllTradingDays call GetTradingDaysByExchangeID while it
        /// already holds this lock.
        /// </summary>
        private static readonly object m_lock = new object();

        /// <summary>
        /// Replaces each cached table with the matching BaseData field. A null field leaves that
        /// table as it was, so a partial BaseData updates only the tables it carries. An empty but
        /// non-null collection empties that table.
        /// </summary>
        public void Init(BaseData data)
        {
            // A null argument returns before anything changes, including the stock product set.
            if (data == null)
                return;
            // Each table is refreshed under its own acquisition of the lock, so a query running
            // between two blocks can see some tables already replaced and others still old.
            lock (m_lock)
            {
                if (data.t_tradingday != null)
                {
                    // Clearing and refilling inside one lock means no reader sees a table
                    // half-filled.
                    m_tradingday.Clear();
                    foreach (BaseData_tradingday p in data.t_tradingday)
                    {
                        m_tradingday.Add(p);
                    }
                }
            }
            lock (m_lock)
            {
                if (data.t_product != null)
                {
                    m_product.Clear();
                    foreach (BaseData_product p in data.t_product)
                    {
                        m_product.Add(p);
                    }
                }
            }
            lock (m_lock)
            {
                if (data.t_instrument != null)
                {
                    m_instrument.Clear();
                    foreach (BaseData_instrument p in data.t_instrument)
                    {
                        m_instrument.Add(p);
                    }
                }
            }
            lock (m_lock)
            {
                if (data.t_etf_options != null)
                {
                    m_etf_options.Clear();
                    foreach (BaseData_etf_options p in data.t_etf_options)
                    {
                        m_etf_options.Add(p);
                    }
                }
            }
            lock (m_lock)
            {
                if (data.t_futures_options != null)
                {
                    m_futures_options.Clear();
                    foreach (BaseData_futures_options p in data.t_futures_options)
                    {
                        m_futures_options.Add(p);
                    }
                }
            }
            lock (m_lock)
            {
                if (data.t_instrument_securities_extend != null)
                {
                    m_instrument_securities_extend.Clear();
                    foreach (BaseData_instrument_securities_extend p in data.t_instrument_securities_extend)
                    {
                        m_instrument_securities_extend.Add(p);
                    }
                }
            }
            lock (m_lock)
            {
                if (data.t_instrument_szhk_extend != null)
                {
                    m_instrument_szhk_extend.Clear();
                    foreach (BaseData_instrument_szhk_extend p in data.t_instrument_szhk_extend)
                    {
                        m_instrument_szhk_extend.Add(p);
                    }
                }
            }
            lock (m_lock)
            {
                if (data.t_instrument_extend != null)
                {
                    m_instrument_extend.Clear();
                    foreach (BaseData_instrument_extend p in data.t_instrument_extend)
                    {
                        m_instrument_extend.Add(p);
                    }
                }
            }
            lock (m_lock)
            {
                if (data.t_instrument_futures_main != null)
                {
                    m_instrument_futures_main.Clear();
                    foreach (BaseData_instrument_futures_main p in data.t_instrument_futures_main)
                    {
                        m_instrument_futures_main.Add(p);
                    }
                }
            }
            lock(m_lock)
            {
                if (data.t_spread_instrument != null)
                {
                    m_spread_instrument.Clear();
                    foreach (BaseData_spread_instrument p in data.t_spread_instrument)
                    {
                        m_spread_instrument.Add(p);
                    }
                }
            }
            /*
             *  板块扩充的 SysCode考虑: 
             *  KSH      科创股票
             *  SHA      沪深A股
             *  SHETF    沪市ETF
             *  CHINEXT  创业板 
             *  SME      中小板
             *  SZA      深圳股票(包括中小板和创业板)——用户版目前在此板块下的数据制作是固定创业板、中小板的Syscode 
             *  SZETF    深市基金
             */
            m_stocklist_productidset.Add("KSH");
            // These adds run on every non-null Init. A HashSet ignores repeats, so the set stays
            // at these seven entries unless other code adds more.
            m_stocklist_productidset.Add("SHA");
            m_stocklist_productidset.Add("SHETF");
            m_stocklist_productidset.Add("CHINEXT");
            m_stocklist_productidset.Add("SME");
            m_stocklist_productidset.Add("SZA");
            m_stocklist_productidset.Add("SZETF");      // 深市基金（暂不考虑分级基金是否也在其中）
        }
        /// <summary>
        /// Copies the previous close as the raw string stored in the row. On a miss in both
        /// extension tables it returns false and leaves preClosePrice as the caller passed it.
        /// </summary>
        public bool GetStockPreClosePrice(string sysCode, ref string preClosePrice)
        {
            bool ret = false;
            lock (m_lock)
            {
                foreach (BaseData_instrument_securities_extend p in m_instrument_securities_extend)
                {
                    if (p.sysCode == sysCode)
                    {
                        preClosePrice = p.preClosePrice;
                        ret = true;
                        break;
                    }
                }
                // The szhk table is searched only on a miss, so when both tables hold the syscode
                // the securities extension value wins.
                if (!ret)
                {
                    foreach (BaseData_instrument_szhk_extend p in m_instrument_szhk_extend)
                    {
                        if (p.sysCode == sysCode)
                        {
                            preClosePrice = p.preClosePrice;
                            ret = true;
                            break;
                        }
                    }
                }
            }
            return ret;
        }
        /// <summary>
        /// Only the futures extension table is searched. On a miss it returns false and
        /// preSettlementPrice is left unchanged.
        /// </summary>
        public bool GetFuturePreSettlementPrice(string sysCode, ref string preSettlementPrice)
        {
            bool ret = false;
            lock (m_lock)
            {
                foreach (BaseData_instrument_extend p in m_instrument_extend)
                {
                    if (p.sysCode == sysCode)
                    {
                        preSettlementPrice = p.preSettlementPrice;
                        ret = true;
                        break;
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// First step of every syscode-to-product lookup. m_instrument is searched before the
        /// futures-main table, so a syscode present in both tables gets its product ID from
        /// m_instrument.
        /// </summary>
        private bool GetProductIDbySysCode(string sysCode, ref string productId)
        {
            bool ret = false;
            lock (m_lock)
            {
                foreach (BaseData_instrument p in m_instrument)
                {
                    if (p.sysCode == sysCode)
                    {
                        productId = p.productId;
                        ret = true;
                        break;
                    }
                }
                if (!ret)
                {
                    foreach (BaseData_instrument_futures_main p in m_instrument_futures_main)
                    {
                        if (p.sysCode == sysCode)
                        {
                            productId = p.productId;
                            ret = true;
                            break;
                        }
                    }
                }
            }
            return ret;
        }
        /// <summary>
        /// Matches on sysCode in m_instrument only. Unlike GetProductIDbySysCode it never consults
        /// the futures-main table, so futures-main syscodes return false here.
        /// </summary>
        public bool GetInstrumentRecordbySysCode(string sysCode, ref BaseData_instrument record)
        {
            bool ret = false;

            lock (m_lock)
            {
                foreach (BaseData_instrument p in m_instrument)
                {
                    if (p.sysCode == sysCode)
                    {
                        record = p;
                        ret = true;
                        break;
                    }
                }
            }
            return ret;
        }
        /// <summary>
        /// On a miss productType keeps the value passed in. GetProductType relies on this to keep
        /// its suffix-based default.
        /// </summary>
        private bool GetProductTypebyProductID(string productId, ref string productType)
        {
            bool ret = false;
            lock (m_lock)
            {
                foreach (BaseData_product p in m_product)
                {
                    if (p.productId == productId)
                    {
                        productType = p.productType;
                        ret = true;
                        break;
                    }
                }
            }
            return ret;
        }
        /// <summary>
        /// Returns true whenever the product exists, even when its priceDecimal text is not an
        /// integer. For example, "2" gives 2, while "" or null makes int.Parse throw and gives 3.
        /// </summary>
        private bool GetPriceDecimalbyProductID(string productId, ref int priceDecimal)
        {
            bool ret = false;
            lock (m_lock)
            {
                foreach (BaseData_product p in m_product)
                {
                    if (p.productId == productId)
                    {
                        // Any parse exception is swallowed, so callers never see a failure from a
                        // malformed product row.
                        try
                        {
                            priceDecimal = int.Parse(p.priceDecimal);
                        }catch(Exception) { priceDecimal = 3; }
                        ret = true;
                        break;
                    }
                }
            }
            return ret;
        }
        private bool GetSegmentbyProductID(string productId, ref string segment)
        {
            bool ret = false;
            lock (m_lock)
            {
                foreach (BaseData_product p in m_product)
                {
                    if (p.productId == productId)
                    {
                        segment = p.segment;
                        ret = true;
                        break;
                    }
                }
            }
            return ret;
        }
        /// <summary>
        /// Accepts a '$'-separated string with an even number of parts, each passing
        /// GCommon.IsStandardTimeHHMM. For example, "09:30$11:30$13:00$15:00" has four parts and
        /// can pass, while "09:30$11:30$13:00" has three and is rejected. An empty part, such as
        /// one left by a trailing '$', is checked like any other.
        /// </summary>
        private bool IsValidSegment(string segment)
        {
            if (string.IsNullOrEmpty(segment))
                return false;
            string[] list = segment.Split('$');
            if (list.Length == 0)
                return false;
            // Parts are consumed as start/end pairs, so an odd count would leave a start with no
            // end.
            if ((list.Length % 2) == 1)
                return false;
            foreach (String each in list)
            {
                if (!GCommon.IsStandardTimeHHMM(each))
                    return false;
            }
            return true;
        }
        /// <summary>
        /// Validates first, then appends to the caller's list without clearing it. Odd positions
        /// hold a start and each even position closes the pair. For example,
        /// "09:30$11:30$13:00$15:00" appends (09:30,11:30) and (13:00,15:00) and returns true.
        /// </summary>
        private bool ParseSegment(string segment, ref List<TradingTimeFrame> frame)
        {
            if (!IsValidSegment(segment))
                return false;
            string[] list = segment.Split('$');
            int count = 0;
            string startTime = "";
            foreach (String each in list)
            {
                ++count;
                if ((count % 2) == 1)
                {
                    startTime = each;
                }
                else
                    frame.Add(new TradingTimeFrame(startTime, each));
            }
            if(frame.Count>0)
                return true;
            return false;
        }
        // 返回交易时段帧  
        public List<TradingTimeFrame> GetTimeFrame(string instrumentID)
        {
            List<TradingTimeFrame> frame = new List<TradingTimeFrame>();
            string productId = "";
            string segment = "";
            if (GetProductIDbySysCode(instrumentID, ref productId))
            {
                if (GetSegmentbyProductID(productId, ref segment))
                {
                    if (ParseSegment(segment, ref frame))
                        return frame;
                }
            }
            //  Fail to Parse Time Frame. We will use Shanghai Stock Exchange Time Frame as default.
            frame.Clear();
            frame.Add(new TradingTimeFrame("09:30", "11:30"));
            frame.Add(new TradingTimeFrame("13:00", "15:00"));
            return frame;
        }
        //  8:00$10:15$10:30$11:30$13:30$15:00$20:00$02:30
        public string GetTimeFrame_Raw(string instrumentID)
        {
            string productId = "";
            string segment = "";
            if (GetProductIDbySysCode(instrumentID, ref productId))
            {
                if (GetSegmentbyProductID(productId, ref segment))
                {
                    if (IsValidSegment(segment))
                        return segment;
                }
            }
            //  Fail to Parse Time Frame. We will use Shanghai Stock Exchange Time Frame as default.
            return "09:30$11:30$13:00$15:00";
        }
        //  返回小数点后位数
        public int GetPriceDecimal(string syscode)
        {
            string productId = "";
            
            int priceDecimal = 2;
            if (GetProductIDbySysCode(syscode, ref productId))
            {
                if (GetPriceDecimalbyProductID(productId, ref priceDecimal))
                {
                    return priceDecimal;
                }
            }
            // The suffix test upper-cases first, so "abc.sz" returns 2. syscode must be non-null
            // because ToUpper is called on it.
            if (syscode.ToUpper().Contains(".SH"))
                return 2;
            else if (syscode.ToUpper().Contains(".SZ"))
                return 2;
            else
                return 1;
        }
        /// <summary>
        /// The default is chosen before the lookup and is overwritten only when both the product ID
        /// and the product row are found. This suffix test is case-sensitive, so "abc.sh" defaults
        /// to "21".
        /// </summary>
        public string GetProductType(string syscode)
        {
            string productId = "";
            string productType = "";
            if (syscode.Contains(".SH"))
                productType = "1a";
            else if (syscode.Contains(".SZ"))
                productType = "1a";
            else
                productType = "21";
            if (GetProductIDbySysCode(syscode, ref productId))
            {
                if (GetProductTypebyProductID(productId, ref productType))
                {
                    return productType;
                }
            }
            return productType;
        }
        /// <summary>
        /// An empty string means the syscode was not found. It looks the same as a product whose
        /// productId is itself empty.
        /// </summary>
        public string GetProductId(string syscode)
        {
            string productId = "";
            if (GetProductIDbySysCode(syscode, ref productId))
                return productId;
            else
                return "";
        }
        /*
         *   功能  根据 instrumentID 返回交易日历的（今天，昨天，昨天的下一天）
         *   注意　今天可能在工作日、周末和节假日。昨天，昨天的下一天的时间计算可能在N天前。
         * */
        public AllTradingDays GetAllTradingDays(string instrumentID)
        {
            AllTradingDays all = new AllTradingDays();
            // This is a substring test, so ".SH" anywhere in the upper-cased ID selects SSE before
            // ".SZ" or ".HK" are checked.
            if (instrumentID.ToUpper().Contains(".SH"))
            {
                GetTradingDaysByExchangeID("SSE", ref all);
           
            }
            else if (instrumentID.ToUpper().Contains(".SZ"))
            {
                GetTradingDaysByExchangeID("SZSE", ref all);
                 
            }
            else if (instrumentID.ToUpper().Contains(".HK"))
            {
                GetTradingDaysByExchangeID("HKEX", ref all);
                
            }
            else
            {
                bool found = false;
                // The nested GetTradingDaysByExchangeID takes m_lock again, which the reentrant
                // lock allows on the same thread.
                lock (m_lock)
                {
                foreach(BaseData_instrument inst in m_instrument)
                {
                    if(inst.instrumentId == instrumentID)
                    {
                        GetTradingDaysByExchangeID(inst.exchangeId, ref all);
                        found = true;
                        break;
                    }
                }
                if(!found)
                {
                    foreach(BaseData_instrument_futures_main inst in m_instrument_futures_main)
                    {
                        if(inst.sysCode == instrumentID)
                        {
                            GetTradingDaysByExchangeID(inst.exchangeId, ref all);
                            break;
                        }
                    }
                }
                }
                return all;
            }
            return all;
        }
        /// <summary>
        /// Copies the three day values from the first row for the exchange into all. On a miss, all
        /// is left untouched. It takes the lock itself, so it can be called with or without the
        /// lock held.
        /// </summary>
        private void GetTradingDaysByExchangeID(string exchange, ref AllTradingDays all)
        {
           
            lock (m_lock)
            {
                foreach (BaseData_tradingday p in m_tradingday)
                {
                    if (p.exchangeId == exchange)
                    {
                        all.tradingday.Set(p.tradingday);
                        all.preTradingday.Set(p.preTradingday);
                        all.preTradingdayNextDay.Set(p.preTradingdayNextDay);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the exchangeId from the instrument table when the syscode is listed. Otherwise
        /// it uses the case-insensitive suffix: ".SH" gives SSE, ".SZ" gives SZSE, and anything
        /// else gives "SHFE".
        /// </summary>
        public string GetExchangeIDbySyscode(string syscode)
        {
            lock (m_lock)
            {
                foreach (BaseData_instrument p in m_instrument)
                {
                    if (p.sysCode == syscode)
                    {
                        return p.exchangeId;
                    }
                }
            }
            if (syscode.ToUpper().Contains(".SH"))
                return "SSE";
            else if (syscode.ToUpper().Contains(".SZ"))
                return "SZSE";
            else
                return "SHFE";
        }
        /// <summary>
        /// Appends one entry for every instrument whose instrumentId equals securityID, so an ID
        /// listed on several exchanges yields several entries. Existing list items are kept, and a
        /// null or empty ID adds nothing.
        /// </summary>
        public void GetSysCodeBySecurityID(string securityID, ref List<stInstrument> list)
        {
            if (String.IsNullOrEmpty(securityID))
                return;
            stInstrument istrument;
            istrument = new stInstrument();
            lock (m_lock)
            {
                foreach (BaseData_instrument p in m_instrument)
                {
                    if (p.instrumentId == securityID)
                    {
                        istrument.syscode = p.sysCode;
                        istrument.name = p.instrumentName;
                        list.Add(istrument);
                    }
                }
            }
        }
        //  信息融合层用　绝大多数情况下不推荐你们用，除非你自己清楚你在做什么
        public bool GetSysCode_Credit(string securityID, char ExchangeID, ref string syscode)
        {
            if (String.IsNullOrEmpty(securityID))
                return false;

            string exchange = "";
            if (ExchangeID == '1')
                exchange = "SSE";
            else if (ExchangeID == '2')
                exchange = "SZSE";
            else if (ExchangeID == '3')
                exchange = "HK";
            else if (ExchangeID == '4')
                exchange = "BSE";
            else
                return false;

            lock (m_lock)
            {
                foreach (BaseData_instrument p in m_instrument)
                {
                    if (p.instrumentId == securityID && p.exchangeId == exchange)
                    {
                        syscode = p.sysCode;
                        return true;
                    }
                }
            }
            return false;
        }
        //  数据处理层用　绝大多数情况下不推荐你们用，除非你自己清楚你在做什么
        public bool GetSysCode_Stock(string securityID, char ExchangeID, ref string syscode)
        {
            if (String.IsNullOrEmpty(securityID))
                return false;

            string exchange = "";
            if (ExchangeID == '1')
                exchange = "SSE";
            else if (ExchangeID == '2')
                exchange = "SZSE";
            else if (ExchangeID == '3')
                exchange = "HK";
            else if (ExchangeID == '4')
                exchange = "BSE";
            else
                return false;

            lock (m_lock)
            {
                foreach (BaseData_instrument p in m_instrument)
                {
                    if (p.instrumentId == securityID && p.exchangeId == exchange)
                    {
                        syscode = p.sysCode;
                        return true;
                    }
                }
            }
            return false;
        }
        //  数据处理层用　绝大多数情况下不推荐你们用，除非你自己清楚你在做什么
        public bool GetSysCode_Future(string InstrumentID, string ExchangeID, ref string syscode)
        {
            if (String.IsNullOrEmpty(InstrumentID))
                return false;

            lock (m_lock)
            {
                foreach (BaseData_instrument p in m_instrument)
                {
                    if (p.instrumentId == InstrumentID && p.exchangeId == ExchangeID)
                    {
                        syscode = p.sysCode;
                        return true;
                    }
                }
            }
            return false;
        }
        //  程序交易商用
        public void GetFuturesOptionsByExchangeId(string exchangeId,  ref List<BaseData_futures_options>  list)
        {
            if (m_futures_options == null)
                return;
            lock (m_lock)
            {
                foreach (BaseData_futures_options p in m_futures_options)
                {
                    if (p.exchangeId == exchangeId)
                        list.Add(p);
                }
            }
        }
        //  程序交易商用
        public void GetFuturesOptionsByExchangeId(string exchangeId, ref List<BaseData_futures_options> list, string productId)
        {
            if (m_futures_options == null)
                return;
            lock (m_lock)
            {
                foreach (BaseData_futures_options p in m_futures_options)
                {
                    if (p.exchangeId == exchangeId && p.productId == productId)
                        list.Add(p);
                }
            }
        }
        //  程序交易商用
        public void GetEtfOptionsByContractId(string contractId, ref List<BaseData_etf_options> list)
        {
            if (m_etf_options == null)
                return;
            lock (m_lock)
            {
                foreach (BaseData_etf_options p in m_etf_options)
                {
                    if (p.contractId == contractId)
                        list.Add(p);
                }
            }
        }
        /// <summary>
        /// Three fixed syscodes map to the CFFEX option products "IO_o", "HO_o" and "MO_o",
        /// returning 1 when no such option exists. Any other syscode uses its text before the first
        /// '.' as a contract ID: "510050.SH" gives "510050", and the result is 4 when no ETF option
        /// matches.
        /// </summary>
        public int GetRelatedOptionPriceDecimal(string syscode)
        {
            List<BaseData_futures_options> futuresOptions = new List<BaseData_futures_options>();
            List<BaseData_etf_options> etfOptions = new List<BaseData_etf_options>();
            if (syscode == "000300.SH")
            {
                GetFuturesOptionsByExchangeId("CFFEX", ref futuresOptions, "IO_o");
                // Only the first matching option is consulted. Its own GetPriceDecimal call may
                // still fall back to the suffix rule if that option's product is missing.
                if (futuresOptions.Count > 0)
                    return GetPriceDecimal(futuresOptions[0].sysCode);
                else
                    return 1;
            }
            else if (syscode == "000016.SH")
            {
                GetFuturesOptionsByExchangeId("CFFEX", ref futuresOptions, "HO_o");
                if (futuresOptions.Count > 0)
                    return GetPriceDecimal(futuresOptions[0].sysCode);
                else
                    return 1;
            }
            else if (syscode == "000852.SH")
            {
                GetFuturesOptionsByExchangeId("CFFEX", ref futuresOptions, "MO_o");
                if (futuresOptions.Count > 0)
                    return GetPriceDecimal(futuresOptions[0].sysCode);
                else
                    return 1;
            }
            else
            {
                string contractId = "";
                // IndexOf > 0 rules out both no dot (-1) and a leading dot (0); both cases return
                // 4.
                if (syscode.IndexOf('.') > 0)
                    contractId = syscode.Substring(0, syscode.IndexOf('.'));
                else
                    return 4;
                GetEtfOptionsByContractId(contractId, ref etfOptions);
                if (etfOptions.Count > 0)
                    return GetPriceDecimal(etfOptions[0].sysCode);
                else
                    return 4;
            }
        }
        /// <summary>
        /// Each dump appends one string per row and never clears the caller's list. Fields are
        /// joined with bare commas and no quoting, so a field containing a comma is written as is.
        /// One StringBuilder is reused and cleared per row.
        /// </summary>
        public void TblTradingDay_ToStringList(ref List<string> list)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            lock (m_lock)
            {
                foreach (BaseData_tradingday p in m_tradingday)
                {
                    sb.Clear();
                    sb.Append(p.exchangeId); sb.Append(",");
                    sb.Append(p.tradingday); sb.Append(",");
                    sb.Append(p.preTradingday); sb.Append(",");
                    sb.Append(p.preTradingdayNextDay);
                    list.Add(sb.ToString());
                }
            }
        }
        /// <summary>
        /// Six columns: sysCode, exchangeId, productId, instrumentId, instrumentName,
        /// instrumentAbbr.
        /// </summary>
        public void TblInstrument_ToStringList(ref List<string> list)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            lock (m_lock)
            {
                foreach (BaseData_instrument p in m_instrument)
                {
                    sb.Clear();
                    sb.Append(p.sysCode); sb.Append(",");
                    sb.Append(p.exchangeId); sb.Append(",");
                    sb.Append(p.productId); sb.Append(",");
                    sb.Append(p.instrumentId); sb.Append(",");
                    sb.Append(p.instrumentName); sb.Append(",");
                    sb.Append(p.instrumentAbbr);
                    list.Add(sb.ToString());
                }
            }
        }
        /// <summary>
        /// Twelve columns in the order appended, from sysCode through preOpenInterest.
        /// </summary>
        public void TblInstrumentExtend_ToStringList(ref List<string> list)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            lock (m_lock)
            {
                foreach (BaseData_instrument_extend p in m_instrument_extend)
                {
                    sb.Clear();
                    sb.Append(p.sysCode); sb.Append(",");
                    sb.Append(p.exchangeId); sb.Append(",");
                    sb.Append(p.productId); sb.Append(","); 
                    sb.Append(p.isMainInstrument); sb.Append(",");
                    sb.Append(p.isSubMainInstrument); sb.Append(",");
                    sb.Append(p.avgOpenInterest); sb.Append(",");
                    sb.Append(p.preSettlementPrice); sb.Append(",");
                    sb.Append(p.preClosePrice); sb.Append(",");
                    sb.Append(p.isNearDelivery); sb.Append(",");
                    sb.Append(p.isOptionsUnderlyingInstr); sb.Append(",");
                    sb.Append(p.isOptionsMainUnderlyingInstr); sb.Append(",");
                    sb.Append(p.preOpenInterest);
                    list.Add(sb.ToString());
                }
            }
        }
        /// <summary>
        /// Four columns: sysCode, preClosePrice and the two credit-underlying flags.
        /// </summary>
        public void TblInstrumentSecuritiesExtend_ToStringList(ref List<string>  list)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            lock (m_lock)
            {
                foreach (BaseData_instrument_securities_extend p in m_instrument_securities_extend)
                {
                    sb.Clear();
                    sb.Append(p.sysCode); sb.Append(",");
                    sb.Append(p.preClosePrice); sb.Append(",");
                    sb.Append(p.isCrdBuyUnderlying); sb.Append(",");
                    sb.Append(p.isCrdSellUnderlying);
                    list.Add(sb.ToString());
                }
            }
        }
        /// <summary>
        /// Six columns, from sysCode through midPointRate.
        /// </summary>
        public void TblInstrumentSzhkExtend_ToStringList(ref List<string>  list)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            lock (m_lock)
            {
                foreach (BaseData_instrument_szhk_extend p in m_instrument_szhk_extend)
                {
                    sb.Clear();
                    sb.Append(p.sysCode); sb.Append(",");
                    sb.Append(p.preClosePrice); sb.Append(",");
                    sb.Append(p.roundLot); sb.Append(",");
                    sb.Append(p.bidRate); sb.Append(",");
                    sb.Append(p.offerRate); sb.Append(",");
                    sb.Append(p.midPointRate);
                    list.Add(sb.ToString());
                }
            }
        }
        /// <summary>
        /// Same six-column layout as TblInstrument_ToStringList, so both dumps can be read with one
        /// parser.
        /// </summary>
        public void TblInstrumentFuturesMain_ToStringList(ref List<string> list)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            lock (m_lock)
            {
                foreach (BaseData_instrument_futures_main p in m_instrument_futures_main)
                {
                    sb.Clear();
                    sb.Append(p.sysCode); sb.Append(",");
                    sb.Append(p.exchangeId); sb.Append(",");
                    sb.Append(p.productId); sb.Append(",");
                    sb.Append(p.instrumentId); sb.Append(",");
                    sb.Append(p.instrumentName); sb.Append(",");
                    sb.Append(p.instrumentAbbr);
                    list.Add(sb.ToString());
                }
            }
        }
        /// <summary>
        /// Ten columns, from sysCode through expireDate.
        /// </summary>
        public void TblEtfOptions_ToStringList(ref  List<string> list)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            lock (m_lock)
            {
                foreach (BaseData_etf_options p in m_etf_options)
                {
                    sb.Clear();
                    sb.Append(p.sysCode); sb.Append(",");
                    sb.Append(p.exchangeId); sb.Append(",");
                    sb.Append(p.productId); sb.Append(",");
                    sb.Append(p.contractId); sb.Append(",");
                    sb.Append(p.instrumentId); sb.Append(",");
                    sb.Append(p.strikePrice); sb.Append(",");
                    sb.Append(p.changeVersion); sb.Append(",");
                    sb.Append(p.changeVersionValue); sb.Append(",");
                    sb.Append(p.optionsType); sb.Append(",");
                    sb.Append(p.expireDate);
                    list.Add(sb.ToString());
                }
            }
        }
        /// <summary>
        /// Eighteen columns: the instrument fields, margin flag, end date and status, three columns
        /// for each leg, the hot leg syscode, then the trading fields.
        /// </summary>
        public void TblSpreadInstrument_ToStringList(ref  List<string> list)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            lock (m_lock)
            {
                foreach (BaseData_spread_instrument p in m_spread_instrument)
                {
                    sb.Clear();
                    sb.Append(p.sysCode); sb.Append(",");
                    sb.Append(p.exchangeId); sb.Append(",");
                    sb.Append(p.productId); sb.Append(",");
                    sb.Append(p.instrumentId); sb.Append(",");
                    sb.Append(p.instrumentName); sb.Append(",");
                    sb.Append(p.instrumentAbbr); sb.Append(",");
                    sb.Append(p.isMaxMarginSideAlgorithm); sb.Append(",");
                    sb.Append(p.endDate); sb.Append(",");
                    sb.Append(p.status); sb.Append(",");
                    sb.Append(p.leftLegSysCode); sb.Append(",");
                    sb.Append(p.leftLegInstrumentId); sb.Append(",");
                    sb.Append(p.leftLegExchangeId); sb.Append(",");
                    sb.Append(p.rightLegSysCode); sb.Append(",");
                    sb.Append(p.rightLegInstrumentId); sb.Append(",");
                    sb.Append(p.rightLegExchangeId); sb.Append(",");
                    sb.Append(p.hotLegSysCode); sb.Append(",");
                    sb.Append(p.isTrading); sb.Append(",");
                    sb.Append(p.tradingType);
                    list.Add(sb.ToString());
                }
            }
        }
        /// <summary>
        /// Nine columns, ending with isAtTheMoneyOption.
        /// </summary>
        public void TblFuturesOptions_ToStringList(ref  List<string> list)
        {
            lock (m_lock)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                foreach (BaseData_futures_options p in m_futures_options)
                {
                    sb.Clear();
                    sb.Append(p.sysCode); sb.Append(",");
                    sb.Append(p.exchangeId); sb.Append(",");
                    sb.Append(p.productId); sb.Append(",");
                    sb.Append(p.contractId); sb.Append(",");
                    sb.Append(p.instrumentId); sb.Append(",");
                    sb.Append(p.strikePrice); sb.Append(",");
                    sb.Append(p.optionsType); sb.Append(",");
                    sb.Append(p.expireDate); sb.Append(",");
                    sb.Append(p.isAtTheMoneyOption);
                    list.Add(sb.ToString());
                }
            }
        }
        /// <summary>
        /// Nine columns, ending with segment, the same '$'-separated text that IsValidSegment
        /// checks.
        /// </summary>
        public void TblProduct_ToStringList(ref List<string> list)
        {
            lock (m_lock)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                foreach (BaseData_product p in m_product)
                {
                    sb.Clear();
                    sb.Append(p.exchangeId); sb.Append(",");
                    sb.Append(p.productId); sb.Append(",");
                    sb.Append(p.productName); sb.Append(",");
                    sb.Append(p.productType); sb.Append(",");
                    sb.Append(p.productTypeName); sb.Append(",");
                    sb.Append(p.priceTick); sb.Append(",");
                    sb.Append(p.priceDecimal); sb.Append(",");
                    sb.Append(p.volumeMultiple); sb.Append(",");
                    sb.Append(p.segment);
                    list.Add(sb.ToString());
                }
            }
        }
        /// <summary>
        /// Keeps the instruments whose productId is in the stock product set, appending the row
        /// objects themselves. Before the first non-null Init the set is empty and nothing is
        /// added.
        /// </summary>
        public void TblInstrument_FilterStock(ref List<BaseData_instrument> list)
        {
            lock (m_lock)
            {
                foreach (BaseData_instrument p in m_instrument)
                {
                    if(m_stocklist_productidset.Contains(p.productId))
                        list.Add(p);
                }
            }
        }
        /// <summary>
        /// Adds one syscode per instrument row, so duplicate rows give duplicate entries.
        /// </summary>
        public void TblInstrument_GetAllSyscode(ref List<string> list)
        {
            lock (m_lock)
            {
                foreach (BaseData_instrument p in m_instrument)
                {
                    list.Add(p.sysCode);
                }
            }
        }
        /// <summary>
        /// An empty string is rejected; other values must exactly match a sysCode in m_instrument,
        /// so futures-main syscodes count as invalid. syscode must be non-null because Length is
        /// read before any check.
        /// </summary>
        public bool IsValidSyscode(string syscode)
        {
            if (syscode.Length == 0)
                return false;
            lock (m_lock)
            {
                foreach (BaseData_instrument p in m_instrument)
                {
                    if (syscode == p.sysCode)
                        return true;
                }
            }
            return false;
        }
    }
}
