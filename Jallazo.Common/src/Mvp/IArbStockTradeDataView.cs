/*
 * Stock counterpart of IArbFutureTradeDataView: one parameterless Stock_Orders_Updated notice, so
 * the view fetches the changed orders itself. T must be a reference type.
 */
using Jallazo.Common.MetaData;

//---@---<<ArbStockTradeDataCs>>---BEGIN:<<Files>>---@---
using System.Windows.Forms;

//---@---<<ArbStockTradeDataCs>>---END:<<Files>>---@---

namespace Jallazo.Common.Mvp
{
    public interface IArbStockTradeDataView<T> : IViewBase<T> where T : class
    {
        //---@---<<ArbStockTradeDataCs>>---BEGIN:<<F,F,IArbStockTradeDataView,Namespace,ClassWitheBody>>---@---
        void Stock_Orders_Updated();
        //---@---<<ArbStockTradeDataCs>>---END:<<F,F,IArbStockTradeDataView,Namespace,ClassWitheBody>>---@---
    }
}
