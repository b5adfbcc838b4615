/*
 * Bond putback view contract: toast text, single credit order updates, and a parameterless
 * position refresh after which the view re-reads positions itself.
 */
using System;

using Jallazo.Common.MetaData;
//---@---<<CreditBondPutbackCs>>---BEGIN:<<Files>>---@---
using System.Windows.Forms;

//---@---<<CreditBondPutbackCs>>---END:<<Files>>---@---

namespace Jallazo.Common.Mvp
{
    public interface ICreditBondPutbackView<T> : IView<T>, IViewDisposeGuiDataSource where T : class
    {
        void ShowToast(String msg);
        void UpdateOrder(AppCreditOrderData data);
        void UpdatePostion();
    }
}
