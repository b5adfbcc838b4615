/*
 * Forwards the S19 grid delete reply's id, success flag, sequence id and message to
 * RspOperateS07TPOVOrder as OnGridTradeOrderUpdate.
 */
using Jallazo.Common;

namespace Jallazo.WorkingFlow4.API.stserver
{
	partial class StServerEventHandler
	{
        public void RspSK_S19_DelGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg,
                AppWorkingFlowType.K_S19_DelGridTrade,
                AppWorkingFlowEventType.OnGridTradeOrderUpdate);
        }
    }
}
