/*
 * Each write call is handed unchanged to the object that AppCacheFactory returns for
 * "GBasketCache", so storing the data and reacting to it happen there.
 */
using System;
using System.Collections.Generic;
using Jallazo.Cache.Mvp;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common;

namespace Jallazo.WorkingFlow4.Models
{
    /// <summary>
    /// Forwards basket writes to another IWriteGBasketModel.
    /// </summary>
    class WriteGBasketModel:IWriteGBasketModel
    {
        private IWriteGBasketModel cache;

        public WriteGBasketModel()
        {
            // If the returned object does not implement IWriteGBasketModel, the as cast yields
            // null, construction still succeeds, and the first write throws
            // NullReferenceException.
            cache = AppCacheFactory.GetCacheInstance("GBasketCache") as IWriteGBasketModel;
        }

        public event EventHandler qryBasketEvt;

        /// <summary>
        /// DelAll is passed to the cache as given. This class does not act on it.
        /// </summary>
        public void WriteGBaskets(Dictionary<string, List<GBasketItemData>> data, bool DelAll)
        {
            cache.WriteGBaskets(data, DelAll);
        }
        public void WriteGBaskets(Dictionary<string, List<UserGMarketData>> data)
        {
            cache.WriteGBaskets(data);
        }
        public void WriteGBasketOprtSeqID(GBasketData data, SKOperationType optType, int seqID)
        {
            cache.WriteGBasketOprtSeqID(data,optType,seqID);
        }
        public void WriteGBasketOprtRsp(int seqId, bool success, string errMsg, SKOperationType optType)
        {
            cache.WriteGBasketOprtRsp(seqId,success,errMsg,optType);
        }
    }
}
