/*
 * Forwards the S20 grid add reply to RspOperateS07TPOVOrder under K_S20_AddAndRunGridTrade, shared
 * with the add-and-run reply.
 */
using Jallazo.Common;

namespace Jallazo.WorkingFlow4.API.stserver
{
	partial class StServerEventHandler
	{
        public void RspSK_S20_AddGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg,
                AppWorkingFlowType.K_S20_AddAndRunGridTrade,
                AppWorkingFlowEventType.OnColoVolumeTradeOrderUpdate);
        }
	}
}
