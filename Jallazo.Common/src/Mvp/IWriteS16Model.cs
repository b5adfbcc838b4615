using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    /// <summary>
    /// Pledged repo store; the response carries gtId alongside seqId.
    /// </summary>
    public interface IWriteS16Model
    {
        /// <summary>
        /// 写入质押式回购交易
        /// </summary>
        /// <param name="data"></param>
        void WriteS16BelsaRio(BelsaRioRecordData data, bool isLast);
        /// <summary>
        /// 写入质押式回购交易操作序列ID
        /// </summary>
        /// <param name="data"></param>
        /// <param name="optType"></param>
        /// <param name="seqId"></param>
        void WriteS16BelsaRioOprtSeqId(BelsaRioRecordData data, SKOperationType optType, int seqId);
        /// <summary>
        /// 写入质押式回购交易操作回报
        /// </summary>
        /// <param name="seqId"></param>
        /// <param name="optType"></param>
        void WriteS16BelsaRioOprtRsp(int seqId, string gtId, bool success, string errMsg, SKOperationType optType);
    }
}
