/*
 * Sends the S17 VWAP run reply to RspOperateS07TPOVOrder using the TWAP run flow type
 * K_S17_RunTWAPOrder and OnTraderOrderUpdate.
 */
using Jallazo.Common;
using Jallazo.Common.structs;

namespace Jallazo.WorkingFlow4.API.stserver
{
    partial class StServerEventHandler
    {
        public void RspSK_S17_RunVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.K_S17_RunTWAPOrder,
                AppWorkingFlowEventType.OnTraderOrderUpdate);
        }
    }
}
