/*
 * Passes basket writes, operation sequence IDs and operation responses to the basket cache fetched
 * by key at construction, and exposes that cache's query event as its own. Apart from the cache
 * reference it keeps no state.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using System.Collections.Generic;

namespace Jallazo.WorkingFlow.Models
{
    internal class WriteGBasketModel:IWriteGBasketModel
    {
        /// <summary>
        /// The cache is reached through the same interface this class implements; a failed `as`
        /// cast leaves it null, and each call then throws NullReferenceException.
        /// </summary>
        private IWriteGBasketModel cache;

        public WriteGBasketModel()
        {
            cache = AppCacheFactory.GetCacheInstance("GBasketCache") as IWriteGBasketModel;
        }

        public void WriteGBaskets(Dictionary<string, List<GBasketItemData>> data, bool DelAll)
        {
            this.cache.WriteGBaskets(data, DelAll);
        }

        public void WriteGBaskets(Dictionary<string, List<UserGMarketData>> data)
        {
            this.cache.WriteGBaskets(data);
        }

        public void WriteGBasketOprtSeqID(GBasketData data, SKOperationType optType, int seqID)
        {
            this.cache.WriteGBasketOprtSeqID(data, optType, seqID);
        }
    
        /// <summary>
        /// Handlers are added to and removed from the cache's own event, so raising it and the
        /// sender value come from the cache, and this wrapper keeps no handler list.
        /// </summary>
        public event System.EventHandler qryBasketEvt
        {
            add { this.cache.qryBasketEvt += value; }
            remove { this.cache.qryBasketEvt -= value; }
        }

        public void WriteGBasketOprtRsp(int seqId, bool success, string errMsg, SKOperationType optType)
        {
            this.cache.WriteGBasketOprtRsp(seqId, success, errMsg, optType);
        }
}
}
