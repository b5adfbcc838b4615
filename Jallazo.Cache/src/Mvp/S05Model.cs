/*
 * Wraps shared caches obtained by name from AppCacheFactory. Each model subscribes to its cache's
 * events in the constructor and re-raises them to its own subscribers with the original sender and
 * arguments. Queries and writes are passed straight to the cache. Dispose detaches the handlers,
 * and until it is called the cache keeps the model alive through those delegates. S05Model chooses
 * between the S05 and S07 caches with a constructor flag.
 */
using System;
using System.Collections.Generic;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;

namespace Jallazo.Cache.Mvp
{
    public class S15Model : IS15Model, IDisposable
    {
        private IS15Model cache;
        public S15Model()
        {
            // The as cast yields null if the registered instance is not an S15Cache, and the
            // subscription below would then throw.
            cache = AppCacheFactory.GetCacheInstance("S15Cache") as S15Cache;
            cache.SkBelsaRioChanged += Cache_SkBelsaRioChanged;
            cache.SkBelsaRioOprtFailed += Cache_SkBelsaRioOprtFailed;
        }

        public event EventHandler<SkGTTeadeModelEventArgs> SkBelsaRioChanged;
        public event EventHandler<SkGTTeadeModelEventArgs> SkBelsaRioOprtFailed;
        /// <summary>
        /// The cache's sender is passed on unchanged, so handlers see the cache and not this model.
        /// </summary>
        private void Cache_SkBelsaRioOprtFailed(object sender, SkGTTeadeModelEventArgs e)
        {
            SkBelsaRioOprtFailed?.Invoke(sender, e);
        }

        private void Cache_SkBelsaRioChanged(object sender, SkGTTeadeModelEventArgs e)
        {
            SkBelsaRioChanged?.Invoke(sender, e);
        }

        public List<BelsaRioRecordData> GetCurSkBelsaRios()
        {
            return cache.GetCurSkBelsaRios();
        }

        /// <summary>
        /// Detaches the two handlers added in the constructor.
        /// </summary>
        public void Dispose()
        {
            cache.SkBelsaRioChanged -= Cache_SkBelsaRioChanged;
            cache.SkBelsaRioOprtFailed -= Cache_SkBelsaRioOprtFailed;
        }
    }
    public class S16Model : IS16Model, IDisposable
    {
        private IS16Model cache;

        public S16Model()
        {
            // Same pattern as S15Model, but bound to the shared S16Cache instance.
            cache = AppCacheFactory.GetCacheInstance("S16Cache") as S16Cache;
            cache.SkBelsaRioChanged += Cache_SkBelsaRioChanged;
            cache.SkBelsaRioOprtFailed += Cache_SkBelsaRioOprtFailed;
        }
        public event EventHandler<SkGTTeadeModelEventArgs> SkBelsaRioChanged;
        public event EventHandler<SkGTTeadeModelEventArgs> SkBelsaRioOprtFailed;
        private void Cache_SkBelsaRioOprtFailed(object sender, SkGTTeadeModelEventArgs e)
        {
            SkBelsaRioOprtFailed?.Invoke(sender, e);
        }

        private void Cache_SkBelsaRioChanged(object sender, SkGTTeadeModelEventArgs e)
        {
            SkBelsaRioChanged?.Invoke(sender, e);
        }
        public List<BelsaRioRecordData> GetCurSkBelsaRios()
        {
            return cache.GetCurSkBelsaRios();
        }

        public void Dispose()
        {
            // Detaches the two handlers added in the constructor.
            cache.SkBelsaRioChanged -= Cache_SkBelsaRioChanged;
            cache.SkBelsaRioOprtFailed -= Cache_SkBelsaRioOprtFailed;
        }
    }
    public class S05Model : IS05Model, IDisposable
    {
        private IS05Model cache;

