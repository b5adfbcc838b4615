/*
 * Handles S13 end acknowledgements, VWAP status pushes and the ICE order callbacks, and posts all
 * of them on SK_S13_VWAPTool. ICE operations reuse the Task_13 VWAP workflow types, so ICE and
 * VWAP acks look alike once posted. The ICE add ack fills a ManageSkS05Response inline, while the
 * other acks go through RspOperateS07TPOVOrder. Both status callbacks unpack a native struct
 * (S134VWAPOrder or S134StSTICEOrder), wrap a present result in S05CombOrderData, and post it as
 * Task_13_RTNVWAPOrderStatus.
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
        /// St结束 组合单 完成
        /// </summary>
        public void RspSK_S13_EndVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // End acks use Task_13_ResEndVWAPOrder. The ICE end ack below passes the same type.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.Task_13_ResEndVWAPOrder, AppWorkingFlowEventType.SK_S13_VWAPTool);
        }

        /// <summary>
        /// St 组合单 状态回报
        /// </summary>
        public void RtnSK_S13_RTNVWAPOrderStatus(IntPtr para)
        {
            // The result is a nullable S134VWAPOrder, checked for null before .Value is read.
            var combOrder = APIMarshalHelper.DePackageApiStruct<S134VWAPOrder>(para);

            // Remains null if nothing was unpacked. The event is still sent, with a null
            // mOrderData.
            S05CombOrderData data = null;
            if (combOrder != null)
            {
                data = new S05CombOrderData(combOrder.Value);
            }

            // S13 status uses ManageSkS05Response, the class the S17 handlers on this event also
            // use.
            var outData = new ManageSkS05Response(AppWorkingFlowType.Task_13_RTNVWAPOrderStatus);
            outData.mOrderData = data;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK_S13_VWAPTool, outData);
        }


        /// <summary>
        /// St插入 ICE组合单 完成
        /// </summary>
        public void RspSK_S13_AddICEOrder(String id, bool success, int sequenceid, String msg)
        {
            // The ICE add ack copies the sequence id, success flag and message onto the response
            // itself. id is not read, and the type is the VWAP add type.
            var outData = new ManageSkS05Response(AppWorkingFlowType.Task_13_ResAddVWAPOrder);
            outData.OprtSequenceId = sequenceid;
            outData.OprtSuccess = success;
            outData.OprtErrMsg = msg;

            // mOrderData is not set here, so the event carries only the outcome of the operation.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK_S13_VWAPTool, outData);
        }

        /// <summary>
        /// St修改 ICE组合单 完成
        /// </summary>
        public void RspSK_S13_UptICEOrder(string id, bool success, int sequenceid, string msg)
        {
            // The ICE update ack, unlike the ICE add ack, goes through the shared helper with
            // Task_13_ResUptVWAPOrder.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.Task_13_ResUptVWAPOrder, AppWorkingFlowEventType.SK_S13_VWAPTool);
        }

        /// <summary>
        /// St删除 ICE组合单 完成
        /// </summary>
        public void RspSK_S13_DelICEOrder(String id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.Task_13_ResDelVWAPOrder, AppWorkingFlowEventType.SK_S13_VWAPTool);
        }

        /// <summary>
        /// St查询 ICE组合单 完成
        /// </summary>
        public void RspSK_S13_QryICEOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            //以回报方式处理
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.Task_13_RTNVWAPOrderStatus, AppWorkingFlowEventType.SK_S13_VWAPTool);
        }

        /// <summary>
        /// St启动 ICE组合单 完成
        /// </summary>
        public void RspSK_S13_RunICEOrder(String id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.Task_13_ResRunVWAPOrder, AppWorkingFlowEventType.SK_S13_VWAPTool);
        }

        /// <summary>
        /// St暂停 ICE组合单 完成
        /// </summary>
        public void RspSK_S13_StopICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.Task_13_ResStopVWAPOrder, AppWorkingFlowEventType.SK_S13_VWAPTool);
        }

        /// <summary>
        /// Acknowledges ending an ICE order with the same type as the VWAP end ack above.
        /// </summary>
        public void RspSK_S13_EndICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.Task_13_ResEndVWAPOrder, AppWorkingFlowEventType.SK_S13_VWAPTool);
        }

        /// <summary>
        /// St ICE组合单 状态回报
        /// </summary>
        public void cbRtnSK_S13_RTNICEOrderStatus(IntPtr para)
        {
            // Unpacks S134StSTICEOrder, the same struct type the ICE status handler in the S14
            // file uses.
            var combOrder = APIMarshalHelper.DePackageApiStruct<S134StSTICEOrder>(para);

            S05CombOrderData data = null;
            if (combOrder != null)
            {
                data = new S05CombOrderData(combOrder.Value);
            }

            // The ICE status is posted under the VWAP status type, so ICE and VWAP status share
            // one workflow type on this event.
            var outData = new ManageSkS05Response(AppWorkingFlowType.Task_13_RTNVWAPOrderStatus);
            outData.mOrderData = data;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK_S13_VWAPTool, outData);
        }
        #endregion
    }
}
