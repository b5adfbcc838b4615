/*
 * Handles St server acknowledgements and status pushes for S15 grid trades, and posts all of them
 * on SK_S15_GridTrade_Info. Each operation ack passes its arguments to RspOperateS07TPOVOrder with
 * a Task_15 workflow type. Add-and-run and plain add both map to Task_15_ResAddTradeOrder. The
 * query ack passes a null id and reuses the status type Task_15_RTNTradeOrderStatus. The status
 * callback unpacks a stGridTrade from the native pointer, wraps it in BelsaRioRecordData when
 * present, and sends it in a ManageSkS15Response.
 */
using Jallazo.Common;
using Jallazo.Common.log;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using System;

namespace Jallazo.WorkingFlow4.API.stserver
{
    partial class StServerEventHandler
    {
        #region 搬砖tick刷新数据页面
        /// <summary>
        /// St插入 S15 完成
        /// </summary>
        public void RspSK_S15_AddAndRunGridTrade(string id, bool success, int sequenceid, string msg)
        {         
            // Add-and-run is acknowledged with the same type as a plain add, so the type does not
            // show whether the grid was also run.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.Task_15_ResAddTradeOrder,
                AppWorkingFlowEventType.SK_S15_GridTrade_Info);
        }

        /// <summary>
        /// St插入 S15 完成
        /// </summary>
        public void RspSK_S15_AddGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.Task_15_ResAddTradeOrder,
                AppWorkingFlowEventType.SK_S15_GridTrade_Info);
        }

        /// <summary>
        /// St修改 S15 完成
        /// </summary>
        public void RspSK_S15_UptGridTrade(string id, bool success, int sequenceid, string msg)
        {
            // Update acks use Task_15_ResUptTradeOrder. Delete, run, stop and end each get their
            // own Task_15 type below.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.Task_15_ResUptTradeOrder,
                AppWorkingFlowEventType.SK_S15_GridTrade_Info);
        }

        /// <summary>
        /// St删除 S15 完成
        /// </summary>
        public void RspSK_S15_DelGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.Task_15_ResDelTradeOrder,
                AppWorkingFlowEventType.SK_S15_GridTrade_Info);
        }

        /// <summary>
        /// St查询 S15 完成
        /// </summary>
        public void RspSK_S15_QryGridTrade(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            //以回报方式处理
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.Task_15_RTNTradeOrderStatus, AppWorkingFlowEventType.SK_S15_GridTrade_Info);
        }

        /// <summary>
        /// St启动 S15 完成
        /// </summary>
        public void RspSK_S15_RunGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.Task_15_ResRunTradeOrder,
                AppWorkingFlowEventType.SK_S15_GridTrade_Info);
        }

        /// <summary>
        /// St暂停 S15 完成
        /// </summary>
        public void RspSK_S15_StopGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.Task_15_ResStopTradeOrder,
                AppWorkingFlowEventType.SK_S15_GridTrade_Info);
        }

        /// <summary>
        /// Acknowledges ending a grid trade, with Task_15_ResEndTradeOrder.
        /// </summary>
        public void RspSK_S15_EndGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.Task_15_ResEndTradeOrder,
                AppWorkingFlowEventType.SK_S15_GridTrade_Info);
        }

        /// <summary>
        /// St S15 状态回报
        /// </summary>
        public void RtnSK_S15_RTNGridTradeStatus(IntPtr para)
        {
            // The result is a nullable stGridTrade, so unpacking can yield null, and it is checked
            // before .Value is read.
            stGridTrade? signleOrder = APIMarshalHelper.DePackageApiStruct<
                stGridTrade>(para);

            // Remains null if nothing was unpacked. The status event is still sent, with a null
            // mOrderData.
            BelsaRioRecordData data = null;
            if (signleOrder != null)
            {
                data = new BelsaRioRecordData(signleOrder.Value);
            }

            // Grid trade reports carry BelsaRioRecordData in ManageSkS15Response, unlike the
            // combination-order handlers, which use S05CombOrderData.
            var outData = new ManageSkS15Response(AppWorkingFlowType.Task_15_RTNTradeOrderStatus);
            outData.mOrderData = data;

            // The status goes out on the same event as the acks above, so one subscriber receives
            // both operation outcomes and status records.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK_S15_GridTrade_Info, outData);
        }
        #endregion
    }
}
