/*
 * Sends each S15 write straight to one object, looked up once by the key "S15Cache" when the model
 * is built. Nothing here checks, changes or keeps the data.
 */
using Jallazo.Common;
using Jallazo.Cache.Mvp;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;

namespace Jallazo.WorkingFlow4.Models
{
    /// <summary>
    /// Forwards S15 trade records to another IWriteS15Model. In responses the sequence id comes
    /// before the id.
    /// </summary>
    class WriteS15Model : IWriteS15Model
    {
        private IWriteS15Model cache;

        public WriteS15Model()
        {
            // If the looked-up object is not an IWriteS15Model, the as cast leaves this null and
            // every Write call below throws NullReferenceException.
            cache = AppCacheFactory.GetCacheInstance("S15Cache") as IWriteS15Model;
        }
        public void WriteS15BelsaRio(BelsaRioRecordData data, bool isLast)
        {
            cache.WriteS15BelsaRio(data, isLast);
        }

        public void WriteS15BelsaRioOprtRsp(int seqId, string gtId, bool success, string errMsg, SKOperationType optType)
        {
            cache.WriteS15BelsaRioOprtRsp(seqId,gtId,success,errMsg,optType);
        }

        public void WriteS15BelsaRioOprtSeqId(BelsaRioRecordData data, SKOperationType optType, int seqId)
        {
            cache.WriteS15BelsaRioOprtSeqId(data, optType, seqId);
        }
    }
}
