/*
 * Builds an in-memory lookup of per-instrument trading metadata from a BaseData snapshot and
 * answers queries against it. FillSwInstInfo clears both dictionaries and rebuilds them. Each
 * instrument with a matching product and trading-day entry becomes a SwInstrumentSmpInfo stored
 * under its PrmKey, and its name-to-abbreviation pair is recorded in a second dictionary. The
 * getters only read these maps and return empty string, 0, null or a default object when a key is
 * absent, so FillSwInstInfo must run before they return data. All callers share one instance, and
 * each successful fill replaces the previous contents.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility.Network;
using Jallazo.Common.Utility;
using Jallazo.Common.Utility.Extension;

namespace Jallazo.Common.Utility
{
    public class SwBaseDataCollector
    {
        /// <summary>
        /// Written only by FillSwInstInfo, keyed by each record's PrmKey; a later record with the
        /// same key overwrites the earlier one.
        /// </summary>
        private readonly Dictionary<string, SwInstrumentSmpInfo> mapSwInstInfo;      // key: instrumentId, 数据字典
        /// <summary>
        /// Fallback source for GetSecurityNick when the code-based key misses; if two instruments
        /// share a name, the one written last wins.
        /// </summary>
        private readonly Dictionary<string, string> securityNickSrc;                  // 证券名称来源键值对，一般从上证、深交所通过名称获取简称。 key: 证券名称

        /// <summary>
        /// Because the constructor is private, this field is the only instance, so every caller
        /// reads the same two maps.
        /// </summary>
        public static readonly SwBaseDataCollector Instance = new SwBaseDataCollector();
        
        private SwBaseDataCollector()
        {
            mapSwInstInfo = new Dictionary<string, SwInstrumentSmpInfo>();
            securityNickSrc = new Dictionary<string, string>();
        }


        public void FillSwInstInfo(BaseData pBaseData)
        {
            if (pBaseData == null)
                return;

            // Clearing happens before the table checks, so a snapshot missing any table leaves the
            // collector empty instead of holding stale entries; a null snapshot returns earlier
            // and keeps the old contents.
            mapSwInstInfo.Clear();
            securityNickSrc.Clear();

            if (pBaseData.t_instrument == null || pBaseData.t_product==null || pBaseData.t_tradingday==null || pBaseData.t_instrument_securities_extend==null)
                return;


            // Ordering decides which record survives a PrmKey collision, since later writes
            // overwrite: options beat futures, which beat plain securities. Instruments flagged as
            // both future and option fall into none of the three filters and are skipped.
            List<BaseData_instrument> allInstruments = new List<BaseData_instrument>();

            allInstruments.AddRange(pBaseData.t_instrument.FindAll(x => !x.IsForOption() && !x.IsForFuture()));
            allInstruments.AddRange(pBaseData.t_instrument.FindAll(x => x.IsForFuture() && !x.IsForOption()));
            allInstruments.AddRange(pBaseData.t_instrument.FindAll(x => !x.IsForFuture() && x.IsForOption()));
            foreach (BaseData_instrument i in allInstruments)
            {
                    // Product key is exchangeId and productId joined by an underscore. The
                    // null-coalescing to "" on the other two keys keeps TryGetValue from throwing
                    // on a null key.
                    bool resultBaseData_product = pBaseData.t_product_dict.TryGetValue(i.exchangeId + "_" + i.productId, out BaseData_product productVal);
                    bool resultt_tradingday = pBaseData.t_tradingday_dict.TryGetValue(i.exchangeId ?? "", out BaseData_tradingday temp_t_tradeingday);
                    bool resultinstrument_securities_extend = pBaseData.t_instrument_securities_extend_dict.TryGetValue(i.sysCode ?? "", out BaseData_instrument_securities_extend t_instrument_securities_extend);

                    // Product and trading-day data are required for a record; the
                    // securities-extend row is optional and only supplies the previous close.
                    if (resultBaseData_product && resultt_tradingday)
                    {
                        // sAllTradingDay packs three dates joined by '&' so
                        // GetAllTradDayBySecurityId can split them back by position.
                        SwInstrumentSmpInfo item = new SwInstrumentSmpInfo()
                        {
                            sExchangeId = i.exchangeId,
                            sSecurityId = i.sysCode,
                            sSecurityName = i.instrumentName,
                            sProductId = i.productId,
                            sPriceTick = productVal.priceTick,
                            sSegment = productVal.segment,
                            sPriceDecimal = productVal.priceDecimal,
                            sSecurityNick = i.instrumentAbbr,
                            sAllTradingDay = temp_t_tradeingday.tradingday + "&" + temp_t_tradeingday.preTradingday + "&" + temp_t_tradeingday.preTradingdayNextDay
                        };
                        if (resultinstrument_securities_extend)
                        {
                            item.sYestClose = t_instrument_securities_extend.preClosePrice;      
                        }

                        mapSwInstInfo[item.PrmKey] = item;
                        securityNickSrc[item.sSecurityName] = item.sSecurityNick;
                    }
            }
            
        }

        /// <summary>
        /// 根据证券ID获取最小变动价位
        /// </summary>
        /// <param name="pSecurityId"></param>
        /// <returns></returns>
        public string GetPriceTickBySecurityId(string pSecurityId)
        {
            string sPriceTick = string.Empty;
            if (pSecurityId == null)
                return sPriceTick;
            // An unknown id yields an empty string, the same value returned for a null id.
            if (mapSwInstInfo.TryGetValue(pSecurityId, out SwInstrumentSmpInfo sVal))
            {
                sPriceTick = sVal.sPriceTick;
            }
            return sPriceTick;
        }
        /// <summary>
        /// 根据证券ID获取交易时间段
        /// </summary>
        /// <param name="pSecurityId"></param>
        /// <returns></returns>
        public string GetTimeStrBySecurityId(string pSecurityId)
        {
            string sTimeStr = string.Empty;
            if (pSecurityId == null)
                return sTimeStr;
            if (mapSwInstInfo.TryGetValue(pSecurityId, out SwInstrumentSmpInfo sVal))
            {
                sTimeStr = sVal.sSegment;
            }
            return sTimeStr;
        }
        /// <summary>
        /// 根据证券ID获取证券昨收盘
        /// </summary>
        /// <param name="pSecurityId"></param>
        /// <returns></returns>
        public double GetYestCloseBySecurityId(string pSecurityId)
        {
            double yestClose = 0;
            if (pSecurityId == null)
                return 0;
            if (mapSwInstInfo.TryGetValue(pSecurityId, out SwInstrumentSmpInfo sVal))
            {
                // A missing, null or non-numeric previous close all come back as 0, so callers
                // cannot tell "unknown" from a real zero.
                if (!double.TryParse(sVal.sYestClose, out yestClose))
                    yestClose = 0;
            }
            return yestClose;
        }
        /// <summary>
        /// 根据证券ID获取证券小数位
        /// </summary>
        /// <param name="pSecurityId"></param>
        /// <returns></returns>
        public int GetPriceDecimalBySecurityId(string pSecurityId)
        {
            int sPriceDecimal = 0;
            if (pSecurityId == null)
                return 0;
            if (mapSwInstInfo.TryGetValue(pSecurityId, out SwInstrumentSmpInfo sVal))
            {
                // Parses strictly: a non-integer sPriceDecimal raises an exception rather than
                // falling back to 0 as the previous-close lookup does.
                sPriceDecimal = int.Parse(sVal.sPriceDecimal);
            }
            return sPriceDecimal;
        }
        /// <summary>
        /// 获取交易日信息
        /// </summary>
        /// <returns></returns>
        public AllTradingDays GetAllTradDayBySecurityId(string pSecurityId)
        {
            AllTradingDays mAllTradingDays = new AllTradingDays();
            if (pSecurityId == null)
                return  mAllTradingDays;
            if (mapSwInstInfo.TryGetValue(pSecurityId, out SwInstrumentSmpInfo sVal))
            {
                // Reverses the '&' join from FillSwInstInfo; index 0 is the trading day, 1 the
                // previous trading day, 2 the day after the previous one. Empty fields still give
                // three parts, e.g. "a&&" splits into "a", "", "".
                string[] temp = sVal.sAllTradingDay.Split('&');
                mAllTradingDays.tradingday.Set(temp[0]);
                mAllTradingDays.preTradingday.Set(temp[1]);
                mAllTradingDays.preTradingdayNextDay.Set(temp[2]);
            }
            return mAllTradingDays;
        }

        /// <summary>
        /// 根据股票代码获取股票名称
        /// </summary>
        /// <param name="pSecurityId"></param>
        /// <returns></returns>
        public string GetSecurityNameBySecuirityId(string pSecurityId)
        {

            // Returns null, not an empty string, when the id is not in the map.
            if (mapSwInstInfo.TryGetValue(pSecurityId, out SwInstrumentSmpInfo sVal))
            {
                return sVal.sSecurityName;
            }
            return null;
        }

        /// <summary>
        /// 根据业务定义获取证券简称
        /// </summary>
        /// <param name="securityId">证券代码</param>
        /// <param name="exchangeId">交易所</param>
        /// <param name="securityName">证券名称</param>
        /// <param name="assetType">证券类型</param>
        /// <returns></returns>
        public string GetSecurityNick(string securityId, string exchangeId, string securityName, AppAssetType assetType = AppAssetType.AssetType_Stock)
        {
            // Futures use the bare code; other assets get an exchange suffix, e.g. securityId
            // 600000 with exchangeId "SSE" gives "600000.SH". Any other exchange leaves prmKey
            // empty.
            string prmKey = string.Empty;

            // 组合证券关键字
            if (assetType == AppAssetType.AssetType_Future)    //期货
            {
                prmKey = securityId;
            }
            else
            {
                if (string.Compare(exchangeId, "SSE") == 0)    //上海
                {
                    prmKey = securityId + ".SH";
                }
                else if (string.Compare(exchangeId, "SZSE") == 0)   // 深圳
                {
                    prmKey = securityId + ".SZ";
                }
                else if (string.Compare(exchangeId, "BSE") == 0)   // 北京
                {
                    prmKey = securityId + ".BJ";
                }
            }

          //根据证券关键字查证券数据字典
            if (mapSwInstInfo.TryGetValue(prmKey, out SwInstrumentSmpInfo sVal))
            {
                return sVal.sSecurityNick;
            }
            else  // 根据名称查询
            {
                // Reached only when the code-based key misses, so a record found by code always
                // takes precedence over one found by name.
                if (securityNickSrc.TryGetValue(securityName, out string src))
                {
                    return src;    // 名称字典包括ETF
                }
            }

            return null;
        }

        /// <summary>
        /// 根据证券代码获取期货证券名称
        /// </summary>
        /// <param name="securityId">证券代码</param>
        /// <returns></returns>
        public string GetFutureSecurityName(string securityId)
        {
            // Same lookup as GetSecurityNameBySecuirityId; callers pass the bare code, matching
            // how GetSecurityNick keys futures.
            if (mapSwInstInfo.TryGetValue(securityId, out SwInstrumentSmpInfo sVal))
            {
                return sVal.sSecurityName;
            }
            return null;
        }
        
        /// <summary>
        /// 获取交易所代码和该交易所的证券列表
        /// </summary>
        /// <returns></returns>
        public List<SwInstrumentSmpInfo> GetSwInstruments()
        {
            // Returns a new list, so adding or removing items does not change the map; element
            // order follows the dictionary's enumeration.
            return mapSwInstInfo.Values.ToList();
        }

    }
}
