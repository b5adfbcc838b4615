/*
 * Turns St server completion callbacks and status pushes for TWAP, TPOV, ICE and VWAP combination
 * orders into events posted on SK_S14_ArbTrade. Most operation acks (add, update, delete, query,
 * run, stop, end) pass their arguments to RspOperateS07TPOVOrder along with a Task_14 workflow
 * type. All four order kinds share the same TWAP-named types, so the type alone does not show
 * which kind an ack came from. The ICE and VWAP add acks instead build a ManageSkS07Response
 * inline. The status callbacks unpack a native struct from the pointer, wrap it in
 * S05CombOrderData when present, and post it as Task_14_RTNTWAPOrderStatus.
 */
using Jallazo.Common;
using Jallazo.Common.log;
using System;


using Newtonsoft.Json;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;

using Jallazo.Common.Response;
using Jallazo.Global.AppCache;
using Jallazo.Common.MetaData;
using Jallazo.Common.Misc;

namespace Jallazo.WorkingFlow4.API.stserver
{
    partial class StServerEventHandler
    {
        #region 组合单
        /// <summary>
        /// St插入 组合单 完成
        /// </summary>
        public void RspSK_S14_AddTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // Among the operation handlers in this region, only the workflow type argument
            // differs; id, success, sequenceid and msg are forwarded exactly as received.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.Task_14_ResAddTWAPOrder, AppWorkingFlowEventType.SK_S14_ArbTrade);
        }

