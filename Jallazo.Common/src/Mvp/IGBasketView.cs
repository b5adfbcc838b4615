/*
 * Declares callbacks for a basket screen: basket data, a toast message, and UpdateLkSecurity,
 * which is overloaded for plain instruments and for credit securities.
 */
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IGBasketView<T> : IView<T>,IViewDisposeGuiDataSource where T : class
    {
        void UpdateGBaskets(List<GBasketData> data);

        void UpdateLkSecurity(List<AppInstrumentData> data);

        void UpdateLkSecurity(List<AppCreditSecurityData> data);


        void ToastMsg(string pMsg);
    }
}
