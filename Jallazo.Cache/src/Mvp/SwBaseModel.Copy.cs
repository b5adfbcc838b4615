/*
 * SwBaseModel wraps the shared instance that AppCacheFactory returns for "SwBaseCache". Its
 * constructor subscribes to the cache's base-data notification and re-raises it as
 * evtNtfyBasedataUpdated. Each query forwards to the cache and returns its result unchanged.
 * Dispose removes the subscription so the cache stops calling into this model.
 */
using System;
using Jallazo.Common.MetaData;
using Jallazo.Common;
using Jallazo.Common.Interface;
using Jallazo.Common.CallBackEvent;
using Jallazo.Common.Mvp;

namespace Jallazo.Cache.Mvp
{
    public class SwBaseModel : ISwBaseModel, IDisposable
    {
        public event DlgOnNtfyBasedataUpdated evtNtfyBasedataUpdated;

        /// <summary>
        /// Must resolve to a SwBaseCache at construction, since every member dereferences it.
        /// </summary>
        private SwBaseCache cache = null;
        public SwBaseModel()
        {
            cache = AppCacheFactory.GetCacheInstance("SwBaseCache") as SwBaseCache;
            cache.evtNtfyBasedataUpdated += Cache_evtNtfyBasedataUpdated;
        }

        private void Cache_evtNtfyBasedataUpdated()
        {
            evtNtfyBasedataUpdated?.Invoke();
        }

        public bool IsSwBaseCfgReady()
        {
            return cache.IsSwBaseCfgReady();
        }

        /// <summary>
        /// Both out values come straight from the cache; nothing here checks or defaults them.
        /// </summary>
        public void GetSwMarketIp(out string ip, out int port)
        {
            cache.GetSwMarketIp(out ip, out port);
        }

        public void GetSwMarketIp_NSight(out string ip, out int port)
        {
            cache.GetSwMarketIp_NSight(out ip, out port);
        }

        public BaseData GetSwBaseData()
        {
            return cache.GetSwBaseData();
        }

        public AppMarketData GetEmptyMarketBySysCode(string sysCode)
        {
            return cache.GetEmptyMarketBySysCode(sysCode);
        }

        public string GetInstrumentName(string instrumentId, string exchangeId)
        {
            return cache.GetInstrumentName(instrumentId, exchangeId);
        }

        public string GetPreTradingDay()
        {
            return cache.GetPreTradingDay();
        }

        /// <summary>
        /// Only the event link is undone; the cache instance itself is left as it is.
        /// </summary>
        public void Dispose()
        {
            cache.evtNtfyBasedataUpdated -= Cache_evtNtfyBasedataUpdated;
        }
    }
}
