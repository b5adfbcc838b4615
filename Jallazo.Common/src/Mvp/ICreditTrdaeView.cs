/*
 * Main credit trading view contract. It receives messages, real-time and static credit info, a
 * security list, interest rate, target market, positions, orders, debts, quotas, broker
 * securities, transfers, collateral volumes, fund transfer data and max order volume.
 */
using System.Collections.Generic;

using Jallazo.Common.MetaData;

//---@---<<CreditTrdaeCs>>---BEGIN:<<Files>>---@---

//---@---<<CreditTrdaeCs>>---END:<<Files>>---@---

namespace Jallazo.Common.Mvp
{
    public interface ICreditTrdaeView<T> : IView<T>, IViewDisposeGuiDataSource where T : class
    {
        //---@---<<CreditTrdaeCs>>---BEGIN:<<F,F,ICreditTrdaeView,Namespace,ClassWitheBody>>---@---
        void ShowErrMsg(string pErrMsg);
        void ShowToast(string msg);

        void UpdateCreditRealTimeInfo(List<AppCreditRealTimeCreditInfoData> data);
        void UpdateCreditInfo(List<AppCreditInvestorCreditInfoData> data);

        void UpdateCreditLkSecuritySrc(List<AppCreditSecurityData> data);

        void UpdateCreditInterestRate(AppCreditInvestorCreditInterestRateData data);

        void UpdateTargetMarket(AppMarketData data);

        void UpdateCreditPositions(List<AppCreditPositionData> data);

        void UpdateCreditOrders(List<AppCreditOrderData> data);

        void UpdateCreditDebts(List<AppCreditCreditDebtData> data);

        void UpdateCreditPositionQuotas(List<AppCreditPositionQuotaData> data);
        void UpdateCreditBrokerSecurity(List<AppCreditBrokerCreditSecurity> data);

        void UpdateCreditTransfers(List<AppCreditTransferData> data);
        /// <summary>
        /// Reports two volume figures for one security, keyed by securityID and a char exchangeID.
        /// Both are plain positional ints, so callers must keep volume and volume2 in that order.
        /// </summary>
        void UpdateCollteralAvailableVolume(string securityID, char exchangeID, int volume, int volume2);

        /// <summary>
        /// Fund transfer data reuses AppDepositeData, the same type DlgMvpDepositeUpdatedSingle
        /// carries.
        /// </summary>
        void UpdateCreditTransfFund(AppDepositeData data);
        void UpdateMaxOrderVolume(APPCreditMaxOrderFiledData data);
        //---@---<<CreditTrdaeCs>>---END:<<F,F,ICreditTrdaeView,Namespace,ClassWitheBody>>---@---
    }
}
