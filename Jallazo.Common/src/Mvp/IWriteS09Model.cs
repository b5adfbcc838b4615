using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    /// <summary>
    /// Conditional order store; a write by seqId is later matched by its response.
    /// </summary>
    public interface IWriteS09Model
    {
        /// <summary>
        /// 写入条件单委托
        /// </summary>
        /// <param name="data"></param>
        void WriteS09CondOrder(S09CondOrderData data,bool isLast);
        /// <summary>
        /// 写入条件单操作序列ID
        /// </summary>
        /// <param name="data"></param>
        /// <param name="optType"></param>
        /// <param name="seqId"></param>
        void WriteS09CondOrderOprtSeqId(S09CondOrderData data, SKOperationType optType, int seqId);
        /// <summary>
        /// 写入条件单操作回报
        /// </summary>
        /// <param name="seqId"></param>
        /// <param name="success"></param>
        /// <param name="errMsg"></param>
        /// <param name="optType"></param>
        void WriteS09CondOrderOprtRsp(int seqId, bool success, string errMsg, SKOperationType optType);
    }
}
