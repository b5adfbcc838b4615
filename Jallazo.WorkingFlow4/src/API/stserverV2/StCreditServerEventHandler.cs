/*
 * Turns callbacks from the credit server API into application events. Each handler packs its
 * arguments into a Manage…Response and raises it through AppProxyHandler.Instance.SendEvent.
 * Operation replies (Rsp…) carry an id, a success flag, a sequence id and a message; most hand
 * these, with a flow type and an event type, to RspOperateS07TPOVOrder, and a few Add replies
 * build the response themselves. Status pushes (Rtn… and cb…) read a struct behind a pointer with
 * APIMarshalHelper.DePackageApiStruct, convert it to S05CombOrderData or BelsaRioRecordData, and
 * send it as mOrderData. The region picks the routing: S13 and S17 raise the S05 event, S14 the
 * S07 event, S15 the S11 event and S16 the S12 event. None of these handlers reads or writes class
 * fields, so they do not depend on the order in which callbacks arrive.
 */
using System;

using Jallazo.Common;
using Jallazo.Cache; 
using Jallazo.Common.RequestResponse;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;

namespace Jallazo.WorkingFlow4.API.stserverV2
{ 
    partial class StCreditServerEventHandler
    {
        #region S13 组合算法回调

        /// <summary>
        /// Handles the S13 TWAP status push. It is raised on the S05 event with S05MANAGESADDRTN,
        /// the same flow type the S13 TPOV, VWAP and ICE status handlers use, so the flow type
        /// alone does not tell a listener which algorithm the status belongs to.
        /// </summary>
        public void RtnSK_S13_RTNTWAPOrderStatus(IntPtr para)
        {
            // DePackageApiStruct returns a nullable struct. A missing value is not treated as an
            // error here: the handler goes on and sends a response whose mOrderData stays null.
            S134TWAPOrder? tmpOrder = APIMarshalHelper.DePackageApiStruct<S134TWAPOrder>(para);
            // Starting at null keeps the event flowing even when unpacking yields nothing, so
            // every listener must check mOrderData before using it.
            S05CombOrderData cmtBody = null;
            if (tmpOrder.HasValue)
            {
                // S05CombOrderData has a constructor for each algorithm struct used in this file
                // (S134 TWAP, TPOV, VWAP and ICE, plus S178TWAPOrder). Through these, every S13,
                // S14 and S17 status push ends up in one shared order-data type.
                cmtBody = new S05CombOrderData(tmpOrder.Value);
            }

            // S05MANAGESADDRTN marks this as a status push rather than an operation reply.
            // OprtSequenceId, OprtSuccess and OprtErrMsg keep whatever values the
            // ManageSkS05Response constructor gives them.
            ManageSkS05Response response = new ManageSkS05Response(AppWorkingFlowType.S05MANAGESADDRTN);
            response.mOrderData = cmtBody;

            // Every S13 handler, whether reply or push, raises this same event, so listeners have
            // to branch on the flow type inside the response.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS05BackResponse, response);
        }

