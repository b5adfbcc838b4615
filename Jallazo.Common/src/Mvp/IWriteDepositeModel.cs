using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    /// <summary>
    /// Writes fund transfers and bank balances; islast marks the final record of a batch.
    /// </summary>
    public interface IWriteDepositeModel
    {
        /// <summary>
        /// 写入期货资金
        /// </summary>
        /// <param name="data"></param>
        /// <param name="islast"></param>
        /// <param name="type"></param>
        void WriteCtpDeposite(AppDepositeData data, bool islast, AppWorkingFlowType type);
        /// <summary>
        /// 写入托管资金
        /// </summary>
        /// <param name="data"></param>
        /// <param name="islast"></param>
        void WriteToraDeposite(AppDepositeData data, bool islast, AppWorkingFlowType type = AppWorkingFlowType.ToraRspTransferFund);
        /// <summary>
        /// 写入信用资金
        /// </summary>
        /// <param name="data"></param>
        /// <param name="islast"></param>
        void WriteCreditDeposite(AppDepositeData data, bool islast, AppWorkingFlowType type = AppWorkingFlowType.CreditRspTransferFund);
        /// <summary>
        /// 增加期货银行帐户
        /// </summary>
        /// <param name="bnkId"></param>
        /// <param name="bnkAcct"></param>
        /// <param name="currencyId"></param>
        /// <param name="islast"></param>
        void AddCtpBankInfo(string bnkId, string bnkAcct, string currencyId, bool islast);
        /// <summary>
        /// 更新期货银行帐户
        /// </summary>
        /// <param name="bankAccountId"></param>
        /// <param name="balance"></param>
        /// <param name="islast"></param>
        void UpdateCtpBankBalance(string bankAccountId, double balance, bool islast);
        /// <summary>
        /// 更新托管银行帐户
        /// </summary>
        /// <param name="data"></param>
        /// <param name="islast"></param>
        void UpdateToraBankBalance(AppDepositeData data, bool islast);
        /// <summary>
        /// 更新信用银行帐户
        /// </summary>
        /// <param name="data"></param>
        /// <param name="islast"></param>
        void UpdateCreditBankBalance(AppDepositeData data, bool islast);
        /// <summary>
        /// 写入期权资金
        /// </summary>
        /// <param name="data"></param>
        /// <param name="islast"></param>
        /// <param name="type"></param>
        void WriteOptionDeposite(AppOptionDepositeData data, bool islast, AppWorkingFlowType type = AppWorkingFlowType.RtnOptionFundTransfer);
        /// <summary>
        /// 更新期权银行帐户
        /// </summary>
        /// <param name="data"></param>
        /// <param name="islast"></param>
        void UpdateOptionBankBalance(AppOptionDepositeData data, bool islast);
        /// <summary>
        /// Updates the option fund balance from a deposit record.
        /// </summary>
        void UpdateOptionJZFundBalance(AppZJDepositeData appZJDepositeData);
    }
}
