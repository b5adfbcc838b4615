/*
 * Wraps the shared MvpS04Cache from AppCacheFactory. It re-raises the cache's basket and order
 * events to its own subscribers and forwards response writes and reads to the cache. Dispose
 * detaches its handlers, so the cache stops calling into this model.
 */
using System;
using System.Collections.Generic;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;

namespace Jallazo.Cache.Mvp
{
    public class MvpS04Model : IDisposable, IMvpSkS04Model
    {
        MvpS04Cache cache;

        public event DlgOnS04BasketUpdated OnBasketUpdated;
        public event DlgOnS04OrderUpdated OnOrderUpdated;

        public MvpS04Model()
        {
            // The `as` cast yields null if the factory returns another type, and the subscription
            // on the next line would then throw NullReferenceException.
            cache = AppCacheFactory.GetCacheInstance("MvpS04Cache") as MvpS04Cache;
            cache.OnBasketUpdated += Cache_OnBasketUpdated;
            cache.OnOrderUpdated += Cache_OnOrderUpdated;
        }

        /// <summary>
        /// Passes the cache's order object and operation type through unchanged.
        /// </summary>
        private void Cache_OnOrderUpdated(S04CombOrderData data, SKOperationType optType)
        {
            if (OnOrderUpdated != null)
                OnOrderUpdated(data, optType);
        }

        private void Cache_OnBasketUpdated(S01SpotBasketData data, SKOperationType optType)
        {
            if (OnBasketUpdated != null)
                OnBasketUpdated(data, optType);
        }
                
        public void WriteS4BasketOprtRsp(int seqId, bool success, string errMsg, SKOperationType optType)
        {
            cache.WriteS4BasketOprtRsp(seqId, success, errMsg, optType);

        }

        public void WriteS4OrderOprtRsp(int seqId, bool success, string errMsg, SKOperationType optType)
        {
            cache.WriteS4OrderOprtRsp(seqId, success, errMsg, optType);
        }

        public List<S01SpotBasketData> GetS4Baskets()
        {
            return cache.GetS4Baskets();
        }

        public List<S04CombOrderData> GetS4Orders()
        {
            return cache.GetS4Orders();
        }

        /// <summary>
        /// Only unsubscribes; the shared cache and its data stay as they are.
        /// </summary>
        public void Dispose()
        {
            cache.OnBasketUpdated -= Cache_OnBasketUpdated;
            cache.OnOrderUpdated -= Cache_OnOrderUpdated;
        }
    }
}