        /// <summary>
        /// St修改 组合单 完成
        /// </summary>
        public void RspSK_S14_UptTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // Update acks map to Task_14_ResUptTWAPOrder. The event channel is SK_S14_ArbTrade
            // here, as it is for every call in this file.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.Task_14_ResUptTWAPOrder, AppWorkingFlowEventType.SK_S14_ArbTrade);
        }

        /// <summary>
        /// St删除 组合单 完成
        /// </summary>
        public void RspSK_S14_DelTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // Delete acks use Task_14_ResDelTWAPOrder. The id of the deleted order is passed
            // through, unlike the query acks, which pass null.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.Task_14_ResDelTWAPOrder, AppWorkingFlowEventType.SK_S14_ArbTrade);
        }

        /// <summary>
        /// St查询 组合单 完成
        /// </summary>
        public void RspSK_S14_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            //以回报方式处理
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.Task_14_RTNTWAPOrderStatus, AppWorkingFlowEventType.SK_S14_ArbTrade);
        }

        /// <summary>
        /// St启动 组合单 完成
        /// </summary>
        public void RspSK_S14_RunTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // Run acks use Task_14_ResRunTWAPOrder, with the same argument pass-through as add,
            // update and delete.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.Task_14_ResRunTWAPOrder, AppWorkingFlowEventType.SK_S14_ArbTrade);
        }

        /// <summary>
        /// St暂停 组合单 完成
        /// </summary>
        public void RspSK_S14_StopTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // Stop acks use Task_14_ResStopTWAPOrder. Stop and run go to different types, so a
            // listener can tell them apart.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.Task_14_ResStopTWAPOrder, AppWorkingFlowEventType.SK_S14_ArbTrade);
        }

        /// <summary>
        /// Acknowledges ending a TWAP order. It follows the same forwarding pattern as the other
        /// acks, with Task_14_ResEndTWAPOrder.
        /// </summary>
        public void RspSK_S14_EndTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.Task_14_ResEndTWAPOrder, AppWorkingFlowEventType.SK_S14_ArbTrade);
        }


        /// <summary>
        /// St 组合单 状态回报
        /// </summary>
        public void RtnSK_S14_RTNTWAPOrderStatus(IntPtr para)
        {
            // DePackageApiStruct returns a nullable S134TWAPOrder here, so the result is checked
            // against null before .Value is read.
            var combOrder = APIMarshalHelper.DePackageApiStruct<S134TWAPOrder>(para);

            // Stays null when nothing was unpacked. The event is still posted in that case,
            // carrying a null mOrderData, so anything handling it must allow for that.
            S05CombOrderData data = null;
            if (combOrder != null)
            {
                // S05CombOrderData is built from the unpacked struct. The same data class serves
                // the TWAP, TPOV, ICE and VWAP status reports in this file.
                data = new S05CombOrderData(combOrder.Value);
            }

            // Status pushes use Task_14_RTNTWAPOrderStatus, the same type the query acks pass, so
            // query results and pushed status arrive under one workflow type.
            var outData = new ManageSkS07Response(AppWorkingFlowType.Task_14_RTNTWAPOrderStatus);
            outData.mOrderData = data;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK_S14_ArbTrade, outData);
        }
        #endregion


        #region TPOV组合单
        /// <summary>
        /// St插入 组合单 完成
        /// </summary>
        public void RspSK_S14_AddTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            // TPOV acks reuse the TWAP workflow types: Task_14_ResAddTWAPOrder here and the
            // matching update, delete, run, stop and end types below. The type alone therefore
            // does not tell TPOV apart from TWAP.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.Task_14_ResAddTWAPOrder, AppWorkingFlowEventType.SK_S14_ArbTrade);
        }

        /// <summary>
        /// St修改 组合单 完成
        /// </summary>
        public void RspSK_S14_UptTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.Task_14_ResUptTWAPOrder, AppWorkingFlowEventType.SK_S14_ArbTrade);
        }

        /// <summary>
        /// St删除 组合单 完成
        /// </summary>
        public void RspSK_S14_DelTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.Task_14_ResDelTWAPOrder, AppWorkingFlowEventType.SK_S14_ArbTrade);
        }

        /// <summary>
        /// St查询 组合单 完成
        /// </summary>
        public void RspSK_S14_QryTPOVOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            //以回报方式处理
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.Task_14_RTNTWAPOrderStatus, AppWorkingFlowEventType.SK_S14_ArbTrade);
        }

        /// <summary>
        /// St启动 组合单 完成
        /// </summary>
        public void RspSK_S14_RunTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.Task_14_ResRunTWAPOrder, AppWorkingFlowEventType.SK_S14_ArbTrade);
        }

        /// <summary>
        /// St暂停 组合单 完成
        /// </summary>
        public void RspSK_S14_StopTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.Task_14_ResStopTWAPOrder, AppWorkingFlowEventType.SK_S14_ArbTrade);
        }

        /// <summary>
        /// Acknowledges ending a TPOV order, under the TWAP end type Task_14_ResEndTWAPOrder.
        /// </summary>
        public void RspSK_S14_EndTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.Task_14_ResEndTWAPOrder, AppWorkingFlowEventType.SK_S14_ArbTrade);
        }


        /// <summary>
        /// St 组合单 状态回报
        /// </summary>
        public void RtnSK_S14_RTNTPOVOrderStatus(IntPtr para)
        {
            // Same steps as the TWAP status handler, except that the pointer is unpacked as
            // S134TPOVOrder.
            var combOrder = APIMarshalHelper.DePackageApiStruct<S134TPOVOrder>(para);

            S05CombOrderData data = null;
            if (combOrder != null)
            {
                data = new S05CombOrderData(combOrder.Value);
            }

            // The TPOV status is still posted under the TWAP status type, so both kinds land in
            // the same handler downstream of SK_S14_ArbTrade.
            var outData = new ManageSkS07Response(AppWorkingFlowType.Task_14_RTNTWAPOrderStatus);
            outData.mOrderData = data;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK_S14_ArbTrade, outData);
        }
        #endregion
        /// <summary>
        /// St插入 ICE组合单 完成
        /// </summary>
        public void RspSK_S14_AddICEOrder(String id, bool success, int sequenceid, String msg)
        {
            // Unlike most add acks, this one fills the response itself. The sequence id, success
            // flag and message are copied onto a ManageSkS07Response of type
            // Task_14_ResAddTWAPOrder, and id is not read.
            var outData = new ManageSkS07Response(AppWorkingFlowType.Task_14_ResAddTWAPOrder);
            outData.OprtSequenceId = sequenceid;
            outData.OprtSuccess = success;
            outData.OprtErrMsg = msg;

            // mOrderData is not set, so this event carries only the outcome of the operation.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK_S14_ArbTrade, outData);
        }

        /// <summary>
        /// St修改 ICE组合单 完成
        /// </summary>
        public void RspSK_S14_UptICEOrder(string id, bool success, int sequenceid, string msg)
        {
            // The ICE update ack, unlike the ICE add ack above, goes through the shared helper,
            // again with a TWAP-named type.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.Task_14_ResUptTWAPOrder, AppWorkingFlowEventType.SK_S14_ArbTrade);
        }

        /// <summary>
        /// St删除 ICE组合单 完成
        /// </summary>
        public void RspSK_S14_DelICEOrder(String id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.Task_14_ResDelTWAPOrder, AppWorkingFlowEventType.SK_S14_ArbTrade);
        }

        /// <summary>
        /// St查询 ICE组合单 完成
        /// </summary>
        public void RspSK_S14_QryICEOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            //以回报方式处理
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.Task_14_RTNTWAPOrderStatus, AppWorkingFlowEventType.SK_S14_ArbTrade);
        }

        /// <summary>
        /// St启动 ICE组合单 完成
        /// </summary>
        public void RspSK_S14_RunICEOrder(String id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.Task_14_ResRunTWAPOrder, AppWorkingFlowEventType.SK_S14_ArbTrade);
        }

        /// <summary>
        /// St暂停 ICE组合单 完成
        /// </summary>
        public void RspSK_S14_StopICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.Task_14_ResStopTWAPOrder, AppWorkingFlowEventType.SK_S14_ArbTrade);
        }

        /// <summary>
        /// Acknowledges ending an ICE order, with Task_14_ResEndTWAPOrder.
        /// </summary>
        public void RspSK_S14_EndICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.Task_14_ResEndTWAPOrder, AppWorkingFlowEventType.SK_S14_ArbTrade);
        }

        /// <summary>
        /// St ICE组合单 状态回报
        /// </summary>
        public void cbRtnSK_S14_RTNICEOrderStatus(IntPtr para)
        {
            // The ICE status callback unpacks S134StSTICEOrder and then runs the same null check,
            // wrap and post steps as the other status callbacks.
            var combOrder = APIMarshalHelper.DePackageApiStruct<S134StSTICEOrder>(para);

            S05CombOrderData data = null;
            if (combOrder != null)
            {
                data = new S05CombOrderData(combOrder.Value);
            }

            // The ICE status also goes out as Task_14_RTNTWAPOrderStatus in a ManageSkS07Response.
            var outData = new ManageSkS07Response(AppWorkingFlowType.Task_14_RTNTWAPOrderStatus);
            outData.mOrderData = data;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK_S14_ArbTrade, outData);
        }
        #region VWAP组合单
        /// <summary>
        /// St插入 组合单 完成
        /// </summary>
        public void RspSK_S14_AddVWAPOrder(String id, bool success, int sequenceid, String msg)
        {
            // Built inline like the ICE add ack, with the same three fields and the same workflow
            // type, so these two add acks produce events of the same shape.
            var outData = new ManageSkS07Response(AppWorkingFlowType.Task_14_ResAddTWAPOrder);
            outData.OprtSequenceId = sequenceid;
            outData.OprtSuccess = success;
            outData.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK_S14_ArbTrade, outData);
        }

        /// <summary>
        /// St修改 组合单 完成
        /// </summary>
        public void RspSK_S14_UptVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.Task_14_ResUptTWAPOrder, AppWorkingFlowEventType.SK_S14_ArbTrade);
        }

        /// <summary>
        /// St删除 组合单 完成
        /// </summary>
        public void RspSK_S14_DelVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.Task_14_ResDelTWAPOrder, AppWorkingFlowEventType.SK_S14_ArbTrade);
        }

        /// <summary>
        /// St查询 组合单 完成
        /// </summary>
        public void RspSK_S14_QryVWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            //以回报方式处理
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.Task_14_RTNTWAPOrderStatus, AppWorkingFlowEventType.SK_S14_ArbTrade);
        }

        /// <summary>
        /// St启动 组合单 完成
        /// </summary>
        public void RspSK_S14_RunVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.Task_14_ResRunTWAPOrder, AppWorkingFlowEventType.SK_S14_ArbTrade);
        }

        /// <summary>
        /// St暂停 组合单 完成
        /// </summary>
        public void RspSK_S14_StopVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.Task_14_ResStopTWAPOrder, AppWorkingFlowEventType.SK_S14_ArbTrade);
        }

        /// <summary>
        /// Acknowledges ending a VWAP order, with Task_14_ResEndTWAPOrder.
        /// </summary>
        public void RspSK_S14_EndVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.Task_14_ResEndTWAPOrder, AppWorkingFlowEventType.SK_S14_ArbTrade);
        }


        /// <summary>
        /// St 组合单 状态回报
        /// </summary>
        public void RtnSK_S14_RTNVWAPOrderStatus(IntPtr para)
        {
            // Unpacks S134VWAPOrder, the same struct type the S13 VWAP status handler uses, but
            // the event is posted here on SK_S14_ArbTrade.
            var combOrder = APIMarshalHelper.DePackageApiStruct<S134VWAPOrder>(para);

            S05CombOrderData data = null;
            if (combOrder != null)
            {
                data = new S05CombOrderData(combOrder.Value);
            }

            // As with the other kinds, the VWAP status is posted under the TWAP status type.
            var outData = new ManageSkS07Response(AppWorkingFlowType.Task_14_RTNTWAPOrderStatus);
            outData.mOrderData = data;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK_S14_ArbTrade, outData);
        }
        #endregion VWAP
    }
}
