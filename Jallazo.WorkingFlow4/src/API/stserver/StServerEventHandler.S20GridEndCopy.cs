using Jallazo.Common;

namespace Jallazo.WorkingFlow4.API.stserver
{
	partial class StServerEventHandler
	{
        /// <summary>
        /// 终止格利交易 响应
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S20_EndGridTrade(string id, bool success, int sequenceid, string msg)
        {
            // End reply under K_S20_EndGridTrade, raised as OnColoVolumeTradeOrderUpdate for the
            // S20 views.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.K_S20_EndGridTrade,
                AppWorkingFlowEventType.OnColoVolumeTradeOrderUpdate);
        }
    }
}
