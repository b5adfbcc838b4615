/*
 * Requires one parameterless notice, Future_Orders_Updated, so the view has to read the changed
 * futures orders itself. T must be a reference type, and IViewBase<T> is inherited.
 */
using Jallazo.Common.MetaData;

//---@---<<ArbFutureTradeDataCs>>---BEGIN:<<Files>>---@---
using System.Windows.Forms;

//---@---<<ArbFutureTradeDataCs>>---END:<<Files>>---@---

namespace Jallazo.Common.Mvp
{
    public interface IArbFutureTradeDataView<T> : IViewBase<T> where T : class
    {
        //---@---<<ArbFutureTradeDataCs>>---BEGIN:<<F,F,IArbFutureTradeDataView,Namespace,ClassWitheBody>>---@---
        void Future_Orders_Updated();
        //---@---<<ArbFutureTradeDataCs>>---END:<<F,F,IArbFutureTradeDataView,Namespace,ClassWitheBody>>---@---
    }
}
