/*
 * View contract for an automatic position-adjustment screen. Errors come with the S11PosManData
 * record, the operation type and a page-change flag that defaults to false. Adjustment data and
 * successful operations are reported with their SKOperationType.
 */
using System;
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IStockSkPosManView<T>: IViewBase<T>
        where T : class
    {
        // 提示
        void ShowErrMsg(S11PosManData posManData, SKOperationType operationType, string errMsg, bool changePage = false);
        // 自动调仓缺量
        void UpdateSkPosManData(AppSkPosManData pmData, SKOperationType operationType);
        // 委托相关
        void UpdateStockOrders(List<AppToraOrderData> orderData);
        /// <summary>
        /// Orders, like trades below, come either as a whole list or as one record.
        /// </summary>
        void UpdateStockOrder(AppToraOrderData orderData);
        // 成交相关
        void UpdateStockTrades(List<AppCommonFillData> tradeDatas);
        void UpdateStockTrade(AppCommonFillData tradeData);
        // 持仓相关
        void UpdateStockPositions(List<AppCommonPositionData> positionDatas);
        // 自动调仓确认单相关操作成功后回调
        void DoStockPosManOrderOprtSuccess(AppSkPosManData stockPosManOrderData, SKOperationType operationType);
        /// <summary>
        /// Assets come as an untyped object that the implementer has to cast.
        /// </summary>
        void UpdateAssets(Object data);
    }
}
