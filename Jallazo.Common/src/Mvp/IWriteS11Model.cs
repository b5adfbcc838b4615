using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    /// <summary>
    /// Rebalancing fill store; the response carries the record id as well as seqId.
    /// </summary>
    public interface IWriteS11Model
    {
        /// <summary>
        /// 写入调仓成交
        /// </summary>
        /// <param name="data"></param>
        void WriteS11PosManOrder(S11PosManData data, bool isLast);
        /// <summary>
        /// 写入成交单操作序列ID
        /// </summary>
        /// <param name="data"></param>
        /// <param name="optType"></param>
        /// <param name="seqId"></param>
        void WriteS11PosManOrderOprtSeqId(S11PosManData data, SKOperationType optType, int seqId);
        /// <summary>
        /// 写入成交单操作回报
        /// </summary>
        /// <param name="seqId"></param>
        /// <param name="success"></param>
        /// <param name="errMsg"></param>
        /// <param name="optType"></param>
        void WriteS11PosManOrderOprtRsp(string id, int seqId, bool success, string errMsg, SKOperationType optType);
    }
}
