/*
 * Wraps the shared cache object that AppCacheFactory returns for the key "S10Cache". The
 * constructor attaches to the cache's two events, and each handler re-raises the event to this
 * model's subscribers with the same sender and arguments. Queries go straight to the cache.
 * Dispose detaches the handlers, and until it runs the cache holds a reference to this model
 * through them.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using System;
using System.Collections.Generic;

namespace Jallazo.Cache
{
    /// <summary>
    /// S10的用户自定义数据提供者
    /// </summary>
    public class S10Model : IS10Model, IDisposable
    {
        private IS10Model cache;

        public event EventHandler<S10ModelEventArgs> SkCreditCondOrderChanged;
        public event EventHandler<S10ModelEventArgs> SkCreditCondOrderOprtFailed;

        public S10Model()
        {
            // If the factory returns an object that is not an S10Cache, the cast gives null and
            // the next line throws NullReferenceException.
            cache = AppCacheFactory.GetCacheInstance("S10Cache") as S10Cache;
            cache.SkCreditCondOrderChanged += Cache_SkCreditCondOrderChanged;
            cache.SkCreditCondOrderOprtFailed += Cache_SkCreditCondOrderOprtFailed;
        }

        private void Cache_SkCreditCondOrderOprtFailed(object sender, S10ModelEventArgs e)
        {
            // The sender is passed through unchanged, so handlers see the cache's sender rather
            // than this model.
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
            cache.SkCreditCondOrderChanged -= Cache_SkCreditCondOrderChanged;
            cache.SkCreditCondOrderOprtFailed -= Cache_SkCreditCondOrderOprtFailed;
        }
    }
}
