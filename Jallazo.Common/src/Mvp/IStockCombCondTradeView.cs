/*
 * View contract for a combination conditional-order screen. A presenter pushes combination
 * conditional orders, orders, fills and positions, and can also ask for a message box, a basket
 * source refresh, an order deletion or an asset update. It extends IViewBase, so it needs no
 * DisposeGuiDataSource.
 */
using System;
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IStockCombCondTradeView<T> : IViewBase<T>
        where T : class
    {
        // 组合条件单
        void UpdateCombCondOrders(List<AppCombCondOrderData> data);
        // 委托相关
        void UpdateStockOrders(List<AppToraOrderData> data);
        /// <summary>
        /// Orders and trades each come two ways: a full list for the whole table, or one record for
        /// a single row.
        /// </summary>
        void UpdateStockOrder(AppToraOrderData data);
        // 成交相关
        void UpdateStockTrades(List<AppCommonFillData> data);
        void UpdateStockTrade(AppCommonFillData data);
        // 持仓相关
        void UpdateStockPositions(List<AppCommonPositionData> data);
        void ShowMsgBox(string msg);
        void UpdateGBaksetSrc();
        void DeleteCombCondOrders(AppCombCondOrderData combCondOrderData);
        /// <summary>
        /// Assets arrive as an untyped object, so the implementer must check and cast the argument
        /// itself.
        /// </summary>
        void UpdateAssets(Object data);
    }
}