        /// <summary>
        /// Add reply for an S13 TPOV order. Unlike the Upt/Del/Qry/Run/Stop/End replies, it fills a
        /// ManageSkS05Response itself instead of calling RspOperateS07TPOVOrder. Only the sequence
        /// id, success flag and message are copied; the id argument is not placed on the response,
        /// so listeners match the reply through OprtSequenceId.
        /// </summary>
        public void RspSK_S13_AddTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response response = new ManageSkS05Response(AppWorkingFlowType.S05MANAGESADD);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            // On success the message is still copied as is, so OprtErrMsg may hold non-error text
            // or be empty; read OprtSuccess first.
            response.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS05BackResponse, response);
        }

        /// <summary>
        /// Update reply: passes id, outcome, sequence id and message to RspOperateS07TPOVOrder,
        /// tagged S05MANAGESUPDATE for the S05 event. Despite the S07 in its name, the helper also
        /// serves the S05, S11, S12 and T04 handlers in this file, and the flow type and event
        /// passed in decide where each reply goes.
        /// </summary>
        public void RspSK_S13_UptTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S05MANAGESUPDATE, AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS05BackResponse);
        }

        /// <summary>
        /// Delete reply, routed like the update reply but tagged S05MANAGESDEL.
        /// </summary>
        public void RspSK_S13_DelTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S05MANAGESDEL, AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS05BackResponse);
        }

        /// <summary>
        /// Query reply. The comborder pointer and the last flag are never read, and null takes the
        /// place of an order id. Only the outcome, sequence id and message reach listeners, and
        /// every call raises its own event whatever last says.
        /// </summary>
        public void RspSK_S13_QryTPOVOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.S05MANAGESQRY, AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS05BackResponse);
        }

        /// <summary>
        /// Run reply, tagged S05MANAGESRUN.
        /// </summary>
        public void RspSK_S13_RunTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S05MANAGESRUN, AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS05BackResponse);
        }

        /// <summary>
        /// Stop reply, tagged S05MANAGESSTOP. It is kept distinct from End so listeners can tell a
        /// paused order from a finished one by flow type.
        /// </summary>
        public void RspSK_S13_StopTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S05MANAGESSTOP, AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS05BackResponse);
        }

        /// <summary>
        /// End reply, tagged S05MANAGESEND.
        /// </summary>
        public void RspSK_S13_EndTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S05MANAGESEND, AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS05BackResponse);
        }



        /// <summary>
        /// TPOV status push. It takes the same unpack, wrap and send steps as the TWAP push above,
        /// reading S134TPOVOrder and raising the same S05MANAGESADDRTN flow type.
        /// </summary>
        public void RtnSK_S13_RTNTPOVOrderStatus(IntPtr para)
        {
            // The generic argument must match the struct layout behind para. Changing it reads the
            // native memory as a different struct without any check here.
            S134TPOVOrder? tmpOrder = APIMarshalHelper.DePackageApiStruct<S134TPOVOrder>(para);
            S05CombOrderData cmtBody = null;
            if (tmpOrder.HasValue)
            {
                cmtBody = new S05CombOrderData(tmpOrder.Value);
            }

            ManageSkS05Response response = new ManageSkS05Response(AppWorkingFlowType.S05MANAGESADDRTN);
            response.mOrderData = cmtBody;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS05BackResponse, response);
        }

        /// <summary>
        /// VWAP Add reply. Like the TPOV Add reply, it fills ManageSkS05Response directly with
        /// S05MANAGESADD, copying the sequence id, success flag and message but not the id.
        /// </summary>
        public void RspSK_S13_AddVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response response = new ManageSkS05Response(AppWorkingFlowType.S05MANAGESADD);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS05BackResponse, response);
        }

        /// <summary>
        /// VWAP update reply. It shares S05MANAGESUPDATE with the TPOV and ICE update replies, so
        /// the response does not name the algorithm.
        /// </summary>
        public void RspSK_S13_UptVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S05MANAGESUPDATE, AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS05BackResponse);
        }

        /// <summary>
        /// VWAP delete reply, tagged S05MANAGESDEL on the S05 event.
        /// </summary>
        public void RspSK_S13_DelVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S05MANAGESDEL, AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS05BackResponse);
        }

        /// <summary>
        /// VWAP query reply. As with TPOV, comborder and last are ignored and a null id is passed
        /// on.
        /// </summary>
        public void RspSK_S13_QryVWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.S05MANAGESQRY, AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS05BackResponse);
        }

        /// <summary>
        /// VWAP run reply, tagged S05MANAGESRUN.
        /// </summary>
        public void RspSK_S13_RunVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S05MANAGESRUN, AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS05BackResponse);
        }

        public void RspSK_S13_StopVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S05MANAGESSTOP, AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS05BackResponse);
        }

        /// <summary>
        /// VWAP end reply, tagged S05MANAGESEND.
        /// </summary>
        public void RspSK_S13_EndVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S05MANAGESEND, AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS05BackResponse);
        }



        /// <summary>
        /// VWAP status push. It unpacks S134VWAPOrder into S05CombOrderData and raises
        /// S05MANAGESADDRTN on the S05 event, with null order data when the unpack gives no value.
        /// </summary>
        public void RtnSK_S13_RTNVWAPOrderStatus(IntPtr para)
        {
            S134VWAPOrder? tmpOrder = APIMarshalHelper.DePackageApiStruct<S134VWAPOrder>(para);
            S05CombOrderData cmtBody = null;
            if (tmpOrder.HasValue)
            {
                cmtBody = new S05CombOrderData(tmpOrder.Value);
            }

            ManageSkS05Response response = new ManageSkS05Response(AppWorkingFlowType.S05MANAGESADDRTN);
            response.mOrderData = cmtBody;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS05BackResponse, response);
        }

        /// <summary>
        /// ICE Add reply, built directly like the TPOV and VWAP Add replies. It sends S05MANAGESADD
        /// with the sequence id, outcome and message.
        /// </summary>
        public void RspSK_S13_AddICEOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response response = new ManageSkS05Response(AppWorkingFlowType.S05MANAGESADD);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS05BackResponse, response);
        }

        /// <summary>
        /// ICE update reply, sent through the shared helper with S05MANAGESUPDATE.
        /// </summary>
        public void RspSK_S13_UptICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S05MANAGESUPDATE, AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS05BackResponse);
        }

        public void RspSK_S13_DelICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S05MANAGESDEL, AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS05BackResponse);
        }

        /// <summary>
        /// ICE query reply. The result pointer and last flag go unused and null replaces the id.
        /// </summary>
        public void RspSK_S13_QryICEOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.S05MANAGESQRY, AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS05BackResponse);
        }

        public void RspSK_S13_RunICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S05MANAGESRUN, AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS05BackResponse);
        }

        public void RspSK_S13_StopICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S05MANAGESSTOP, AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS05BackResponse);
        }

        /// <summary>
        /// ICE end reply, tagged S05MANAGESEND.
        /// </summary>
        public void RspSK_S13_EndICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S05MANAGESEND, AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS05BackResponse);
        }

        /// <summary>
        /// The cb prefix differs from the other status handlers, but the body takes the same steps:
        /// unpack S134StSTICEOrder, wrap it in S05CombOrderData, and raise S05MANAGESADDRTN on the
        /// S05 event.
        /// </summary>
        public void cbRtnSK_S13_RTNICEOrderStatus(IntPtr para)
        {
            S134StSTICEOrder? tmpOrder = APIMarshalHelper.DePackageApiStruct<S134StSTICEOrder>(para);
            S05CombOrderData cmtBody = null;
            if (tmpOrder.HasValue)
            {
                cmtBody = new S05CombOrderData(tmpOrder.Value);
            }

            ManageSkS05Response response = new ManageSkS05Response(AppWorkingFlowType.S05MANAGESADDRTN);
            response.mOrderData = cmtBody;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS05BackResponse, response);
        }

        #endregion

        #region S14 订单执行时回调

        /// <summary>
        /// S14 replies go to the S07 event with S07 flow types. Unlike the S13 region, the TWAP and
        /// TPOV Add replies here pass through RspOperateS07TPOVOrder with S07MANAGESADD rather than
        /// building the response inline.
        /// </summary>
        public void RspSK_S14_AddTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07MANAGESADD, AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS07BackResponse);
        }

        /// <summary>
        /// TWAP update reply, tagged S07MANAGESUPDATE.
        /// </summary>
        public void RspSK_S14_UptTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07MANAGESUPDATE, AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS07BackResponse);
        }

        /// <summary>
        /// TWAP delete reply, tagged S07MANAGESDEL.
        /// </summary>
        public void RspSK_S14_DelTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07MANAGESDEL, AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS07BackResponse);
        }

        /// <summary>
        /// Query reply tagged S07MANAGESRQRY; note the spelling differs from S05MANAGESQRY. The
        /// comborder pointer and last flag are not read.
        /// </summary>
        public void RspSK_S14_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.S07MANAGESRQRY, AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS07BackResponse);
        }

        /// <summary>
        /// TWAP run reply, tagged S07MANAGESRUN.
        /// </summary>
        public void RspSK_S14_RunTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07MANAGESRUN, AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS07BackResponse);
        }

        public void RspSK_S14_StopTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07MANAGESSTOP, AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS07BackResponse);
        }

        /// <summary>
        /// TWAP end reply, tagged S07MANAGESEND.
        /// </summary>
        public void RspSK_S14_EndTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07MANAGESEND, AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS07BackResponse);
        }

        /// <summary>
        /// S14 TWAP status push. It reads the same S134TWAPOrder and builds the same
        /// S05CombOrderData as the S13 push, but wraps them in ManageSkS07Response with
        /// S07MANAGESRTN on the S07 event. Only the region decides which listeners see the status.
        /// </summary>
        public void RtnSK_S14_RTNTWAPOrderStatus(IntPtr para)
        {
            S134TWAPOrder? tmpOrder = APIMarshalHelper.DePackageApiStruct<S134TWAPOrder>(para);
            S05CombOrderData cmtBody = null;
            if (tmpOrder.HasValue)
            {
                cmtBody = new S05CombOrderData(tmpOrder.Value);
            }

            // ManageSkS07Response takes S05CombOrderData in mOrderData too, so listeners on either
            // event can read pushed orders through one type.
            ManageSkS07Response response = new ManageSkS07Response(AppWorkingFlowType.S07MANAGESRTN);
            response.mOrderData = cmtBody;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS07BackResponse, response);
        }

        /// <summary>
        /// TPOV Add reply through the helper, tagged S07MANAGESADD.
        /// </summary>
        public void RspSK_S14_AddTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07MANAGESADD, AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS07BackResponse);
        }

        public void RspSK_S14_UptTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07MANAGESUPDATE, AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS07BackResponse);
        }

        public void RspSK_S14_DelTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07MANAGESDEL, AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS07BackResponse);
        }

        /// <summary>
        /// TPOV query reply: null id, with the result pointer and last flag unused.
        /// </summary>
        public void RspSK_S14_QryTPOVOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.S07MANAGESRQRY, AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS07BackResponse);
        }

        public void RspSK_S14_RunTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07MANAGESRUN, AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS07BackResponse);
        }

        public void RspSK_S14_StopTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07MANAGESSTOP, AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS07BackResponse);
        }

        public void RspSK_S14_EndTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07MANAGESEND, AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS07BackResponse);
        }

        /// <summary>
        /// TPOV status push on the S07 path. A missing unpack result still raises S07MANAGESRTN
        /// with null mOrderData.
        /// </summary>
        public void RtnSK_S14_RTNTPOVOrderStatus(IntPtr para)
        {
            S134TPOVOrder? tmpOrder = APIMarshalHelper.DePackageApiStruct<S134TPOVOrder>(para);
            S05CombOrderData cmtBody = null;
            if (tmpOrder.HasValue)
            {
                cmtBody = new S05CombOrderData(tmpOrder.Value);
            }

            ManageSkS07Response response = new ManageSkS07Response(AppWorkingFlowType.S07MANAGESRTN);
            response.mOrderData = cmtBody;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS07BackResponse, response);
        }

        /// <summary>
        /// ICE Add reply in S14. Unlike the TWAP and TPOV Add replies of this region, it fills
        /// ManageSkS07Response inline with S07MANAGESADD, so the id argument is not carried, only
        /// sequence id, outcome and message.
        /// </summary>
        public void RspSK_S14_AddICEOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS07Response response = new ManageSkS07Response(AppWorkingFlowType.S07MANAGESADD);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS07BackResponse, response);
        }

        /// <summary>
        /// ICE update reply, tagged S07MANAGESUPDATE.
        /// </summary>
        public void RspSK_S14_UptICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07MANAGESUPDATE, AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS07BackResponse);
        }

        public void RspSK_S14_DelICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07MANAGESDEL, AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS07BackResponse);
        }

        /// <summary>
        /// ICE query reply, tagged S07MANAGESRQRY. The comborder and last arguments are ignored.
        /// </summary>
        public void RspSK_S14_QryICEOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.S07MANAGESRQRY, AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS07BackResponse);
        }

        public void RspSK_S14_RunICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07MANAGESRUN, AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS07BackResponse);
        }

        public void RspSK_S14_StopICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07MANAGESSTOP, AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS07BackResponse);
        }

        public void RspSK_S14_EndICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07MANAGESEND, AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS07BackResponse);
        }

        /// <summary>
        /// ICE status push with the cb prefix. It unpacks S134StSTICEOrder and raises S07MANAGESRTN
        /// on the S07 event.
        /// </summary>
        public void cbRtnSK_S14_RTNICEOrderStatus(IntPtr para)
        {
            S134StSTICEOrder? tmpOrder = APIMarshalHelper.DePackageApiStruct<S134StSTICEOrder>(para);
            S05CombOrderData cmtBody = null;
            if (tmpOrder.HasValue)
            {
                cmtBody = new S05CombOrderData(tmpOrder.Value);
            }

            ManageSkS07Response response = new ManageSkS07Response(AppWorkingFlowType.S07MANAGESRTN);
            response.mOrderData = cmtBody;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS07BackResponse, response);
        }


        /// <summary>
        /// VWAP Add reply, built inline like the ICE Add reply, as ManageSkS07Response with
        /// S07MANAGESADD.
        /// </summary>
        public void RspSK_S14_AddVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS07Response response = new ManageSkS07Response(AppWorkingFlowType.S07MANAGESADD);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS07BackResponse, response);
        }

        public void RspSK_S14_UptVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07MANAGESUPDATE, AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS07BackResponse);
        }

        public void RspSK_S14_DelVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07MANAGESDEL, AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS07BackResponse);
        }

        /// <summary>
        /// VWAP query reply: null id, with the result pointer and last flag unused.
        /// </summary>
        public void RspSK_S14_QryVWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.S07MANAGESRQRY, AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS07BackResponse);
        }

        public void RspSK_S14_RunVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07MANAGESRUN, AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS07BackResponse);
        }

        public void RspSK_S14_StopVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07MANAGESSTOP, AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS07BackResponse);
        }

        /// <summary>
        /// VWAP end reply, tagged S07MANAGESEND.
        /// </summary>
        public void RspSK_S14_EndVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07MANAGESEND, AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS07BackResponse);
        }

        /// <summary>
        /// VWAP status push on the S07 path, using S134VWAPOrder and S07MANAGESRTN.
        /// </summary>
        public void RtnSK_S14_RTNVWAPOrderStatus(IntPtr para)
        {
            S134VWAPOrder? tmpOrder = APIMarshalHelper.DePackageApiStruct<S134VWAPOrder>(para);
            S05CombOrderData cmtBody = null;
            if (tmpOrder.HasValue)
            {
                cmtBody = new S05CombOrderData(tmpOrder.Value);
            }

            ManageSkS07Response response = new ManageSkS07Response(AppWorkingFlowType.S07MANAGESRTN);
            response.mOrderData = cmtBody;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS07BackResponse, response);
        }

        #endregion 

        #region S15 网格交易订单回调

        /// <summary>
        /// Grid-trade replies raise the S11 event with S11 flow types through the same helper used
        /// for the algorithm orders.
        /// </summary>
        public void RspSK_S15_AddAndRunGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S11MANAGESADDANDRUN, AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS11BackResponse);
        }

        /// <summary>
        /// A plain Add reply is tagged S11MANAGESADDANDRUN, the same as AddAndRun, so listeners
        /// receive both replies as one kind and cannot tell from the flow type whether the grid was
        /// started.
        /// </summary>
        public void RspSK_S15_AddGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S11MANAGESADDANDRUN, AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS11BackResponse);
        }

        /// <summary>
        /// Grid update reply, tagged S11MANAGESUPDATE.
        /// </summary>
        public void RspSK_S15_UptGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S11MANAGESUPDATE, AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS11BackResponse);
        }

        public void RspSK_S15_DelGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S11MANAGESDEL, AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS11BackResponse);
        }

        /// <summary>
        /// Grid query reply tagged S11MANAGESRQRY. The comborder pointer and last flag are not
        /// read, and a null id is passed on.
        /// </summary>
        public void RspSK_S15_QryGridTrade(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.S11MANAGESRQRY, AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS11BackResponse);
        }

        public void RspSK_S15_RunGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S11MANAGESRUN, AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS11BackResponse);
        }

        /// <summary>
        /// Grid stop reply, tagged S11MANAGESSTOP.
        /// </summary>
        public void RspSK_S15_StopGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S11MANAGESSTOP, AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS11BackResponse);
        }

        /// <summary>
        /// Grid end reply, tagged S11MANAGESEND.
        /// </summary>
        public void RspSK_S15_EndGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S11MANAGESEND, AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS11BackResponse);
        }

        /// <summary>
        /// Grid-trade status push. It unpacks stGridTrade into BelsaRioRecordData and wraps it in
        /// ManageSkS15Response. That response is raised on the S11 event with S11MANAGESRTN. A
        /// missing value yields null order data, and the event is still raised.
        /// </summary>
        public void RtnSK_S15_RTNGridTradeStatus(IntPtr para)
        {
            // Grid pushes use stGridTrade and BelsaRioRecordData rather than the algorithm structs
            // and S05CombOrderData.
            stGridTrade? tmpOrder = APIMarshalHelper.DePackageApiStruct<stGridTrade>(para);
            BelsaRioRecordData cmtBody = null;
            if (tmpOrder.HasValue)
            {
                cmtBody = new BelsaRioRecordData(tmpOrder.Value);
            }

            ManageSkS15Response response = new ManageSkS15Response(AppWorkingFlowType.S11MANAGESRTN);
            response.mOrderData = cmtBody;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS11BackResponse, response);
        }
        #endregion

        #region S16 网格交易订单执行时回调

        /// <summary>
        /// S16 grid replies mirror the S15 ones but raise the S12 event with S12 flow types.
        /// </summary>
        public void RspSK_S16_AddAndRunGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S12MANAGESADDANDRUN, AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS12BackResponse);
        }

        /// <summary>
        /// As in S15, a plain Add reply shares S12MANAGESADDANDRUN with AddAndRun.
        /// </summary>
        public void RspSK_S16_AddGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S12MANAGESADDANDRUN, AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS12BackResponse);
        }

        /// <summary>
        /// Grid update reply, tagged S12MANAGESUPDATE.
        /// </summary>
        public void RspSK_S16_UptGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S12MANAGESUPDATE, AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS12BackResponse);
        }

        public void RspSK_S16_DelGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S12MANAGESDEL, AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS12BackResponse);
        }

        /// <summary>
        /// Grid query reply tagged S12MANAGESRQRY. The result pointer and last flag go unused.
        /// </summary>
        public void RspSK_S16_QryGridTrade(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.S12MANAGESRQRY, AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS12BackResponse);
        }

        public void RspSK_S16_RunGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S12MANAGESRUN, AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS12BackResponse);
        }

        /// <summary>
        /// Grid stop reply, tagged S12MANAGESSTOP.
        /// </summary>
        public void RspSK_S16_StopGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S12MANAGESSTOP, AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS12BackResponse);
        }

        /// <summary>
        /// Grid end reply, tagged S12MANAGESEND.
        /// </summary>
        public void RspSK_S16_EndGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S12MANAGESEND, AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS12BackResponse);
        }

        /// <summary>
        /// S16 grid-trade status push. It wraps BelsaRioRecordData in ManageSkS16Response and raises
        /// the S12 event with S12MANAGESRTN. Listeners must accept null mOrderData here too.
        /// </summary>
        public void RtnSK_S16_RTNGridTradeStatus(IntPtr para)
        {
            // Unpacks the same stGridTrade struct as the S15 push. Only the response type, flow
            // type and event differ.
            stGridTrade? tmpOrder = APIMarshalHelper.DePackageApiStruct<stGridTrade>(para);
            BelsaRioRecordData cmtBody = null;
            if (tmpOrder.HasValue)
            {
                cmtBody = new BelsaRioRecordData(tmpOrder.Value);
            }

            ManageSkS16Response response = new ManageSkS16Response(AppWorkingFlowType.S12MANAGESRTN);
            response.mOrderData = cmtBody;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS12BackResponse, response);
        }
        #endregion 


        #region S17 回调


        /// <summary>
        /// S17 TWAP replies use T04 flow types but the S05 event. They reach the same listeners as
        /// the S13 replies, and only the T04 flow type separates them.
        /// </summary>
        public void RspSK_S17_AddTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.T04MANAGESADD, AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS05BackResponse);
        }

        /// <summary>
        /// TWAP update reply, tagged T04MANAGESUPDATE.
        /// </summary>
        public void RspSK_S17_UptTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.T04MANAGESUPDATE, AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS05BackResponse);
        }

        /// <summary>
        /// TWAP delete reply, tagged T04MANAGESDEL.
        /// </summary>
        public void RspSK_S17_DelTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.T04MANAGESDEL, AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS05BackResponse);
        }

        /// <summary>
        /// Query reply tagged T04MANAGESQRY. The comborder and last arguments are not read and null
        /// replaces the id.
        /// </summary>
        public void RspSK_S17_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.T04MANAGESQRY, AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS05BackResponse);
        }

        /// <summary>
        /// TWAP run reply, tagged T04MANAGESRUN.
        /// </summary>
        public void RspSK_S17_RunTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.T04MANAGESRUN, AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS05BackResponse);
        }

        public void RspSK_S17_StopTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.T04MANAGESSTOP, AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS05BackResponse);
        }

        /// <summary>
        /// TWAP end reply, tagged T04MANAGESEND.
        /// </summary>
        public void RspSK_S17_EndTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.T04MANAGESEND, AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS05BackResponse);
        }



        /// <summary>
        /// S17 TWAP status push. It unpacks S178TWAPOrder rather than S134TWAPOrder into the shared
        /// S05CombOrderData, and tags ManageSkS05Response with T04MANAGESRTN instead of
        /// S05MANAGESADDRTN so S05 listeners can separate it from S13 pushes.
        /// </summary>
        public void RtnSK_S17_RTNTWAPOrderStatus(IntPtr para)
        {
            S178TWAPOrder? tmpOrder = APIMarshalHelper.DePackageApiStruct<S178TWAPOrder>(para);
            S05CombOrderData cmtBody = null;
            if (tmpOrder.HasValue)
            {
                cmtBody = new S05CombOrderData(tmpOrder.Value);
            }

            // A null mOrderData is still sent here when unpacking gives no value, as in the other
            // pushes.
            ManageSkS05Response response = new ManageSkS05Response(AppWorkingFlowType.T04MANAGESRTN);
            response.mOrderData = cmtBody;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS05BackResponse, response);
        }


        /// <summary>
        /// The S17 VWAP Add reply uses the same T04MANAGESADD flow type and S05 event as the TWAP
        /// Add reply, so the response does not tell the two algorithms apart.
        /// </summary>
        public void RspSK_S17_AddVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.T04MANAGESADD, AppWorkingFlowEventType.Evt_StCrediServerAPI_ManageSkS05BackResponse);
        }

        #endregion

    }
}
