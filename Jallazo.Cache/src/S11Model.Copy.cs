/*
 * Wraps the shared S11 cache from AppCacheFactory for consumers. Both position-management events
 * are re-raised with the cache's sender and arguments. The two queries pass through with isCurNode
 * defaulting to true, which limits results to the current stock node, and Dispose detaches both
 * handlers.
 */
using System;
using System.Collections.Generic;

using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Cache.Mvp;

namespace Jallazo.Cache
{
    public class S11Model : IS11Model, IDisposable
    {
        private IS11Model cache;

        public event EventHandler<SkPosManModelEventArgs> SkStockPosManOrderChanged;
        public event EventHandler<SkPosManModelEventArgs> SkStockPosManOrderOprtFailed;

        public S11Model()
        {
            // The factory must return an S11Cache. Any other object makes the as-cast null, and
            // the subscriptions that follow throw.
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

        public List<S11PosManData> GetCurSkPosManOrders(bool isCurNode = true)
        {
            return cache.GetCurSkPosManOrders(isCurNode);
        }

        public List<S11PosManData> GetTmpSkPosManOrders(bool isCurNode = true)
        {
            return cache.GetTmpSkPosManOrders(isCurNode);
        }

        public void Dispose()
        {
            // Without these removals the cache keeps delegates to this instance and goes on
            // calling its handlers.
            cache.SkStockPosManOrderChanged -= Cache_SkStockPosManOrderChanged;
            cache.SkStockPosManOrderOprtFailed -= Cache_SkStockPosManOrderOprtFailed;
        }
    }
}
