/*
 * Declares callbacks for a deposit view: deposit and option deposit lists, bank info and balances,
 * Tora, CTP, credit and option asset snapshots, transfer results and errors. Two boolean members
 * let a presenter check whether a reply from a given node concerns this window before acting on
 * it. The last two members close out a fund collection.
 */
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IXtraDepositeView<T> : IViewBase<T> where T : class
    {
        void UpdateDeposite(List<AppDepositeData> data);
        void UpdateOptionDeposite(List<AppOptionDepositeData> data);
        void UpdateBankInfo(List<BankAccount> bankAccounts);
        void UpdateBankBalance(List<BankAccount> bankAccounts);
        void UpdateToraAsset(AppAssetData appAssetData);
        void UpdateAppZJDeposite(AppZJDepositeData appZJDepositeData);
        void ShowError(string errorMessage);
        void TransferSuccess(string mes);
        void TransferSuccess();
        void UpdateMvpCtpAsset(AppAssetData appAssetData);
        void UpdateCreditAsset(AppCreditTradingAccountData appAssetData);
        void UpdateBankBanlance(double moeny);
        void UpdateOptionAsset(AppOptionTradingAccountData data);
        /// <summary>
        /// 多节点时, 该节点的应答是否属于本窗口
        /// </summary>
        bool MatchDepositeNode(string nodeId);
        /// <summary>
        /// 资金归集: 应答是否属于本窗口发出的归集; finish 时清除等待
        /// </summary>
        bool TryClaimFundCollect(string nodeId, bool finish);
        /// <summary>
        /// Reports whether a fund collection succeeded, separate from NotifyFundAlreadyCollected,
        /// which carries no result.
        /// </summary>
        void OnFundCollectFinished(bool success);
        void NotifyFundAlreadyCollected();
    }
}
