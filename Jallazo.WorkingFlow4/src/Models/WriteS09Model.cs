/*
 * Gets the cache instance AppCacheFactory returns for "S09Cache" once, in the constructor, and
 * passes each write to it with its arguments unchanged, so ordering and what isLast means are left
 * to that object.
 */
using Jallazo.Common;
using Jallazo.Cache.Mvp;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;

namespace Jallazo.WorkingFlow4.Models
{
    /// <summary>
    /// Forwards S09 conditional orders, their sequence ids and operation responses to another
    /// IWriteS09Model.
    /// </summary>
    class WriteS09Model : IWriteS09Model
    {
        private IWriteS09Model cache;

        public WriteS09Model()
        {
            // The as cast gives null if that object isn't an IWriteS09Model, and every write below
            // would then throw NullReferenceException.
            cache = AppCacheFactory.GetCacheInstance("S09Cache") as IWriteS09Model;
        }

        public void WriteS09CondOrder(S09CondOrderData data, bool isLast)
        {
            cache.WriteS09CondOrder(data,isLast);
        }

        public void WriteS09CondOrderOprtSeqId(S09CondOrderData data, SKOperationType optType, int seqId)
        {
            cache.WriteS09CondOrderOprtSeqId(data, optType, seqId);
        }

        public void WriteS09CondOrderOprtRsp(int seqId, bool success, string errMsg, SKOperationType optType)
        {
            cache.WriteS09CondOrderOprtRsp(seqId,success,errMsg,optType);
        }
    }
}
