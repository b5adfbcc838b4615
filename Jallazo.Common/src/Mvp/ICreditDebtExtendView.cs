/*
 * Debt extension view contract. It receives the credit debt list, the debt-extension list and
 * toast text.
 */
using System.Collections.Generic;

using Jallazo.Common.MetaData;
//---@---<<CreditDebtExtendCs>>---BEGIN:<<Files>>---@---
using System.Windows.Forms;

//---@---<<CreditDebtExtendCs>>---END:<<Files>>---@---

namespace Jallazo.Common.Mvp
{
    public interface ICreditDebtExtendView<T> : IView<T>, IViewDisposeGuiDataSource where T : class
    {
        //---@---<<CreditDebtExtendCs>>---BEGIN:<<F,F,ICreditDebtExtendView,Namespace,ClassWitheBody>>---@---
        void UpdateCreditDebts(List<AppCreditCreditDebtData> data);
        /// <summary>
        /// Debts and their extensions come as separate lists, so the view has to link them itself
        /// if it shows them together.
        /// </summary>
        void UpdateCreditDebtExtends(List<AppCreditDebtExtendData> data);
        void ShowToast(string msg);
        //---@---<<CreditDebtExtendCs>>---END:<<F,F,ICreditDebtExtendView,Namespace,ClassWitheBody>>---@---
    }
}
