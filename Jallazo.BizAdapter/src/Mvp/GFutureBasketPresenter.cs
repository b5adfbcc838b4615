/*
 * Reads the local futures baskets from GBasketModel on a thread-pool task and pushes them to the
 * view, and loads candidate futures securities the same way. Edited baskets are written back
 * through the model's futures-specific dump method. No events are subscribed, so Dispose only
 * releases the model.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Cache.Mvp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Jallazo.BizAdapter.Mvp
{
    /// <summary>
    /// 期货一篮子展示器 
    /// </summary>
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
        /// 初始化一篮子
        /// </summary>
        public async void InitGBasket()
        {
            // Callers cannot await this async void method; the view update arrives later from a
            // thread-pool thread.
            await Task.Run(() =>
            {
                this.getBasketFromCache(); //本地一篮子
            });
        }


        #region 本地一篮子
        /// <summary>
        /// 获取一篮子数据
        /// </summary>
        private void getBasketFromCache()
        {
            List<GBasketData> datas = this.basket_model.GetLocalFutBaskets();
            this.basket_view.UpdateGBasketData(datas);
        }
        #endregion

        /// <summary>
        /// 展示可用于输入篮子的证券
        /// </summary>
        public async void InitSecurity()
        {
            await Task.Run(() =>
               {
                   // A null result from the FUTURE lookup means the view is not updated.
                   var ctp_securitys = PresenterHelper.GetLkSecurity(AppAssetType.FUTURE);
                   if (ctp_securitys != null)
                   {
                       this.basket_view.UpdateSecurity(ctp_securitys.ToList());
                   }

               });
        }

        /// <summary>
        /// Uses DumpLocalFutBaskets, keeping futures baskets apart from the stock-side
        /// DumpLocalBaskets list.
        /// </summary>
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
