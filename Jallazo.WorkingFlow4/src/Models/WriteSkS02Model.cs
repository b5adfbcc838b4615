/*
 * Relays S02 instrument lists, instrument basis updates, combined orders and their operation
 * sequence ids and responses to the MvpS02Cache fetched by name from AppCacheFactory. The
 * OprtSeqId writers take a data record with an operation type and seqId. The OprtRsp writers take
 * the seqId with a success flag and error text, and the order response carries no record, so any
 * tie between a response and its record is made inside the cache.
 */
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using System.Collections.Generic;
using Jallazo.Cache.Mvp;

namespace Jallazo.WorkingFlow4.Models
{
    class WriteSkS02Model : IWriteSkS02Model
    {
        public WriteSkS02Model()
        {
            cache = AppCacheFactory.GetCacheInstance("MvpS02Cache") as MvpS02Cache;
        }

        /// <summary>
        /// Declared after the constructor but still assigned there before any method can run.
        /// </summary>
        private MvpS02Cache cache;
        public void WriteS2Inst(List<S02InstrumentData> data)
        {
            cache.WriteS2Inst(data);
        }

        public void WriteS2InstBasis(S02InstrumentData data)
        {
            cache.WriteS2InstBasis(data);
        }

        public void WriteS2Order(S02CombOrderData data, bool isLast)
        {
            cache.WriteS2Order(data, isLast);
        }

        public void WriteS2InstOprtSeqId(S02InstrumentData data, SKOperationType optType, int seqId)
        {
            cache.WriteS2InstOprtSeqId(data, optType, seqId);
        }

        public void WriteS2OrderOprtSeqId(S02CombOrderData data, SKOperationType optType, int seqId)
        {
            cache.WriteS2OrderOprtSeqId(data, optType, seqId);
        }
        /// <summary>
        /// The only method here with a result: the S02InstrumentData is whatever the cache returns
        /// for this instId and seqId, passed back untouched.
        /// </summary>
        public S02InstrumentData WriteS2InstOprtRsp(string instId, int seqId, bool success, string errMsg, SKOperationType optType)
        {
            return cache.WriteS2InstOprtRsp(instId, seqId, success, errMsg, optType);
        }
        public void WriteS2OrderOprtRsp(int seqId, bool success, string errMsg, SKOperationType optType)
        {
            cache.WriteS2OrderOprtRsp(seqId, success, errMsg, optType);
        }
    }
}
