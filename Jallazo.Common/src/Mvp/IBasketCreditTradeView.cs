/*
 * Credit-account basket trading view. It receives credit orders, error orders and trades, BTR
 * strategy orders in three overloads, transfers, debts, positions, conditional orders, order fund
 * detail, real-time credit info and SXED data.
 */
using System.Collections.Generic;

using Jallazo.Common.MetaData;

//---@---<<BasketCreditTradeCs>>---BEGIN:<<Files>>---@---
using System.Windows.Forms;

//---@---<<BasketCreditTradeCs>>---END:<<Files>>---@---

namespace Jallazo.Common.Mvp
{
    public interface IBasketCreditTradeView<T> : IViewBase<T> where T : class
    {
        //---@---<<BasketCreditTradeCs>>---BEGIN:<<F,F,IBasketCreditTradeView,Namespace,ClassWitheBody>>---@---
        void UpdateBTRStockOrder(AppCreditOrderData data);
        void UpdateBTRStockEroOrder(AppCreditOrderData data);
        void UpdateBTRStockTrade(AppCreditTradeData data);
        /// <summary>
        /// UpdateBTRStrategyOrder is overloaded for S05CombOrderData, for
        /// BasketCreditTradeRecordData, and for S05CombOrderData with an error message, so callers
        /// pick the overload by payload.
        /// </summary>
        void UpdateBTRStrategyOrder(S05CombOrderData data);
        void UpdateBTRStrategyOrder(BasketCreditTradeRecordData data);
        void ShowError(string errMsg);
        void UpdateCreditTransfer(AppCreditTransferData data);
        void UpdateBTRStrategyOrder(S05CombOrderData data, string errMsg);
        void UpdateCreditDebts(List<AppCreditCreditDebtData> data);
        /// <summary>
        /// The parameterless refreshes (this one, UpdateStockPostion and UpdateGBaksetSrc) leave
        /// the view to read the current data itself.
        /// </summary>
        void updateBTRStrategyTotalFree();
        void UpdateStockPostion();

        void UpdateCondOrder(AppConditionalOrderData orderData, SKOperationType operationType);

        void UpdateGBaksetSrc();
        void UpdateCreditOrderFundDetail(List<AppCreditOrderFundDetailData> creditOrderFundDetail);
        void UpdateCreditTradingAccount(AppCreditRealTimeCreditInfoData pAsset);
        //---@---<<BasketCreditTradeCs>>---END:<<F,F,IBasketCreditTradeView,Namespace,ClassWitheBody>>---@---
        void UpdateSXED(SXEDGetItem data);
    }
}
