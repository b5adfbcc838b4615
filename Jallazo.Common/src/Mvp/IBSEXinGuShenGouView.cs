/*
 * Gives the view IPO orders as an untyped object, IPO match-number results as a typed list, and
 * toast text.
 */
using System.Collections.Generic;

using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public  interface IBSEXinGuShenGouView<T> : IView<T>, IViewDisposeGuiDataSource where T : class
    {
        void UpdateIPOOrders(object data);

        void UpdateIPOMatchNumberResults(List<AppIPOMatchNumberResult> data);
        void ShowToast(string msg);

    }
}
