/*
 * Declares callbacks for a YMD view built on IViewBase<T>: single and list updates for Tora orders
 * and fills, position and asset lists, a max order volume record and YMD stock order lists.
 */
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IYMDView<T> : IViewBase<T> where T : class
    {
        void UpdateOrder(AppToraOrderData data) ;
        void UpdateTrade(AppCommonFillData data);
        void UpdateOrders(List<AppToraOrderData> data) ;
        void UpdateTrades(List<AppCommonFillData> data);
        void UpdatePositions(List<AppCommonPositionData> data);
        void UpdateAssets(List<AppAssetData> data);
        void UpdateMaxOrderVolume(APPToraMaxOrderFiledData data);
        void UpdateYmdOrders(List<AppStockYmdOrderData> data);
    }
}
