/*
 * Gives callers a read view over the S09Cache instance returned by AppCacheFactory. It re-raises
 * the cache's change and failure events with the original sender and args, and forwards
 * GetCurSkCondOrders. The constructor subscribes and Dispose unsubscribes, so the model must be
 * disposed to detach it from the cache.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using System;
using System.Collections.Generic;

namespace Jallazo.Cache
{
    public class S09Model : IS09Model
    {
        private IS09Model cache;

        public event EventHandler<S09ModelEventArgs> SkStockCondOrderChanged;

        public event EventHandler<S09ModelEventArgs> SkStockCondOrderOprtFailed;

        public S09Model()
        {
            // The cache is held as IS09Model, so only its read side and events are reachable from
            // here.
            cache = AppCacheFactory.GetCacheInstance("S09Cache") as S09Cache;
            cache.SkStockCondOrderChanged += Cache_SkStockCondOrderChanged;
            cache.SkStockCondOrderOprtFailed += Cache_SkStockCondOrderOprtFailed;
        }

        private void Cache_SkStockCondOrderOprtFailed(object sender, S09ModelEventArgs e)
        {
            SkStockCondOrderOprtFailed?.Invoke(sender, e);
        }

        private void Cache_SkStockCondOrderChanged(object sender, S09ModelEventArgs e)
        {
            SkStockCondOrderChanged?.Invoke(sender, e);
        }

        public List<S09CondOrderData> GetCurSkCondOrders()
        {
            return cache.GetCurSkCondOrders();
        }

        public void Dispose()
        {
            cache.SkStockCondOrderChanged -= Cache_SkStockCondOrderChanged;
            cache.SkStockCondOrderOprtFailed -= Cache_SkStockCondOrderOprtFailed;
        }
    }
}
