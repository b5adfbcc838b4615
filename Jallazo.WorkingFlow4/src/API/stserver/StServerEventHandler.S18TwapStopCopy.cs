/*
 * Relays the S18 stop-TWAP reply's id, success flag, sequence id and message to
 * RspOperateS07TPOVOrder as an OnSharePositionOrderUpdate event.
 */
using Jallazo.Common;
using Jallazo.Common.structs;

namespace Jallazo.WorkingFlow4.API.stserver
{
    partial class StServerEventHandler
    {
        /// <summary>
        /// 停止TWAP订单 响应
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S18_StopTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // K_S18_StopTWAPOrder also carries the S18 VWAP stop reply, so both stop replies look
            // alike to listeners.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.K_S18_StopTWAPOrder,
                AppWorkingFlowEventType.OnSharePositionOrderUpdate);
        }
    }
}
