/*
 * Does for futures baskets what the version-two presenter does for user baskets. It loads baskets
 * from a separate local futures store and the CTP_ASSET security list onto an IGBasketView_v2, and
 * writes edited baskets back with DumpLocalFutBaskets. No events are subscribed, so the view
 * changes only when InitGBasket or InitSecurity is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;


using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.Cache.Mvp;

namespace Jallazo.BizAdapter.Mvp
{
    public class GFutureBasketPresenter : IDisposable
    {
        private IGBasketView_v2<GFutureBasketPresenter> basket_view = null;
        private GBasketModel basket_model = null;

        public GFutureBasketPresenter(IGBasketView_v2<GFutureBasketPresenter> view)
        {
            basket_view = view;
            basket_model = new GBasketModel();
        }

        /// <summary>
        /// This is async void: the store read and view update run on a pool thread, and the caller
        /// cannot await them.
        /// </summary>
        public async void InitGBasket()
        {
            await Task.Run(() =>
            {
                getBasketFromCache();
            });
        }

        private void getBasketFromCache()
        {
            List<GBasketData> gbasketData = basket_model.GetLocalFutBaskets();

            basket_view.UpdateGBasketData(gbasketData);
        }

        public async void InitSecurity()
        {
            await Task.Run(() =>
            {
                var res = PresenterHelper.GetLkSecurity(AppAssetType.CTP_ASSET);
                // A null security list leaves the view unchanged.
                if (res != null)
                {
                    basket_view.UpdateSecurity(res.ToList());
                }

            });
        }

        public void SaveBasketsToLocal(List<GBasketData> data)
        {
            basket_model.DumpLocalFutBaskets(data);
        }

        public void Dispose()
        {
            basket_model.Dispose();
        }
    }
}
