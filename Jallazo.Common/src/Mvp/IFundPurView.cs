/*
 * Declares callbacks for a fund purchase screen that covers LOF orders, ETF orders, ETF basket
 * orders and trades, assets, positions and maximum order volume.
 */
using System;
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IFundPurView<T> : IViewBase<T>
        where T : class
    {
        /// <summary>
        /// Takes an untyped Object, so the implementation must cast it to whatever type the caller
        /// actually sends.
        /// </summary>
        void InitSecurityList(Object para);

        void UpdateAssets(List<AppAssetData> para);

        void UpdateLOFOrders(List<AppToraOrderData> para);

        void UpdateETFOrders(List<AppToraOrderData> para);

        void UpdateLOFOrder(AppToraOrderData para);

        void UpdateETFOrder(AppToraOrderData para);

        void UpdateETFBasketOrders(List<AppToraOrderData> para);

        void UpdateETFBasketTrades(List<AppCommonFillData> para);

        void UpdateETFBasketTrade(List<AppCommonFillData> para);

        void UpdatePositions(List<AppCommonPositionData> para);

        void UpdateMaxOrderVolume(APPToraMaxOrderFiledData maxOrderFiledData);
    }
}
