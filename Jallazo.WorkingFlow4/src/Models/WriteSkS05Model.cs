/*
 * Serves two caches behind one interface: the constructor flag picks "S05Cache" when true and
 * "S07Cache" when false, and every later call on that instance goes to that choice. Combined
 * orders, order volumes, QFII orders, deep order records and operation sequence ids and responses
 * are forwarded unchanged.
 */
using Jallazo.Common;
using Jallazo.Cache.Mvp;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;


namespace Jallazo.WorkingFlow4.Models
{
    class WriteSkS05Model:IWriteSkS05Model
    {
        private IWriteSkS05Model cache;

        public WriteSkS05Model(bool isS05)
        {
            // Both named caches must implement IWriteSkS05Model, or the field is null; for
            // example, new WriteSkS05Model(false) sends WriteQFIIOrder to the S07 cache.
            cache = AppCacheFactory.GetCacheInstance(isS05 ? "S05Cache" : "S07Cache") as IWriteSkS05Model;
        }

        public void WriteS5CombOrder(S05CombOrderData data, bool isLast)
        {
            cache.WriteS5CombOrder(data, isLast);
        }

        public void WriteS5CombOrderOprtSeqId(S05CombOrderData data, SKOperationType optType, int seqId)
        {
            cache.WriteS5CombOrderOprtSeqId(data, optType, seqId);
        }

        public void WriteQFIIOrderOprtSeqId(QFOrderData data, SKOperationType optType, int seqId)
        {
            cache.WriteQFIIOrderOprtSeqId(data, optType, seqId);
        }

        public void WriteS5OrderVolume(S05OrderVolumeData data, bool isLast)
        {
            cache.WriteS5OrderVolume(data,isLast);
        }

        public void WriteS5OrderVolume(S05OrderVolumeData data)
        {
            cache.WriteS5OrderVolume(data);
        }

        public void WriteQFIIOrder(QFOrderData data, bool isLast)
        {
            cache.WriteQFIIOrder(data,isLast);
        }

        public void WriteS5CombOrderOprtRsp(string comId, int seqId, bool success, string errMsg, SKOperationType optType)
        {
            cache.WriteS5CombOrderOprtRsp(comId,seqId,success,errMsg,optType);
        }

        /// <summary>
        /// msg defaults to null and bIsLast to false, so a caller that omits them sends a record
        /// not marked as last.
        /// </summary>
        public void WriteDeepOrder(BasketDeepOrderRecordData data, bool isQry, string msg = null, bool bIsLast = false)
        {
            cache.WriteDeepOrder(data,isQry,msg, bIsLast);
        }
    }
}
