/*
 * Forwards instrument lists and basis values, combined orders, operation sequence IDs and
 * operation results to the shared S02 cache fetched by key at construction. Instruments and
 * combined orders are handled in separate method pairs. The instrument result call also takes the
 * instrument id and returns what the cache gives back, while the order result call takes only the
 * sequence ID and returns nothing.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using System.Collections.Generic;

namespace Jallazo.WorkingFlow.Models
{
    internal class WriteSkS02Model : IWriteSkS02Model
    {
        /// <summary>
        /// Set through an `as` cast to the concrete cache type; if the factory returns anything
        /// else the field is null and every call throws NullReferenceException.
        /// </summary>
        private MvpS02Cache cache;

        public WriteSkS02Model()
        {
            cache = AppCacheFactory.GetCacheInstance("MvpS02Cache") as MvpS02Cache;
        }

        public void WriteS2Inst(List<S02InstrumentData> data)
        {
            this.cache.WriteS2Inst(data);
        }

        public void WriteS2InstBasis(S02InstrumentData data)
        {
            this.cache.WriteS2InstBasis(data);
        }

        public void WriteS2Order(S02CombOrderData data, bool isLast)
        {
            this.cache.WriteS2Order(data, isLast);
        }

        public void WriteS2InstOprtSeqId(S02InstrumentData data, SKOperationType optType, int seqId)
        {
            this.cache.WriteS2InstOprtSeqId(data, optType, seqId);
        }

        public void WriteS2OrderOprtSeqId(S02CombOrderData data, SKOperationType optType, int seqId)
        {
            this.cache.WriteS2OrderOprtSeqId(data, optType, seqId);
        }

        /// <summary>
        /// The cache's S02InstrumentData result is returned as is, so a null from the cache reaches
        /// the caller unchanged.
        /// </summary>
        public S02InstrumentData WriteS2InstOprtRsp(string instId, int seqId, bool success, string errMsg, SKOperationType optType)
        {
            return this.cache.WriteS2InstOprtRsp(instId, seqId, success, errMsg, optType);
        }

        public void WriteS2OrderOprtRsp(int seqId, bool success, string errMsg, SKOperationType optType)
        {
            this.cache.WriteS2OrderOprtRsp(seqId, success, errMsg, optType);
        }
    }
}
