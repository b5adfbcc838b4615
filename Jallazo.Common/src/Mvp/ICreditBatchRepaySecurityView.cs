/*
 * Batch repay-security view contract. It receives combined debt and position rows as an array,
 * toast text, single credit orders and transfers, and two parameterless refreshes.
 */
using System;

using Jallazo.Common.MetaData;

//---@---<<CreditBatchRepaySecurityCs>>---BEGIN:<<Files>>---@---
using System.Windows.Forms;

//---@---<<CreditBatchRepaySecurityCs>>---END:<<Files>>---@---

namespace Jallazo.Common.Mvp
{
    public interface ICreditBatchRepaySecurityView<T> : IViewBase<T> where T : class
    {
        //---@---<<CreditBatchRepaySecurityCs>>---BEGIN:<<F,F,ICreditBatchRepaySecurityView,Namespace,ClassWitheBody>>---@---
        void UpdateDebtAndPositionData(AppCreditDebtAndPositionData[] data);
        void ShowToast(String msg);
        void UpdateCreditOrder(AppCreditOrderData data);
        void UpdateCreditTransfer(AppCreditTransferData data);
        /// <summary>
        /// UpdateCreditDebt and UpdateCreditPosition carry no data, so the view re-reads debts and
        /// positions on its own.
        /// </summary>
        void UpdateCreditDebt();
        void UpdateCreditPosition();
        //---@---<<CreditBatchRepaySecurityCs>>---END:<<F,F,ICreditBatchRepaySecurityView,Namespace,ClassWitheBody>>---@---
    }
}
