using Jallazo.Common;

namespace Jallazo.WorkingFlow4.API.stserver
{
	partial class StServerEventHandler
	{
        /// <summary>
        /// 停止格利交易 响应
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S19_StopGridTrade(string id, bool success, int sequenceid, string msg)
        {
            // Stop reply under K_S19_StopGridTrade, raised as OnGridTradeOrderUpdate for the
            // grid-trade views.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.K_S19_StopGridTrade,
                AppWorkingFlowEventType.OnGridTradeOrderUpdate);
        }
    }
}
