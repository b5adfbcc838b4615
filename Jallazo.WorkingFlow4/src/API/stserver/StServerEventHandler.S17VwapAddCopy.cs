/*
 * Passes the S17 VWAP add reply to RspOperateS07TPOVOrder under the TWAP add flow type
 * K_S17_AddTWAPOrder, raised as OnTraderOrderUpdate.
 */
using Jallazo.Common;
using Jallazo.Common.structs;

namespace Jallazo.WorkingFlow4.API.stserver
{
    partial class StServerEventHandler
    {
        public void RspSK_S17_AddVWAPOrder(string id, bool success, int sequenceid, string msg)
		{
			RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.K_S17_AddTWAPOrder,AppWorkingFlowEventType.OnTraderOrderUpdate);
		}
	}
}
