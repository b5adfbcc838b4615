/*
 * Passes each S16 write unchanged to a single object fetched once, under the key "S16Cache", in
 * the constructor, so all three methods share that one target.
 */
using Jallazo.Common;
using Jallazo.Cache.Mvp;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;


namespace Jallazo.WorkingFlow4.Models
{
    /// <summary>
    /// Forwards S16 trade records to another IWriteS16Model. In responses the sequence id comes
    /// before the id.
    /// </summary>
    class WriteS16Model : IWriteS16Model
    {
        private IWriteS16Model cache;

        public WriteS16Model()
        {
            // A lookup result that does not implement IWriteS16Model makes the as cast store null,
            // so any later Write call throws NullReferenceException.
            cache = AppCacheFactory.GetCacheInstance("S16Cache") as IWriteS16Model;
        }
        public void WriteS16BelsaRio(BelsaRioRecordData data, bool isLast)
        {
            cache.WriteS16BelsaRio(data, isLast);
        }

        public void WriteS16BelsaRioOprtRsp(int seqId, string gtId, bool success, string errMsg, SKOperationType optType)
        {
            cache.WriteS16BelsaRioOprtRsp(seqId, gtId, success, errMsg, optType);
        }

        public void WriteS16BelsaRioOprtSeqId(BelsaRioRecordData data, SKOperationType optType, int seqId)
        {
            cache.WriteS16BelsaRioOprtSeqId(data, optType, seqId);
        }
    }
}
