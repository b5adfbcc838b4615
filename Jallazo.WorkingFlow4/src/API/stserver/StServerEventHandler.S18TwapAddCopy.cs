/*
 * Forwards the S18 add-TWAP reply to RspOperateS07TPOVOrder; S18 replies are raised as
 * OnSharePositionOrderUpdate events, not OnTraderOrderUpdate like S17.
 */
using Jallazo.Common;
using Jallazo.Common.structs;

namespace Jallazo.WorkingFlow4.API.stserver
{
    partial class StServerEventHandler
    {
        /// <summary>
        /// 新增TWAP订单 响应
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S18_AddTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // K_S18_AddTWAPOrder is also what the S18 VWAP add reply passes.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.K_S18_AddTWAPOrder,
                AppWorkingFlowEventType.OnSharePositionOrderUpdate);
        }
    }
}
