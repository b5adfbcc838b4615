/*
 * Forwards the S19 grid add-and-run reply to RspOperateS07TPOVOrder under
 * K_S19_AddAndRunGridTrade, raised as an OnGridTradeOrderUpdate event.
 */
using Jallazo.Common;

namespace Jallazo.WorkingFlow4.API.stserver
{
	partial class StServerEventHandler
	{
        public void RspSK_S19_AddAndRunGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg,
                AppWorkingFlowType.K_S19_AddAndRunGridTrade,
                AppWorkingFlowEventType.OnGridTradeOrderUpdate);
        }
	}
}
