/*
 * Credit position-management view contract. It receives errors, position-management data changes,
 * credit orders, trades and positions, success notices, real-time info and order fund detail.
 */
using System.Collections.Generic;

using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface ICreditSkPosManView<T> : IViewBase<T> where T : class
    {
        /// <summary>
        /// changePage defaults to false, so error reports that omit that argument pass false.
        /// </summary>
        void ShowErrMsg(S12PosManData posManData, SKOperationType operationType, string errMsg, bool changePage = false);

        void UpdateSkPosManData(AppSkPosManData pmData, SKOperationType operationType);

        void UpdateCreditOrders(List<AppCreditOrderData> orderData);

        void UpdateCreditOrder(AppCreditOrderData orderData);

        void UpdateCreditTrades(List<AppCreditTradeData> tradeDatas);

        void UpdateCreditTrade(AppCreditTradeData tradeData);

        void UpdateCreditPositions(List<AppCreditPositionData> positionDatas);

        void DoCreditPosManOrderOprtSuccess(AppSkPosManData creditSkPosManData, SKOperationType operationType);
        /// <summary>
        /// Object-typed, so it is left for the view to cast.
        /// </summary>
        void UpdateCreditRealTimeInfo(object data);
        void UpdateCreditOrderFundDetail(List<AppCreditOrderFundDetailData> creditOrderFundDetail);
    }
}
