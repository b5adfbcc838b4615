/*
 * HLX credit order view contract. It receives error text, positions, credit orders and trades, max
 * order volume, one security, a stock queue, offline response data, conditional orders, real-time
 * info and SXED data.
 */
using System.Collections.Generic;

using Jallazo.Common.MetaData;

//---@---<<CreditHLXOrderViewCs>>---BEGIN:<<Files>>---@---
using System.Windows.Forms;

//---@---<<CreditHLXOrderViewCs>>---END:<<Files>>---@---

namespace Jallazo.Common.Mvp
{
    public interface ICreditHLXOrderView<T> : IView<T>, IViewDisposeGuiDataSource where T : class
    {
        //---@---<<CreditHLXOrderViewCs>>---BEGIN:<<F,F,ICreditHLXOrderView,Namespace,ClassWitheBody>>---@---
        void ShowErrMsg(string msg);
        void UpdatePosition(List<AppCreditPositionData> pPositionColl);
        void UpdateCreditOrder(AppCreditOrderData data);
        void UpdateCreditTrade(AppCreditTradeData data);
        void UpdateMaxOrderVolume(APPCreditMaxOrderFiledData data);
        void UpdateSpecificalSecurity(AppInstrumentData data);
        /// <summary>
        /// Delivers a name, a list of OrdersItemData and a volume value together in one call.
        /// </summary>
        void UpdateStockQueue(string name, List<OrdersItemData> orders, int volume);
        void UpdateOfflineRspData(HLX_OfflineRspData_Item data);
        void UpdateCondOrder(AppConditionalOrderData orderData, SKOperationType operationType);

        /// <summary>
        /// Passed as object, so the view casts it itself.
        /// </summary>
        void UpdateRealTimeInfo(object data);
        void UpdateSXED(SXEDGetItem data);
        //---@---<<CreditHLXOrderViewCs>>---END:<<F,F,ICreditHLXOrderView,Namespace,ClassWitheBody>>---@---
    }
}
