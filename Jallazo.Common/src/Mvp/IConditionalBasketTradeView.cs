/*
 * Conditional basket view contract with two calls: a parameterless basket source refresh, and a
 * security list passed as object.
 */
using Jallazo.Common.MetaData;

//---@---<<ConditionalBasketTradeCs>>---BEGIN:<<Files>>---@---

//---@---<<ConditionalBasketTradeCs>>---END:<<Files>>---@---

namespace Jallazo.Common.Mvp
{
    public interface IConditionalBasketTradeView<T> : IViewBase<T> where T : class
    {
        //---@---<<ConditionalBasketTradeCs>>---BEGIN:<<F,F,IConditionalBasketTradeView,Namespace,ClassWitheBody>>---@---
        void UpdateGBaksetSrc();
        /// <summary>
        /// Typed as object, so the view must cast it to the concrete list type.
        /// </summary>
        void UpdateSecurity(object securityList);

        //---@---<<ConditionalBasketTradeCs>>---END:<<F,F,IConditionalBasketTradeView,Namespace,ClassWitheBody>>---@---
    }
}
