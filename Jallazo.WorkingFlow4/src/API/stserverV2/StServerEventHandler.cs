/*
 * Turns server callbacks for algorithmic orders and grid trades into response objects and
 * publishes them through AppProxyHandler.Instance.SendEvent. There are two kinds of callback.
 * Operation replies carry an id, a success flag, a sequence id and a message; most are passed to
 * the shared RspOperateS07TPOVOrder with a flow type and event channel chosen per family and
 * operation. Status pushes carry an IntPtr, which is unpacked with
 * APIMarshalHelper.DePackageApiStruct, wrapped in an order or grid record and sent as a
 * notification. S13 and S17 publish on StStrategy, S14 on ComAlgorithm, S15 on GridTrade and S16
 * on StockAgent, and none of these handlers reads or writes a field.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using System;

namespace Jallazo.WorkingFlow4.API.stserverV2
{
    partial class StServerEventHandler
    {
        /// <summary>
        /// Status push for S13 TWAP orders. It unpacks an S134TWAPOrder from the pointer, wraps it
        /// in S05CombOrderData and sends a ManageSkS05Response typed S05_StockAgentSK_RTN on the
        /// StStrategy channel. The S13 TPOV, VWAP and ICE status handlers below follow the same
        /// three steps and differ only in the struct they unpack.
        /// </summary>
        public void RtnSK_S13_RTNTWAPOrderStatus(IntPtr para)
        {
            // The result exposes HasValue and Value, so unpacking may yield no struct. In that
            // case orderdata stays null and the if block below is skipped.
            var st = APIMarshalHelper.DePackageApiStruct<S134TWAPOrder>(para);
            S05CombOrderData orderdata = null;
            if (st.HasValue)
            {
                orderdata = new S05CombOrderData(st.Value);
            }
            // The notification is built and sent whether or not a struct was unpacked. A
            // subscriber on StStrategy must therefore accept an S05_StockAgentSK_RTN event whose
            // mOrderData is null.
            var notify = new ManageSkS05Response(AppWorkingFlowType.S05_StockAgentSK_RTN);
            notify.mOrderData = orderdata;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StStrategy, notify);
        }
        /// <summary>
        /// The S13 Add reply is built inline instead of through RspOperateS07TPOVOrder. The
        /// sequence id, success flag and message are copied onto a ManageSkS05Response typed
        /// S05_StockAgentSK_Add, which is sent on StStrategy. The S13 VWAP and ICE Add replies, and
        /// the S14 ICE and VWAP Add replies, use the same inline pattern.
        /// </summary>
        public void RspSK_S13_AddTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            var response = new ManageSkS05Response(AppWorkingFlowType.S05_StockAgentSK_Add);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StStrategy, response);
        }
        /// <summary>
        /// Update reply, forwarded to the shared helper with S05_StockAgentSK_UPT and StStrategy.
        /// The Del, Run, Stop and End handlers that follow differ only in the flow type passed:
        /// DEL, RUN, STOP or END.
        /// </summary>
        public void RspSK_S13_UptTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S05_StockAgentSK_UPT, AppWorkingFlowEventType.StStrategy);
        }
        public void RspSK_S13_DelTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S05_StockAgentSK_DEL, AppWorkingFlowEventType.StStrategy);
        }
        /// <summary>
        /// Query reply. It passes null in place of an id and reports under S05_StockAgentSK_RTN,
        /// the same flow type the S13 status pushes use. On StStrategy, S13 query replies and S13
        /// status notifications therefore share one flow type.
        /// </summary>
        public void RspSK_S13_QryTPOVOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.S05_StockAgentSK_RTN, AppWorkingFlowEventType.StStrategy);
        }
        public void RspSK_S13_RunTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S05_StockAgentSK_RUN, AppWorkingFlowEventType.StStrategy);
        }
        public void RspSK_S13_StopTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S05_StockAgentSK_STOP, AppWorkingFlowEventType.StStrategy);
        }
        public void RspSK_S13_EndTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S05_StockAgentSK_END, AppWorkingFlowEventType.StStrategy);
        }
        /// <summary>
        /// Status push for S13 TPOV orders. It goes through the same unpack, wrap and send steps as
        /// the TWAP handler, but reads an S134TPOVOrder.
        /// </summary>
        public void RtnSK_S13_RTNTPOVOrderStatus(IntPtr para)
        {
            // S05CombOrderData is built directly from each of the struct types unpacked in this
            // class except stGridTrade. These are S134TWAPOrder, S134TPOVOrder, S134VWAPOrder,
            // S134StSTICEOrder and S178TWAPOrder, so one payload class covers all of these order
            // families.
            var st = APIMarshalHelper.DePackageApiStruct<S134TPOVOrder>(para);
            S05CombOrderData orderdata = null;
            if (st.HasValue)
            {
                orderdata = new S05CombOrderData(st.Value);
            }
            var notify = new ManageSkS05Response(AppWorkingFlowType.S05_StockAgentSK_RTN);
            notify.mOrderData = orderdata;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StStrategy, notify);
        }
        /// <summary>
        /// The S13 VWAP Add reply is built inline with the same fields, flow type
        /// S05_StockAgentSK_Add and channel as the TPOV Add reply. Subscribers cannot tell the two
        /// apart by flow type.
        /// </summary>
        public void RspSK_S13_AddVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            var response = new ManageSkS05Response(AppWorkingFlowType.S05_StockAgentSK_Add);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StStrategy, response);
        }
        public void RspSK_S13_UptVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S05_StockAgentSK_UPT, AppWorkingFlowEventType.StStrategy);
        }
        public void RspSK_S13_DelVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S05_StockAgentSK_DEL, AppWorkingFlowEventType.StStrategy);
        }
        /// <summary>
        /// The S13 VWAP query reply, like the TPOV one, forwards a null id under
        /// S05_StockAgentSK_RTN on StStrategy.
        /// </summary>
        public void RspSK_S13_QryVWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.S05_StockAgentSK_RTN, AppWorkingFlowEventType.StStrategy);
        }
        public void RspSK_S13_RunVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S05_StockAgentSK_RUN, AppWorkingFlowEventType.StStrategy);
        }
        public void RspSK_S13_StopVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S05_StockAgentSK_STOP, AppWorkingFlowEventType.StStrategy);
        }
        public void RspSK_S13_EndVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S05_StockAgentSK_END, AppWorkingFlowEventType.StStrategy);
        }
        /// <summary>
        /// Status push for S13 VWAP orders. It unpacks an S134VWAPOrder and sends it as
        /// S05_StockAgentSK_RTN on StStrategy, with a null mOrderData when nothing is unpacked.
        /// </summary>
        public void RtnSK_S13_RTNVWAPOrderStatus(IntPtr para)
        {
            var st = APIMarshalHelper.DePackageApiStruct<S134VWAPOrder>(para);
            S05CombOrderData orderdata = null;
            if (st.HasValue)
            {
                orderdata = new S05CombOrderData(st.Value);
            }
            var notify = new ManageSkS05Response(AppWorkingFlowType.S05_StockAgentSK_RTN);
            notify.mOrderData = orderdata;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StStrategy, notify);
        }
        /// <summary>
        /// The S13 ICE Add reply is built inline like the TPOV and VWAP Add replies. The three
        /// algorithms share S05_StockAgentSK_Add on StStrategy.
        /// </summary>
        public void RspSK_S13_AddICEOrder(string id, bool success, int sequenceid, string msg)
        {
            var response = new ManageSkS05Response(AppWorkingFlowType.S05_StockAgentSK_Add);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StStrategy, response);
        }
        public void RspSK_S13_UptICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S05_StockAgentSK_UPT, AppWorkingFlowEventType.StStrategy);
        }
        public void RspSK_S13_DelICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S05_StockAgentSK_DEL, AppWorkingFlowEventType.StStrategy);
        }
        /// <summary>
        /// The S13 ICE query reply forwards a null id with S05_StockAgentSK_RTN, matching the other
        /// S13 query replies.
        /// </summary>
        public void RspSK_S13_QryICEOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.S05_StockAgentSK_RTN, AppWorkingFlowEventType.StStrategy);
        }
        public void RspSK_S13_RunICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S05_StockAgentSK_RUN, AppWorkingFlowEventType.StStrategy);
        }
        public void RspSK_S13_StopICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S05_StockAgentSK_STOP, AppWorkingFlowEventType.StStrategy);
        }
        public void RspSK_S13_EndICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S05_StockAgentSK_END, AppWorkingFlowEventType.StStrategy);
        }
        /// <summary>
        /// Status push for S13 ICE orders. It unpacks an S134StSTICEOrder and otherwise follows the
        /// same steps and event type as the TWAP, TPOV and VWAP status handlers above.
        /// </summary>
        public void cbRtnSK_S13_RTNICEOrderStatus(IntPtr para)
        {
            var st = APIMarshalHelper.DePackageApiStruct<S134StSTICEOrder>(para);
            S05CombOrderData orderdata = null;
            if (st.HasValue)
            {
                orderdata = new S05CombOrderData(st.Value);
            }
            var notify = new ManageSkS05Response(AppWorkingFlowType.S05_StockAgentSK_RTN);
            notify.mOrderData = orderdata;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StStrategy, notify);
        }

        /// <summary>
        /// The S14 family starts here. Its replies use S07_ComAlgorithmSK_* flow types on the
        /// ComAlgorithm channel. Unlike S13, the TWAP and TPOV Add replies go through
        /// RspOperateS07TPOVOrder rather than being built inline.
        /// </summary>
        public void RspSK_S14_AddTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07_ComAlgorithmSK_Add, AppWorkingFlowEventType.ComAlgorithm);
        }
        public void RspSK_S14_UptTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07_ComAlgorithmSK_UPT, AppWorkingFlowEventType.ComAlgorithm);
        }
        public void RspSK_S14_DelTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07_ComAlgorithmSK_DEL, AppWorkingFlowEventType.ComAlgorithm);
        }
        /// <summary>
        /// The S14 query reply passes a null id and uses S07_ComAlgorithmSK_RTN2, the same flow
        /// type the S14 status pushes are sent with.
        /// </summary>
        public void RspSK_S14_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.S07_ComAlgorithmSK_RTN2, AppWorkingFlowEventType.ComAlgorithm);
        }
        public void RspSK_S14_RunTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07_ComAlgorithmSK_RUN, AppWorkingFlowEventType.ComAlgorithm);
        }
        public void RspSK_S14_StopTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07_ComAlgorithmSK_STOP, AppWorkingFlowEventType.ComAlgorithm);
        }
        public void RspSK_S14_EndTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07_ComAlgorithmSK_END, AppWorkingFlowEventType.ComAlgorithm);
        }
        /// <summary>
        /// Status push for S14 TWAP orders. It unpacks the same S134TWAPOrder struct as the S13
        /// handler and wraps it in the same S05CombOrderData. Only the response class
        /// (ManageSkS07Response), the flow type (S07_ComAlgorithmSK_RTN2) and the channel
        /// (ComAlgorithm) differ.
        /// </summary>
        public void RtnSK_S14_RTNTWAPOrderStatus(IntPtr para)
        {
            var st = APIMarshalHelper.DePackageApiStruct<S134TWAPOrder>(para);
            S05CombOrderData orderdata = null;
            if (st.HasValue)
            {
                orderdata = new S05CombOrderData(st.Value);
            }
            // ManageSkS07Response also has an mOrderData member, which here holds an
            // S05CombOrderData. The value is null when the pointer yielded no struct, and the
            // event is still sent.
            var notify = new ManageSkS07Response(AppWorkingFlowType.S07_ComAlgorithmSK_RTN2);
            notify.mOrderData = orderdata;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ComAlgorithm, notify);
        }

        /// <summary>
        /// S14 TPOV replies use the same flow types and channel as the S14 TWAP replies. The flow
        /// type alone does not show which algorithm a reply belongs to.
        /// </summary>
        public void RspSK_S14_AddTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07_ComAlgorithmSK_Add, AppWorkingFlowEventType.ComAlgorithm);
        }
        public void RspSK_S14_UptTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07_ComAlgorithmSK_UPT, AppWorkingFlowEventType.ComAlgorithm);
        }
        public void RspSK_S14_DelTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07_ComAlgorithmSK_DEL, AppWorkingFlowEventType.ComAlgorithm);
        }
        public void RspSK_S14_QryTPOVOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.S07_ComAlgorithmSK_RTN2, AppWorkingFlowEventType.ComAlgorithm);
        }
        public void RspSK_S14_RunTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07_ComAlgorithmSK_RUN, AppWorkingFlowEventType.ComAlgorithm);
        }
        public void RspSK_S14_StopTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07_ComAlgorithmSK_STOP, AppWorkingFlowEventType.ComAlgorithm);
        }
        public void RspSK_S14_EndTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07_ComAlgorithmSK_END, AppWorkingFlowEventType.ComAlgorithm);
        }
        /// <summary>
        /// Status push for S14 TPOV orders. It unpacks an S134TPOVOrder and sends it as
        /// S07_ComAlgorithmSK_RTN2 on ComAlgorithm.
        /// </summary>
        public void RtnSK_S14_RTNTPOVOrderStatus(IntPtr para)
        {
            var st = APIMarshalHelper.DePackageApiStruct<S134TPOVOrder>(para);
            S05CombOrderData orderdata = null;
            if (st.HasValue)
            {
                orderdata = new S05CombOrderData(st.Value);
            }
            var notify = new ManageSkS07Response(AppWorkingFlowType.S07_ComAlgorithmSK_RTN2);
            notify.mOrderData = orderdata;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ComAlgorithm, notify);
        }

        /// <summary>
        /// The S14 ICE Add reply is built inline as a ManageSkS07Response carrying the sequence id,
        /// success flag and message. The S14 TWAP and TPOV Add replies go through the shared helper
        /// instead, yet all three use S07_ComAlgorithmSK_Add on ComAlgorithm.
        /// </summary>
        public void RspSK_S14_AddICEOrder(string id, bool success, int sequenceid, string msg)
        {
            var response = new ManageSkS07Response(AppWorkingFlowType.S07_ComAlgorithmSK_Add);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ComAlgorithm, response);
        }
        public void RspSK_S14_UptICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07_ComAlgorithmSK_UPT, AppWorkingFlowEventType.ComAlgorithm);
        }
        public void RspSK_S14_DelICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07_ComAlgorithmSK_DEL, AppWorkingFlowEventType.ComAlgorithm);
        }
        /// <summary>
        /// The S14 ICE query reply forwards a null id under S07_ComAlgorithmSK_RTN2, like the S14
        /// TWAP and TPOV queries.
        /// </summary>
        public void RspSK_S14_QryICEOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.S07_ComAlgorithmSK_RTN2, AppWorkingFlowEventType.ComAlgorithm);
        }
        public void RspSK_S14_RunICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07_ComAlgorithmSK_RUN, AppWorkingFlowEventType.ComAlgorithm);
        }
        public void RspSK_S14_StopICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07_ComAlgorithmSK_STOP, AppWorkingFlowEventType.ComAlgorithm);
        }
        public void RspSK_S14_EndICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07_ComAlgorithmSK_END, AppWorkingFlowEventType.ComAlgorithm);
        }
        /// <summary>
        /// Status push for S14 ICE orders. It unpacks an S134StSTICEOrder and sends it in a
        /// ManageSkS07Response typed S07_ComAlgorithmSK_RTN2, the same event shape as the other S14
        /// status pushes.
        /// </summary>
        public void cbRtnSK_S14_RTNICEOrderStatus(IntPtr para)
        {
            var st = APIMarshalHelper.DePackageApiStruct<S134StSTICEOrder>(para);
            S05CombOrderData orderdata = null;
            if (st.HasValue)
            {
                orderdata = new S05CombOrderData(st.Value);
            }
            var notify = new ManageSkS07Response(AppWorkingFlowType.S07_ComAlgorithmSK_RTN2);
            notify.mOrderData = orderdata;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ComAlgorithm, notify);
        }
        /// <summary>
        /// The S14 VWAP Add reply is built inline like the S14 ICE Add reply, so the
        /// ManageSkS07Response fields set match those of the ICE reply.
        /// </summary>
        public void RspSK_S14_AddVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            var response = new ManageSkS07Response(AppWorkingFlowType.S07_ComAlgorithmSK_Add);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ComAlgorithm, response);
        }
        public void RspSK_S14_UptVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07_ComAlgorithmSK_UPT, AppWorkingFlowEventType.ComAlgorithm);
        }
        public void RspSK_S14_DelVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07_ComAlgorithmSK_DEL, AppWorkingFlowEventType.ComAlgorithm);
        }
        public void RspSK_S14_QryVWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.S07_ComAlgorithmSK_RTN2, AppWorkingFlowEventType.ComAlgorithm);
        }
        public void RspSK_S14_RunVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07_ComAlgorithmSK_RUN, AppWorkingFlowEventType.ComAlgorithm);
        }
        public void RspSK_S14_StopVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07_ComAlgorithmSK_STOP, AppWorkingFlowEventType.ComAlgorithm);
        }
        public void RspSK_S14_EndVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07_ComAlgorithmSK_END, AppWorkingFlowEventType.ComAlgorithm);
        }
        /// <summary>
        /// Status push for S14 VWAP orders. It unpacks an S134VWAPOrder and sends it as
        /// S07_ComAlgorithmSK_RTN2 on ComAlgorithm, with mOrderData left null when nothing is
        /// unpacked.
        /// </summary>
        public void RtnSK_S14_RTNVWAPOrderStatus(IntPtr para)
        {
            var st = APIMarshalHelper.DePackageApiStruct<S134VWAPOrder>(para);
            S05CombOrderData orderdata = null;
            if (st.HasValue)
            {
                orderdata = new S05CombOrderData(st.Value);
            }
            var notify = new ManageSkS07Response(AppWorkingFlowType.S07_ComAlgorithmSK_RTN2);
            notify.mOrderData = orderdata;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ComAlgorithm, notify);
        }

        /// <summary>
        /// The S15 grid trade replies go to the GridTrade channel. The AddAndRunGridTrade and
        /// AddGridTrade replies are both reported as S15_GridTradeSK_Add, so the flow type alone
        /// does not show whether a run was requested.
        /// </summary>
        public void RspSK_S15_AddAndRunGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S15_GridTradeSK_Add, AppWorkingFlowEventType.GridTrade);
        }
        public void RspSK_S15_AddGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S15_GridTradeSK_Add, AppWorkingFlowEventType.GridTrade);
        }
        /// <summary>
        /// The S15 update, delete, run, stop and end replies each pass their own S15_GridTradeSK_*
        /// flow type to the shared helper on GridTrade.
        /// </summary>
        public void RspSK_S15_UptGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S15_GridTradeSK_UPT, AppWorkingFlowEventType.GridTrade);
        }
        public void RspSK_S15_DelGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S15_GridTradeSK_DEL, AppWorkingFlowEventType.GridTrade);
        }
        /// <summary>
        /// The S15 query reply passes a null id with S15_GridTradeSK_RTN2, the flow type also used
        /// by the S15 status push below.
        /// </summary>
        public void RspSK_S15_QryGridTrade(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.S15_GridTradeSK_RTN2, AppWorkingFlowEventType.GridTrade);
        }
        public void RspSK_S15_RunGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S15_GridTradeSK_RUN, AppWorkingFlowEventType.GridTrade);
        }
        public void RspSK_S15_StopGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S15_GridTradeSK_STOP, AppWorkingFlowEventType.GridTrade);
        }
        public void RspSK_S15_EndGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S15_GridTradeSK_END, AppWorkingFlowEventType.GridTrade);
        }
        /// <summary>
        /// Grid status is converted to BelsaRioRecordData, not S05CombOrderData, and sent in
        /// ManageSkS15Response. Subscribers on this channel get a different payload class from the
        /// order families.
        /// </summary>
        public void RtnSK_S15_RTNGridTradeStatus(IntPtr para)
        {
            // Grid status arrives as an stGridTrade struct. When nothing is unpacked, orderdata
            // stays null and the ManageSkS15Response is still sent with a null mOrderData.
            var st = APIMarshalHelper.DePackageApiStruct<stGridTrade>(para);
            BelsaRioRecordData orderdata = null;
            if (st.HasValue)
            {
                orderdata = new BelsaRioRecordData(st.Value);
            }
            var notify = new ManageSkS15Response(AppWorkingFlowType.S15_GridTradeSK_RTN2);
            notify.mOrderData = orderdata;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.GridTrade, notify);
        }

        /// <summary>
        /// The S16 callbacks mirror the S15 grid trade replies, but report with S16_StockAgentSK_*
        /// flow types on the StockAgent channel. AddAndRun and Add again share the Add flow type.
        /// </summary>
        public void RspSK_S16_AddAndRunGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S16_StockAgentSK_Add, AppWorkingFlowEventType.StockAgent);
        }
        public void RspSK_S16_AddGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S16_StockAgentSK_Add, AppWorkingFlowEventType.StockAgent);
        }
        public void RspSK_S16_UptGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S16_StockAgentSK_UPT, AppWorkingFlowEventType.StockAgent);
        }
        public void RspSK_S16_DelGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S16_StockAgentSK_DEL, AppWorkingFlowEventType.StockAgent);
        }
        /// <summary>
        /// The S16 query reply passes a null id under S16_StockAgentSK_RTN2, matching the S16
        /// status push.
        /// </summary>
        public void RspSK_S16_QryGridTrade(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.S16_StockAgentSK_RTN2, AppWorkingFlowEventType.StockAgent);
        }
        public void RspSK_S16_RunGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S16_StockAgentSK_RUN, AppWorkingFlowEventType.StockAgent);
        }
        public void RspSK_S16_StopGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S16_StockAgentSK_STOP, AppWorkingFlowEventType.StockAgent);
        }
        public void RspSK_S16_EndGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S16_StockAgentSK_END, AppWorkingFlowEventType.StockAgent);
        }
        /// <summary>
        /// Status push for S16 grid trades. It unpacks the same stGridTrade struct into the same
        /// BelsaRioRecordData as S15, but sends a ManageSkS16Response typed S16_StockAgentSK_RTN2
        /// on StockAgent. A null payload is still sent when nothing is unpacked.
        /// </summary>
        public void RtnSK_S16_RTNGridTradeStatus(IntPtr para)
        {
            var st = APIMarshalHelper.DePackageApiStruct<stGridTrade>(para);
            BelsaRioRecordData orderdata = null;
            if (st.HasValue)
            {
                orderdata = new BelsaRioRecordData(st.Value);
            }
            var notify = new ManageSkS16Response(AppWorkingFlowType.S16_StockAgentSK_RTN2);
            notify.mOrderData = orderdata;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StockAgent, notify);
        }


        /// <summary>
        /// The S17 TWAP replies go through the shared helper with S17_StStrategySK_* flow types on
        /// StStrategy. S13 uses the same channel, so only the flow type separates S17 events from
        /// S13 events there.
        /// </summary>
        public void RspSK_S17_AddTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S17_StStrategySK_Add, AppWorkingFlowEventType.StStrategy);
        }
        public void RspSK_S17_UptTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S17_StStrategySK_UPT, AppWorkingFlowEventType.StStrategy);
        }
        public void RspSK_S17_DelTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S17_StStrategySK_DEL, AppWorkingFlowEventType.StStrategy);
        }
        /// <summary>
        /// The S17 query reply passes a null id with S17_StStrategySK_RTN2, the flow type the S17
        /// status push also uses.
        /// </summary>
        public void RspSK_S17_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.S17_StStrategySK_RTN2, AppWorkingFlowEventType.StStrategy);
        }
        public void RspSK_S17_RunTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S17_StStrategySK_RUN, AppWorkingFlowEventType.StStrategy);
        }
        public void RspSK_S17_StopTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S17_StStrategySK_STOP, AppWorkingFlowEventType.StStrategy);
        }
        public void RspSK_S17_EndTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S17_StStrategySK_END, AppWorkingFlowEventType.StStrategy);
        }
        /// <summary>
        /// Status push for S17 TWAP orders. It unpacks an S178TWAPOrder rather than the
        /// S134TWAPOrder used by S13 and S14. It still wraps the struct in S05CombOrderData and a
        /// ManageSkS05Response, sent on StStrategy.
        /// </summary>
        public void RtnSK_S17_RTNTWAPOrderStatus(IntPtr para)
        {
            var st = APIMarshalHelper.DePackageApiStruct<S178TWAPOrder>(para);
            S05CombOrderData orderdata = null;
            if (st.HasValue)
            {
                orderdata = new S05CombOrderData(st.Value);
            }
            // The response class matches the S13 status pushes, but the flow type is
            // S17_StStrategySK_RTN2 rather than S05_StockAgentSK_RTN. Subscribers on StStrategy
            // can use that flow type to tell S17 notifications from S13 ones.
            var notify = new ManageSkS05Response(AppWorkingFlowType.S17_StStrategySK_RTN2);
            notify.mOrderData = orderdata;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StStrategy, notify);
        }
        /// <summary>
        /// The S17 VWAP Add reply goes through the shared helper with S17_StStrategySK_Add, where
        /// the S13 VWAP Add reply is built inline. It reports under the same flow type as the S17
        /// TWAP Add reply.
        /// </summary>
        public void RspSK_S17_AddVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S17_StStrategySK_Add, AppWorkingFlowEventType.StStrategy);
        }
    }
}
