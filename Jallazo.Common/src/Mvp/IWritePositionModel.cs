using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    /// <summary>
    /// Writes positions, debts and detail tables; isLast marks the final record of a batch.
    /// </summary>
    public interface IWritePositionModel
    {
        /// <summary>
        /// 写入期货持仓
        /// </summary>
        /// <param name="data"></param>
        /// <param name="islast"></param>
        void WriteCtpPosition(AppCommonPositionData data, bool islast);
        /// <summary>
        /// 写入托管持仓
        /// </summary>
        /// <param name="data"></param>
        /// <param name="islast"></param>
        void WriteToraPosition(AppCommonPositionData data, bool islast);
        /// <summary>
        /// 写入托管持仓(CQC柜台)
        /// </summary>
        /// <param name="data"></param>
        /// <param name="islast"></param>
        void WriteCQCToraPosition(AppCommonPositionData data, bool islast);
        /// <summary>
        /// 写入信用持仓
        /// </summary>
        /// <param name="data"></param>
        /// <param name="islast"></param>
        void WriteCreditPosition(AppCreditPositionData data, bool islast);
        /// <summary>
        /// 写入信用负债
        /// </summary>
        /// <param name="data"></param>
        /// <param name="islast"></param>
        void WriteCreditDebt(AppCreditCreditDebtData data, bool islast);
        /// <summary>
        /// 写入信用担保物明细
        /// </summary>
        /// <param name="data"></param>
        /// <param name="islast"></param>
        void WriteCreditPositionQuota(AppCreditPositionQuotaData data, bool islast);
        /// <summary>
        /// 写入信用券源
        /// </summary>
        /// <param name="data"></param>
        /// <param name="islast"></param>
        void WriteCreditBrokerSecurity(AppCreditBrokerCreditSecurity data, bool islast);
        /// <summary>
        /// 写入期权持仓
        /// </summary>
        /// <param name="data"></param>
        /// <param name="isLast"></param>
        void WriteOptionPosition(AppOptionPositionData data, bool isLast);
        /// <summary>
        /// 写入Tora大表的资金明细
        /// </summary>
        /// <param name="data"></param>
        /// <param name="isLast"></param>
        void WriteToraOrderFundDetail(AppToraOrderFundDetailData data, bool isLast);
        /// <summary>
        /// 写入Credit大表的资金明细
        /// </summary>
        /// <param name="data"></param>
        /// <param name="isLast"></param>
        void WriteCreditOrderFundDetail(AppCreditOrderFundDetailData data, bool isLast);
        /// <summary>
        /// 写入Tora内转明细
        /// </summary>
        /// <param name="data"></param>
        /// <param name="isLast"></param>
        void WriteToraPositionTransferDetail(AppPositionTransferDetail data, bool isLast);
        /// <summary>
        /// 写入Credit内转明细
        /// </summary>
        /// <param name="data"></param>
        /// <param name="isLast"></param>
        void WriteCreditPositionTransferDetail(AppPositionTransferDetail data, bool isLast);
        /// <summary>
        /// 写入Credit待退息
        /// </summary>
        /// <param name="data"></param>
        /// <param name="isLast"></param>
        void WriteCreditRepaymentData(AppCreditRepaymentData data, bool isLast);
        /// <summary>
        /// 写入Option大表的资金明细
        /// </summary>
        /// <param name="data"></param>
        /// <param name="isLast"></param>
        void WriteOptionOrderFundDetail(AppOptionOrderFundDetailData data, bool isLast);
        /// <summary>
        /// 写入Option锁定持仓
        /// </summary>
        /// <param name="data"></param>
        /// <param name="isLast"></param>
        void WriteOptionLockPosition(AppOptionLockPositionData data, bool isLast);
        /// <summary>
        /// 写入Option组合持仓
        /// </summary>
        /// <param name="data"></param>
        /// <param name="isLast"></param>
        void WriteOptionCombPosition(AppOptionCombPositionData data, bool isLast);
        /// <summary>
        /// 写入Option组合持仓明细
        /// </summary>
        /// <param name="data"></param>
        /// <param name="isLast"></param>
        void WriteOptionCombPositionDetail(AppOptionCombPositionDetailData data, bool isLast);
        /// <summary>
        /// 写入新股申购signalr推送数据
        /// </summary>
        /// <param name="data"></param>
        /// <param name="isLast"></param>
        void WriteIPOInfo(object data, bool isLast);
    }
}
