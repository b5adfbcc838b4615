using Jallazo.Common;

namespace Jallazo.WorkingFlow4.API.stserver
{
    partial class StServerEventHandler
    {
        /// <summary>
        /// 修改TWAP订单 响应
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S17_UptTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // Update reply under K_S17_UptTWAPOrder; the S17 VWAP update reply raises the same
            // flow type and event.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.K_S17_UptTWAPOrder,
                AppWorkingFlowEventType.OnTraderOrderUpdate);
        }
    }
}
