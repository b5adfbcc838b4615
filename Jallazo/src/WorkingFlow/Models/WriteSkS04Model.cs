/*
 * Forwards basket lists, combined orders, and the sequence IDs of operations on each, to the
 * shared S04 cache fetched by key at construction. Baskets are written as S01SpotBasketData, the
 * same type used for their sequence-ID writes.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using System.Collections.Generic;

namespace Jallazo.WorkingFlow.Models
{
    internal class WriteSkS04Model : IWriteSkS04Model
    {
        /// <summary>
        /// Null if the factory's object is not an MvpS04Cache, and each call then throws
        /// NullReferenceException.
        /// </summary>
        private MvpS04Cache cache;

        public WriteSkS04Model()
        {
            cache = AppCacheFactory.GetCacheInstance("MvpS04Cache") as MvpS04Cache;
        }

        public void WriteS4Basket(List<S01SpotBasketData> data)
        {
            this.cache.WriteS4Basket(data);
        }

        public void WriteS4Order(S04CombOrderData data, bool isLast)
        {
            this.cache.WriteS4Order(data, isLast);
        }

        public void WriteS4BasketOprtSeqId(S01SpotBasketData data, SKOperationType optType, int seqId)
        {
            this.cache.WriteS4BasketOprtSeqId(data, optType, seqId);
        }

        public void WriteS4OrderOprtSeqId(S04CombOrderData data, SKOperationType optType, int seqId)
        {
            this.cache.WriteS4OrderOprtSeqId(data, optType, seqId);
        }
    }
}
