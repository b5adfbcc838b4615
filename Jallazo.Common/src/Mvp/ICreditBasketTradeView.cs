/*
 * Credit basket view contract that takes the basket list and the credit debt list, each delivered
 * as a whole List rather than per item.
 */
using System.Collections.Generic;

using Jallazo.Common.MetaData;

//---@---<<CreditBasketTradeCs>>---BEGIN:<<Files>>---@---
using System.Windows.Forms;

//---@---<<CreditBasketTradeCs>>---END:<<Files>>---@---

namespace Jallazo.Common.Mvp
{
    /// <summary>
    /// Unlike the IViewBase&lt;T&gt; views, it inherits IView&lt;T&gt; and
    /// IViewDisposeGuiDataSource.
    /// </summary>
    public interface ICreditBasketTradeView<T> : IView<T>, IViewDisposeGuiDataSource where T : class
    {
        //---@---<<CreditBasketTradeCs>>---BEGIN:<<F,F,ICreditBasketTradeView,Namespace,ClassWitheBody>>---@---
        void UpdateGBaskets(List<GBasketData> data);
        void UpdateCreditDebts(List<AppCreditCreditDebtData> data);

        //---@---<<CreditBasketTradeCs>>---END:<<F,F,ICreditBasketTradeView,Namespace,ClassWitheBody>>---@---
    }
}
