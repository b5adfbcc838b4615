/*
 * Turns callbacks from the native order server into response objects and publishes each one
 * through AppProxyHandler.Instance.SendEvent, grouped by the S22, S23, S30 and S31 interfaces.
 * Operation replies carry an id, success flag, sequence id and message, and reach listeners in one
 * of two ways: built inline as a ManageSkS05Response or ManageSkS07Response, or handed to
 * RspOperateS07TPOVOrder with an operation type and event. Order-data callbacks take a different
 * path: they unpack an IntPtr into a nullable struct with APIMarshalHelper, wrap it in
 * S05CombOrderData and send it as a combined-order query response. S22 and S30 handlers publish
 * EventSK_S22_OPRTORDER with VWAP operation types, while S23 and S31 handlers publish
 * EventSK_S23_OPRTORDER with ICE operation types, whatever algorithm the method name carries. The
 * handlers keep no fields of their own, so each callback is independent of the others and of call
 * order.
 */
using System;
using System.Web.Script.Serialization;
using Jallazo.Cache;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;

namespace Jallazo.WorkingFlow4.API.stserver
{
    partial class StServerEventHandler
    {
        #region S22组合单接口

        #region TWAP

        /// <summary>
        /// Acknowledges deletion of an S22 TPOV order by passing the reply unchanged to
        /// RspOperateS07TPOVOrder, tagged as OprtDelVWAPOrder on the S22 event.
        /// </summary>
        public void RspSK_S22_DelTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtDelVWAPOrder, AppWorkingFlowEventType.EventSK_S22_OPRTORDER);
        }

        /// <summary>
        /// Handles one S22 TPOV query reply: the native block is read as an S223TPOVOrder and
        /// published as an OprtQryVWAPCombOrder response.
        /// </summary>
        public void RspSK_S22_QryTPOVOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // DePackageApiStruct returns a nullable struct; when it yields null, d stays null and
            // the response below is still sent, so listeners can receive a query event whose
            // mOrderData is null.
            S223TPOVOrder? order = APIMarshalHelper.DePackageApiStruct<S223TPOVOrder>(comborder);

            S05CombOrderData d = null;
            // S05CombOrderData is built from the struct value; the same class also wraps the ICE,
            // TWAP and VWAP structs in other handlers here, each through a constructor taking that
            // struct type.
            if (order != null) d = new S05CombOrderData(order.Value);

            // The constructor argument sets the operation type that listeners of
            // EventSK_S22_OPRTORDER use to tell a query result from an operation reply.
            ManageSkS05Response r = new ManageSkS05Response(AppWorkingFlowType.OprtQryVWAPCombOrder);
            r.mOrderData = d;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventSK_S22_OPRTORDER, r);
        }

        /// <summary>
        /// Run acknowledgement for an S22 TPOV order, forwarded as OprtRunVWAPOrder on the S22
        /// event.
        /// </summary>
        public void RspSK_S22_RunTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtRunVWAPOrder, AppWorkingFlowEventType.EventSK_S22_OPRTORDER);
        }

        /// <summary>
        /// Stop acknowledgement for an S22 TPOV order, forwarded as OprtStopVWAPOrder.
        /// </summary>
        public void RspSK_S22_StopTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtStopVWAPOrder, AppWorkingFlowEventType.EventSK_S22_OPRTORDER);
        }

        /// <summary>
        /// End acknowledgement for an S22 TPOV order, forwarded as OprtEndVWAPOrder.
        /// </summary>
        public void RspSK_S22_EndTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtEndVWAPOrder, AppWorkingFlowEventType.EventSK_S22_OPRTORDER);
        }

        /// <summary>
        /// Status push for an S22 TPOV order; it runs the same conversion as the query reply, so a
        /// pushed status and a queried order reach listeners as identical OprtQryVWAPCombOrder
        /// responses.
        /// </summary>
        public void RtnSK_S22_RTNTPOVOrderStatus(IntPtr para)
        {
            S223TPOVOrder? order = APIMarshalHelper.DePackageApiStruct<S223TPOVOrder>(para);

            S05CombOrderData d = null;
            if (order != null) d = new S05CombOrderData(order.Value);

            ManageSkS05Response r = new ManageSkS05Response(AppWorkingFlowType.OprtQryVWAPCombOrder);
            r.mOrderData = d;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventSK_S22_OPRTORDER, r);
        }

        #endregion

        #region VWAP

        /// <summary>
        /// Builds the add-and-run reply inline instead of through RspOperateS07TPOVOrder, copying
        /// sequence id, success flag, message and id onto a ManageSkS05Response before sending it
        /// on the S22 event.
        /// </summary>
        public void RspSK_S22_AddAndRunVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response r = new ManageSkS05Response(AppWorkingFlowType.OprtAddVWAPOrder);
            r.OprtSequenceId = sequenceid;
            r.OprtSuccess = success;
            r.OprtErrMsg = msg;
            r.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventSK_S22_OPRTORDER, r);
        }

        /// <summary>
        /// Same body as the add-and-run reply, so listeners receive both as OprtAddVWAPOrder and
        /// cannot tell an add from an add-and-run by operation type.
        /// </summary>
        public void RspSK_S22_AddVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response r = new ManageSkS05Response(AppWorkingFlowType.OprtAddVWAPOrder);
            r.OprtSequenceId = sequenceid;
            r.OprtSuccess = success;
            r.OprtErrMsg = msg;
            r.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventSK_S22_OPRTORDER, r);
        }

        /// <summary>
        /// Update acknowledgement for an S22 VWAP order, forwarded as OprtUptVWAPOrder.
        /// </summary>
        public void RspSK_S22_UptVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtUptVWAPOrder, AppWorkingFlowEventType.EventSK_S22_OPRTORDER);
        }

        /// <summary>
        /// Delete acknowledgement for an S22 VWAP order; it uses the same operation type and event
        /// as the TPOV delete, so the two arrive alike.
        /// </summary>
        public void RspSK_S22_DelVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtDelVWAPOrder, AppWorkingFlowEventType.EventSK_S22_OPRTORDER);
        }


        /// <summary>
        /// Run acknowledgement for an S22 VWAP order, forwarded as OprtRunVWAPOrder.
        /// </summary>
        public void RspSK_S22_RunVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtRunVWAPOrder, AppWorkingFlowEventType.EventSK_S22_OPRTORDER);
        }

        /// <summary>
        /// Stop acknowledgement for an S22 VWAP order, forwarded as OprtStopVWAPOrder.
        /// </summary>
        public void RspSK_S22_StopVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtStopVWAPOrder, AppWorkingFlowEventType.EventSK_S22_OPRTORDER);
        }

        /// <summary>
        /// End acknowledgement for an S22 VWAP order, forwarded as OprtEndVWAPOrder.
        /// </summary>
        public void RspSK_S22_EndVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtEndVWAPOrder, AppWorkingFlowEventType.EventSK_S22_OPRTORDER);
        }


        #endregion

        #region ICE


        /// <summary>
        /// The S22 ICE add reply is built exactly like RspSK_S22_AddVWAPOrder and also carries
        /// OprtAddVWAPOrder, so within S22 the algorithm cannot be read from the operation type.
        /// </summary>
        public void RspSK_S22_AddICEOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response r = new ManageSkS05Response(AppWorkingFlowType.OprtAddVWAPOrder);
            r.OprtSequenceId = sequenceid;
            r.OprtSuccess = success;
            r.OprtErrMsg = msg;
            r.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventSK_S22_OPRTORDER, r);
        }

        /// <summary>
        /// S22 ICE update, forwarded with the VWAP update type OprtUptVWAPOrder on the S22 event.
        /// </summary>
        public void RspSK_S22_UptICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtUptVWAPOrder, AppWorkingFlowEventType.EventSK_S22_OPRTORDER);
        }

        /// <summary>
        /// S22 ICE delete, forwarded as OprtDelVWAPOrder.
        /// </summary>
        public void RspSK_S22_DelICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtDelVWAPOrder, AppWorkingFlowEventType.EventSK_S22_OPRTORDER);
        }

        /// <summary>
        /// S22 ICE query reply: the block is read as S223StSTICEOrder rather than a TPOV struct,
        /// then wrapped and sent as OprtQryVWAPCombOrder; a null unpack still sends a response with
        /// null order data.
        /// </summary>
        public void RspSK_S22_QryICEOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            S223StSTICEOrder? order = APIMarshalHelper.DePackageApiStruct<S223StSTICEOrder>(comborder);

            S05CombOrderData d = null;
            if (order != null) d = new S05CombOrderData(order.Value);

            ManageSkS05Response r = new ManageSkS05Response(AppWorkingFlowType.OprtQryVWAPCombOrder);
            r.mOrderData = d;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventSK_S22_OPRTORDER, r);
        }

        /// <summary>
        /// S22 ICE run, forwarded as OprtRunVWAPOrder.
        /// </summary>
        public void RspSK_S22_RunICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtRunVWAPOrder, AppWorkingFlowEventType.EventSK_S22_OPRTORDER);
        }

        /// <summary>
        /// S22 ICE stop, forwarded as OprtStopVWAPOrder.
        /// </summary>
        public void RspSK_S22_StopICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtStopVWAPOrder, AppWorkingFlowEventType.EventSK_S22_OPRTORDER);
        }

        /// <summary>
        /// S22 ICE end, forwarded as OprtEndVWAPOrder.
        /// </summary>
        public void RspSK_S22_EndICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtEndVWAPOrder, AppWorkingFlowEventType.EventSK_S22_OPRTORDER);
        }

        /// <summary>
        /// Status push for S22 ICE orders, converted the same way as RspSK_S22_QryICEOrder so
        /// pushes and query results look the same to listeners.
        /// </summary>
        public void cbRtnSK_S22_RTNICEOrderStatus(IntPtr para)
        {
            S223StSTICEOrder? order = APIMarshalHelper.DePackageApiStruct<S223StSTICEOrder>(para);

            S05CombOrderData d = null;
            if (order != null) d = new S05CombOrderData(order.Value);

            ManageSkS05Response r = new ManageSkS05Response(AppWorkingFlowType.OprtQryVWAPCombOrder);
            r.mOrderData = d;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventSK_S22_OPRTORDER, r);
        }

        #endregion

        #endregion


        #region S23组合单接口

        #region TWAP

        /// <summary>
        /// S23 TWAP add-and-run reply, forwarded through RspOperateS07TPOVOrder as OprtAddICEOrder
        /// on EventSK_S23_OPRTORDER.
        /// </summary>
        public void RspSK_S23_AddAndRunTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtAddICEOrder, AppWorkingFlowEventType.EventSK_S23_OPRTORDER);
        }

        /// <summary>
        /// S23 TWAP add reply; it shares operation type and event with add-and-run, so both arrive
        /// alike.
        /// </summary>
        public void RspSK_S23_AddTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtAddICEOrder, AppWorkingFlowEventType.EventSK_S23_OPRTORDER);
        }

        /// <summary>
        /// S23 TWAP update, forwarded as OprtUptICEOrder.
        /// </summary>
        public void RspSK_S23_UptTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtUptICEOrder, AppWorkingFlowEventType.EventSK_S23_OPRTORDER);
        }

        /// <summary>
        /// S23 TWAP delete, forwarded as OprtDelICEOrder.
        /// </summary>
        public void RspSK_S23_DelTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtDelICEOrder, AppWorkingFlowEventType.EventSK_S23_OPRTORDER);
        }

        /// <summary>
        /// Unlike the S23 ICE query, this reply is passed to RspOperateS07TPOVOrder with a null id
        /// as an OprtQryICECombOrder operation, so the event carries success, sequence id and
        /// message but no S05CombOrderData.
        /// </summary>
        public void RspSK_S23_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // 查询TWAP订单
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.OprtQryICECombOrder, AppWorkingFlowEventType.EventSK_S23_OPRTORDER);
        }

        /// <summary>
        /// S23 TWAP run, forwarded as OprtRunICEOrder.
        /// </summary>
        public void RspSK_S23_RunTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtRunICEOrder, AppWorkingFlowEventType.EventSK_S23_OPRTORDER);
        }

        /// <summary>
        /// S23 TWAP stop, forwarded as OprtStopICEOrder.
        /// </summary>
        public void RspSK_S23_StopTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtStopICEOrder, AppWorkingFlowEventType.EventSK_S23_OPRTORDER);
        }

        /// <summary>
        /// S23 TWAP end, forwarded as OprtEndICEOrder.
        /// </summary>
        public void RspSK_S23_EndTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtEndICEOrder, AppWorkingFlowEventType.EventSK_S23_OPRTORDER);
        }

        public void RtnSK_S23_RTNTWAPOrderStatus(IntPtr para)
        {
            // 订单状态推送
            S223TWAPOrder? order = APIMarshalHelper.DePackageApiStruct<S223TWAPOrder>(para);

            // As in the other push handlers, a null unpack leaves d null and the event is still
            // published.
            S05CombOrderData d = null;
            if (order != null) d = new S05CombOrderData(order.Value);

            // S23 pushes use ManageSkS07Response while still carrying S05CombOrderData; only the
            // response class and event differ from the S22 path.
            ManageSkS07Response r = new ManageSkS07Response(AppWorkingFlowType.OprtQryICECombOrder);
            r.mOrderData = d;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventSK_S23_OPRTORDER, r);
        }


        #endregion

        #region TPOV

        /// <summary>
        /// S23 TPOV add-and-run reply, forwarded as OprtAddICEOrder on the S23 event.
        /// </summary>
        public void RspSK_S23_AddAndRunTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtAddICEOrder, AppWorkingFlowEventType.EventSK_S23_OPRTORDER);
        }

        /// <summary>
        /// S23 TPOV add reply, same operation type and event as add-and-run.
        /// </summary>
        public void RspSK_S23_AddTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtAddICEOrder, AppWorkingFlowEventType.EventSK_S23_OPRTORDER);
        }

        /// <summary>
        /// S23 TPOV update, forwarded as OprtUptICEOrder.
        /// </summary>
        public void RspSK_S23_UptTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtUptICEOrder, AppWorkingFlowEventType.EventSK_S23_OPRTORDER);
        }

        /// <summary>
        /// S23 TPOV delete, forwarded as OprtDelICEOrder.
        /// </summary>
        public void RspSK_S23_DelTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtDelICEOrder, AppWorkingFlowEventType.EventSK_S23_OPRTORDER);
        }

        /// <summary>
        /// Like the S23 TWAP query, this reply travels through RspOperateS07TPOVOrder with a null
        /// id and OprtQryICECombOrder, carrying no order data; order contents arrive through
        /// RtnSK_S23_RTNTPOVOrderStatus.
        /// </summary>
        public void RspSK_S23_QryTPOVOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // 查询TPOV订单
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.OprtQryICECombOrder, AppWorkingFlowEventType.EventSK_S23_OPRTORDER);
        }

        /// <summary>
        /// S23 TPOV run, forwarded as OprtRunICEOrder.
        /// </summary>
        public void RspSK_S23_RunTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtRunICEOrder, AppWorkingFlowEventType.EventSK_S23_OPRTORDER);
        }

        /// <summary>
        /// S23 TPOV stop, forwarded as OprtStopICEOrder.
        /// </summary>
        public void RspSK_S23_StopTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtStopICEOrder, AppWorkingFlowEventType.EventSK_S23_OPRTORDER);
        }

        /// <summary>
        /// S23 TPOV end, forwarded as OprtEndICEOrder.
        /// </summary>
        public void RspSK_S23_EndTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtEndICEOrder, AppWorkingFlowEventType.EventSK_S23_OPRTORDER);
        }

        /// <summary>
        /// S23 TPOV status push: reads the same S223TPOVOrder struct as the S22 TPOV push, but
        /// sends it as a ManageSkS07Response on the S23 event.
        /// </summary>
        public void RtnSK_S23_RTNTPOVOrderStatus(IntPtr para)
        {
            S223TPOVOrder? order = APIMarshalHelper.DePackageApiStruct<S223TPOVOrder>(para);

            S05CombOrderData d = null;
            if (order != null) d = new S05CombOrderData(order.Value);

            ManageSkS07Response r = new ManageSkS07Response(AppWorkingFlowType.OprtQryICECombOrder);
            r.mOrderData = d;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventSK_S23_OPRTORDER, r);
        }

        #endregion

        #region ICE

        /// <summary>
        /// S23 ICE add-and-run reply built inline as a ManageSkS07Response with OprtAddICEOrder,
        /// copying sequence id, success, message and id before sending.
        /// </summary>
        public void RspSK_S23_AddAndRunICEOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS07Response r = new ManageSkS07Response(AppWorkingFlowType.OprtAddICEOrder);
            r.OprtSequenceId = sequenceid;
            r.OprtSuccess = success;
            r.OprtErrMsg = msg;
            r.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventSK_S23_OPRTORDER, r);
        }
        
        /// <summary>
        /// Same body as the add-and-run reply, so both reach listeners as OprtAddICEOrder.
        /// </summary>
        public void RspSK_S23_AddICEOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS07Response r = new ManageSkS07Response(AppWorkingFlowType.OprtAddICEOrder);
            r.OprtSequenceId = sequenceid;
            r.OprtSuccess = success;
            r.OprtErrMsg = msg;
            r.Id = id;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventSK_S23_OPRTORDER, r);
        }

        /// <summary>
        /// S23 ICE update, forwarded as OprtUptICEOrder.
        /// </summary>
        public void RspSK_S23_UptICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtUptICEOrder, AppWorkingFlowEventType.EventSK_S23_OPRTORDER);
        }

        /// <summary>
        /// S23 ICE delete, forwarded as OprtDelICEOrder.
        /// </summary>
        public void RspSK_S23_DelICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtDelICEOrder, AppWorkingFlowEventType.EventSK_S23_OPRTORDER);
        }

        /// <summary>
        /// S23 ICE query reply: unlike the TWAP and TPOV queries in this group, it unpacks the
        /// block as S223StSTICEOrder and sends the wrapped order as OprtQryICECombOrder.
        /// </summary>
        public void RspSK_S23_QryICEOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            S223StSTICEOrder? order = APIMarshalHelper.DePackageApiStruct<S223StSTICEOrder>(comborder);

            S05CombOrderData d = null;
            if (order != null) d = new S05CombOrderData(order.Value);
            ManageSkS07Response r = new ManageSkS07Response(AppWorkingFlowType.OprtQryICECombOrder);
            r.mOrderData = d;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventSK_S23_OPRTORDER, r);
        }

        /// <summary>
        /// S23 ICE run, forwarded as OprtRunICEOrder.
        /// </summary>
        public void RspSK_S23_RunICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtRunICEOrder, AppWorkingFlowEventType.EventSK_S23_OPRTORDER);
        }

        /// <summary>
        /// S23 ICE stop, forwarded as OprtStopICEOrder.
        /// </summary>
        public void RspSK_S23_StopICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtStopICEOrder, AppWorkingFlowEventType.EventSK_S23_OPRTORDER);
        }

        /// <summary>
        /// S23 ICE end, forwarded as OprtEndICEOrder.
        /// </summary>
        public void RspSK_S23_EndICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtEndICEOrder, AppWorkingFlowEventType.EventSK_S23_OPRTORDER);
        }

        /// <summary>
        /// Status push for S23 ICE orders, converted like RspSK_S23_QryICEOrder so pushed and
        /// queried orders share one response shape.
        /// </summary>
        public void cbRtnSK_S23_RTNICEOrderStatus(IntPtr para)
        {
            S223StSTICEOrder? order = APIMarshalHelper.DePackageApiStruct<S223StSTICEOrder>(para);

            S05CombOrderData d = null;
            if (order != null) d = new S05CombOrderData(order.Value);

            ManageSkS07Response r = new ManageSkS07Response(AppWorkingFlowType.OprtQryICECombOrder);
            r.mOrderData = d;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventSK_S23_OPRTORDER, r);
        }

        #endregion

        #endregion


        #region S30组合单接口

        #region VWAP

        /// <summary>
        /// S30 VWAP add-and-run reply, built inline as a ManageSkS05Response with OprtAddVWAPOrder
        /// and published on the S22 event, so S30 listeners are the S22 listeners.
        /// </summary>
        public void RspSK_S30_AddAndRunVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response r = new ManageSkS05Response(AppWorkingFlowType.OprtAddVWAPOrder);
            r.OprtSequenceId = sequenceid;
            r.OprtSuccess = success;
            r.OprtErrMsg = msg;
            r.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventSK_S22_OPRTORDER, r);
        }

        /// <summary>
        /// S30 VWAP add reply, with the same body and event as add-and-run.
        /// </summary>
        public void RspSK_S30_AddVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response r = new ManageSkS05Response(AppWorkingFlowType.OprtAddVWAPOrder);
            r.OprtSequenceId = sequenceid;
            r.OprtSuccess = success;
            r.OprtErrMsg = msg;
            r.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventSK_S22_OPRTORDER, r);
        }
        
        /// <summary>
        /// S30 VWAP update, forwarded as OprtUptVWAPOrder on the S22 event.
        /// </summary>
        public void RspSK_S30_UptVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtUptVWAPOrder, AppWorkingFlowEventType.EventSK_S22_OPRTORDER);
        }

        /// <summary>
        /// S30 VWAP delete, forwarded as OprtDelVWAPOrder on the S22 event.
        /// </summary>
        public void RspSK_S30_DelVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtDelVWAPOrder, AppWorkingFlowEventType.EventSK_S22_OPRTORDER);
        }

        public void RspSK_S30_QryVWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // 查询vwap订单
            S3031VWAPOrder? order = APIMarshalHelper.DePackageApiStruct<S3031VWAPOrder>(comborder);

            // The S3031VWAPOrder value is wrapped in the same S05CombOrderData class as the S22
            // structs, so listeners handle S30 and S22 query results alike.
            S05CombOrderData d = null;
            if (order != null) d = new S05CombOrderData(order.Value);
            ManageSkS05Response r = new ManageSkS05Response(AppWorkingFlowType.OprtQryVWAPCombOrder);
            r.mOrderData = d;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventSK_S22_OPRTORDER, r);
        }

        /// <summary>
        /// S30 VWAP run, forwarded as OprtRunVWAPOrder on the S22 event.
        /// </summary>
        public void RspSK_S30_RunVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtRunVWAPOrder, AppWorkingFlowEventType.EventSK_S22_OPRTORDER);
        }

        /// <summary>
        /// S30 VWAP stop, forwarded as OprtStopVWAPOrder.
        /// </summary>
        public void RspSK_S30_StopVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtStopVWAPOrder, AppWorkingFlowEventType.EventSK_S22_OPRTORDER);
        }

        /// <summary>
        /// S30 VWAP end, forwarded as OprtEndVWAPOrder.
        /// </summary>
        public void RspSK_S30_EndVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtEndVWAPOrder, AppWorkingFlowEventType.EventSK_S22_OPRTORDER);
        }

        public void RtnSK_S30_RTNVWAPOrderStatus(IntPtr para)
        {
            // 订单状态推送
            S3031VWAPOrder? order = APIMarshalHelper.DePackageApiStruct<S3031VWAPOrder>(para);

            // A null unpack leaves d null, and the OprtQryVWAPCombOrder response is still
            // published with no order data.
            S05CombOrderData d = null;
            if (order != null) d = new S05CombOrderData(order.Value);

            ManageSkS05Response r = new ManageSkS05Response(AppWorkingFlowType.OprtQryVWAPCombOrder);
            r.mOrderData = d;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventSK_S22_OPRTORDER, r);
        }

        #endregion

        #endregion

        #region S31组合单接口

        #region VWAP

        /// <summary>
        /// VWAP add-and-run reply built inline as a ManageSkS07Response with OprtAddICEOrder on the
        /// S23 event, matching the S23 ICE add replies field for field.
        /// </summary>
        public void RspSK_S23_AddAndRunVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS07Response r = new ManageSkS07Response(AppWorkingFlowType.OprtAddICEOrder);
            r.OprtSequenceId = sequenceid;
            r.OprtSuccess = success;
            r.OprtErrMsg = msg;
            r.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventSK_S23_OPRTORDER, r);
        }

        /// <summary>
        /// VWAP add reply, with the same body, operation type and event as the add-and-run reply
        /// above.
        /// </summary>
        public void RspSK_S23_AddVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS07Response r = new ManageSkS07Response(AppWorkingFlowType.OprtAddICEOrder);
            r.OprtSequenceId = sequenceid;
            r.OprtSuccess = success;
            r.OprtErrMsg = msg;
            r.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventSK_S23_OPRTORDER, r);
        }

        /// <summary>
        /// VWAP update, forwarded as OprtUptICEOrder on the S23 event.
        /// </summary>
        public void RspSK_S23_UptVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtUptICEOrder, AppWorkingFlowEventType.EventSK_S23_OPRTORDER);
        }

        /// <summary>
        /// VWAP delete, forwarded as OprtDelICEOrder on the S23 event.
        /// </summary>
        public void RspSK_S23_DelVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtDelICEOrder, AppWorkingFlowEventType.EventSK_S23_OPRTORDER);
        }

        /// <summary>
        /// Query reply passed to RspOperateS07TPOVOrder with a null id as OprtQryICECombOrder, so
        /// it carries status fields but no order data.
        /// </summary>
        public void RspSK_S23_QryVWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // 查询vwap订单
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.OprtQryICECombOrder, AppWorkingFlowEventType.EventSK_S23_OPRTORDER);
        }

        /// <summary>
        /// VWAP run, forwarded as OprtRunICEOrder.
        /// </summary>
        public void RspSK_S23_RunVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtRunICEOrder, AppWorkingFlowEventType.EventSK_S23_OPRTORDER);
        }

        /// <summary>
        /// VWAP stop, forwarded as OprtStopICEOrder.
        /// </summary>
        public void RspSK_S23_StopVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtStopICEOrder, AppWorkingFlowEventType.EventSK_S23_OPRTORDER);
        }

        /// <summary>
        /// VWAP end, forwarded as OprtEndICEOrder.
        /// </summary>
        public void RspSK_S23_EndVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtEndICEOrder, AppWorkingFlowEventType.EventSK_S23_OPRTORDER);
        }

        /// <summary>
        /// VWAP status push: the block is read as S223VWAPOrder, wrapped in S05CombOrderData and
        /// sent as an OprtQryICECombOrder ManageSkS07Response on the S23 event.
        /// </summary>
        public void RtnSK_S23_RTNVWAPOrderStatus(IntPtr para)
        {
            // 订单状态推送
            S223VWAPOrder? order = APIMarshalHelper.DePackageApiStruct<S223VWAPOrder>(para);

            S05CombOrderData d = null;
            if (order != null) d = new S05CombOrderData(order.Value);

            ManageSkS07Response r = new ManageSkS07Response(AppWorkingFlowType.OprtQryICECombOrder);
            r.mOrderData = d;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventSK_S23_OPRTORDER, r);
        }
        #endregion

        #region 20150615 添加31

        /// <summary>
        /// S31 VWAP add-and-run reply, built inline with the same response class, operation type
        /// and event as the S23 add replies.
        /// </summary>
        public void RspSK_S31_AddAndRunVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS07Response r = new ManageSkS07Response(AppWorkingFlowType.OprtAddICEOrder);
            r.OprtSequenceId = sequenceid;
            r.OprtSuccess = success;
            r.OprtErrMsg = msg;
            r.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventSK_S23_OPRTORDER, r);
        }

        /// <summary>
        /// S31 VWAP add reply, with the same body as the S31 add-and-run reply.
        /// </summary>
        public void RspSK_S31_AddVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS07Response r = new ManageSkS07Response(AppWorkingFlowType.OprtAddICEOrder);
            r.OprtSequenceId = sequenceid;
            r.OprtSuccess = success;
            r.OprtErrMsg = msg;
            r.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventSK_S23_OPRTORDER, r);
        }

        /// <summary>
        /// S31 VWAP update, forwarded through RspOperateS07TPOVOrder as OprtUptICEOrder on the S23
        /// event.
        /// </summary>
        public void RspSK_S31_UptVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtUptICEOrder, AppWorkingFlowEventType.EventSK_S23_OPRTORDER);
        }

        #endregion

        #endregion
    }
}
