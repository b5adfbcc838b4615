/*
 * View contract for the ArbDk page, inheriting IViewBase<T>, with T a reference type.
 */
using Jallazo.Common.MetaData;


//---@---<<ArbDkPageCs>>---BEGIN:<<Files>>---@---
using System.Windows.Forms;

//---@---<<ArbDkPageCs>>---END:<<Files>>---@---

namespace Jallazo.Common.Mvp
{
    public interface IArbDkPageView<T> : IViewBase<T> where T : class
    {
        //---@---<<ArbDkPageCs>>---BEGIN:<<F,F,IArbDkPageView,Namespace,ClassWitheBody>>---@---
        void UpdateLoginStatus();
        /// <summary>
        /// Asks the view for a price for inst and directionType as configured in its GUI, so the
        /// price choice stays in the view.
        /// </summary>
        double GetPriceByPriceTypeInGui(AppInstrumentData inst, ApiToraDirectionType directionType);
        void UpdateAutoCancelLeftCount(int cnt);
        //---@---<<ArbDkPageCs>>---END:<<F,F,IArbDkPageView,Namespace,ClassWitheBody>>---@---
    }
}
