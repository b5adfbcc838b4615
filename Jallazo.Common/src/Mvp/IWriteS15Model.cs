using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    /// <summary>
    /// Reverse repo store; the response carries gtId alongside seqId.
    /// </summary>
    public interface IWriteS15Model
    {
        /// <summary>
        /// 写入国债逆回购交易
        /// </summary>
        /// <param name="data"></param>
        void WriteS15BelsaRio(BelsaRioRecordData data, bool isLast);
        /// <summary>
        /// 写入国债逆回购交易操作序列ID
        /// </summary>
        /// <param name="data"></param>
        /// <param name="optType"></param>
        /// <param name="seqId"></param>
        void WriteS15BelsaRioOprtSeqId(BelsaRioRecordData data, SKOperationType optType, int seqId);
        /// <summary>
        /// 写入国债逆回购交易操作回报
        /// </summary>
        /// <param name="seqId"></param>
        /// <param name="optType"></param>
        void WriteS15BelsaRioOprtRsp(int seqId, string gtId, bool success, string errMsg, SKOperationType optType);
    }
}
