/*
 * Holds the latest base-data configuration and instrument base data, and answers lookups from
 * them. WriteSwBaseData replaces whichever parts are non-null and raises evtNtfyBasedataUpdated.
 * The market-address getters return defaults until a configuration has been written. Most other
 * lookups read swBaseData directly and so need it written first.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;

namespace Jallazo.Cache.Mvp
{
    /// <summary>
    /// 基础数据的缓存实现
    /// </summary>
    public class SwBaseCache : ISwBaseModel, IWriteSwBaseDataModel, ICacheClearer
    {
        /*
         * 基础数据 && 其他业务参数
         * */
        private SwBaseDataCfg swBaseDataCfg;              // 基础数据查询

        /*
         * SW基础数据
         * */ 
        private BaseData swBaseData;

        public event DlgOnNtfyBasedataUpdated evtNtfyBasedataUpdated;

        public SwBaseCache()
        {
        }

        public bool IsSwBaseCfgReady()
        {
            // True once any non-null configuration has been written through WriteSwBaseData.
            return (swBaseDataCfg != null);
        }

        /// <summary>
        /// Leaves both the configuration and the base data in place.
        /// </summary>
        public void ClearCache()
        {
        }

        public void GetSwMarketIp(out string ip, out int port)
        {
            // Defaults of an empty address and port -1 are returned until a configuration exists.
            ip = string.Empty;
            port = -1;
            if (swBaseDataCfg != null)
            {
                ip = swBaseDataCfg.SwMarketIp;
                port = swBaseDataCfg.SwMarketPort;
            }
        }

        public void GetSwMarketIp_NSight(out string ip, out int port)
        {
            ip = string.Empty;
            port = -1;
            if (swBaseDataCfg != null)
            {
                ip = swBaseDataCfg.SwMarketIp_NSight;
                port = swBaseDataCfg.SwMarketPort_NSight;
            }
        }

        public BaseData GetSwBaseData()
        {
            return swBaseData;
        }

        public AppMarketData GetEmptyMarketBySysCode(string sysCode)
        {
            // swBaseData is dereferenced without a guard here, so base data must have been written
            // before this is called.
            var inst = swBaseData.t_instrument.Find(x=>x.sysCode == sysCode);
            if (inst != null)
            {
                AppMarketData md = AppMarketData.Empty;
                md.SecurityId = inst.instrumentId;
                md.SecurityName = inst.instrumentName;
                // An instrument listed on HKEX is reported with exchange "SZSE"; every other
                // exchange id is copied as is.
                if (inst.exchangeId == "HKEX")
                    md.ExchangeId = "SZSE";
                else
                    md.ExchangeId = inst.exchangeId;
                // Asset type is 1 for futures, 2 for options and 0 otherwise. It is checked in
                // that order and then passed to GetExchangeCh.
                if (inst.IsForFuture())
                {
                    md.AssetType = 1;
                }
                else if (inst.IsForOption())
                {
                    md.AssetType = 2;
                }
                else
                    md.AssetType = 0;
                md.ExchangeChar = inst.GetExchangeCh(md.AssetType);

                return md;
            }
            else
                return null;
        }

        public string GetInstrumentName(string instrumentId, string exchangeId)
        {
            // Returns instrumentId itself when no base data is loaded or no instrument matches
            // both id and exchange.
            var bd = swBaseData?.t_instrument.Find(x=>x.instrumentId == instrumentId && x.exchangeId == exchangeId);
            if (bd != null)
            {
                return bd.instrumentName;
            }
            else
                return instrumentId;
        }

        public void WriteSwBaseData(SwBaseDataCfg cfg, BaseData swBasedata)
        {
            // A null argument keeps the previous value. The event fires even when both arguments
            // are null.
            if (cfg != null) swBaseDataCfg = cfg;
            if (swBasedata != null) swBaseData = swBasedata;

            evtNtfyBasedataUpdated?.Invoke();
        }

        public string GetPreTradingDay()
        {
            // Reads the first trading-day entry, so base data must be loaded with a non-empty
            // t_tradingday.
            return swBaseData.t_tradingday[0].preTradingday;
        }
    }
}
