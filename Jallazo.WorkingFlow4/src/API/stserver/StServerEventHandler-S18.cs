/*
 * Acknowledges S18 TWAP operations and the VWAP add and update operations, and forwards TWAP
 * status pushes. Every call here uses the SK_S14_ArbTrade event. Operation acks pass their
 * arguments to RspOperateS07TPOVOrder with Task_18 types, and the VWAP acks reuse the TWAP-named
 * ones. The status callback unpacks the same S178TWAPOrder struct as the S17 handler, but posts a
 * ManageSkS07Response on the S14 event rather than a ManageSkS05Response.
 */
using Jallazo.Common;
using System;


using Newtonsoft.Json;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;

using Jallazo.Common.MetaData;

namespace Jallazo.WorkingFlow4.API.stserver
{
    partial class StServerEventHandler
    {
        #region TWAP组合单
        /// <summary>
        /// St插入 组合单 完成
        /// </summary>
        public void RspSK_S18_AddTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // S18 acks go out on SK_S14_ArbTrade, the same event the S14 handlers use, and are
            // told apart there only by their Task_18 workflow types.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.Task_18_ResAddTWAPOrder, AppWorkingFlowEventType.SK_S14_ArbTrade);
        }

        /// <summary>
        /// St修改 组合单 完成
        /// </summary>
        public void RspSK_S18_UptTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.Task_18_ResUptTWAPOrder, AppWorkingFlowEventType.SK_S14_ArbTrade);
        }

        /// <summary>
        /// St删除 组合单 完成
        /// </summary>
        public void RspSK_S18_DelTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // Delete acks use Task_18_ResDelTWAPOrder, with id forwarded as received.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.Task_18_ResDelTWAPOrder, AppWorkingFlowEventType.SK_S14_ArbTrade);
        }

        /// <summary>
        /// St查询 组合单 完成
        /// </summary>
        public void RspSK_S18_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            //以回报方式处理
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.Task_18_RTNTWAPOrderStatus, AppWorkingFlowEventType.SK_S14_ArbTrade);
        }

        /// <summary>
        /// St启动 组合单 完成
        /// </summary>
        public void RspSK_S18_RunTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.Task_18_ResRunTWAPOrder, AppWorkingFlowEventType.SK_S14_ArbTrade);
        }

        /// <summary>
        /// St暂停 组合单 完成
        /// </summary>
        public void RspSK_S18_StopTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.Task_18_ResStopTWAPOrder, AppWorkingFlowEventType.SK_S14_ArbTrade);
        }

        /// <summary>
        /// Acknowledges ending an S18 TWAP order, with Task_18_ResEndTWAPOrder.
        /// </summary>
        public void RspSK_S18_EndTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.Task_18_ResEndTWAPOrder, AppWorkingFlowEventType.SK_S14_ArbTrade);
        }


        /// <summary>
        /// St 组合单 状态回报
        /// </summary>
        public void RtnSK_S18_RTNTWAPOrderStatus(IntPtr para)
        {
            // The result is a nullable S178TWAPOrder, checked for null before .Value is read.
            var combOrder = APIMarshalHelper.DePackageApiStruct<S178TWAPOrder>(para);

            // Null when nothing was unpacked. The event is still posted, with a null mOrderData.
            S05CombOrderData data = null;
            if (combOrder != null)
            {
                data = new S05CombOrderData(combOrder.Value);
            }

            // Uses ManageSkS07Response with Task_18_RTNTWAPOrderStatus, while the S17 handler
            // wraps the same struct in ManageSkS05Response.
            var outData = new ManageSkS07Response(AppWorkingFlowType.Task_18_RTNTWAPOrderStatus);
            outData.mOrderData = data;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK_S14_ArbTrade, outData);
        }
        #endregion TWAP

        #region VWAP组合单
        /// <summary>
        /// St插入 组合单 完成
        /// </summary>
        public void RspSK_S18_AddVWAPOrder(String id, bool success, int sequenceid, String msg)
        {
            // The VWAP add ack uses the TWAP add type Task_18_ResAddTWAPOrder and goes through the
            // shared helper.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.Task_18_ResAddTWAPOrder, AppWorkingFlowEventType.SK_S14_ArbTrade);
        }

        /// <summary>
        /// St修改 组合单 完成
        /// </summary>
        public void RspSK_S18_UptVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // The VWAP update ack likewise reuses Task_18_ResUptTWAPOrder.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.Task_18_ResUptTWAPOrder, AppWorkingFlowEventType.SK_S14_ArbTrade);
        }
        #endregion VWAP
    }
}
