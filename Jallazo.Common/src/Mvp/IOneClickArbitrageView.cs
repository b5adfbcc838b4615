/*
 * Declares the callbacks a one-click arbitrage view receives. Stock orders and trades arrive
 * singly or as lists, and positions, fund details and assets arrive as lists, along with IOPV and
 * max order volume refreshes. NtfyCQCMinETFCalcUpdated carries no data, so the view must pull what
 * it needs.
 */
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IOneClickArbitrageView<T> : IViewBase<T>
        where T : class
    {
        void UpdateMaxOrderVolume(APPToraMaxOrderFiledData data);
        void UpdatePositions(List<AppCommonPositionData> data);
        void UpdateRealTimeIOPV(AppSKETFIOPV data);
        void UpdateStockOrder(AppToraOrderData data);
        void UpdateStockTrade(AppCommonFillData data);
        void UpdateStockTrades(List<AppCommonFillData> data);
        void UpdateStockOrders(List<AppToraOrderData> data);
        void UpdateToraOrderFundDetail(List<AppToraOrderFundDetailData> data);
        void UpdateAsset(List<AppAssetData> data);
        void NtfyCQCMinETFCalcUpdated();
    }
}
