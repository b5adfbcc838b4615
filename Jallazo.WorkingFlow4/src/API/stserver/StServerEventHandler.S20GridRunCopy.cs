using Jallazo.Common;

namespace Jallazo.WorkingFlow4.API.stserver
{
	partial class StServerEventHandler
	{
        /// <summary>
        /// 启动格利交易 响应
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S20_RunGridTrade(string id, bool success, int sequenceid, string msg)
        {
            // Run reply under K_S20_RunGridTrade, raised as OnColoVolumeTradeOrderUpdate for the
            // S20 views.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.K_S20_RunGridTrade,
                AppWorkingFlowEventType.OnColoVolumeTradeOrderUpdate);
        }
    }
}
