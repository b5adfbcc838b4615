/*
 * Handles St server acknowledgements and status pushes for S16 trades, and posts all of them on
 * SK_S16_ArbTradeInterval_Info. Operation acks pass their arguments to RspOperateS07TPOVOrder with
 * Task_16 workflow types. Add-and-run and plain add share Task_16_ResAddTradeOrder, and the query
 * ack passes a null id under the status type. The status callback unpacks the same stGridTrade
 * struct and BelsaRioRecordData class as the S15 handlers, but wraps the result in a
 * ManageSkS16Response.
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
        /// St插入 S16 完成
        /// </summary>
        public void RspSK_S16_AddAndRunGridTrade(string id, bool success, int sequenceid, string msg)
        {         
            // Like plain add, this maps to Task_16_ResAddTradeOrder, so the type does not show
            // whether the trade was also run.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.Task_16_ResAddTradeOrder,
                AppWorkingFlowEventType.SK_S16_ArbTradeInterval_Info);
        }

        /// <summary>
        /// St插入 S16 完成
        /// </summary>
        public void RspSK_S16_AddGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.Task_16_ResAddTradeOrder,
                AppWorkingFlowEventType.SK_S16_ArbTradeInterval_Info);
        }

        /// <summary>
        /// St修改 S16 完成
        /// </summary>
        public void RspSK_S16_UptGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.Task_16_ResUptTradeOrder,
                AppWorkingFlowEventType.SK_S16_ArbTradeInterval_Info);
        }

        /// <summary>
        /// St删除 S16 完成
        /// </summary>
        public void RspSK_S16_DelGridTrade(string id, bool success, int sequenceid, string msg)
        {
            // Delete acks use Task_16_ResDelTradeOrder, with id forwarded as received.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.Task_16_ResDelTradeOrder,
                AppWorkingFlowEventType.SK_S16_ArbTradeInterval_Info);
        }

        /// <summary>
        /// St查询 S16 完成
        /// </summary>
        public void RspSK_S16_QryGridTrade(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            //以回报方式处理
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.Task_16_RTNTradeOrderStatus, AppWorkingFlowEventType.SK_S16_ArbTradeInterval_Info);
        }

        /// <summary>
        /// St启动 S16 完成
        /// </summary>
        public void RspSK_S16_RunGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.Task_16_ResRunTradeOrder,
                AppWorkingFlowEventType.SK_S16_ArbTradeInterval_Info);
        }

        /// <summary>
        /// St暂停 S16 完成
        /// </summary>
        public void RspSK_S16_StopGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.Task_16_ResStopTradeOrder,
                AppWorkingFlowEventType.SK_S16_ArbTradeInterval_Info);
        }

        /// <summary>
        /// Acknowledges ending an S16 trade, with Task_16_ResEndTradeOrder.
        /// </summary>
        public void RspSK_S16_EndGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.Task_16_ResEndTradeOrder,
                AppWorkingFlowEventType.SK_S16_ArbTradeInterval_Info);
        }

        /// <summary>
        /// St S16 状态回报
        /// </summary>
        public void RtnSK_S16_RTNGridTradeStatus(IntPtr para)
        {
            // The struct type is the same as in the S15 status handler. Only the response class,
            // workflow type and event differ.
            stGridTrade? signleOrder = APIMarshalHelper.DePackageApiStruct<
                stGridTrade>(para);

            // Null when unpacking yields nothing. The event is still posted, with a null
            // mOrderData.
            BelsaRioRecordData data = null;
            if (signleOrder != null)
            {
                data = new BelsaRioRecordData(signleOrder.Value);
            }

            // The S16 status uses ManageSkS16Response, while S15 uses ManageSkS15Response.
            var outData = new ManageSkS16Response(AppWorkingFlowType.Task_16_RTNTradeOrderStatus);
            outData.mOrderData = data;

            // Posted on the same event as the S16 acks.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK_S16_ArbTradeInterval_Info, outData);
        }
        #endregion
    }
}
