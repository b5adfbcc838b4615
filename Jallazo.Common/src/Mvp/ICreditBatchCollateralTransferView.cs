/*
 * Batch collateral transfer view contract with one callback that receives one
 * AppCreditTransferData per call. T must be a reference type, and IViewBase<T> is inherited.
 */
using Jallazo.Common.MetaData;

//---@---<<ICreditBatchCollateralTransferCs>>---BEGIN:<<Files>>---@---
using System.Windows.Forms;

//---@---<<ICreditBatchCollateralTransferCs>>---END:<<Files>>---@---

namespace Jallazo.Common.Mvp
{
    public interface ICreditBatchCollateralTransferView<T> : IViewBase<T> where T : class
    {
        //---@---<<ICreditBatchCollateralTransferCs>>---BEGIN:<<F,F,ICreditBatchCollateralTransferView,Namespace,ClassWitheBody>>---@---
        void UpdateCreditTransfer(AppCreditTransferData data);
        //---@---<<ICreditBatchCollateralTransferCs>>---END:<<F,F,ICreditBatchCollateralTransferView,Namespace,ClassWitheBody>>---@---
    }
}
