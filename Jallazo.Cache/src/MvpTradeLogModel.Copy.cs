/*
 * Exposes the shared MvpTradeLogCache to consumers. Reads and clearing pass straight to the cache,
 * and the cache's two update events are re-raised from this object to its own subscribers. Dispose
 * detaches it from the cache.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using System;
using System.Collections.Generic;

namespace Jallazo.Cache
{
    public class MvpTradeLogModel : IMvpTradeLogModel, IDisposable
    {
        private MvpTradeLogCache cache;

        public event DlgTradeRightLogUpdated OnTradeRightLogUpdated;

        public event DlgErrorTradeLogUpdated OnErrorTradeLogUpdated;

        public MvpTradeLogModel()
        {
            // If the factory returns something that is not an MvpTradeLogCache, the as cast yields
            // null and the subscriptions below throw.
            cache = AppCacheFactory.GetCacheInstance("MvpTradeLogCache") as MvpTradeLogCache;
            cache.OnTradeRightLogUpdated += Cache_OnTradeRightLogUpdated;
            cache.OnErrorTradeLogUpdated += Cache_OnErrorTradeLogUpdated;
        }

        private void Cache_OnErrorTradeLogUpdated(ErrorTradeLog log)
        {
            OnErrorTradeLogUpdated?.Invoke(log);
        }

        private void Cache_OnTradeRightLogUpdated(TradeRightLog log)
        {
            OnTradeRightLogUpdated?.Invoke(log);
        }

        public List<TradeRightLog> GetTradeRightLogs()
        {
            return cache.GetTradeRightLogs();
        }

        public List<ErrorTradeLog> GetErrorTradeLogs()
        {
            return cache.GetErrorTradeLogs();
        }

        public void ClearErrorTradeLogs()
        {
            cache.ClearErrorTradeLogs();
        }

        public void Dispose()
        {
            // Unsubscribing stops the long-lived cache from holding a reference to this model
            // through its event lists.
            cache.OnTradeRightLogUpdated -= Cache_OnTradeRightLogUpdated;
            cache.OnErrorTradeLogUpdated -= Cache_OnErrorTradeLogUpdated;
        }
    }
}
