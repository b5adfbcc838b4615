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
    internal class WriteS09Model : IWriteS09Model
    {
        /// <summary>
        /// Null if the factory's object does not implement IWriteS09Model, in which case every call
        /// throws NullReferenceException.
        /// </summary>
        private IWriteS09Model cache;

        public WriteS09Model()
        {
            cache = AppCacheFactory.GetCacheInstance("S09Cache") as IWriteS09Model;
        }

        public void WriteS09CondOrder(S09CondOrderData data, bool isLast)
        {
            this.cache.WriteS09CondOrder(data,isLast);
        }

        public void WriteS09CondOrderOprtSeqId(S09CondOrderData data, SKOperationType optType, int seqId)
        {
            this.cache.WriteS09CondOrderOprtSeqId(data, optType, seqId);
        }

        public void WriteS09CondOrderOprtRsp(int seqId, bool success, string errMsg, SKOperationType optType)
        {
            this.cache.WriteS09CondOrderOprtRsp(seqId, success, errMsg, optType);
        }
    }
}
