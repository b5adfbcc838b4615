/*
 * Wraps the shared GBasketCache, obtained from the factory by name. It forwards reads and writes
 * to the cache and re-raises the cache's two events to its own subscribers. The subscriptions are
 * made in the constructor and removed in Dispose. Until Dispose runs, the cache's event lists keep
 * a reference to this model.
 */
using System;
using System.Collections.Generic;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;

namespace Jallazo.Cache.Mvp
{
    public class GBasketModel : IGBasketModel,IDisposable
    {
        private GBasketCache cache;
        public event DlgSkGBasketUpdated evtSkGBasketUpdated;
        public event EventHandler evtQryBasket;

        public GBasketModel()
        {
            // Needs the factory to return a GBasketCache; otherwise the "as" cast gives null and
            // the subscriptions below throw.
            cache = AppCacheFactory.GetCacheInstance("GBasketCache") as GBasketCache;
            cache.evtSkGBasketUpdated += Cache_evtSkGBasketUpdated;
            cache.qryBasketEvt += Cache_qryBasketEvt;
        }

        /// <summary>
        /// Re-raises with a null sender and null args rather than passing on the cache's.
        /// </summary>
        private void Cache_qryBasketEvt(object sender, EventArgs e)
        {
            if (null != evtQryBasket)
                evtQryBasket(null, null);
        }

        private void Cache_evtSkGBasketUpdated()
        {
            if (null != evtSkGBasketUpdated)
                evtSkGBasketUpdated();
        }

        /// <summary>
        /// The cache applies the recorded operation only when success is true.
        /// </summary>
        public void WriteGBasketOprtRsp(int seqId, bool success, string errMsg, SKOperationType optType)
        {
            cache.WriteGBasketOprtRsp(seqId, success, errMsg, optType);
        }

        public List<GBasketData> GetGBasketData(bool isSTK = true)
        {
            return cache.GetGBasketData(isSTK);
        }
        public List<UserGMarketData> GetUGBasketData(string name)
        {
            return cache.GetUGBasketData(name);
        }
        /// <summary>
        /// Returns a new list of the keys, so changes to it do not affect the cache.
        /// </summary>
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

        public void DumpLocalBaskets(GBasketData data)
        {
            cache.DumpLocalBaskets(data);
        }

        public void Dispose()
        {
            cache.evtSkGBasketUpdated -= Cache_evtSkGBasketUpdated;
            cache.qryBasketEvt -= Cache_qryBasketEvt;
        }
    }
}
