/*
 * Declares the same position, order and trade callbacks as IFundHedgeView, with each order and
 * trade callback offered both singly and as a list.
 */
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    /// <summary>
    /// 基金对冲-》主界面
    /// </summary>
    public interface IFundHedgeDockContainerView<T> : IViewBase<T>
        where T : class
    {
        void UpdatePositions(List<AppCommonPositionData> data);

        void UpdateStockOrder(AppToraOrderData data);

        void UpdateStockOrders(List<AppToraOrderData> data);

        void UpdateStockTrade(AppCommonFillData data);

        void UpdateStockTrades(List<AppCommonFillData> data);
        
    }
}
