/*
 * Reports the S17 VWAP query reply through RspOperateS07TPOVOrder with a null id, under the shared
 * K_S17_QryTwapVwapOrder type.
 */
using System;
using Jallazo.Common;

namespace Jallazo.WorkingFlow4.API.stserver
{
	partial class StServerEventHandler
	{
        public void RspSK_S17_QryVWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg,
                AppWorkingFlowType.K_S17_QryTwapVwapOrder,
                AppWorkingFlowEventType.OnTraderOrderUpdate);
        }
	}
}
