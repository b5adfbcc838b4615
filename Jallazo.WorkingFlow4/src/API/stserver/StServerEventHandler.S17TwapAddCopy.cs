/*
 * Forwards the S17 add-TWAP reply to the shared RspOperateS07TPOVOrder handler, tagged with the
 * K_S17_AddTWAPOrder flow type and raised as an OnTraderOrderUpdate event.
 */
using Jallazo.Common;
using Jallazo.Common.structs;

namespace Jallazo.WorkingFlow4.API.stserver
{
    partial class StServerEventHandler
    {
        /// <summary>
        /// 新增TWAP订单 响应
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S17_AddTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // The S17 VWAP add reply passes this same flow type and event.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.K_S17_AddTWAPOrder,
                AppWorkingFlowEventType.OnTraderOrderUpdate);
        }
    }
}
