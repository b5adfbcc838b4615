/*
 * Turns result and status callbacks from the stserver API into response objects and publishes each
 * one through AppProxyHandler.Instance.SendEvent. Rsp handlers report the outcome of an operation:
 * most pass the id, success flag, sequence id and message to RspOperateS07TPOVOrder together with
 * a flow type and an event, and the S13 and S14 add handlers for TPOV, VWAP and ICE fill the
 * response themselves. Rtn handlers read a native struct from a pointer with
 * APIMarshalHelper.DePackageApiStruct, convert it into a data object, and publish it even when the
 * read yields null. Each family publishes on one event: S13 uses ManageSkS05Response, S14 uses
 * ManageSkS07Response, and S15 and S16 use their own response types with grid-trade events.
 */
using System;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;

namespace Jallazo.WorkingFlow4.API.stserver
{
    internal partial class StServerEventHandler
    {
        /// <summary>
        /// Handles the position-management status push. The converted S12PosManData goes out on
        /// eRtnRegApiS12PosManEvent, and when the native read returns null the event is still sent
        /// with CreditPosMan left null, so subscribers must accept an empty payload.
        /// </summary>
        public void RtnSK_S27_RTNPosManStatus(IntPtr para)
        {
            // DePackageApiStruct returns a nullable struct, so a failed or empty read appears here
            // as null rather than as a default-filled stPosMan2. The check below relies on that.
            stPosMan2? nnposman = APIMarshalHelper.DePackageApiStruct<stPosMan2>(para);
            S12PosManData credit = null;
            if (nnposman != null)
            {
                credit = new S12PosManData(nnposman.Value);
            }

            // The flow type passed to the constructor tags the response, so a subscriber can tell
            // which kind of result it holds.
            ManageSkS12Response response = new ManageSkS12Response(AppWorkingFlowType.eRegApiS12RtnPosMan);
            response.CreditPosMan = credit;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.eRtnRegApiS12PosManEvent, response);
        }

        /// <summary>
        /// Builds the add result in place instead of going through RspOperateS07TPOVOrder. The
        /// sequence id is copied so the receiver can match the reply to its request: for example,
        /// sequenceid 42 with success false and msg "x" produces a response carrying 42, false and
        /// "x".
        /// </summary>
        public void RspSK_S13_AddTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // eRegApiS13AddTWAPOrder is the flow type that the TPOV, VWAP and ICE add handlers in
            // this family also use, so a subscriber cannot tell from the flow type which algorithm
            // was added.
            ManageSkS05Response respones = new ManageSkS05Response(AppWorkingFlowType.eRegApiS13AddTWAPOrder);
            respones.OprtSequenceId = sequenceid;
            respones.OprtSuccess = success;
            respones.OprtErrMsg = msg;

