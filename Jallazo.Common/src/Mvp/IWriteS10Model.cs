using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    /// <summary>
    /// Fill store; a write by seqId is later matched by its response.
    /// </summary>
    public interface IWriteS10Model
    {
        /// <summary>
        /// 写入条件单成交
        /// </summary>
        /// <param name="data"></param>
        void WriteS10CondOrder(S10CondOrderData data, bool isLast);
        /// <summary>
        /// 写入成交单操作序列ID
        /// </summary>
        /// <param name="data"></param>
        /// <param name="optType"></param>
        /// <param name="seqId"></param>
        void WriteS10CondOrderOprtSeqId(S10CondOrderData data, SKOperationType optType, int seqId);
        /// <summary>
        /// 写入成交单操作回报
        /// </summary>
        /// <param name="seqId"></param>
        /// <param name="success"></param>
        /// <param name="errMsg"></param>
        /// <param name="optType"></param>
        void WriteS10CondOrderOprtRsp(int seqId, bool success, string errMsg, SKOperationType optType);
    }
}
