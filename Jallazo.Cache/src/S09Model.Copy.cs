/*
 * Gives consumers a view of the shared S09Cache. GetCurSkCondOrders reads from it, its two events
 * are re-raised here with the original sender, and Dispose removes the subscriptions made in the
 * constructor.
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
            // The factory must return an S09Cache for this key; otherwise the as cast gives null
            // and the subscriptions below throw.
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

        /// <summary>
        /// Detaches this model from the long-lived cache so the cache no longer holds it through
        /// its events.
        /// </summary>
        public void Dispose()
        {
            cache.SkStockCondOrderChanged-= Cache_SkStockCondOrderChanged;
            cache.SkStockCondOrderOprtFailed-= Cache_SkStockCondOrderOprtFailed;
        }
	}
}
