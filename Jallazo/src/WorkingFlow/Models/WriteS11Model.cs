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
    internal class WriteS11Model : IWriteS11Model
    {
        /// <summary>
        /// Null if the factory's object does not implement IWriteS11Model, and each call then
        /// throws NullReferenceException.
        /// </summary>
        private IWriteS11Model cache;

        public WriteS11Model()
        {
            cache = AppCacheFactory.GetCacheInstance("S11Cache") as IWriteS11Model;
        }

        public void WriteS11PosManOrder(S11PosManData data, bool isLast)
        {
            this.cache.WriteS11PosManOrder(data, isLast);
        }

        public void WriteS11PosManOrderOprtSeqId(S11PosManData data, SKOperationType optType, int seqId)
        {
            this.cache.WriteS11PosManOrderOprtSeqId(data, optType, seqId);
        }

        public void WriteS11PosManOrderOprtRsp(string id, int seqId, bool success, string errMsg, SKOperationType optType)
        {
            this.cache.WriteS11PosManOrderOprtRsp(id, seqId, success, errMsg, optType);
        }
    }
}
