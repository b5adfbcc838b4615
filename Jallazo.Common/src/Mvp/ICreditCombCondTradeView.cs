/*
 * Credit combined-condition trading view. It receives combined-condition orders, credit orders,
 * trades and positions, message boxes, basket source refreshes, deletions, real-time credit info
 * and order fund detail.
 */
using System.Collections.Generic;
using Jallazo.Common.MetaData;

//---@---<<CreditCombCondTradeCs>>---BEGIN:<<Files>>---@---

//---@---<<CreditCombCondTradeCs>>---END:<<Files>>---@---

namespace Jallazo.Common.Mvp
{
    public interface ICreditCombCondTradeView<T> : IViewBase<T> where T : class
    {
        //---@---<<CreditCombCondTradeCs>>---BEGIN:<<F,F,ICreditCombCondTradeView,Namespace,ClassWitheBody>>---@---
        void UpdateCombCondOrders(List<AppCombCondOrderData> data);

        void UpdateCreditOrders(List<AppCreditOrderData> data);

        void UpdateCreditOrder(AppCreditOrderData data);

        void UpdateCreditTrades(List<AppCreditTradeData> data);

        void UpdateCreditTrade(AppCreditTradeData data);

        void UpdateCreditPositions(List<AppCreditPositionData> data);

        void ShowMsgBox(string msg);

        void UpdateGBaksetSrc();

        /// <summary>
        /// Removal is a separate call taking one AppCombCondOrderData, kept apart from the
        /// list-based UpdateCombCondOrders.
        /// </summary>
        void DeleteCombCondOrders(AppCombCondOrderData combCondOrderData);
        /// <summary>
        /// Object-typed, so the view casts it to the concrete info type.
        /// </summary>
        void UpdateCreditRealTimeInfo(object data);
        void UpdateCreditOrderFundDetail(List<AppCreditOrderFundDetailData> creditOrderFundDetail);
        //---@---<<CreditCombCondTradeCs>>---END:<<F,F,ICreditCombCondTradeView,Namespace,ClassWitheBody>>---@---
    }
}