            // Every S13 handler publishes on eRspRegApiS13TPOVOrderEvent, whatever the algorithm
            // or operation, so one subscription receives all of them.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.eRspRegApiS13TPOVOrderEvent, respones);

        }
        /// <summary>
        /// Passes the update result to the shared helper with the S13 update flow type. The TPOV
        /// and ICE update handlers pass the same flow type and event.
        /// </summary>
        public void RspSK_S13_UptTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.eRegApiS13UptTWAPOrder, AppWorkingFlowEventType.eRspRegApiS13TPOVOrderEvent);
        }





        /// <summary>
        /// Handles the TWAP status push for S13. The record is converted into S05CombOrderData, the
        /// same data type the TPOV, VWAP and ICE pushes produce, so consumers read all four the
        /// same way.
        /// </summary>
        public void RtnSK_S13_RTNTWAPOrderStatus(IntPtr para)
        {
            // A null result means no struct could be read from para. The response is still built
            // and sent, with mOrderData left null.
            S134TWAPOrder? twaporder = APIMarshalHelper.DePackageApiStruct<S134TWAPOrder>(para);
            S05CombOrderData l = null;
            if (twaporder != null)
            {
                l = new S05CombOrderData(twaporder.Value);
            }

            // Pushed status is tagged with the query flow type, eRegApiS13QryTWAPOrder, so on the
            // receiving side it arrives in the same form as a query result.
            ManageSkS05Response response = new ManageSkS05Response(AppWorkingFlowType.eRegApiS13QryTWAPOrder);
            response.mOrderData = l;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.eRspRegApiS13TPOVOrderEvent, response);
        }

        /// <summary>
        /// Fills the response in place, in the same way as the TWAP add handler. It uses the same
        /// flow type and event, so the two results reach subscribers with the same shape and tag.
        /// </summary>
        public void RspSK_S13_AddTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response respones = new ManageSkS05Response(AppWorkingFlowType.eRegApiS13AddTWAPOrder);
            respones.OprtSequenceId = sequenceid;
            respones.OprtSuccess = success;
            respones.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.eRspRegApiS13TPOVOrderEvent, respones);

        }
        /// <summary>
        /// Update result for TPOV. It goes through the helper with the TWAP update flow type, so it
        /// is handled like the other S13 updates.
        /// </summary>
        public void RspSK_S13_UptTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.eRegApiS13UptTWAPOrder, AppWorkingFlowEventType.eRspRegApiS13TPOVOrderEvent);
        }





        /// <summary>
        /// Handles the TPOV status push. The S134TPOVOrder is converted into S05CombOrderData and
        /// sent with the query flow type, or sent with null data if the read failed.
        /// </summary>
        public void RtnSK_S13_RTNTPOVOrderStatus(IntPtr para)
        {
            S134TPOVOrder? pov = APIMarshalHelper.DePackageApiStruct<S134TPOVOrder>(para);
            S05CombOrderData l = null;
            if (pov != null)
            {
                // pov.Value is read only inside the null check. Reading Value on a null nullable
                // struct would throw InvalidOperationException.
                l = new S05CombOrderData(pov.Value);
            }

            ManageSkS05Response response = new ManageSkS05Response(AppWorkingFlowType.eRegApiS13QryTWAPOrder);
            response.mOrderData = l;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.eRspRegApiS13TPOVOrderEvent, response);
        }

        /// <summary>
        /// Fills the VWAP add result in place with the shared S13 add flow type. Only the sequence
        /// id, success flag and message are carried.
        /// </summary>
        public void RspSK_S13_AddVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response respones = new ManageSkS05Response(AppWorkingFlowType.eRegApiS13AddTWAPOrder);
            respones.OprtSequenceId = sequenceid;
            respones.OprtSuccess = success;
            respones.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.eRspRegApiS13TPOVOrderEvent, respones);

        }




        /// <summary>
        /// Passes the VWAP end result to the helper with eRegApiS13EndTWAPOrder, the same flow type
        /// the ICE end handler uses.
        /// </summary>
        public void RspSK_S13_EndVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.eRegApiS13EndTWAPOrder, AppWorkingFlowEventType.eRspRegApiS13TPOVOrderEvent);
        }

        /// <summary>
        /// Handles the VWAP status push: unpacks S134VWAPOrder, converts it into S05CombOrderData,
        /// and publishes it under the S13 query flow type.
        /// </summary>
        public void RtnSK_S13_RTNVWAPOrderStatus(IntPtr para)
        {
            S134VWAPOrder? pov = APIMarshalHelper.DePackageApiStruct<S134VWAPOrder>(para);
            S05CombOrderData l = null;
            if (pov != null)
            {
                l = new S05CombOrderData(pov.Value);
            }

            // Uses the same query flow type and event as the other S13 status pushes, so
            // subscribers do not branch on the algorithm at this point.
            ManageSkS05Response response = new ManageSkS05Response(AppWorkingFlowType.eRegApiS13QryTWAPOrder);
            response.mOrderData = l;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.eRspRegApiS13TPOVOrderEvent, response);
        }

        /// <summary>
        /// Fills the ICE add result in place. The flow type and event match the other S13 add
        /// handlers.
        /// </summary>
        public void RspSK_S13_AddICEOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response respones = new ManageSkS05Response(AppWorkingFlowType.eRegApiS13AddTWAPOrder);
            respones.OprtSequenceId = sequenceid;
            respones.OprtSuccess = success;
            respones.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.eRspRegApiS13TPOVOrderEvent, respones);

        }
        /// <summary>
        /// ICE update result, routed through the helper with the S13 update flow type.
        /// </summary>
        public void RspSK_S13_UptICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.eRegApiS13UptTWAPOrder, AppWorkingFlowEventType.eRspRegApiS13TPOVOrderEvent);
        }

        /// <summary>
        /// ICE delete result, routed through the helper with eRegApiS13DelTWAPOrder.
        /// </summary>
        public void RspSK_S13_DelICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.eRegApiS13DelTWAPOrder, AppWorkingFlowEventType.eRspRegApiS13TPOVOrderEvent);
        }

        /// <summary>
        /// The query callback supplies no id string, so null is passed in its place. The result is
        /// tagged with the S13 query flow type, the same one the status pushes use.
        /// </summary>
        public void RspSK_S13_QryICEOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.eRegApiS13QryTWAPOrder, AppWorkingFlowEventType.eRspRegApiS13TPOVOrderEvent);
        }

        /// <summary>
        /// ICE run result, routed through the helper with eRegApiS13RunTWAPOrder.
        /// </summary>
        public void RspSK_S13_RunICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.eRegApiS13RunTWAPOrder, AppWorkingFlowEventType.eRspRegApiS13TPOVOrderEvent);
        }

        /// <summary>
        /// ICE stop result, routed through the helper with eRegApiS13StopTWAPOrder.
        /// </summary>
        public void RspSK_S13_StopICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.eRegApiS13StopTWAPOrder, AppWorkingFlowEventType.eRspRegApiS13TPOVOrderEvent);
        }
        /// <summary>
        /// ICE end result, routed through the helper with eRegApiS13EndTWAPOrder.
        /// </summary>
        public void RspSK_S13_EndICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.eRegApiS13EndTWAPOrder, AppWorkingFlowEventType.eRspRegApiS13TPOVOrderEvent);
        }

        /// <summary>
        /// Handles the ICE status push for S13. It reads an S134StSTICEOrder, converts it into
        /// S05CombOrderData and publishes it like the other S13 status pushes.
        /// </summary>
        public void cbRtnSK_S13_RTNICEOrderStatus(IntPtr para)
        {
            S134StSTICEOrder? pov = APIMarshalHelper.DePackageApiStruct<S134StSTICEOrder>(para);
            S05CombOrderData l = null;
            if (pov != null)
            {
                l = new S05CombOrderData(pov.Value);
            }

            // The S13 pushes wrap their data in ManageSkS05Response, whereas the matching S14
            // pushes further down use ManageSkS07Response.
            ManageSkS05Response response = new ManageSkS05Response(AppWorkingFlowType.eRegApiS13QryTWAPOrder);
            response.mOrderData = l;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.eRspRegApiS13TPOVOrderEvent, response);
        }

        /// <summary>
        /// All S14 operation results except the VWAP and ICE adds go through RspOperateS07TPOVOrder
        /// with an eRegApiS14 flow type and eRspRegApiS14TPOVOrderEvent.
        /// </summary>
        public void RspSK_S14_AddTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.eRegApiS14AddTWAPOrder, AppWorkingFlowEventType.eRspRegApiS14TPOVOrderEvent);
        }

        /// <summary>
        /// TWAP update result, tagged eRegApiS14UptTWAPOrder. The TPOV, VWAP and ICE update
        /// handlers pass the same flow type.
        /// </summary>
        public void RspSK_S14_UptTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.eRegApiS14UptTWAPOrder, AppWorkingFlowEventType.eRspRegApiS14TPOVOrderEvent);
        }

        /// <summary>
        /// TWAP delete result, tagged eRegApiS14DelTWAPOrder.
        /// </summary>
        public void RspSK_S14_DelTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.eRegApiS14DelTWAPOrder, AppWorkingFlowEventType.eRspRegApiS14TPOVOrderEvent);
        }

        /// <summary>
        /// No id string is available from the query callback, so null is passed. The result carries
        /// eRegApiS14QryTWAPOrder, the tag that the S14 status pushes also use.
        /// </summary>
        public void RspSK_S14_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.eRegApiS14QryTWAPOrder, AppWorkingFlowEventType.eRspRegApiS14TPOVOrderEvent);
        }

        /// <summary>
        /// TWAP run result, tagged eRegApiS14RunTWAPOrder.
        /// </summary>
        public void RspSK_S14_RunTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.eRegApiS14RunTWAPOrder, AppWorkingFlowEventType.eRspRegApiS14TPOVOrderEvent);
        }

        /// <summary>
        /// TWAP stop result, tagged eRegApiS14StopTWAPOrder.
        /// </summary>
        public void RspSK_S14_StopTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.eRegApiS14StopTWAPOrder, AppWorkingFlowEventType.eRspRegApiS14TPOVOrderEvent);
        }
        /// <summary>
        /// TWAP end result, tagged eRegApiS14EndTWAPOrder.
        /// </summary>
        public void RspSK_S14_EndTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.eRegApiS14EndTWAPOrder, AppWorkingFlowEventType.eRspRegApiS14TPOVOrderEvent);
        }

        /// <summary>
        /// Handles the TWAP status push for S14. It follows the same steps as the S13 version, but
        /// wraps the data in ManageSkS07Response and publishes on the S14 event.
        /// </summary>
        public void RtnSK_S14_RTNTWAPOrderStatus(IntPtr para)
        {
            // A null read still produces a response, so an empty push reaches subscribers with
            // mOrderData null.
            S134TWAPOrder? twaporder = APIMarshalHelper.DePackageApiStruct<S134TWAPOrder>(para);
            S05CombOrderData l = null;
            if (twaporder != null)
            {
                l = new S05CombOrderData(twaporder.Value);
            }

            // Tagged with the S14 query flow type, so pushed status and query results arrive under
            // one tag.
            ManageSkS07Response response = new ManageSkS07Response(AppWorkingFlowType.eRegApiS14QryTWAPOrder);
            response.mOrderData = l;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.eRspRegApiS14TPOVOrderEvent, response);
        }


        /// <summary>
        /// Unlike the S13 TPOV add, this one goes through the helper, with the S14 add flow type
        /// shared by all S14 adds.
        /// </summary>
        public void RspSK_S14_AddTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.eRegApiS14AddTWAPOrder, AppWorkingFlowEventType.eRspRegApiS14TPOVOrderEvent);

        }
        /// <summary>
        /// TPOV update result, handled like the TWAP update.
        /// </summary>
        public void RspSK_S14_UptTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.eRegApiS14UptTWAPOrder, AppWorkingFlowEventType.eRspRegApiS14TPOVOrderEvent);
        }

        /// <summary>
        /// TPOV delete result, tagged eRegApiS14DelTWAPOrder.
        /// </summary>
        public void RspSK_S14_DelTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.eRegApiS14DelTWAPOrder, AppWorkingFlowEventType.eRspRegApiS14TPOVOrderEvent);
        }

        /// <summary>
        /// Query result with a null id, tagged with the S14 query flow type.
        /// </summary>
        public void RspSK_S14_QryTPOVOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.eRegApiS14QryTWAPOrder, AppWorkingFlowEventType.eRspRegApiS14TPOVOrderEvent);
        }

        /// <summary>
        /// TPOV run result, tagged eRegApiS14RunTWAPOrder.
        /// </summary>
        public void RspSK_S14_RunTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.eRegApiS14RunTWAPOrder, AppWorkingFlowEventType.eRspRegApiS14TPOVOrderEvent);
        }

        /// <summary>
        /// TPOV stop result, tagged eRegApiS14StopTWAPOrder.
        /// </summary>
        public void RspSK_S14_StopTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.eRegApiS14StopTWAPOrder, AppWorkingFlowEventType.eRspRegApiS14TPOVOrderEvent);
        }
        /// <summary>
        /// TPOV end result, tagged eRegApiS14EndTWAPOrder.
        /// </summary>
        public void RspSK_S14_EndTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.eRegApiS14EndTWAPOrder, AppWorkingFlowEventType.eRspRegApiS14TPOVOrderEvent);
        }

        /// <summary>
        /// Handles the TPOV status push for S14: unpacks S134TPOVOrder, converts it into
        /// S05CombOrderData, wraps it in ManageSkS07Response, and publishes it.
        /// </summary>
        public void RtnSK_S14_RTNTPOVOrderStatus(IntPtr para)
        {
            S134TPOVOrder? pov = APIMarshalHelper.DePackageApiStruct<S134TPOVOrder>(para);
            S05CombOrderData l = null;
            if (pov != null)
            {
                l = new S05CombOrderData(pov.Value);
            }

            // Uses the query flow type, the same tag as the TWAP, VWAP and ICE pushes in this
            // family.
            ManageSkS07Response response = new ManageSkS07Response(AppWorkingFlowType.eRegApiS14QryTWAPOrder);
            response.mOrderData = l;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.eRspRegApiS14TPOVOrderEvent, response);
        }

        /// <summary>
        /// Fills the VWAP add result in place in a ManageSkS07Response, copying only the sequence
        /// id, success flag and message, and uses the S14 add flow type.
        /// </summary>
        public void RspSK_S14_AddVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS07Response respones = new ManageSkS07Response(AppWorkingFlowType.eRegApiS14AddTWAPOrder);
            respones.OprtSequenceId = sequenceid;
            respones.OprtSuccess = success;
            respones.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.eRspRegApiS14TPOVOrderEvent, respones);
        }

        /// <summary>
        /// VWAP update result, routed through the helper with the S14 update flow type.
        /// </summary>
        public void RspSK_S14_UptVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.eRegApiS14UptTWAPOrder, AppWorkingFlowEventType.eRspRegApiS14TPOVOrderEvent);
        }

        /// <summary>
        /// VWAP delete result, tagged eRegApiS14DelTWAPOrder.
        /// </summary>
        public void RspSK_S14_DelVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.eRegApiS14DelTWAPOrder, AppWorkingFlowEventType.eRspRegApiS14TPOVOrderEvent);
        }

        /// <summary>
        /// No id string is available from the query callback, so null is passed in its place. The
        /// flow type is the S14 query one, shared with the status pushes.
        /// </summary>
        public void RspSK_S14_QryVWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // This query result is raised on eRspRegApiS14TPOVOrderEvent, the same event as every
            // other S14 method.
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.eRegApiS14QryTWAPOrder, AppWorkingFlowEventType.eRspRegApiS14TPOVOrderEvent);
        }

        /// <summary>
        /// VWAP run result, tagged eRegApiS14RunTWAPOrder.
        /// </summary>
        public void RspSK_S14_RunVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.eRegApiS14RunTWAPOrder, AppWorkingFlowEventType.eRspRegApiS14TPOVOrderEvent);
        }

        /// <summary>
        /// VWAP stop result, tagged eRegApiS14StopTWAPOrder.
        /// </summary>
        public void RspSK_S14_StopVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.eRegApiS14StopTWAPOrder, AppWorkingFlowEventType.eRspRegApiS14TPOVOrderEvent);
        }
        /// <summary>
        /// VWAP end result, tagged eRegApiS14EndTWAPOrder.
        /// </summary>
        public void RspSK_S14_EndVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.eRegApiS14EndTWAPOrder, AppWorkingFlowEventType.eRspRegApiS14TPOVOrderEvent);
        }
        /// <summary>
        /// Handles the VWAP status push for S14: unpacks S134VWAPOrder, converts it into
        /// S05CombOrderData, and publishes it in a ManageSkS07Response.
        /// </summary>
        public void RtnSK_S14_RTNVWAPOrderStatus(IntPtr para)
        {
            S134VWAPOrder? pov = APIMarshalHelper.DePackageApiStruct<S134VWAPOrder>(para);
            S05CombOrderData l = null;
            if (pov != null)
            {
                l = new S05CombOrderData(pov.Value);
            }

            // Carries the S14 query flow type, like the other S14 status pushes.
            ManageSkS07Response response = new ManageSkS07Response(AppWorkingFlowType.eRegApiS14QryTWAPOrder);
            response.mOrderData = l;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.eRspRegApiS14TPOVOrderEvent, response);
        }

        /// <summary>
        /// Fills the ICE add result in place in a ManageSkS07Response, with the S14 add flow type
        /// and event.
        /// </summary>
        public void RspSK_S14_AddICEOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS07Response respones = new ManageSkS07Response(AppWorkingFlowType.eRegApiS14AddTWAPOrder);
            respones.OprtSequenceId = sequenceid;
            respones.OprtSuccess = success;
            respones.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.eRspRegApiS14TPOVOrderEvent, respones);
        }

        /// <summary>
        /// ICE update result, tagged eRegApiS14UptTWAPOrder.
        /// </summary>
        public void RspSK_S14_UptICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.eRegApiS14UptTWAPOrder, AppWorkingFlowEventType.eRspRegApiS14TPOVOrderEvent);
        }

        /// <summary>
        /// ICE delete result, tagged eRegApiS14DelTWAPOrder.
        /// </summary>
        public void RspSK_S14_DelICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.eRegApiS14DelTWAPOrder, AppWorkingFlowEventType.eRspRegApiS14TPOVOrderEvent);
        }

        /// <summary>
        /// Query result with a null id, tagged with the S14 query flow type.
        /// </summary>
        public void RspSK_S14_QryICEOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.eRegApiS14QryTWAPOrder, AppWorkingFlowEventType.eRspRegApiS14TPOVOrderEvent);
        }

        /// <summary>
        /// ICE run result, tagged eRegApiS14RunTWAPOrder.
        /// </summary>
        public void RspSK_S14_RunICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.eRegApiS14RunTWAPOrder, AppWorkingFlowEventType.eRspRegApiS14TPOVOrderEvent);
        }

        /// <summary>
        /// ICE stop result, tagged eRegApiS14StopTWAPOrder.
        /// </summary>
        public void RspSK_S14_StopICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.eRegApiS14StopTWAPOrder, AppWorkingFlowEventType.eRspRegApiS14TPOVOrderEvent);
        }
        /// <summary>
        /// ICE end result, tagged eRegApiS14EndTWAPOrder.
        /// </summary>
        public void RspSK_S14_EndICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.eRegApiS14EndTWAPOrder, AppWorkingFlowEventType.eRspRegApiS14TPOVOrderEvent);
        }

        /// <summary>
        /// Handles the ICE status push for S14: unpacks S134StSTICEOrder, converts it into
        /// S05CombOrderData, and publishes it in a ManageSkS07Response.
        /// </summary>
        public void cbRtnSK_S14_RTNICEOrderStatus(IntPtr para)
        {
            S134StSTICEOrder? pov = APIMarshalHelper.DePackageApiStruct<S134StSTICEOrder>(para);
            S05CombOrderData l = null;
            if (pov != null)
            {
                l = new S05CombOrderData(pov.Value);
            }

            // Tagged with the S14 query flow type, like the other S14 status pushes.
            ManageSkS07Response response = new ManageSkS07Response(AppWorkingFlowType.eRegApiS14QryTWAPOrder);
            response.mOrderData = l;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.eRspRegApiS14TPOVOrderEvent, response);
        }

        /// <summary>
        /// Grid-trade results for S15 all go through the helper and are published on
        /// eRtnRegApiS15GridTradeEvent. Add-and-run reports eApiS15AddGridTrade, the same flow type
        /// as a plain add.
        /// </summary>
        public void RspSK_S15_AddAndRunGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.eApiS15AddGridTrade,AppWorkingFlowEventType.eRtnRegApiS15GridTradeEvent);
        }
        /// <summary>
        /// Plain add result, with the same flow type and event as add-and-run.
        /// </summary>
        public void RspSK_S15_AddGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.eApiS15AddGridTrade,AppWorkingFlowEventType.eRtnRegApiS15GridTradeEvent);
        }
        /// <summary>
        /// Update result, tagged eApiS15UptGridTrade.
        /// </summary>
        public void RspSK_S15_UptGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.eApiS15UptGridTrade,AppWorkingFlowEventType.eRtnRegApiS15GridTradeEvent);
        }

        /// <summary>
        /// Delete result, tagged eApiS15DelGridTrade.
        /// </summary>
        public void RspSK_S15_DelGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.eApiS15DelGridTrade,AppWorkingFlowEventType.eRtnRegApiS15GridTradeEvent);
        }

        /// <summary>
        /// Query result with a null id, tagged eApiS15QryGridTrade, the tag the S15 status push
        /// also uses.
        /// </summary>
        public void RspSK_S15_QryGridTrade(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.eApiS15QryGridTrade,AppWorkingFlowEventType.eRtnRegApiS15GridTradeEvent);
        }

        /// <summary>
        /// Run result, tagged eApiS15RunGridTrade.
        /// </summary>
        public void RspSK_S15_RunGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.eApiS15RunGridTrade,AppWorkingFlowEventType.eRtnRegApiS15GridTradeEvent);
        }

        /// <summary>
        /// Stop result, tagged eApiS15StopGridTrade.
        /// </summary>
        public void RspSK_S15_StopGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.eApiS15StopGridTrade,AppWorkingFlowEventType.eRtnRegApiS15GridTradeEvent);
        }
        /// <summary>
        /// End result, tagged eApiS15EndGridTrade.
        /// </summary>
        public void RspSK_S15_EndGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.eApiS15EndGridTrade,AppWorkingFlowEventType.eRtnRegApiS15GridTradeEvent);
        }

        /// <summary>
        /// Grid-trade status push. The native record converts into BelsaRioRecordData rather than
        /// S05CombOrderData, and it is wrapped in ManageSkS15Response.
        /// </summary>
        public void RtnSK_S15_RTNGridTradeStatus(IntPtr para)
        {
            // Reads an stGridTrade from the pointer. A null result leaves the record data null,
            // and the response is still sent.
            stGridTrade? twaporder = APIMarshalHelper.DePackageApiStruct<stGridTrade>(para);
            BelsaRioRecordData l = null;
            if (twaporder != null)
            {
                l = new BelsaRioRecordData(twaporder.Value);
            }

            // Tagged with the S15 query flow type, so status pushes and query results share one
            // tag on the S15 event.
            ManageSkS15Response response = new ManageSkS15Response(AppWorkingFlowType.eApiS15QryGridTrade);
            response.mOrderData = l;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.eRtnRegApiS15GridTradeEvent, response);
        }

        /// <summary>
        /// S16 repeats the S15 grid-trade handlers with S16 flow types and
        /// eRtnRegApiS16GridTradeEvent. Add-and-run again reports the add flow type.
        /// </summary>
        public void RspSK_S16_AddAndRunGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.eApiS16AddGridTrade, AppWorkingFlowEventType.eRtnRegApiS16GridTradeEvent);
        }
        /// <summary>
        /// Plain add result, tagged eApiS16AddGridTrade like add-and-run.
        /// </summary>
        public void RspSK_S16_AddGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.eApiS16AddGridTrade, AppWorkingFlowEventType.eRtnRegApiS16GridTradeEvent);
        }
        /// <summary>
        /// Update result, tagged eApiS16UptGridTrade.
        /// </summary>
        public void RspSK_S16_UptGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.eApiS16UptGridTrade, AppWorkingFlowEventType.eRtnRegApiS16GridTradeEvent);
        }

        /// <summary>
        /// Delete result, tagged eApiS16DelGridTrade.
        /// </summary>
        public void RspSK_S16_DelGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.eApiS16DelGridTrade, AppWorkingFlowEventType.eRtnRegApiS16GridTradeEvent);
        }

        /// <summary>
        /// Query result with a null id, tagged eApiS16QryGridTrade.
        /// </summary>
        public void RspSK_S16_QryGridTrade(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.eApiS16QryGridTrade, AppWorkingFlowEventType.eRtnRegApiS16GridTradeEvent);
        }

        /// <summary>
        /// Run result, tagged eApiS16RunGridTrade.
        /// </summary>
        public void RspSK_S16_RunGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.eApiS16RunGridTrade, AppWorkingFlowEventType.eRtnRegApiS16GridTradeEvent);
        }

        /// <summary>
        /// Stop result, tagged eApiS16StopGridTrade.
        /// </summary>
        public void RspSK_S16_StopGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.eApiS16StopGridTrade, AppWorkingFlowEventType.eRtnRegApiS16GridTradeEvent);
        }
        /// <summary>
        /// End result, tagged eApiS16EndGridTrade.
        /// </summary>
        public void RspSK_S16_EndGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.eApiS16EndGridTrade, AppWorkingFlowEventType.eRtnRegApiS16GridTradeEvent);
        }

        /// <summary>
        /// Handles the grid-trade status push for S16. It reads the same stGridTrade struct as S15
        /// and converts it into BelsaRioRecordData.
        /// </summary>
        public void RtnSK_S16_RTNGridTradeStatus(IntPtr para)
        {
            stGridTrade? twaporder = APIMarshalHelper.DePackageApiStruct<stGridTrade>(para);
            BelsaRioRecordData l = null;
            if (twaporder != null)
            {
                l = new BelsaRioRecordData(twaporder.Value);
            }

            // Wraps the data in ManageSkS16Response with the S16 query flow type, so S15 and S16
            // pushes stay apart by response type, flow type and event.
            ManageSkS16Response response = new ManageSkS16Response(AppWorkingFlowType.eApiS16QryGridTrade);
            response.mOrderData = l;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.eRtnRegApiS16GridTradeEvent, response);
        }

	}
}
