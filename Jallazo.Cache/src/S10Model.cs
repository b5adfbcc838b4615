/*
 * Wraps the shared S10 cache from AppCacheFactory. It re-raises the cache's two conditional-order
 * events to its own subscribers with the original sender and arguments, and passes order queries
 * straight through. Dispose detaches those handlers, so a disposed instance stops forwarding.
 */
using System;
using System.Collections.Generic;

using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Cache.Mvp;

namespace Jallazo.Cache
{
    public class S10Model : IS10Model, IDisposable
    {
        private IS10Model cache;

        public event EventHandler<S10ModelEventArgs> SkCreditCondOrderChanged;
        public event EventHandler<S10ModelEventArgs> SkCreditCondOrderOprtFailed;

        public S10Model()
        {
            // The factory result must be an S10Cache. Any other object makes the as-cast yield
            // null, and the subscriptions below then throw NullReferenceException.
            cache = AppCacheFactory.GetCacheInstance("S10Cache") as S10Cache;
            cache.SkCreditCondOrderChanged += Cache_SkCreditCondOrderChanged;
            cache.SkCreditCondOrderOprtFailed += Cache_SkCreditCondOrderOprtFailed;
        }

        private void Cache_SkCreditCondOrderOprtFailed(object sender, S10ModelEventArgs e)
        {
            SkCreditCondOrderOprtFailed?.Invoke(sender, e);
        }

        private void Cache_SkCreditCondOrderChanged(object sender, S10ModelEventArgs e)
        {
            SkCreditCondOrderChanged?.Invoke(sender, e);
        }

        public List<S10CondOrderData> GetCurSkCondOrders()
        {
            return cache.GetCurSkCondOrders();
        }

        public void Dispose()
        {
            // Removing both handlers matters because the cache's events hold delegates to this
            // instance and would keep it reachable and forwarding.
            cache.SkCreditCondOrderChanged -= Cache_SkCreditCondOrderChanged;
            cache.SkCreditCondOrderOprtFailed -= Cache_SkCreditCondOrderOprtFailed;
        }
    }
}
