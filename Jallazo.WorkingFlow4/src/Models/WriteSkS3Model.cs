/*
 * Forwards S03 instrument and combined-order data, operation sequence ids, operation responses and
 * instrument basis values to the S03 cache fetched once by key. The sequence-id and response
 * methods both carry an int seqId and an SKOperationType, and the cache receives them unchanged.
 */
using Jallazo.Common.Mvp;
using Jallazo.Cache.Mvp;
using Jallazo.Common.MetaData;

namespace Jallazo.WorkingFlow4.Models
{
    class WriteSkS3Model : Common.Mvp.IWriteSkS03Model
    {
        private MvpS03Cache cache = null;
        public WriteSkS3Model()
        {
            // The as-cast leaves cache null on a wrong key or type, so later calls throw.
            cache = AppCacheFactory.GetCacheInstance("MvpS03Cache") as MvpS03Cache;
        }
        public void WriteS3Inst(S03InstrumentData data, bool isLast)
        {
            cache.WriteS3Inst(data, isLast);
        }

        public void WriteS3Order(S03CombOrderData data, bool isLast)
        {
            cache.WriteS3Order(data, isLast);
        }

        public void WriteS3InstOprtSequenceId(S03InstrumentData data, Common.SKOperationType optType, int seqId)
        {
            cache.WriteS3InstOprtSequenceId(data, optType, seqId);
        }

        public void WriteS3OrderOprtSequenceId(S03CombOrderData data, Common.SKOperationType optType, int seqId)
        {
            cache.WriteS3OrderOprtSequenceId(data, optType, seqId);
        }

        /// <summary>
        /// The only method in this class that returns a value: the S03InstrumentData that the cache
        /// gives back, passed to the caller without checks.
        /// </summary>
        public S03InstrumentData WriteS3InstOprtRsp(int seqId, bool success, string errMsg, Common.SKOperationType optType)
        {
            return cache.WriteS3InstOprtRsp(seqId, success, errMsg, optType);
        }

        /// <summary>
        /// The order counterpart returns nothing, even though its argument list matches the
        /// instrument version.
        /// </summary>
        public void WriteS3OrderOprtRsp(int seqId, bool success, string errMsg, Common.SKOperationType optType)
        {
            cache.WriteS3OrderOprtRsp(seqId, success, errMsg, optType);
        }

        /// <summary>
        /// The basis is tied to an instrument id string and forwarded as a plain double.
        /// </summary>
        public void WriteS3InstBasis(string pInstId, double basis)
        {
            cache.WriteS3InstBasis(pInstId, basis);
        }
    }
}
