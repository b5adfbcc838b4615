/*
 * Relays the S22 modify-TWAP reply to RspOperateS07TPOVOrder, raised as an OnTraderOrderUpdate
 * event.
 */
using Jallazo.Common;
using Jallazo.Common.structs;

namespace Jallazo.WorkingFlow4.API.stserver
{
    partial class StServerEventHandler
    {
        /// <summary>
        /// 修改TWAP订单 响应
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S22_UptTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // The S22 TPOV modify reply passes this same K_S22_UptTWAPOrder type, so both look
            // alike to listeners.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.K_S22_UptTWAPOrder,
                AppWorkingFlowEventType.OnTraderOrderUpdate);
        }
    }
}
