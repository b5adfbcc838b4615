/*
 * Relays the S30 start-TWAP reply to RspOperateS07TPOVOrder, raised as an OnTraderOrderUpdate
 * event.
 */
using Jallazo.Common;
using Jallazo.Common.structs;

namespace Jallazo.WorkingFlow4.API.stserver
{
    partial class StServerEventHandler
    {
        /// <summary>
        /// 启动TWAP订单 响应
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S30_RunTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // K_S30_RunTWAPOrder separates this from the S17 and S22 run replies on the same
            // event.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.K_S30_RunTWAPOrder,
                AppWorkingFlowEventType.OnTraderOrderUpdate);
        }
    }
}
