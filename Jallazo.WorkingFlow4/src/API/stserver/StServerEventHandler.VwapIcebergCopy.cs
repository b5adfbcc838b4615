/*
 * Turns StServer callbacks for algorithm orders (the ICE, TWAP, TPOV and VWAP families under S22,
 * S23, S30 and S31) and for user-defined quote sources into application events. An operation
 * result such as add, update, delete, run, stop or end is either handed to RspOperateS07TPOVOrder
 * with a flow type and an event type, or copied into a new response object and sent at once
 * through AppProxyHandler.Instance.SendEvent. Order payloads arrive as native pointers;
 * APIMarshalHelper.DePackageApiStruct unpacks them into a nullable struct, which is wrapped in
 * S05CombOrderData and attached to the response. The S22 and S30 handlers publish on the S05
 * response event, the S23 and S31 handlers on the S07 event, and the quote source handlers on
 * their own event. Nothing is stored between calls: every callback builds and sends its own
 * response.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.Utils;
using System;


namespace Jallazo.WorkingFlow4.API.stserver
{
    internal partial class StServerEventHandler
    {
        //组合订单
        #region =========================StServer.S22========================

        public void RspSK_S22_QryICEOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {

            // DePackageApiStruct returns a nullable struct. When it has no value, Order stays null
            // and the response below is still sent with a null mOrderData, so S05 listeners have
            // to accept an empty order.
            S223StSTICEOrder? orderData = APIMarshalHelper.DePackageApiStruct<S223StSTICEOrder>(comborder);
            S05CombOrderData Order = null;
            if (orderData.HasValue)
            {
                Order = new S05CombOrderData(orderData.Value);
            }
            // The query flow type is also used by the status push cbRtnSK_S22_RTNICEOrderStatus,
            // so query results and pushes reach the receiver through the same path.
            ManageSkS05Response response = new ManageSkS05Response(AppWorkingFlowType.ManageSkS05_QryCombOrder);
            response.mOrderData = Order;
            // S22 ICE results are published on the S05 event, the same channel as the S30 VWAP
            // handlers further down, not on the S07 event used by the S23 ICE handlers.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Event_StServerS05Response, response);
            return;
        }

        /// <summary>
        /// 订单操作的响应(查询以外的操作)
        /// </summary>
        public void RspSK_S22_RunICEOrder(string id, bool success, int sequenceid, string msg)
        {
            // RspOperateS07TPOVOrder is shared by every family in this file. The flow type and the
            // event type passed to it decide which channel a result reaches, and here both are S05
            // values.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.ManageSkS05_RunCombOrder, AppWorkingFlowEventType.Event_StServerS05Response);
        }
        public void RspSK_S22_StopICEOrder(string id, bool success, int sequenceid, string msg)
        {
            // Same call as the run response, with only the flow type changed to stop.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.ManageSkS05_StopCombOrder, AppWorkingFlowEventType.Event_StServerS05Response);
        }
        public void RspSK_S22_EndICEOrder(string id, bool success, int sequenceid, string msg)
        {
            // Same call again, with the end flow type on the S05 event.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.ManageSkS05_EndCombOrder, AppWorkingFlowEventType.Event_StServerS05Response);

        }
        //订单状态推送
        public void cbRtnSK_S22_RTNICEOrderStatus(IntPtr para)
        {

            // Decodes the same S223StSTICEOrder layout as the S22 query response above, so a
            // change to that struct affects both handlers.
            S223StSTICEOrder? orderData = APIMarshalHelper.DePackageApiStruct<S223StSTICEOrder>(para);
            S05CombOrderData Order = null;
            if (orderData.HasValue)
            {
                Order = new S05CombOrderData(orderData.Value);
            }
            // A push is tagged with the query flow type and has no type of its own. By flow type
            // alone, a listener cannot tell a status change from a query row.
            ManageSkS05Response response = new ManageSkS05Response(AppWorkingFlowType.ManageSkS05_QryCombOrder);
            response.mOrderData = Order;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Event_StServerS05Response, response);
            return;
        }

        #endregion

        //TWAP&&TPOV
        #region =========================StServer.S23========================
        /// <summary>
        /// TWAP订单操作的响应(查询以外的操作)
        /// </summary>
        public void RspSK_S23_AddAndRunTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // Add-and-run and plain add send identical calls with the AddCombOrder flow type, so
            // the receiver cannot tell them apart from the event.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.ManageSkS07_AddCombOrder, AppWorkingFlowEventType.Event_StServerS07Response);
        }
        public void RspSK_S23_AddTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // Identical to RspSK_S23_AddAndRunTWAPOrder.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.ManageSkS07_AddCombOrder, AppWorkingFlowEventType.Event_StServerS07Response);
        }
        public void RspSK_S23_UptTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // Update and delete each pass their own flow type, so the receiver can tell these two
            // apart.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.ManageSkS07_UptCombOrder, AppWorkingFlowEventType.Event_StServerS07Response);
        }
        public void RspSK_S23_DelTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.ManageSkS07_DelCombOrder, AppWorkingFlowEventType.Event_StServerS07Response);
        }
        public void RspSK_S23_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // This callback has no id parameter, so null goes in as the id together with the query
            // flow type. Only the success flag, the sequence id and the message are passed on.
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.ManageSkS07_QryCombOrder, AppWorkingFlowEventType.Event_StServerS07Response);


            return;
        }
        public void RspSK_S23_RunTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // Run, stop and end follow the same pattern and differ only in the flow type.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.ManageSkS07_RunCombOrder, AppWorkingFlowEventType.Event_StServerS07Response);
        }
        public void RspSK_S23_StopTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.ManageSkS07_StopCombOrder, AppWorkingFlowEventType.Event_StServerS07Response);
        }
        public void RspSK_S23_EndTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.ManageSkS07_EndCombOrder, AppWorkingFlowEventType.Event_StServerS07Response);

        }
        /// <summary>
        /// TWAP订单状态推送
        /// </summary>
        /// <param name="para"></param>
        public void RtnSK_S23_RTNTWAPOrderStatus(IntPtr para)
        {
            // S05CombOrderData has constructors for each decoded struct used in this file:
            // S223StSTICEOrder, S223TWAPOrder, S223TPOVOrder, S3031VWAPOrder and S223VWAPOrder.
            // Every order push therefore reaches listeners as the same data type.
            S223TWAPOrder? orderData = APIMarshalHelper.DePackageApiStruct<S223TWAPOrder>(para);
            S05CombOrderData Order = null;
            if (orderData.HasValue)
            {
                Order = new S05CombOrderData(orderData.Value);
            }
            // Tagged QryCombOrder and published on the S07 event. When the pointer does not
            // decode, mOrderData is null.
            ManageSkS07Response response = new ManageSkS07Response(AppWorkingFlowType.ManageSkS07_QryCombOrder);
            response.mOrderData = Order;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Event_StServerS07Response, response);
            return;
        }




        /// <summary>
        /// TPOV订单操作的响应(查询以外的操作)
        /// </summary>
        public void RspSK_S23_AddAndRunTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            // TPOV operations use the same S07 flow types as TWAP, so the flow type does not tell
            // the receiver which algorithm an add, update or delete belongs to.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.ManageSkS07_AddCombOrder, AppWorkingFlowEventType.Event_StServerS07Response);
        }
        public void RspSK_S23_AddTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.ManageSkS07_AddCombOrder, AppWorkingFlowEventType.Event_StServerS07Response);
        }
        public void RspSK_S23_UptTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.ManageSkS07_UptCombOrder, AppWorkingFlowEventType.Event_StServerS07Response);
        }
        public void RspSK_S23_DelTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.ManageSkS07_DelCombOrder, AppWorkingFlowEventType.Event_StServerS07Response);
        }
        public void RspSK_S23_QryTPOVOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // As with the TWAP query, null is passed as the id and the query flow type marks the
            // result.
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.ManageSkS07_QryCombOrder, AppWorkingFlowEventType.Event_StServerS07Response);


            return;
        }
        public void RspSK_S23_RunTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.ManageSkS07_RunCombOrder, AppWorkingFlowEventType.Event_StServerS07Response);
        }
        public void RspSK_S23_StopTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.ManageSkS07_StopCombOrder, AppWorkingFlowEventType.Event_StServerS07Response);
        }
        public void RspSK_S23_EndTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.ManageSkS07_EndCombOrder, AppWorkingFlowEventType.Event_StServerS07Response);

        }
        /// <summary>
        /// TPOV订单状态推送
        /// </summary>
        /// <param name="para"></param>
        public void RtnSK_S23_RTNTPOVOrderStatus(IntPtr para)
        {
            // Decoded as S223TPOVOrder and sent down the same S07 query-type path as the TWAP
            // push.
            S223TPOVOrder? orderData = APIMarshalHelper.DePackageApiStruct<S223TPOVOrder>(para);
            S05CombOrderData Order = null;
            if (orderData.HasValue)
            {
                Order = new S05CombOrderData(orderData.Value);
            }
            ManageSkS07Response response = new ManageSkS07Response(AppWorkingFlowType.ManageSkS07_QryCombOrder);
            response.mOrderData = Order;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Event_StServerS07Response, response);
            return;
        }

        /// <summary>
        /// ICE订单操作的响应(查询以外的操作)
        /// </summary>
        public void RspSK_S23_AddAndRunICEOrder(string id, bool success, int sequenceid, string msg)
        {
            // The ICE add responses do not go through RspOperateS07TPOVOrder. They copy the
            // sequence id, success flag, error message and order id straight onto a
            // ManageSkS07Response with the add flow type and send it on the S07 event.
            ManageSkS07Response response = new ManageSkS07Response(AppWorkingFlowType.ManageSkS07_AddCombOrder);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            response.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Event_StServerS07Response, response);
        }
        public void RspSK_S23_AddICEOrder(string id, bool success, int sequenceid, string msg)
        {
            // Field for field the same as RspSK_S23_AddAndRunICEOrder. The two results look
            // identical to the receiver.
            ManageSkS07Response response = new ManageSkS07Response(AppWorkingFlowType.ManageSkS07_AddCombOrder);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            response.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Event_StServerS07Response, response);
        }
        public void RspSK_S23_UptICEOrder(string id, bool success, int sequenceid, string msg)
        {
            // ICE update and delete return to the shared helper, with the S07 flow types used by
            // TWAP and TPOV.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.ManageSkS07_UptCombOrder, AppWorkingFlowEventType.Event_StServerS07Response);
        }
        public void RspSK_S23_DelICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.ManageSkS07_DelCombOrder, AppWorkingFlowEventType.Event_StServerS07Response);
        }
        public void RspSK_S23_QryICEOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {

            // Unlike the TWAP, TPOV and VWAP queries in this region, the ICE query unpacks the
            // returned order from the comborder pointer, using the same struct as the S22 ICE
            // query.
            S223StSTICEOrder? orderData = APIMarshalHelper.DePackageApiStruct<S223StSTICEOrder>(comborder);
            S05CombOrderData Order = null;
            if (orderData.HasValue)
            {
                Order = new S05CombOrderData(orderData.Value);
            }
            // The response carries only the decoded order (null if decoding gives no value),
            // tagged as a query result on the S07 event.
            ManageSkS07Response response = new ManageSkS07Response(AppWorkingFlowType.ManageSkS07_QryCombOrder);
            response.mOrderData = Order;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Event_StServerS07Response, response);
            return;
        }

        /// <summary>
        /// 订单操作的响应(查询以外的操作)
        /// </summary>
        public void RspSK_S23_RunICEOrder(string id, bool success, int sequenceid, string msg)
        {
            // ICE run, stop and end share the S07 flow types with the other S23 families.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.ManageSkS07_RunCombOrder, AppWorkingFlowEventType.Event_StServerS07Response);
        }
        public void RspSK_S23_StopICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.ManageSkS07_StopCombOrder, AppWorkingFlowEventType.Event_StServerS07Response);
        }
        public void RspSK_S23_EndICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.ManageSkS07_EndCombOrder, AppWorkingFlowEventType.Event_StServerS07Response);

        }
        //订单状态推送
        /// <summary>
        /// ICE订单状态推送
        /// </summary>
        /// <param name="para"></param>
        public void cbRtnSK_S23_RTNICEOrderStatus(IntPtr para)
        {

            // Decodes the same S223StSTICEOrder as the S22 push, but publishes on the S07 event,
            // so the S22 and S23 ICE pushes reach different listeners.
            S223StSTICEOrder? orderData = APIMarshalHelper.DePackageApiStruct<S223StSTICEOrder>(para);
            S05CombOrderData Order = null;
            if (orderData.HasValue)
            {
                Order = new S05CombOrderData(orderData.Value);
            }
            // Tagged with the query flow type, like every status push in this file.
            ManageSkS07Response response = new ManageSkS07Response(AppWorkingFlowType.ManageSkS07_QryCombOrder);
            response.mOrderData = Order;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Event_StServerS07Response, response);
            return;
        }






        #endregion

        //VWAP
        #region =========================StServer.S30========================
        /// <summary>
        /// StServer.VWAP算法接口响应回报
        /// </summary>
        public void RspSK_S30_AddAndRunVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // S30 VWAP add results are built directly as a ManageSkS05Response and go out on the
            // S05 event, not on the S07 event used by the S23 and S31 VWAP handlers.
            ManageSkS05Response response = new ManageSkS05Response(AppWorkingFlowType.ManageSkS05_AddCombOrder);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            response.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Event_StServerS05Response, response);
        }
        public void RspSK_S30_AddVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // Same as the add-and-run response; both carry the AddCombOrder flow type.
            ManageSkS05Response response = new ManageSkS05Response(AppWorkingFlowType.ManageSkS05_AddCombOrder);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            response.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Event_StServerS05Response, response);
        }
        public void RspSK_S30_UptVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // Update and delete use the helper with S05 flow types and the S05 event.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.ManageSkS05_UptCombOrder, AppWorkingFlowEventType.Event_StServerS05Response);
        }
        public void RspSK_S30_DelVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.ManageSkS05_DelCombOrder, AppWorkingFlowEventType.Event_StServerS05Response);

        }
        public void RspSK_S30_QryVWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {

            // S30 decodes S3031VWAPOrder. The S31 status push uses this same struct but publishes
            // on the S07 event.
            S3031VWAPOrder? orderData = APIMarshalHelper.DePackageApiStruct<S3031VWAPOrder>(comborder);
            S05CombOrderData Order = null;
            if (orderData.HasValue)
            {
                Order = new S05CombOrderData(orderData.Value);
            }
            // As in the other query handlers, a null Order is still sent.
            ManageSkS05Response response = new ManageSkS05Response(AppWorkingFlowType.ManageSkS05_QryCombOrder);
            response.mOrderData = Order;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Event_StServerS05Response, response);
            return;
        }

        public void RspSK_S30_RunVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // Run, stop and end on the S05 channel differ only in flow type.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.ManageSkS05_RunCombOrder, AppWorkingFlowEventType.Event_StServerS05Response);
        }
        public void RspSK_S30_StopVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.ManageSkS05_StopCombOrder, AppWorkingFlowEventType.Event_StServerS05Response);
        }
        public void RspSK_S30_EndVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.ManageSkS05_EndCombOrder, AppWorkingFlowEventType.Event_StServerS05Response);

        }

        /// <summary>
        /// 订单状态推送
        /// </summary>
        /// <param name="para"></param>
        public void RtnSK_S30_RTNVWAPOrderStatus(IntPtr para)
        {
            // The S30 push decodes the same struct as the S30 query above, and both use the query
            // flow type on the S05 event, so the receiver sees them the same way.
            S3031VWAPOrder? orderData = APIMarshalHelper.DePackageApiStruct<S3031VWAPOrder>(para);
            S05CombOrderData Order = null;
            if (orderData.HasValue)
            {
                Order = new S05CombOrderData(orderData.Value);
            }
            ManageSkS05Response response = new ManageSkS05Response(AppWorkingFlowType.ManageSkS05_QryCombOrder);
            response.mOrderData = Order;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Event_StServerS05Response, response);
            return;
        }
        #endregion

        #region =========================StServer.S23.VWAP========================

        /// <summary>
        /// StServer.VWAP算法接口响应回报
        /// </summary>
        public void RspSK_S23_AddAndRunVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // S23 VWAP add results are built as ManageSkS07Response objects and published on the
            // S07 event. This matches the S23 ICE add handlers and differs from S30.
            ManageSkS07Response response = new ManageSkS07Response(AppWorkingFlowType.ManageSkS07_AddCombOrder);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            response.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Event_StServerS07Response, response);
        }
        public void RspSK_S23_AddVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // Identical to RspSK_S23_AddAndRunVWAPOrder.
            ManageSkS07Response response = new ManageSkS07Response(AppWorkingFlowType.ManageSkS07_AddCombOrder);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            response.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Event_StServerS07Response, response);
        }
        public void RspSK_S23_UptVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // Update and delete go through the helper with S07 flow types.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.ManageSkS07_UptCombOrder, AppWorkingFlowEventType.Event_StServerS07Response);
        }
        public void RspSK_S23_DelVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.ManageSkS07_DelCombOrder, AppWorkingFlowEventType.Event_StServerS07Response);
        }
        public void RspSK_S23_QryVWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // No order is unpacked here: null id, query flow type, S07 event.
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.ManageSkS07_QryCombOrder, AppWorkingFlowEventType.Event_StServerS07Response);
            return;
        }
        public void RspSK_S23_RunVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // Run, stop and end differ only in flow type.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.ManageSkS07_RunCombOrder, AppWorkingFlowEventType.Event_StServerS07Response);
        }
        public void RspSK_S23_StopVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.ManageSkS07_StopCombOrder, AppWorkingFlowEventType.Event_StServerS07Response);
        }
        public void RspSK_S23_EndVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.ManageSkS07_EndCombOrder, AppWorkingFlowEventType.Event_StServerS07Response);
        }

        /// <summary>
        /// VWAP订单状态推送
        /// </summary>
        /// <param name="para"></param>
        public void RtnSK_S23_RTNVWAPOrderStatus(IntPtr para)
        {
            // S23 VWAP pushes decode S223VWAPOrder, a different struct from the S3031VWAPOrder
            // used by S30 and S31. Both are wrapped in S05CombOrderData.
            S223VWAPOrder? orderData = APIMarshalHelper.DePackageApiStruct<S223VWAPOrder>(para);
            S05CombOrderData Order = null;
            if (orderData.HasValue)
            {
                Order = new S05CombOrderData(orderData.Value);
            }
            ManageSkS07Response response = new ManageSkS07Response(AppWorkingFlowType.ManageSkS07_QryCombOrder);
            // An order that fails to decode is still sent as a null mOrderData.
            response.mOrderData = Order;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Event_StServerS07Response, response);
            return;
        }
        #endregion

        #region =========================StServer.S31========================

        /// <summary>
        /// StServer.VWAP算法接口响应回报
        /// </summary>
        public void RspSK_S31_AddAndRunVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // S31 VWAP add results are built as ManageSkS07Response objects on the S07 event, even
            // though S31 shares its order struct with S30, which uses the S05 event.
            ManageSkS07Response response = new ManageSkS07Response(AppWorkingFlowType.ManageSkS07_AddCombOrder);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            response.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Event_StServerS07Response, response);
        }
        public void RspSK_S31_AddVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // Identical to RspSK_S31_AddAndRunVWAPOrder.
            ManageSkS07Response response = new ManageSkS07Response(AppWorkingFlowType.ManageSkS07_AddCombOrder);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            response.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Event_StServerS07Response, response);
        }
        public void RspSK_S31_UptVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // Update and delete use the helper with S07 flow types.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.ManageSkS07_UptCombOrder, AppWorkingFlowEventType.Event_StServerS07Response);
        }
        public void RspSK_S31_DelVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.ManageSkS07_DelCombOrder, AppWorkingFlowEventType.Event_StServerS07Response);

        }
        public void RspSK_S31_QryVWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {

            // Null id and query flow type on the S07 event, the same as the S23 TWAP, TPOV and
            // VWAP queries.
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.ManageSkS07_QryCombOrder, AppWorkingFlowEventType.Event_StServerS07Response);
            return;
        }

        public void RspSK_S31_RunVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // Run, stop and end differ only in flow type.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.ManageSkS07_RunCombOrder, AppWorkingFlowEventType.Event_StServerS07Response);
        }
        public void RspSK_S31_StopVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.ManageSkS07_StopCombOrder, AppWorkingFlowEventType.Event_StServerS07Response);
        }
        public void RspSK_S31_EndVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.ManageSkS07_EndCombOrder, AppWorkingFlowEventType.Event_StServerS07Response);
        }

        /// <summary>
        /// 订单状态推送
        /// </summary>
        /// <param name="para"></param>
        public void RtnSK_S31_RTNVWAPOrderStatus(IntPtr para)
        {
            // Decodes S3031VWAPOrder like the S30 handlers, so a change to that struct affects the
            // S05 and S07 channels alike.
            S3031VWAPOrder? orderData = APIMarshalHelper.DePackageApiStruct<S3031VWAPOrder>(para);
            S05CombOrderData Order = null;
            if (orderData.HasValue)
            {
                Order = new S05CombOrderData(orderData.Value);
            }
            // Sent as a query-type S07 response, so S31 pushes reach the same listeners as the S23
            // pushes.
            ManageSkS07Response response = new ManageSkS07Response(AppWorkingFlowType.ManageSkS07_QryCombOrder);
            response.mOrderData = Order;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Event_StServerS07Response, response);
            return;
        }
        #endregion

        #region =========================StServer.UserDefineMsg========================


        /// <summary>
        /// 添加用户自定义行情源的响应回报
        /// </summary>
        public void RspSK_AddUserDefineMsg(string id, bool success, int sequenceid, string msg)
        {
            // Quote source responses use ManageSkUserDefMsgResponse. The id goes into OprtId
            // rather than Id as in the order responses, and the result is published on the
            // EvnetSkUDFresponse event.
            ManageSkUserDefMsgResponse response = new ManageSkUserDefMsgResponse(AppWorkingFlowType.ManageSkUserDefMsg_Add); ;
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            response.OprtId = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EvnetSkUDFresponse, response);
            return;
        }
        /// <summary>
        /// 更新用户自定义行情源的响应回报
        /// </summary>
        public void RspSK_UptUserDefineMsg(string id, bool success, int sequenceid, string msg)
        {
            // Same fields as the add response, with the update flow type.
            ManageSkUserDefMsgResponse response = new ManageSkUserDefMsgResponse(AppWorkingFlowType.ManageSkUserDefMsg_Upt); ;
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            response.OprtId = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EvnetSkUDFresponse, response);
        }
        /// <summary>
        /// 删除用户自定义行情源的响应回报
        /// </summary>
        public void RspSK_DelUserDefineMsg(string id, bool success, int sequenceid, string msg)
        {
            // Same fields again, with the delete flow type. Add, update and delete share one
            // event, and only the flow type tells them apart.
            ManageSkUserDefMsgResponse response = new ManageSkUserDefMsgResponse(AppWorkingFlowType.ManageSkUserDefMsg_Del); ;
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            response.OprtId = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EvnetSkUDFresponse, response);
        }
        #endregion

    }
}
