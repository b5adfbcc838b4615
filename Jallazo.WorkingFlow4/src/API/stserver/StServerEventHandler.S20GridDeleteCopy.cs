/*
 * Forwards the S20 grid delete reply to RspOperateS07TPOVOrder under K_S20_DelGridTrade and
 * OnColoVolumeTradeOrderUpdate.
 */
using Jallazo.Common;

namespace Jallazo.WorkingFlow4.API.stserver
{
	partial class StServerEventHandler
	{
        public void RspSK_S20_DelGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg,
                AppWorkingFlowType.K_S20_DelGridTrade,
                AppWorkingFlowEventType.OnColoVolumeTradeOrderUpdate);
        }
    }
}
