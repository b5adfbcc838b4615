/*
 * Forwards conditional-order records, the sequence IDs given to operations on them, and the
 * results of those operations to the cache fetched by key at construction. The result call carries
 * no order data, only seqId, success, errMsg and the operation type.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;

namespace Jallazo.WorkingFlow.Models
{
    internal class WriteS10Model : IWriteS10Model
    {
        /// <summary>
        /// Null if the factory's object does not implement IWriteS10Model, in which case every call
        /// throws NullReferenceException.
        /// </summary>
        private IWriteS10Model cache;

        public WriteS10Model()
        {
            cache = AppCacheFactory.GetCacheInstance("S10Cache") as IWriteS10Model;
        }

        public void WriteS10CondOrder(S10CondOrderData data, bool isLast)
        {
            this.cache.WriteS10CondOrder(data,isLast);
        }

        public void WriteS10CondOrderOprtSeqId(S10CondOrderData data, SKOperationType optType, int seqId)
        {
            this.cache.WriteS10CondOrderOprtSeqId(data, optType, seqId);
        }

        public void WriteS10CondOrderOprtRsp(int seqId, bool success, string errMsg, SKOperationType optType)
        {
            this.cache.WriteS10CondOrderOprtRsp(seqId, success, errMsg, optType);
        }
    }
}
