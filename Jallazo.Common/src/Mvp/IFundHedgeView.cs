/*
 * Declares position, stock order and stock trade callbacks. Orders and trades come either one at a
 * time or in lists, while positions come only as lists.
 */
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IFundHedgeView<T> : IViewBase<T>
        where T : class
    {
        void UpdatePositions(List<AppCommonPositionData> data);

        void UpdateStockOrder(AppToraOrderData data);

        void UpdateStockOrders(List<AppToraOrderData> data);

        void UpdateStockTrade(AppCommonFillData data);

        void UpdateStockTrades(List<AppCommonFillData> data);


    }
}
