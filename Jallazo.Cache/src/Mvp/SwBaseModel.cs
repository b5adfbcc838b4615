/*
 * Gives callers an ISwBaseModel backed by the shared SwBaseCache obtained from AppCacheFactory
 * under the key "SwBaseCache". Every query is forwarded to that cache. The cache's update event is
 * re-raised as this model's own event. Dispose detaches from the cache.
 */
using System;

using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common;

namespace Jallazo.Cache.Mvp
{
    /// <summary>
    /// 基础数据连接层
    /// </summary>
    public class SwBaseModel : ISwBaseModel, IDisposable
    {
        SwBaseCache cache;

        public SwBaseModel()
        {
            cache = AppCacheFactory.GetCacheInstance("SwBaseCache") as SwBaseCache;
            // Subscribing here links the shared cache to this model until Dispose runs.
            cache.evtNtfyBasedataUpdated += Cache_evtNtfyBasedataUpdated;
        }

        private void Cache_evtNtfyBasedataUpdated()
        {
            // Relays the cache notification to this model's subscribers.
            evtNtfyBasedataUpdated?.Invoke();
        }


        public bool IsSwBaseCfgReady()
        {
            return cache.IsSwBaseCfgReady();
        }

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

        public event DlgOnNtfyBasedataUpdated evtNtfyBasedataUpdated;

        public string GetPreTradingDay()
        {
            return cache.GetPreTradingDay();
        }

        public void Dispose()
        {
            // Without this the shared cache's event keeps the model reachable and keeps calling
            // its relay.
            cache.evtNtfyBasedataUpdated -= Cache_evtNtfyBasedataUpdated;
        }
    }
}
