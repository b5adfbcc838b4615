/*
 * View contract for an IPO appointment screen that receives the order, per-security quotas,
 * today's and past order logs and upcoming securities, plus result and error callbacks.
 */
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IStockSmartIPOView<T>: IViewBase<T>
        where T : class
    {
        void UpdateIPOOrder(IPOAppointment_GetOrderData orderData);

        void UpdateIPOQuota(List<IPOAppointment_SecurityQuotaData> quotaDatas);

        void UpdateIPOOrderTodayLogs(List<IPOAppointment_OrderLogData> orderLogDatas);

        void UpdateIPOOrderHstyLogs(List<IPOAppointment_OrderLogData> orderLogDatas);

        void UpdateIPOUpcomingStocks(List<IPOAppointment_UpcomingSecurityData> upcomingDatas);

        void HandleIPOOrderResult(bool success);

        /// <summary>
        /// Unlike HandleIPOOrderResult, the cancel result carries a message with the success flag.
        /// </summary>
        void CancleIPOOrderLogsResult(bool success, string message);

        void ShowErr(string message);
    }
}
