using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    /// <summary>
    /// Automatic repayment store; the response carries tradeId alongside seqId.
    /// </summary>
    public interface IWriteS21Model
    {
        /// <summary>
        /// 写入自动归还交易
        /// </summary>
        /// <param name="data"></param>
        void WriteS21AutoDebt(AutoDebtData data, bool isLast);
        /// <summary>
        /// 写入自动归还交易操作序列ID
        /// </summary>
        /// <param name="data"></param>
        /// <param name="optType"></param>
        /// <param name="seqId"></param>
        void WriteS21AutoDebtOprtSeqId(AutoDebtData data, SKOperationType optType, int seqId);
        /// <summary>
        /// 写入自动归还交易操作回报
        /// </summary>
        /// <param name="seqId"></param>
        /// <param name="optType"></param>
        void WriteS21AutoDebtOprtRsp(int seqId, string tradeId, bool success, string errMsg, SKOperationType optType);
    }
}
