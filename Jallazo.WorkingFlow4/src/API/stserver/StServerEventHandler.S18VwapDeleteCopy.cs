/*
 * Hands the S18 VWAP delete reply to RspOperateS07TPOVOrder under the TWAP delete type
 * K_S18_DelTWAPOrder and OnSharePositionOrderUpdate.
 */
using Jallazo.Common;
using Jallazo.Common.structs;

namespace Jallazo.WorkingFlow4.API.stserver
{
    partial class StServerEventHandler
    {
        public void RspSK_S18_DelVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg,
                AppWorkingFlowType.K_S18_DelTWAPOrder,
                AppWorkingFlowEventType.OnSharePositionOrderUpdate);
        }
    }
}
