/*
 * Relays the S31 cancel-TWAP reply's id, success flag, sequence id and message to
 * RspOperateS07TPOVOrder as an OnSharePositionOrderUpdate event.
 */
using Jallazo.Common;
using Jallazo.Common.structs;

namespace Jallazo.WorkingFlow4.API.stserver
{
    partial class StServerEventHandler
    {
        /// <summary>
        /// 撤销TWAP订单 响应
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S31_DelTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // S31 replies, like S18 ones, go out as OnSharePositionOrderUpdate rather than
            // OnTraderOrderUpdate.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg,
                AppWorkingFlowType.K_S31_DelTWAPOrder,
                AppWorkingFlowEventType.OnSharePositionOrderUpdate);
        }
    }
}
