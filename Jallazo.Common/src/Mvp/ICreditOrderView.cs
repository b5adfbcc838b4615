/*
 * Credit order-entry view contract covering messages, market data, instrument setup and showing
 * the form. It also takes account, position, order, trade, max volume, security, interest rate,
 * broker security, quota, transfer and order-action data.
 */
using System.Collections.Generic;

using Jallazo.Common.MetaData;

//---@---<<CreditOrderViewCs>>---BEGIN:<<Files>>---@---
using System.Windows.Forms;

//---@---<<CreditOrderViewCs>>---END:<<Files>>---@---

namespace Jallazo.Common.Mvp
{
    public interface ICreditOrderView<T> : IView<T>, IViewDisposeGuiDataSource where T : class
    {
        //---@---<<CreditOrderViewCs>>---BEGIN:<<F,F,ICreditOrderView,Namespace,ClassWitheBody>>---@---
        void ShowErrMsg(string msg);
        void ShowToast(string msg);

        void UpdateMarket(AppMarketData pMarket);

        /// <summary>
        /// pPrice defaults to 0.0 and pDirTx to "2". Defaults are compiled into each call site, so
        /// changing them here does not alter callers that are already compiled.
        /// </summary>
        void SetupStockInstrument(AppMarketData pMarket, double pPrice = 0.0, string pDirTx = "2");

        void ShowUp();

        /// <summary>
        /// There are two UpdateCreditTradingAccount overloads: one for a single account record and
        /// one for a list of real-time credit info.
        /// </summary>
        void UpdateCreditTradingAccount(AppCreditTradingAccountData pAsset);
        void UpdateCreditTradingAccount(List<AppCreditRealTimeCreditInfoData> pAssets);

        void UpdatePosition(List<AppCreditPositionData> pPositionColl);
        void UpdateCreditOrder(AppCreditOrderData data);
        void UpdateCreditTrade(AppCreditTradeData data);
        void UpdateMaxOrderVolume(APPCreditMaxOrderFiledData data);
        void UpdateSecurity(List<AppCreditSecurityData> data);

        void UpdateCreditInterestRate(AppCreditInvestorCreditInterestRateData creditRate);

        void UpdateCreditBrokerSecurity(List<AppCreditBrokerCreditSecurity> creditPositionQuota);
        void UpdateCreditPositionQuotas(List<AppCreditPositionQuotaData> creditPositionQuota);
        void UpdateCreditTransfers(List<AppCreditTransferData> transfers);
        void UpdateOrderActionCount(object data);

        void UpdateSXED(SXEDGetItem data);


        //---@---<<CreditOrderViewCs>>---END:<<F,F,ICreditOrderView,Namespace,ClassWitheBody>>---@---
    }
}
