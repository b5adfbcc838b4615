/*
 * Basket view contract for CTP orders and fills, plus a stock position refresh.
 */
using Jallazo.Common.MetaData;

//---@---<<BasketCTPTradeCs>>---BEGIN:<<Files>>---@---
using System.Windows.Forms;

//---@---<<BasketCTPTradeCs>>---END:<<Files>>---@---

namespace Jallazo.Common.Mvp
{
    public interface IBasketCTPTradeView<T> : IViewBase<T> where T : class
    {
        //---@---<<BasketCTPTradeCs>>---BEGIN:<<F,F,IBasketCTPTradeView,Namespace,ClassWitheBody>>---@---
        void UpdateCTPOrder(AppCtpOrderData data,string basketId);

        /// <summary>
        /// Fills come as AppCommonFillData with no basketId, unlike UpdateCTPOrder, which passes
        /// one, so the view must place fills by the data alone.
        /// </summary>
        void UpdateCTPTrade(AppCommonFillData data);

        void UpdateStockPostion();
        //---@---<<BasketCTPTradeCs>>---END:<<F,F,IBasketCTPTradeView,Namespace,ClassWitheBody>>---@---
    }
}
