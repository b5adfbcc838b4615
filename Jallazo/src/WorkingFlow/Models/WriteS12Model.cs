/*
 * Forwards position-management orders, the sequence IDs given to operations on them, and operation
 * results to the cache fetched by key at construction. Unlike the order write, the result call
 * identifies its target by an id string together with the sequence ID.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;

namespace Jallazo.WorkingFlow.Models
{
    internal class WriteS12Model : IWriteS12Model
    {
        /// <summary>
        /// Null if the factory's object does not implement IWriteS12Model, and each call then
        /// throws NullReferenceException.
        /// </summary>
        private IWriteS12Model cache;

        public WriteS12Model()
        {
            cache = AppCacheFactory.GetCacheInstance("S12Cache") as IWriteS12Model;
        }

        public void WriteS12PosManOrder(S12PosManData data, bool isLast)
        {
            this.cache.WriteS12PosManOrder(data, isLast);
        }

        public void WriteS12PosManOrderOprtSeqId(S12PosManData data, SKOperationType optType, int seqId)
        {
            this.cache.WriteS12PosManOrderOprtSeqId(data, optType, seqId);
        }

        public void WriteS12PosManOrderOprtRsp(string id, int seqId, bool success, string errMsg, SKOperationType optType)
        {
            this.cache.WriteS12PosManOrderOprtRsp(id, seqId, success, errMsg, optType);
        }
    }
}
