/*
 * Relays the S18 cancel-TWAP reply's id, success flag, sequence id and message to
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
        public void RspSK_S18_DelTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // The S18 VWAP delete reply reuses K_S18_DelTWAPOrder, so both reach listeners under
            // one flow type.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.K_S18_DelTWAPOrder,
                AppWorkingFlowEventType.OnSharePositionOrderUpdate);
        }
    }
}
