/*
 * Declares callbacks for a deposit view that spans several account types. These cover a deposit
 * list, per-type deposits for Tora, credit, CTP and option, bank info and balances, asset
 * snapshots, transfer results and errors. It extends IViewBase<T> rather than IView<T>.
 */
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IXtraDepositeCrossView<T> : IViewBase<T> where T : class
    {
        void UpdateDeposite(List<AppDepositeData> data);
        void UpdateToraDeposite(AppDepositeData data);
        void UpdateCreditDeposite(AppDepositeData data);
        void UpdateBankInfo(List<BankAccount> bankAccounts);
        void UpdateBankBalance(List<BankAccount> bankAccounts);
        void UpdateToraAsset(AppAssetData appAssetData);
        void UpdateAppZJDeposite(AppZJDepositeData appZJDepositeData);
        void ShowError(string errorMessage);
        void TransferSuccess(string mes);
        void TransferSuccess();
        void UpdateMvpCtpAsset(AppAssetData appAssetData);
        void UpdateCreditAsset(AppCreditTradingAccountData appAssetData);
        /// <summary>
        /// This takes one amount, unlike UpdateBankBalance, which takes a list of accounts.
        /// </summary>
        void UpdateBankBanlance(double moeny);
        void UpdateCtpDeposite(AppDepositeData data);
        void UpdateOptionDeposite(AppOptionDepositeData data);
    }
}
