/*
 * Wraps the cache that AppCacheFactory returns for the "MvpTradeLogCache" key. It forwards the
 * cache's two log events to its own subscribers and passes reads and error-log clearing straight
 * through. The constructor subscribes to the cache and Dispose removes those handlers. Callers
 * should dispose the model, otherwise the cache keeps referencing and notifying it.
 */
using Jallazo.Common.Mvp;
using Jallazo.Cache.Mvp;
using System.Collections.Generic;
using Jallazo.Common.MetaData;
using System;

namespace Jallazo.Cache
{
    public class MvpTradeLogModel : IMvpTradeLogModel, IDisposable
    {
        private MvpTradeLogCache cache;

        public event DlgTradeRightLogUpdated OnTradeRightLogUpdated;

        public event DlgErrorTradeLogUpdated OnErrorTradeLogUpdated;

        public MvpTradeLogModel()
        {
            cache = AppCacheFactory.GetCacheInstance("MvpTradeLogCache") as MvpTradeLogCache;
            cache.OnTradeRightLogUpdated += Cache_OnTradeRightLogUpdated;
            cache.OnErrorTradeLogUpdated += Cache_OnErrorTradeLogUpdated;
        }

        /// <summary>
        /// Re-raises with the same log, so subscribers of the model receive each log the cache
        /// reports.
        /// </summary>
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
            cache.OnTradeRightLogUpdated -= Cache_OnTradeRightLogUpdated;
            cache.OnErrorTradeLogUpdated -= Cache_OnErrorTradeLogUpdated;
        }
    }
}
