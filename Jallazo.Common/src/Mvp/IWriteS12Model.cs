using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    /// <summary>
    /// Rebalancing order store; the response carries the record id as well as seqId.
    /// </summary>
    public interface IWriteS12Model
    {
        /// <summary>
        /// 写入调仓委托
        /// </summary>
        /// <param name="data"></param>
        void WriteS12PosManOrder(S12PosManData data, bool isLast);
        /// <summary>
        /// 写入调仓委托操作序列ID
        /// </summary>
        /// <param name="data"></param>
        /// <param name="optType"></param>
        /// <param name="seqId"></param>
        void WriteS12PosManOrderOprtSeqId(S12PosManData data, SKOperationType optType, int seqId);
        /// <summary>
        /// 写入调仓委托操作回报
        /// </summary>
        /// <param name="seqId"></param>
        /// <param name="success"></param>
        /// <param name="errMsg"></param>
        /// <param name="optType"></param>
        void WriteS12PosManOrderOprtRsp(string id, int seqId, bool success, string errMsg, SKOperationType optType);
    }
}
