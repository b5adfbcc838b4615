/*
 * Fetches the cache instance AppCacheFactory returns for "S12Cache" a single time, at
 * construction, then forwards each order, sequence id and response to it untouched; any meaning of
 * isLast, id or seqId is settled by that object.
 */
using Jallazo.Common;
using Jallazo.Cache.Mvp;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;

namespace Jallazo.WorkingFlow4.Models
{
    /// <summary>
    /// Forwards S12 position orders to another IWriteS12Model. Responses carry both an id and a
    /// sequence id.
    /// </summary>
    class WriteS12Model : IWriteS12Model
    {
        private IWriteS12Model cache;

        public WriteS12Model()
        {
            // The as cast yields null when that object is not an IWriteS12Model, and every write
            // would then fail with NullReferenceException.
            cache = AppCacheFactory.GetCacheInstance("S12Cache") as IWriteS12Model;
        }

        public void WriteS12PosManOrder(S12PosManData data, bool isLast)
        {
            cache.WriteS12PosManOrder(data,isLast);
        }

        public void WriteS12PosManOrderOprtSeqId(S12PosManData data, SKOperationType optType, int seqId)
        {
            cache.WriteS12PosManOrderOprtSeqId(data, optType, seqId);
        }

        public void WriteS12PosManOrderOprtRsp(string id, int seqId, bool success, string errMsg, SKOperationType optType)
        {
            cache.WriteS12PosManOrderOprtRsp(id,seqId,success,errMsg,optType);
        }
    }
}
