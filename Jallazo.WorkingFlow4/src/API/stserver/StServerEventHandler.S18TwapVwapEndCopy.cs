using Jallazo.Common;
using Jallazo.Common.structs;

namespace Jallazo.WorkingFlow4.API.stserver
{
    partial class StServerEventHandler
    {
        /// <summary>
        /// 终止TWAP订单 响应
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S18_EndTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // End reply raised as OnSharePositionOrderUpdate under K_S18_EndTWAPOrder.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.K_S18_EndTWAPOrder,
                AppWorkingFlowEventType.OnSharePositionOrderUpdate);
        }

        /// <summary>
        /// 终止TWAP订单 响应
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S18_EndVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // The VWAP end reply uses the same flow type and event, so listeners cannot tell it
            // from the TWAP end reply.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.K_S18_EndTWAPOrder,
                AppWorkingFlowEventType.OnSharePositionOrderUpdate);
        }
    }
}
