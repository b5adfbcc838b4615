/*
 * Adapts the shared basket cache for one screen. The constructor gets the cache from
 * AppCacheFactory and subscribes to its two events, and each handler re-raises the matching event
 * of this model. Every data method passes its call straight to the cache and adds no state of its
 * own. The subscriptions keep this model reachable from the cache until Dispose removes them.
 */
using System;
using System.Collections.Generic;

namespace Jallazo.Cache.Mvp
{
    using Jallazo.Common;
    using Jallazo.Common.MetaData;
    using Jallazo.Common.Mvp;

    /// <summary>
    /// Screen-side view of the shared GBasketCache that re-raises its events to its own
    /// subscribers.
    /// </summary>
    public class GBasketModel : IGBasketModel, IDisposable
    {
        #region
        private GBasketCache cache;

        public event DlgSkGBasketUpdated evtSkGBasketUpdated;
        public event EventHandler evtQryBasket;

        public GBasketModel()
        {
            // The cache instance comes from the factory, so every model shares one set of baskets.
            cache = AppCacheFactory.GetCacheInstance(nameof(GBasketCache)) as GBasketCache;
            cache.evtSkGBasketUpdated += Cache_evtSkGBasketUpdated;
            cache.qryBasketEvt += Cache_qryBasketEvt;
        }

        private void Cache_qryBasketEvt(object sender, EventArgs e)
        {
            // The null check skips raising when nothing has subscribed. Sender and args are passed
            // as null, so handlers cannot read either.
            if (evtQryBasket != null)
                evtQryBasket(null, null);
        }
        void Cache_evtSkGBasketUpdated()
        {
            // The event carries no arguments, so subscribers are not told which basket changed.
            if (evtSkGBasketUpdated != null)
                evtSkGBasketUpdated();
        }
        #endregion

        public void WriteGBasketOprtRsp(int seqId, bool success, string errMsg, SKOperationType optType)
        {
            cache.WriteGBasketOprtRsp(seqId, success, errMsg, optType);
        }
        /// <summary>
        /// isSTK defaults to true and is passed through unchanged. The list returned is the one the
        /// cache returns; no copy is made here.
        /// </summary>
        public List<GBasketData> GetGBasketData(bool isSTK = true)
        {
            List<GBasketData> GBakList = cache.GetGBasketData(isSTK);
            return GBakList;
        }

        public List<UserGMarketData> GetUGBasketData(string name)
        {
            return cache.GetUGBasketData(name);
        }

        public List<string> GetUGBaksetKey()
        {
            return cache.GetUGBasketKey();
        }

        public void DumpLocalBaskets(List<GBasketData> data)
        {
            cache.DumpLocalBaskets(data);
        }

        public List<GBasketData> GetLocalBaskets()
        {
            return cache.GetLocalBaskets();
        }

        public List<GBasketData> GetStdBaskets()
        {
            return cache.GetStdBaskets();
        }

        public void DumpLocalFutBaskets(List<GBasketData> data)
        {
            cache.DumpLocalFutBaskets(data);
        }

        public List<GBasketData> GetLocalFutBaskets()
        {
            return cache.GetLocalFutBaskets();
        }

        /// <summary>
        /// This overload takes a single basket and calls the cache's single-item DumpLocalBaskets.
        /// </summary>
        public void DumpLocalBaskets(GBasketData data)
        {
            cache.DumpLocalBaskets(data);
        }

        /// <summary>
        /// Both handlers are removed, so the cache no longer keeps a reference to this model.
        /// </summary>
        public void Dispose()
        {
            // The same method groups that the constructor added are removed here, so the delegates
            // compare equal and are detached.
            cache.evtSkGBasketUpdated -= Cache_evtSkGBasketUpdated;
            cache.qryBasketEvt -= Cache_qryBasketEvt;
        }
    }
}
