/*
 * Wraps the shared "S12Cache" object for credit position-management orders. Its two event handlers
 * re-raise the cache's change and failure events with the original sender and arguments. Queries
 * default isCurNode to true and forward it, and Dispose detaches the handlers.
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
    /// S12的用户自定义数据提供者
    /// </summary>
    public class S12Model : IS12Model, IDisposable
    {
        private IS12Model cache;

        public event EventHandler<SkPosManModelEventArgs> SkCreditPosManOrderChanged;
        public event EventHandler<SkPosManModelEventArgs> SkCreditPosManOrderOprtFailed;

        public S12Model()
        {
            // The as-cast gives null if the factory object is not an S12Cache, and the
            // subscription on the next line then throws NullReferenceException.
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

        /// <summary>
        /// With the default of true, the cache filters to the current credit node when one is set.
        /// </summary>
        public List<S12PosManData> GetCurSkPosManOrders(bool isCurNode = true)
        {
            return cache.GetCurSkPosManOrders(isCurNode);
        }

        public List<S12PosManData> GetTmpSkPosManOrders(bool isCurNode = true)
        {
            return cache.GetTmpSkPosManOrders(isCurNode);
        }

        /// <summary>
        /// Detaching here lets the shared cache stop referencing this model, and events raised
        /// afterwards no longer reach its subscribers.
        /// </summary>
        public void Dispose()
        {
            cache.SkCreditPosManOrderChanged -= Cache_SkCreditPosManOrderChanged;
            cache.SkCreditPosManOrderOprtFailed -= Cache_SkCreditPosManOrderOprtFailed;
        }
    }
}
