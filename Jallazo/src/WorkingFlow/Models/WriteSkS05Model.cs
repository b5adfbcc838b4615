/*
 * Serves two caches with one class: the constructor flag picks the cache key once, and every later
 * call goes to that cache for the life of the object. Combined orders, QFII orders, order volumes,
 * operation sequence IDs and results, and deep-order records are all passed through unchanged.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;

namespace Jallazo.WorkingFlow.Models
{
    internal class WriteSkS05Model : IWriteSkS05Model
    {
        private IWriteSkS05Model cache;

        public WriteSkS05Model(bool isS05)
        {
            // true selects "S05Cache" and false selects "S07Cache"; either one must implement
            // IWriteSkS05Model, or the field is null and each call throws NullReferenceException.
            cache = AppCacheFactory.GetCacheInstance(isS05 ? "S05Cache" : "S07Cache") as IWriteSkS05Model;
        }

        public void WriteS5CombOrder(S05CombOrderData data, bool isLast)
        {
            this.cache.WriteS5CombOrder(data, isLast);
        }

        public void WriteS5CombOrderOprtSeqId(S05CombOrderData data, SKOperationType optType, int seqId)
        {
            this.cache.WriteS5CombOrderOprtSeqId(data, optType, seqId);
        }

        public void WriteQFIIOrderOprtSeqId(QFOrderData data, SKOperationType optType, int seqId)
        {
            this.cache.WriteQFIIOrderOprtSeqId(data, optType, seqId);
        }

        /// <summary>
        /// This overload passes isLast on, while the one below does not; the caller chooses which
        /// one the cache receives.
        /// </summary>
        public void WriteS5OrderVolume(S05OrderVolumeData data, bool isLast)
        {
            this.cache.WriteS5OrderVolume(data, isLast);
        }

        public void WriteS5OrderVolume(S05OrderVolumeData data)
        {
            this.cache.WriteS5OrderVolume(data);
        }

        public void WriteQFIIOrder(QFOrderData data, bool isLast)
        {
            this.cache.WriteQFIIOrder(data, isLast);
        }

        public void WriteS5CombOrderOprtRsp(string id, int seqId, bool success, string errMsg, SKOperationType optType)
        {
            this.cache.WriteS5CombOrderOprtRsp(id, seqId, success, errMsg, optType);
        }
    
        /// <summary>
        /// The query flag and message travel to the cache together with the record.
        /// </summary>
        public void WriteDeepOrder(BasketDeepOrderRecordData data, bool isQry, string msg, bool isLast)
        {
            this.cache.WriteDeepOrder(data, isQry, msg, isLast);
        }
}
}
