using System;
using Jallazo.Common;

namespace Jallazo.WorkingFlow4.API.stserver
{
	partial class StServerEventHandler
	{
        /// <summary>
        /// 查询TWAP订单 响应
        /// </summary>
        /// <param name="comborder"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        /// <param name="last"></param>
        public void RspSK_S22_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // Raised with a null id under K_S22_QryTWAPOrder, the type the S22 status push also
            // carries.
            RspOperateS07TPOVOrder(null, success, sequenceid, msg,
                AppWorkingFlowType.K_S22_QryTWAPOrder, AppWorkingFlowEventType.OnTraderOrderUpdate);
        }
    }
}
