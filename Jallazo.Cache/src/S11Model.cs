/*
 * Wraps the shared cache object registered as "S11Cache" for stock position-management orders. The
 * constructor attaches to the cache's change and failure events and re-raises both to its own
 * subscribers unchanged. Queries default isCurNode to true and pass it straight through. Dispose
 * detaches both handlers.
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
    /// S11的用户自定义数据提供者
    /// </summary>
    public class S11Model : IS11Model, IDisposable
    {
        private IS11Model cache;

        public event EventHandler<SkPosManModelEventArgs> SkStockPosManOrderChanged;
        public event EventHandler<SkPosManModelEventArgs> SkStockPosManOrderOprtFailed;

        public S11Model()
        {
            // A factory object that is not an S11Cache yields null here, and the subscription
            // below then throws.
            cache = AppCacheFactory.GetCacheInstance("S11Cache") as S11Cache;
            cache.SkStockPosManOrderChanged += Cache_SkStockPosManOrderChanged;
            cache.SkStockPosManOrderOprtFailed += Cache_SkStockPosManOrderOprtFailed;
        }

        private void Cache_SkStockPosManOrderOprtFailed(object sender, SkPosManModelEventArgs e)
        {
            SkStockPosManOrderOprtFailed?.Invoke(sender, e);
        }

        private void Cache_SkStockPosManOrderChanged(object sender, SkPosManModelEventArgs e)
        {
            SkStockPosManOrderChanged?.Invoke(sender, e);
        }

        /// <summary>
        /// The default of true limits results to the current stock node whenever one is set.
        /// </summary>
        public List<S11PosManData> GetCurSkPosManOrders(bool isCurNode = true)
        {
            return cache.GetCurSkPosManOrders(isCurNode);
        }

        public List<S11PosManData> GetTmpSkPosManOrders(bool isCurNode = true)
        {
            return cache.GetTmpSkPosManOrders(isCurNode);
        }

        /// <summary>
        /// Until this runs, the shared cache keeps this model reachable through the two handlers.
        /// </summary>
        public void Dispose()
        {
            cache.SkStockPosManOrderChanged -= Cache_SkStockPosManOrderChanged;
            cache.SkStockPosManOrderOprtFailed -= Cache_SkStockPosManOrderOprtFailed;
        }
    }
}
