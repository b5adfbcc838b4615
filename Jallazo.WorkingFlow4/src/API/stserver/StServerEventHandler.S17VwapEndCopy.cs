/*
 * Routes the S17 VWAP end reply into RspOperateS07TPOVOrder, raised as an OnTraderOrderUpdate
 * event.
 */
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
        public void RspSK_S17_EndVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // K_S17_EndTWAPOrder is the same flow type the S17 TWAP end reply uses, so both end
            // replies arrive under one type.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.K_S17_EndTWAPOrder,
                AppWorkingFlowEventType.OnTraderOrderUpdate);
        }
    }
}
