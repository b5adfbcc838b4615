/*
 * An S01 basket management view shows errors and refreshes its list of spot baskets.
 */
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IS01BasketMgntView<T> : IView<T>, IViewDisposeGuiDataSource
        where T : class
    {
        void ShowErrMsg(string errMsg);

        void UpdateSpotBasket(List<S01SpotBasketData> data);
    }

}
