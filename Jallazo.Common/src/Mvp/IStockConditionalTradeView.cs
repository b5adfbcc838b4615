/*
 * View contract for a conditional-order trading screen. A presenter pushes conditional orders
 * together with the operation applied, lists and single updates of orders and fills, positions,
 * securities and repurchase bonds, and error and max-volume results. It extends IViewBase, so
 * unlike IView-based views it has no DisposeGuiDataSource duty.
 */
using System;
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IStockConditionalTradeView<T> : IViewBase<T>
        where T : class
    {
        void ShowMsgBox(string msg);
        // 条件单
        void UpdateCondOrder(AppConditionalOrderData orderData, SKOperationType operationType);
        // 委托相关
        void UpdateStockOrders(List<AppToraOrderData> orderData);
        void UpdateStockOrder(AppToraOrderData orderData);
        // 成交相关
        void UpdateStockTrades(List<AppCommonFillData> tradeDatas);
        void UpdateStockTrade(AppCommonFillData tradeData);
        // 持仓相关
        void UpdateStockPositions(List<AppCommonPositionData> positionDatas);
        // 证券表
        void UpdateSecurity(List<AppInstrumentData> list);
        // 自定义条件单更新显示
        void UpdateUserDefCondOrder(List<AppConditionalOrderData> orderDatList);
        // 正回购券
        void UpdateRepurchaseBondData(List<AppRepurchaseBondData> bondData);
        /// <summary>
        /// Reports the outcome of one operation, carrying its sequence id and key with the success
        /// flag, the operation type and a message.
        /// </summary>
        void UpdateTradeIfo(int seqId, string key, bool isSucced, SKOperationType operationType, string msg);
        void UpdateEroMsg(SKErroMsgData sKErroMsgData);
        void UpdateGBaksetSrc();
        /// <summary>
        /// Error text comes in two forms: a structured SKErroMsgData through UpdateEroMsg, or a key
        /// and plain message here.
        /// </summary>
        void UpateErrorMsg(string prmKey, string errMsg);
        void UpdateMaxOrderVolume(APPToraMaxOrderFiledData data);
        void UpdateAssets(Object data);
        void UpdateSecuritySource();
    }
}
