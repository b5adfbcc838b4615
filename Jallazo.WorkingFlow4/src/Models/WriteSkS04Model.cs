/*
 * Hands S04 basket lists, combined orders and the sequence ids of basket and order operations to
 * the MvpS04Cache fetched by name from AppCacheFactory. Each method makes one call and does no
 * checking here.
 */
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using System.Collections.Generic;
using Jallazo.Cache.Mvp;

namespace Jallazo.WorkingFlow4.Models
{
    class WriteSkS04Model : IWriteSkS04Model
    {
        public WriteSkS04Model()
        {
            cache = AppCacheFactory.GetCacheInstance("MvpS04Cache") as MvpS04Cache;
        }

        /// <summary>
        /// Assigned in the constructor; a failed as cast leaves it null and makes every write throw
        /// NullReferenceException.
        /// </summary>
        private MvpS04Cache cache;
        public void WriteS4Basket(List<S01SpotBasketData> data)
        {
            cache.WriteS4Basket(data);
        }

        public void WriteS4Order(S04CombOrderData data, bool isLast)
        {
            cache.WriteS4Order(data, isLast);
        }

        public void WriteS4BasketOprtSeqId(S01SpotBasketData data, SKOperationType optType, int seqId)
        {
            cache.WriteS4BasketOprtSeqId(data, optType, seqId);
        }

        public void WriteS4OrderOprtSeqId(S04CombOrderData data, SKOperationType optType, int seqId)
        {
            cache.WriteS4OrderOprtSeqId(data, optType, seqId);
        }
    }
}
