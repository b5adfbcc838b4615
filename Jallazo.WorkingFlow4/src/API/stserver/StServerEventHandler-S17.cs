/*
 * Acknowledges S17 TWAP and VWAP combination-order operations and forwards their status pushes.
 * Every call here uses the SK_S13_VWAPTool event. Operation acks pass their arguments to
 * RspOperateS07TPOVOrder with Task_17 types. The VWAP acks reuse the TWAP-named types, so both
 * kinds look alike once posted. The status callbacks unpack S178TWAPOrder or S178VWAPOrder, wrap a
 * present result in S05CombOrderData, and send a ManageSkS05Response of type
 * Task_17_RTNTWAPOrderStatus. The S14 and S18 status handlers use ManageSkS07Response instead.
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
        #region 组合单
        /// <summary>
        /// St插入 组合单 完成
        /// </summary>
        public void RspSK_S17_AddTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // S17 acks are posted on SK_S13_VWAPTool, not on an S17-named event, so they reach the
            // same subscribers as the S13 VWAP handlers.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.Task_17_ResAddTWAPOrder, AppWorkingFlowEventType.SK_S13_VWAPTool);
        }

        /// <summary>
        /// St修改 组合单 完成
        /// </summary>
        public void RspSK_S17_UptTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // Update acks use Task_17_ResUptTWAPOrder, with all arguments forwarded unchanged.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.Task_17_ResUptTWAPOrder, AppWorkingFlowEventType.SK_S13_VWAPTool);
        }

        /// <summary>
        /// St删除 组合单 完成
        /// </summary>
        public void RspSK_S17_DelTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.Task_17_ResDelTWAPOrder, AppWorkingFlowEventType.SK_S13_VWAPTool);
        }

        /// <summary>
        /// St查询 组合单 完成
        /// </summary>
        public void RspSK_S17_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            //以回报方式处理
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.Task_17_RTNTWAPOrderStatus, AppWorkingFlowEventType.SK_S13_VWAPTool);
        }

        /// <summary>
        /// St启动 组合单 完成
        /// </summary>
        public void RspSK_S17_RunTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // Run acks use Task_17_ResRunTWAPOrder.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.Task_17_ResRunTWAPOrder, AppWorkingFlowEventType.SK_S13_VWAPTool);
        }

        /// <summary>
        /// St暂停 组合单 完成
        /// </summary>
        public void RspSK_S17_StopTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.Task_17_ResStopTWAPOrder, AppWorkingFlowEventType.SK_S13_VWAPTool);
        }

        /// <summary>
        /// Acknowledges ending an S17 TWAP order, with Task_17_ResEndTWAPOrder.
        /// </summary>
        public void RspSK_S17_EndTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.Task_17_ResEndTWAPOrder, AppWorkingFlowEventType.SK_S13_VWAPTool);
        }


        /// <summary>
        /// St 组合单 状态回报
        /// </summary>
        public void RtnSK_S17_RTNTWAPOrderStatus(IntPtr para)
        {
            // DePackageApiStruct gives a nullable S178TWAPOrder, checked below before .Value is
            // read.
            var combOrder = APIMarshalHelper.DePackageApiStruct<S178TWAPOrder>(para);

            // Stays null when nothing was unpacked. The status event is still sent, with a null
            // mOrderData.
            S05CombOrderData data = null;
            if (combOrder != null)
            {
                data = new S05CombOrderData(combOrder.Value);
            }

            // Uses ManageSkS05Response, which matches the S13 handlers on this event, not the
            // ManageSkS07Response used by S14 and S18.
            var outData = new ManageSkS05Response(AppWorkingFlowType.Task_17_RTNTWAPOrderStatus);
            outData.mOrderData = data;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK_S13_VWAPTool, outData);
        }
        #endregion TWAP

        #region VWAP组合单
        /// <summary>
        /// St插入 组合单 完成
        /// </summary>
        public void RspSK_S17_AddVWAPOrder(String id, bool success, int sequenceid, String msg)
        {
            // The VWAP add ack goes through the shared helper with the TWAP add type, unlike the
            // inline VWAP add ack in the S14 handlers.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.Task_17_ResAddTWAPOrder, AppWorkingFlowEventType.SK_S13_VWAPTool);
        }

        /// <summary>
        /// St修改 组合单 完成
        /// </summary>
        public void RspSK_S17_UptVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.Task_17_ResUptTWAPOrder, AppWorkingFlowEventType.SK_S13_VWAPTool);
        }

        /// <summary>
        /// St删除 组合单 完成
        /// </summary>
        public void RspSK_S17_DelVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // VWAP delete acks use Task_17_ResDelTWAPOrder.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.Task_17_ResDelTWAPOrder, AppWorkingFlowEventType.SK_S13_VWAPTool);
        }

        /// <summary>
        /// St查询 组合单 完成
        /// </summary>
        public void RspSK_S17_QryVWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            //以回报方式处理
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.Task_17_RTNTWAPOrderStatus, AppWorkingFlowEventType.SK_S13_VWAPTool);
        }

        /// <summary>
        /// St启动 组合单 完成
        /// </summary>
        public void RspSK_S17_RunVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.Task_17_ResRunTWAPOrder, AppWorkingFlowEventType.SK_S13_VWAPTool);
        }

        /// <summary>
        /// St暂停 组合单 完成
        /// </summary>
        public void RspSK_S17_StopVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.Task_17_ResStopTWAPOrder, AppWorkingFlowEventType.SK_S13_VWAPTool);
        }

        /// <summary>
        /// Acknowledges ending an S17 VWAP order, again under the TWAP end type.
        /// </summary>
        public void RspSK_S17_EndVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.Task_17_ResEndTWAPOrder, AppWorkingFlowEventType.SK_S13_VWAPTool);
        }


        /// <summary>
        /// St 组合单 状态回报
        /// </summary>
        public void RtnSK_S17_RTNVWAPOrderStatus(IntPtr para)
        {
            // Unpacks S178VWAPOrder. The rest of the steps match the TWAP status handler above.
            var combOrder = APIMarshalHelper.DePackageApiStruct<S178VWAPOrder>(para);

            S05CombOrderData data = null;
            if (combOrder != null)
            {
                data = new S05CombOrderData(combOrder.Value);
            }

            // The VWAP status is posted under the TWAP status type Task_17_RTNTWAPOrderStatus.
            var outData = new ManageSkS05Response(AppWorkingFlowType.Task_17_RTNTWAPOrderStatus);
            outData.mOrderData = data;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK_S13_VWAPTool, outData);
        }
        #endregion VWAP
    }
}
