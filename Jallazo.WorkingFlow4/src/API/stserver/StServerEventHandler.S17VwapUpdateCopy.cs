/*
 * Forwards the S17 VWAP modify reply to RspOperateS07TPOVOrder under the TWAP modify type
 * K_S17_UptTWAPOrder.
 */
using Jallazo.Common;

namespace Jallazo.WorkingFlow4.API.stserver
{
    partial class StServerEventHandler
    {
        public void RspSK_S17_UptVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.K_S17_UptTWAPOrder,
                AppWorkingFlowEventType.OnTraderOrderUpdate);
        }
    }
}
