/*
 * Gets the cache instance AppCacheFactory returns for "S10Cache" once, when constructed, and
 * relays each of the three writes to it as is; nothing here checks, stores or reorders the data
 * beyond holding that one reference.
 */
using Jallazo.Common;
using Jallazo.Cache.Mvp;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;

namespace Jallazo.WorkingFlow4.Models
{
    /// <summary>
    /// Forwards S10 conditional orders, their sequence ids and operation responses to another
    /// IWriteS10Model.
    /// </summary>
    class WriteS10Model : IWriteS10Model
    {
        private IWriteS10Model cache;

        public WriteS10Model()
        {
            // If the returned object doesn't implement IWriteS10Model, as leaves cache null and
            // each later call throws NullReferenceException.
            cache = AppCacheFactory.GetCacheInstance("S10Cache") as IWriteS10Model;
        }

        public void WriteS10CondOrder(S10CondOrderData data, bool isLast)
        {
            cache.WriteS10CondOrder(data,isLast);
        }

        public void WriteS10CondOrderOprtSeqId(S10CondOrderData data, SKOperationType optType, int seqId)
        {
            cache.WriteS10CondOrderOprtSeqId(data, optType, seqId);
        }

        public void WriteS10CondOrderOprtRsp(int seqId, bool success, string errMsg, SKOperationType optType)
        {
            cache.WriteS10CondOrderOprtRsp(seqId,success,errMsg,optType);
        }
    }
}
