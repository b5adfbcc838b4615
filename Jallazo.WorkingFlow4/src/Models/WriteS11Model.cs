/*
 * Takes the cache instance AppCacheFactory returns for "S11Cache" once, in the constructor, and
 * hands every call to it with the same arguments in the same order; no checking or state exists
 * here beyond that reference.
 */
using Jallazo.Common;
using Jallazo.Cache.Mvp;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;

namespace Jallazo.WorkingFlow4.Models
{
    /// <summary>
    /// Forwards S11 position orders to another IWriteS11Model. Responses carry both an id and a
    /// sequence id.
    /// </summary>
    class WriteS11Model : IWriteS11Model
    {
        private IWriteS11Model cache;

        public WriteS11Model()
        {
            // A returned object that isn't an IWriteS11Model makes the as cast yield null, so each
            // method below would throw NullReferenceException.
            cache = AppCacheFactory.GetCacheInstance("S11Cache") as IWriteS11Model;
        }

        public void WriteS11PosManOrder(S11PosManData data, bool isLast)
        {
            cache.WriteS11PosManOrder(data,isLast);
        }

        public void WriteS11PosManOrderOprtSeqId(S11PosManData data, SKOperationType optType, int seqId)
        {
            cache.WriteS11PosManOrderOprtSeqId(data, optType, seqId);
        }

        public void WriteS11PosManOrderOprtRsp(string id, int seqId, bool success, string errMsg, SKOperationType optType)
        {
            cache.WriteS11PosManOrderOprtRsp(id,seqId,success,errMsg,optType);
        }
    }
}
