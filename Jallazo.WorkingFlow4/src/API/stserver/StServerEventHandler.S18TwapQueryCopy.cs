/*
 * Reports the S18 TWAP query reply via RspOperateS07TPOVOrder with a null id, under
 * K_S18_QryTwapVwapOrder and OnSharePositionOrderUpdate.
 */
using System;
using Jallazo.Common;

namespace Jallazo.WorkingFlow4.API.stserver
{
	partial class StServerEventHandler
	{
        public void RspSK_S18_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg,
                AppWorkingFlowType.K_S18_QryTwapVwapOrder,
                AppWorkingFlowEventType.OnSharePositionOrderUpdate);
        }
    }
}
