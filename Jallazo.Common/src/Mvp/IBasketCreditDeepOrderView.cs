/*
 * Contract with a single callback for basket deep-order records.
 */
using Jallazo.Common.MetaData;
using System.Windows.Forms;

//---@---<<BasketCreditDeepOrderViewCs>>---BEGIN:<<Files>>---@---

//---@---<<BasketCreditDeepOrderViewCs>>---END:<<Files>>---@---

namespace Jallazo.Common.Mvp
{
    /// <summary>
    /// Each call carries one record, its SKOperationType and a message. isLast flags the final
    /// record of a run, so a view can wait until then to refresh.
    /// </summary>
    public interface IBasketCreditDeepOrderView<T> : IViewBase<T> where T : class
    {
        //---@---<<BasketCreditDeepOrderViewCs>>---BEGIN:<<F,F,IBasketCreditDeepOrderView,Namespace,ClassWitheBody>>---@---
        void UpdateDeepOrder(BasketDeepOrderRecordData data, SKOperationType optType, string msg, bool isLast);
        //---@---<<BasketCreditDeepOrderViewCs>>---END:<<F,F,IBasketCreditDeepOrderView,Namespace,ClassWitheBody>>---@---
    }
}
