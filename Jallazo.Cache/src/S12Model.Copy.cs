/*
 * Wraps the shared S12 cache from AppCacheFactory for consumers. Both credit position-management
 * events are re-raised with the cache's sender and arguments. Queries pass through with isCurNode
 * defaulting to true, which keeps only records from the current credit node, and Dispose detaches
 * both handlers.
 */
using System;
using System.Collections.Generic;

using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Cache.Mvp;

namespace Jallazo.Cache
{
    public class S12Model : IS12Model, IDisposable
    {
        private IS12Model cache;

        public event EventHandler<SkPosManModelEventArgs> SkCreditPosManOrderChanged;
        public event EventHandler<SkPosManModelEventArgs> SkCreditPosManOrderOprtFailed;

        public S12Model()
        {
            // The factory must return an S12Cache. Any other object makes the as-cast null, and
            // the subscriptions below throw NullReferenceException.
            cache = AppCacheFactory.GetCacheInstance("S12Cache") as S12Cache;
            cache.SkCreditPosManOrderChanged += Cache_SkCreditPosManOrderChanged;
            cache.SkCreditPosManOrderOprtFailed += Cache_SkCreditPosManOrderOprtFailed;
        }

        private void Cache_SkCreditPosManOrderOprtFailed(object sender, SkPosManModelEventArgs e)
        {
            SkCreditPosManOrderOprtFailed?.Invoke(sender, e);
        }

        private void Cache_SkCreditPosManOrderChanged(object sender, SkPosManModelEventArgs e)
        {
            SkCreditPosManOrderChanged?.Invoke(sender, e);
        }

        public List<S12PosManData> GetCurSkPosManOrders(bool isCurNode = true)
        {
            return cache.GetCurSkPosManOrders(isCurNode);
        }

        public List<S12PosManData> GetTmpSkPosManOrders(bool isCurNode = true)
        {
            return cache.GetTmpSkPosManOrders(isCurNode);
        }

        public void Dispose()
        {
            // Detaching stops the cache from holding delegates to this instance and calling into
            // it after disposal.
            cache.SkCreditPosManOrderChanged -= Cache_SkCreditPosManOrderChanged;
            cache.SkCreditPosManOrderOprtFailed -= Cache_SkCreditPosManOrderOprtFailed;
        }
    }
}
