using Jallazo.Common.MetaData;
using System;

namespace Jallazo.Common.RequestResponse
{
    /// <summary>
    /// 响应基础数据更新的返回信息
    /// </summary>
    public class ManageJallazoResponse : AppResponse
    {
        /// <summary>
        /// 应答所对用的请求工作流程类型定义数据
        /// </summary>
        public AppWorkingFlowType wfType { get; set; }

        /// <summary>
        /// 应答操作类型
        /// </summary>
        public AppWorkingFlowType childWfType { get; set; }

        /// <summary>
        /// 自动打新的下单信息
        /// </summary>
        public IPOAppointment_GetOrderData ipoAppointment_Order;

        /// <summary>
        /// 自动打新的额度信息
        /// </summary>
        public System.Collections.Generic.List<IPOAppointment_SecurityQuotaData> ipoAppointment_Quotas;

        /// <summary>
        /// 自动打新的下单记录
        /// </summary>
        public System.Collections.Generic.List<IPOAppointment_OrderLogData> ipoAppointment_LogOrders;

        /// <summary>
        /// 自动打新的待申购证券信息
        /// </summary>
        public System.Collections.Generic.List<IPOAppointment_UpcomingSecurityData> ipoAppointment_UpcomingStocks;

        /// <summary>
        /// Collection of user-defined securities returned by the backend.
        /// </summary>
        public System.Collections.Generic.List<JallazoApiUdSecurityData> udSecurityColl;

        /// <summary>
        /// 是否初始化完成
        /// </summary>
        public bool InitCompleted { get; set; }

        /// <summary>
        /// 期权Ref
        /// </summary>
        public Tuple<string, double> OptionRefPrice;
    }
}
