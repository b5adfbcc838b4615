/*
 * A credit basket-trade view contract with one parameterless signal and one push of credit debt
 * records.
 */
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface ICrtCombCondBasketTradeView<T> : IViewBase<T>
        where T : class
    {
        void UpdateGBaksetSrc();

        void UpdateCreditDebts(List<AppCreditCreditDebtData> data);
    }
}
