/*
 * Sends the S18 VWAP stop reply to RspOperateS07TPOVOrder under the TWAP stop type
 * K_S18_StopTWAPOrder and OnSharePositionOrderUpdate.
 */
using Jallazo.Common;
using Jallazo.Common.structs;

namespace Jallazo.WorkingFlow4.API.stserver
{
    partial class StServerEventHandler
    {
        public void RspSK_S18_StopVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.K_S18_StopTWAPOrder,
                AppWorkingFlowEventType.OnSharePositionOrderUpdate);
        }
    }
}
