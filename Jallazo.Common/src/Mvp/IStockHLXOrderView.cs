/*
 * View contract for an order screen. Its presenter feeds it positions, order and trade callbacks,
 * the max order volume, a single security, per-security order queues with a volume, offline
 * responses and conditional-order changes. It extends IView, so implementers must also provide
 * DisposeGuiDataSource.
 */
using System.Collections.Generic;
using Jallazo.Common.MetaData;
namespace Jallazo.Common.Mvp
{
    public interface IStockHLXOrderView<T> : IView<T>
        where T : class
    {
        void ShowErrMsg(string msg);
        void UpdatePosition(List<AppCommonPositionData> pPositionColl);
        void UpdateToraOrder(AppToraOrderData data);
        void UpdateToraTrade(AppCommonFillData data);
        void UpdateMaxOrderVolume(APPToraMaxOrderFiledData data);
        void UpdateSpecificalSecurity(AppInstrumentData data);
        /// <summary>
        /// 更新标的队列
        /// </summary>
        /// <param name="name">标的</param>
        /// <param name="orders">委托队列</param>
        void UpdateStockQueue(string name, List<OrdersItemData> orders, int volume);
        void UpdateOfflineRspData(HLX_OfflineRspData_Item data);
        void UpdateCondOrder(AppConditionalOrderData orderData, SKOperationType operationType);
        /// <summary>
        /// Asset data is passed as a plain object, so caller and implementer must agree on its
        /// runtime type.
        /// </summary>
        void UpdateAssets(object data);

        void UpdateQueueSendMsg(string orderInfo);
    }
}