        /// <summary>
        /// Defaults to the S05 cache. Passing false binds to the S07 cache through the same
        /// IS05Model interface.
        /// </summary>
        public S05Model(bool isS05 = true)
        {
            if (isS05) this.cache = AppCacheFactory.GetCacheInstance("S05Cache") as S05Cache;
            else this.cache = AppCacheFactory.GetCacheInstance("S07Cache") as S07Cache;

            // Five events are subscribed here, and Dispose removes the same five.
            this.cache.evtS05CombOrderUpdated += Cache_evtS05CombOrderUpdated;
            cache.evtDeepOrderUpdated += Cache_evtDeepOrderUpdated;
            this.cache.evtS05CombOrderVolumeUpdated += Cache_evtS05CombOrderVolumeUpdated;
            this.cache.evtQFIIRecordUpdated += Cache_evtQFIIRecordUpdated;
            this.cache.OnS05CombOrderFailed += Cache_OnS05CombOrderFailed;
        }

        private void Cache_OnS05CombOrderFailed(object sender, S05CombOrderEventArgs e)
        {
            this.OnS05CombOrderFailed?.Invoke(sender, e);
        }

        /// <summary>
        /// From S05Cache both sender and args arrive as null.
        /// </summary>
        private void Cache_evtQFIIRecordUpdated(object sender, EventArgs e)
        {
            this.evtQFIIRecordUpdated?.Invoke(sender, e);
        }

        private void Cache_evtS05CombOrderVolumeUpdated()
        {
            this.evtS05CombOrderVolumeUpdated?.Invoke();
        }

        private void Cache_evtS05CombOrderUpdated(S05CombOrderData data, SKOperationType optType)
        {
            this.evtS05CombOrderUpdated?.Invoke(data, optType);
        }
        
       private void Cache_evtDeepOrderUpdated(BasketDeepOrderRecordData data, SKOperationType optType, string msg,
            bool isLast)
        {
            this.evtDeepOrderUpdated?.Invoke(data, optType, msg, isLast);
        }

        #region s05CombOrder


        public event OnS05CombOrderUpdated evtS05CombOrderUpdated;
        public event OnS05CombOrderVolumeUpdated evtS05CombOrderVolumeUpdated;
        public event EventHandler evtQFIIRecordUpdated;
        public event EventHandler<S05CombOrderEventArgs> OnS05CombOrderFailed;

        /// <summary>
        /// Passes the response straight to whichever cache was chosen in the constructor.
        /// </summary>
        public void WriteS5OrderOprtRsp(int seqId, bool success, string errMsg, SKOperationType optType)
        {
            this.cache.WriteS5OrderOprtRsp(seqId, success, errMsg, optType);
        }

        public event OnDeepOrderUpdated evtDeepOrderUpdated;

        #endregion


        #region QFIIBlockTrade

        public void WriteQFIIOrderOprtRsp(int seqId, bool success, string errMsg, SKOperationType optType)
        {
            this.cache.WriteQFIIOrderOprtRsp(seqId, success, errMsg, optType);
        }

        public void WriteQFIIOrderToCache(QFOrderData data, SKOperationType optType)
        {
            this.cache.WriteQFIIOrderToCache(data, optType);
        }

        /// <summary>
        /// By default only orders of the current node are returned.
        /// </summary>
        public List<S05CombOrderData> GetS05CombOrders(bool isCurNode = true)
        {
            return this.cache.GetS05CombOrders(isCurNode);
        }

        #endregion

        public List<S05OrderVolumeData> GetS05CombOrderVolumesById(string pCombOrderId)
        {
            return this.cache.GetS05CombOrderVolumesById(pCombOrderId);
        }

        public List<QFOrderData> GetQFOrders() => cache.GetQFOrders();

        /// <summary>
        /// Call once when done. A second call only repeats removals that no longer match.
        /// </summary>
        public void Dispose()
        {
            this.cache.evtS05CombOrderUpdated -= this.Cache_evtS05CombOrderUpdated;
            this.cache.evtS05CombOrderVolumeUpdated -= this.Cache_evtS05CombOrderVolumeUpdated;
            this.cache.evtQFIIRecordUpdated -= Cache_evtQFIIRecordUpdated;
            this.cache.OnS05CombOrderFailed -= Cache_OnS05CombOrderFailed;
            cache.evtDeepOrderUpdated -= Cache_evtDeepOrderUpdated;
        }
    }
}
