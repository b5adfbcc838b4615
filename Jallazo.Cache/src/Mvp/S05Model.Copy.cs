/*
 * Gives one consumer a view of the shared S05 cache, or of the S07 cache when the constructor flag
 * is false. The instance is obtained by name from AppCacheFactory, its events are re-raised
 * unchanged, and reads and writes are forwarded to it. Because the cache's events hold this
 * model's handlers, Dispose must be called to detach them.
 */
using System;
using System.Collections.Generic;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;

namespace Jallazo.Cache.Mvp
{
    public class S05Model : IS05Model,IDisposable
    {
        private IS05Model cache;

        public event OnS05CombOrderUpdated evtS05CombOrderUpdated;
        public event OnS05CombOrderVolumeUpdated evtS05CombOrderVolumeUpdated;
        public event EventHandler evtQFIIRecordUpdated;

        public event EventHandler<S05CombOrderEventArgs> OnS05CombOrderFailed;

        public event OnDeepOrderUpdated evtDeepOrderUpdated;

        /// <summary>
        /// The factory must return an object of the named type; otherwise the as cast yields null
        /// and the first subscription below throws.
        /// </summary>
        public S05Model(bool isS05=true)
        {
            if(isS05)
                cache = AppCacheFactory.GetCacheInstance("S05Cache") as S05Cache;
            else
                cache = AppCacheFactory.GetCacheInstance("S07Cache") as S07Cache;
            cache.evtS05CombOrderUpdated += Cache_evtS05CombOrderUpdated;
            cache.evtDeepOrderUpdated += Cache_evtDeepOrderUpdated;
            cache.evtS05CombOrderVolumeUpdated += Cache_evtS05CombOrderVolumeUpdated;
            cache.evtQFIIRecordUpdated += Cache_evtQFIIRecordUpdated;

            cache.OnS05CombOrderFailed += Cache_OnS05CombOrderFailed;
        }

        /// <summary>
        /// The sender is passed through, so subscribers receive the cache as sender, not this
        /// model.
        /// </summary>
        private void Cache_OnS05CombOrderFailed(object sender, S05CombOrderEventArgs e)
        {
            if (OnS05CombOrderFailed != null)
                OnS05CombOrderFailed(sender, e);
        }

        void Cache_evtQFIIRecordUpdated(object sender, EventArgs e)
        {
            if (evtQFIIRecordUpdated != null)
                evtQFIIRecordUpdated(sender, e);
        }

        void Cache_evtS05CombOrderVolumeUpdated()
        {
            if (evtS05CombOrderVolumeUpdated != null)
                evtS05CombOrderVolumeUpdated();
        }

        void Cache_evtS05CombOrderUpdated(S05CombOrderData data, SKOperationType optType)
        {
            if (evtS05CombOrderUpdated != null)
                evtS05CombOrderUpdated(data, optType);
        }

        void Cache_evtDeepOrderUpdated(BasketDeepOrderRecordData data, SKOperationType optType, string msg, bool isLast)
        {
            if (evtDeepOrderUpdated != null)
                evtDeepOrderUpdated(data, optType, msg, isLast);
        }

        public void WriteS5OrderOprtRsp(int seqId, bool success, string errMsg, SKOperationType optType)
        {
            cache.WriteS5OrderOprtRsp(seqId, success, errMsg, optType);
        }

        public void WriteQFIIOrderOprtRsp(int seqId, bool success, string errMsg, SKOperationType optType)
        {
            cache.WriteQFIIOrderOprtRsp(seqId, success, errMsg, optType);
        }

        public void WriteQFIIOrderToCache(QFOrderData data, SKOperationType optType)
        {
            cache.WriteQFIIOrderToCache(data, optType);
        }

        /// <summary>
        /// Defaults to orders of the current node only.
        /// </summary>
        public List<S05CombOrderData> GetS05CombOrders(bool isCurNode = true)
        {
            return cache.GetS05CombOrders(isCurNode);
        }

        public List<S05OrderVolumeData> GetS05CombOrderVolumesById(string pCombOrderId)
        {
            return cache.GetS05CombOrderVolumesById(pCombOrderId);
        }

        public List<QFOrderData> GetQFOrders()
        {
            return cache.GetQFOrders();
        }

        /// <summary>
        /// Detaches all five handlers subscribed in the constructor.
        /// </summary>
        public void Dispose()
        {
            cache.evtS05CombOrderUpdated -= Cache_evtS05CombOrderUpdated;
            cache.evtS05CombOrderVolumeUpdated -= Cache_evtS05CombOrderVolumeUpdated;
            cache.evtQFIIRecordUpdated -= Cache_evtQFIIRecordUpdated;
            cache.OnS05CombOrderFailed -= Cache_OnS05CombOrderFailed;
            cache.evtDeepOrderUpdated -= Cache_evtDeepOrderUpdated;

        }
    }
}
