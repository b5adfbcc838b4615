/*
 * Forwards callbacks from a native trading API to the application's event layer, covering
 * position-management operations and combination-order operations. Each Rsp method reports the
 * result of one operation. It either fills a response object inline or hands the id, success flag,
 * sequence id and message to a shared helper, along with a working-flow type chosen for that
 * operation and, for the combination families, an event type. Each Rtn method receives a pointer
 * and unpacks it with APIMarshalHelper.DePackageApiStruct into a nullable struct. It wraps any
 * value in a data model and sends that model as a query-type response. Every event leaves through
 * AppProxyHandler.Instance.SendEvent, keyed by a per-family event type, and none of these methods
 * reads or writes fields of the class.
 */
using System;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.RequestResponse.worker;
using Jallazo.Common.structs;
using Jallazo.WorkingFlow4.API.common;
using UINTPTR = System.IntPtr;

namespace Jallazo.WorkingFlow4.API.stserver
{
    partial class StCreditServerEventHandler
    {
        /// <summary>
        /// Query result for S26 position management. The comborder pointer and the last flag are
        /// not read here, so only the outcome of the query is forwarded, with a null id, through
        /// the S11 helper under the S11 query flow type.
        /// </summary>
        public void RspSK_S26_QryPosMan(UINTPTR comborder, bool success, int sequenceid, String msg, Boolean last)
        {
            RspOperateS11PosManOrder(null, success, sequenceid, msg, AppWorkingFlowType.MTS11_RspQryS11PosManOrder);
        }
        /// <summary>
        /// Add-and-run result for S26. The id passes through unchanged with the result and is
        /// tagged with the S11 new-order flow type, so S26 results carry S11 flow types rather than
        /// flow types of their own.
        /// </summary>
        public void RspSK_S26_AddAndRunPosMan(String id, bool success, int sequenceid, String msg)
        {
            RspOperateS11PosManOrder(id, success, sequenceid, msg, AppWorkingFlowType.MTS11_RspNewS11PosManOrder);
        }

        /// <summary>
        /// Status push for one S26 position-management record. The pointer is unpacked as stPosMan2
        /// and wrapped in S11PosManData. The event is tagged with the same S11 query flow type that
        /// RspSK_S26_QryPosMan uses, so pushed records and query outcomes share one flow type.
        /// </summary>
        public void RtnSK_S26_RTNPosManStatus(UINTPTR para)
        {
            Nullable<stPosMan2> ptr;
            ptr = APIMarshalHelper.DePackageApiStruct<stPosMan2>(para);
            S11PosManData model = null;
            // When unpacking yields no value, model stays null and the response is still built and
            // sent, with StockPosMan null. Receivers of this event type therefore see a null
            // record in that case, not a missing event.
            if (ptr.HasValue)
            {
                model = new S11PosManData(ptr.Value);
            }

            ManageSkS11Response response = new ManageSkS11Response(AppWorkingFlowType.MTS11_RspQryS11PosManOrder);
            // StockPosMan is the only field set. The operation fields (sequence id, success,
            // message, id) keep whatever defaults ManageSkS11Response gives them.
            response.StockPosMan = model;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MTManageS11, response);
        }



        /// <summary>
        /// S12 add-and-run and plain add (next method) both report under
        /// MTS12_RspNewS12PosManOrder, so a receiver cannot tell the two operations apart by flow
        /// type alone.
        /// </summary>
        public void RspSK_S12_AddAndRunPosMan(String id, bool success, int sequenceid, String msg)
        {
            RspOperateS12PosManOrder(id, success, sequenceid, msg, AppWorkingFlowType.MTS12_RspNewS12PosManOrder);
        }
        public void RspSK_S12_AddPosMan(String id, bool success, int sequenceid, String msg)
        {
            RspOperateS12PosManOrder(id, success, sequenceid, msg, AppWorkingFlowType.MTS12_RspNewS12PosManOrder);
        }

        /// <summary>
        /// Update, run, stop and delete each map to their own S12 flow type. All of them pass
        /// through RspOperateS12PosManOrder, which copies the id and result fields without changing
        /// them.
        /// </summary>
        public void RspSK_S12_UptPosMan(String id, bool success, int sequenceid, String msg)
        {
            RspOperateS12PosManOrder(id, success, sequenceid, msg, AppWorkingFlowType.MTS12_RspUptS12PosManOrder);
        }
        public void RspSK_S12_RunPosMan(String id, bool success, int sequenceid, String msg)
        {
            RspOperateS12PosManOrder(id, success, sequenceid, msg, AppWorkingFlowType.MTS12_RspRunS12PosManOrder);
        }
        public void RspSK_S12_StopPosMan(String id, bool success, int sequenceid, String msg)
        {
            RspOperateS12PosManOrder(id, success, sequenceid, msg, AppWorkingFlowType.MTS12_RspStopS12PosManOrder);
        }
        public void RspSK_S12_DelPosMan(String id, bool success, int sequenceid, String msg)
        {
            RspOperateS12PosManOrder(id, success, sequenceid, msg, AppWorkingFlowType.MTS12_RspDelS12PosManOrder);
        }

        /// <summary>
        /// Query result for S12. As with S26, only the outcome is forwarded with a null id, and the
        /// record pointer and last flag are ignored. In the code shown, record contents reach the
        /// event layer only through the status callbacks, which use this same query flow type.
        /// </summary>
        public void RspSK_S12_QryPosMan(UINTPTR comborder, bool success, int sequenceid, String msg, Boolean last)
        {
            RspOperateS12PosManOrder(null, success, sequenceid, msg, AppWorkingFlowType.MTS12_RspQryS12PosManOrder);

        }

        /// <summary>
        /// Status push for S12. It unpacks an stPosMan struct, whereas the S26 and S27 handlers
        /// unpack stPosMan2, and wraps it in S12PosManData before sending it on MTManageS12.
        /// </summary>
        public void RtnSK_S12_RTNPosManStatus(UINTPTR para)
        {
            Nullable<stPosMan> ptr;
            ptr = APIMarshalHelper.DePackageApiStruct<stPosMan>(para);
            // The model stays null when DePackageApiStruct returns no value, and the event is sent
            // regardless, carrying a null CreditPosMan.
            S12PosManData model = null;
            if (ptr.HasValue)
            {
                model = new S12PosManData(ptr.Value);
            }

            ManageSkS12Response response = new ManageSkS12Response(AppWorkingFlowType.MTS12_RspQryS12PosManOrder);
            // CreditPosMan is the only payload set here. The Oprt fields are left at the response
            // type's defaults, since a status push has no request to answer.
            response.CreditPosMan = model;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MTManageS12, response);

        }

        /// <summary>
        /// Shared builder for S12 and S27 operation results. It copies sequenceid, success, msg and
        /// id onto a ManageSkS12Response created with the caller's flow type, then sends it on
        /// MTManageS12. Example: a failed S27 update with sequenceid 7 becomes OprtSequenceId 7 and
        /// OprtSuccess false, with msg in OprtErrMsg, under MTS12_RspUptS12PosManOrder.
        /// </summary>
        void RspOperateS12PosManOrder(String id, bool success, int sequenceid, String msg, AppWorkingFlowType pWorkingFlow)
        {

            // The flow type passed in is the only thing that tells one operation's result from
            // another's. The same response class and the same event type carry all of them.
            ManageSkS12Response response = new ManageSkS12Response(pWorkingFlow);
            response.OprtSequenceId = sequenceid;
            // No branch on success is made: a failed operation still produces an event, with
            // OprtSuccess false and the server message as OprtErrMsg.
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            // For query outcomes the callers pass null, so OprtId is null on those events.
            response.OprtId = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MTManageS12, response);
        }

        /// <summary>
        /// S27 results reuse the S12 helper, the S12 flow types and the MTManageS12 event type. The
        /// response carries no family marker, so on the event side an S27 result looks the same as
        /// an S12 result with the same flow type.
        /// </summary>
        public void RspSK_S27_AddPosMan(String id, bool success, int sequenceid, String msg)
        {
            RspOperateS12PosManOrder(id, success, sequenceid, msg, AppWorkingFlowType.MTS12_RspNewS12PosManOrder);
        }

        /// <summary>
        /// S27 update, run, stop and delete map one-to-one onto the S12 update, run, stop and
        /// delete flow types.
        /// </summary>
        public void RspSK_S27_UptPosMan(String id, bool success, int sequenceid, String msg)
        {
            RspOperateS12PosManOrder(id, success, sequenceid, msg, AppWorkingFlowType.MTS12_RspUptS12PosManOrder);
        }
        public void RspSK_S27_RunPosMan(String id, bool success, int sequenceid, String msg)
        {
            RspOperateS12PosManOrder(id, success, sequenceid, msg, AppWorkingFlowType.MTS12_RspRunS12PosManOrder);
        }
        public void RspSK_S27_StopPosMan(String id, bool success, int sequenceid, String msg)
        {
            RspOperateS12PosManOrder(id, success, sequenceid, msg, AppWorkingFlowType.MTS12_RspStopS12PosManOrder);
        }
        public void RspSK_S27_DelPosMan(String id, bool success, int sequenceid, String msg)
        {
            RspOperateS12PosManOrder(id, success, sequenceid, msg, AppWorkingFlowType.MTS12_RspDelS12PosManOrder);
        }

        /// <summary>
        /// S27 query outcome: handled like the S12 query, with a null id. The record pointer and
        /// last flag are not read.
        /// </summary>
        public void RspSK_S27_QryPosMan(UINTPTR comborder, bool success, int sequenceid, String msg, Boolean last)
        {
            RspOperateS12PosManOrder(null, success, sequenceid, msg, AppWorkingFlowType.MTS12_RspQryS12PosManOrder);
        }
        /// <summary>
        /// Add-and-run shares the new-order flow type with plain add, as it does in the S12 family.
        /// </summary>
        public void RspSK_S27_AddAndRunPosMan(String id, bool success, int sequenceid, String msg)
        {
            RspOperateS12PosManOrder(id, success, sequenceid, msg, AppWorkingFlowType.MTS12_RspNewS12PosManOrder);
        }

        /// <summary>
        /// S27 status push. It unpacks stPosMan2 like the S26 handler but wraps it in S12PosManData
        /// and sends it on MTManageS12 as an S12 query-type event. S12PosManData therefore accepts
        /// both stPosMan (see RtnSK_S12_RTNPosManStatus) and stPosMan2 through its constructors.
        /// </summary>
        public void RtnSK_S27_RTNPosManStatus(UINTPTR para)
        {
            Nullable<stPosMan2> ptr;
            ptr = APIMarshalHelper.DePackageApiStruct<stPosMan2>(para);
            S12PosManData model = null;
            // An empty unpack result leaves CreditPosMan null, and the event is still sent.
            if (ptr.HasValue)
            {
                model = new S12PosManData(ptr.Value);
            }

            ManageSkS12Response response = new ManageSkS12Response(AppWorkingFlowType.MTS12_RspQryS12PosManOrder);
            response.CreditPosMan = model;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MTManageS12, response);

        }

        
/// <summary>
/// Add result in the S13 family (TWAP here, then TPOV, VWAP and ICE below). The response is built
/// inline as a ManageSkS05Response with the MTS05 new-order flow type, holding the sequence id,
/// success flag and message, and sent on MTManageS13.
/// </summary>
public void RspSK_S13_AddTWAPOrder(String id, bool success, int sequenceid, String msg)
{
    ManageSkS05Response response = new ManageSkS05Response(AppWorkingFlowType.MTS05_RspNewTWAPCombOrder);
    response.OprtSequenceId = sequenceid;
    response.OprtSuccess = success;
    response.OprtErrMsg = msg;
    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MTManageS13, response);
}


		/// <summary>
		/// Every other S13 operation goes through RspOperateS07TPOVOrder with an MTS05 flow type
		/// and the MTManageS13 event type. The TWAP, TPOV, VWAP and ICE variants pass identical
		/// flow types for each operation, so the order kind is not visible in the flow type.
		/// </summary>
		public void RspSK_S13_UptTWAPOrder(String id, bool success, int sequenceid, String msg)
{
    RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.MTS05_RspUptTWAPCombOrder, AppWorkingFlowEventType.MTManageS13);
}


		public void RspSK_S13_DelTWAPOrder(String id, bool success, int sequenceid, String msg)
{
    RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.MTS05_RspDelTWAPCombOrder, AppWorkingFlowEventType.MTManageS13);

}


		/// <summary>
		/// Query outcome: the id is null, and the comborder pointer and last flag are not read.
		/// </summary>
		public void RspSK_S13_QryTWAPOrder(UINTPTR comborder, bool success, int sequenceid, String msg, Boolean last)
{
    RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.MTS05_RspQryTWAPCombOrder, AppWorkingFlowEventType.MTManageS13);

}


		/// <summary>
		/// Run, Stop and End each have their own flow type. End is reported separately from Stop,
		/// so a receiver can tell the two apart.
		/// </summary>
		public void RspSK_S13_RunTWAPOrder(String id, bool success, int sequenceid, String msg)
{
    RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.MTS05_RspRunTWAPCombOrder, AppWorkingFlowEventType.MTManageS13);

}


		public void RspSK_S13_StopTWAPOrder(String id, bool success, int sequenceid, String msg)
{
    RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.MTS05_RspStopTWAPCombOrder, AppWorkingFlowEventType.MTManageS13);

}


		public void RspSK_S13_EndTWAPOrder(String id, bool success, int sequenceid, String msg)
{
    RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.MTS05_RspEndTWAPCombOrder, AppWorkingFlowEventType.MTManageS13);

}

		/// <summary>
		/// S13 status push for a TWAP order. It unpacks S134TWAPOrder, wraps it in S05CombOrderData
		/// and sends it in a ManageSkS05Response tagged with the query flow type on MTManageS13.
		/// </summary>
		public void RtnSK_S13_RTNTWAPOrderStatus(UINTPTR para)
{
    S134TWAPOrder? order = APIMarshalHelper.DePackageApiStruct<S134TWAPOrder>(para);
    S05CombOrderData model = null;
    // If unpacking yields no value, mOrderData is null and the event is still sent.
    if (order.HasValue)
    {
        model = new S05CombOrderData(order.Value);
    }
ManageSkS05Response response = new ManageSkS05Response(AppWorkingFlowType.MTS05_RspQryTWAPCombOrder);
response.mOrderData = model;
AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MTManageS13, response);
}


/// <summary>
/// TPOV add result, built inline the same way as the TWAP add, with the same new-order flow type.
/// </summary>
public void RspSK_S13_AddTPOVOrder(String id, bool success, int sequenceid, String msg)
{
    ManageSkS05Response response = new ManageSkS05Response(AppWorkingFlowType.MTS05_RspNewTWAPCombOrder);
    response.OprtSequenceId = sequenceid;
    response.OprtSuccess = success;
    response.OprtErrMsg = msg;
    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MTManageS13, response);
}


		public void RspSK_S13_UptTPOVOrder(String id, bool success, int sequenceid, String msg)
{
    RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.MTS05_RspUptTWAPCombOrder, AppWorkingFlowEventType.MTManageS13);
}


		public void RspSK_S13_DelTPOVOrder(String id, bool success, int sequenceid, String msg)
{
    RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.MTS05_RspDelTWAPCombOrder, AppWorkingFlowEventType.MTManageS13);

}


		public void RspSK_S13_QryTPOVOrder(UINTPTR comborder, bool success, int sequenceid, String msg, Boolean last)
{
    RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.MTS05_RspQryTWAPCombOrder, AppWorkingFlowEventType.MTManageS13);

}


		public void RspSK_S13_RunTPOVOrder(String id, bool success, int sequenceid, String msg)
{
    RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.MTS05_RspRunTWAPCombOrder, AppWorkingFlowEventType.MTManageS13);

}


		public void RspSK_S13_StopTPOVOrder(String id, bool success, int sequenceid, String msg)
{
    RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.MTS05_RspStopTWAPCombOrder, AppWorkingFlowEventType.MTManageS13);

}


		public void RspSK_S13_EndTPOVOrder(String id, bool success, int sequenceid, String msg)
{
    RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.MTS05_RspEndTWAPCombOrder, AppWorkingFlowEventType.MTManageS13);

}

		/// <summary>
		/// TPOV status push. S05CombOrderData accepts each of the four order structs used in this
		/// file, so TWAP, TPOV, VWAP and ICE records all end up in the same model type and flow
		/// type.
		/// </summary>
		public void RtnSK_S13_RTNTPOVOrderStatus(UINTPTR para)
{
    S134TPOVOrder? order = APIMarshalHelper.DePackageApiStruct<S134TPOVOrder>(para);
    S05CombOrderData model = null;
    if (order.HasValue)
    {
        model = new S05CombOrderData(order.Value);
    }
ManageSkS05Response response = new ManageSkS05Response(AppWorkingFlowType.MTS05_RspQryTWAPCombOrder);
response.mOrderData = model;
AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MTManageS13, response);
}


/// <summary>
/// VWAP add result, built inline like the other S13 adds.
/// </summary>
public void RspSK_S13_AddVWAPOrder(String id, bool success, int sequenceid, String msg)
{
    ManageSkS05Response response = new ManageSkS05Response(AppWorkingFlowType.MTS05_RspNewTWAPCombOrder);
    response.OprtSequenceId = sequenceid;
    response.OprtSuccess = success;
    response.OprtErrMsg = msg;
    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MTManageS13, response);
}


		public void RspSK_S13_UptVWAPOrder(String id, bool success, int sequenceid, String msg)
{
    RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.MTS05_RspUptTWAPCombOrder, AppWorkingFlowEventType.MTManageS13);
}


		public void RspSK_S13_DelVWAPOrder(String id, bool success, int sequenceid, String msg)
{
    RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.MTS05_RspDelTWAPCombOrder, AppWorkingFlowEventType.MTManageS13);

}


		public void RspSK_S13_QryVWAPOrder(UINTPTR comborder, bool success, int sequenceid, String msg, Boolean last)
{
    RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.MTS05_RspQryTWAPCombOrder, AppWorkingFlowEventType.MTManageS13);

}


		public void RspSK_S13_RunVWAPOrder(String id, bool success, int sequenceid, String msg)
{
    RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.MTS05_RspRunTWAPCombOrder, AppWorkingFlowEventType.MTManageS13);

}


		public void RspSK_S13_StopVWAPOrder(String id, bool success, int sequenceid, String msg)
{
    RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.MTS05_RspStopTWAPCombOrder, AppWorkingFlowEventType.MTManageS13);

}


		public void RspSK_S13_EndVWAPOrder(String id, bool success, int sequenceid, String msg)
{
    RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.MTS05_RspEndTWAPCombOrder, AppWorkingFlowEventType.MTManageS13);

}

		/// <summary>
		/// VWAP status push: it unpacks S134VWAPOrder and is otherwise identical to the TWAP and
		/// TPOV handlers.
		/// </summary>
		public void RtnSK_S13_RTNVWAPOrderStatus(UINTPTR para)
{
    S134VWAPOrder? order = APIMarshalHelper.DePackageApiStruct<S134VWAPOrder>(para);
    S05CombOrderData model = null;
    if (order.HasValue)
    {
        model = new S05CombOrderData(order.Value);
    }
ManageSkS05Response response = new ManageSkS05Response(AppWorkingFlowType.MTS05_RspQryTWAPCombOrder);
response.mOrderData = model;
AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MTManageS13, response);
}

/// <summary>
/// ICE add result, again built inline with the MTS05 new-order flow type on MTManageS13.
/// </summary>
public void RspSK_S13_AddICEOrder(String id, bool success, int sequenceid, String msg)
{
    ManageSkS05Response response = new ManageSkS05Response(AppWorkingFlowType.MTS05_RspNewTWAPCombOrder);
    response.OprtSequenceId = sequenceid;
    response.OprtSuccess = success;
    response.OprtErrMsg = msg;
    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MTManageS13, response);
}


		public void RspSK_S13_UptICEOrder(String id, bool success, int sequenceid, String msg)
{
    RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.MTS05_RspUptTWAPCombOrder, AppWorkingFlowEventType.MTManageS13);
}


		public void RspSK_S13_DelICEOrder(String id, bool success, int sequenceid, String msg)
{
    RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.MTS05_RspDelTWAPCombOrder, AppWorkingFlowEventType.MTManageS13);

}


		public void RspSK_S13_QryICEOrder(UINTPTR comborder, bool success, int sequenceid, String msg, Boolean last)
{
    RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.MTS05_RspQryTWAPCombOrder, AppWorkingFlowEventType.MTManageS13);

}


		public void RspSK_S13_RunICEOrder(String id, bool success, int sequenceid, String msg)
{
    RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.MTS05_RspRunTWAPCombOrder, AppWorkingFlowEventType.MTManageS13);

}


		public void RspSK_S13_StopICEOrder(String id, bool success, int sequenceid, String msg)
{
    RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.MTS05_RspStopTWAPCombOrder, AppWorkingFlowEventType.MTManageS13);

}


		public void RspSK_S13_EndICEOrder(String id, bool success, int sequenceid, String msg)
{
    RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.MTS05_RspEndTWAPCombOrder, AppWorkingFlowEventType.MTManageS13);

}

		/// <summary>
		/// ICE status push: it unpacks S134StSTICEOrder and follows the same null-tolerant path as
		/// the other three S13 status handlers.
		/// </summary>
		public void cbRtnSK_S13_RTNICEOrderStatus(UINTPTR para)
{
    S134StSTICEOrder? order = APIMarshalHelper.DePackageApiStruct<S134StSTICEOrder>(para);
    S05CombOrderData model = null;
    if (order.HasValue)
    {
        model = new S05CombOrderData(order.Value);
    }
ManageSkS05Response response = new ManageSkS05Response(AppWorkingFlowType.MTS05_RspQryTWAPCombOrder);
response.mOrderData = model;
AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MTManageS13, response);
}

/// <summary>
/// S14 family. TWAP and TPOV results, adds included, go through RspOperateS07TPOVOrder with MTS07
/// flow types on MTManageS14. The ICE and VWAP adds build their response inline, and their other
/// operations use the helper.
/// </summary>
public void RspSK_S14_AddTWAPOrder(string id, bool success, int sequenceid, string msg)
{
        RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.MTS07_RspNewTWAPCombOrder, AppWorkingFlowEventType.MTManageS14);
}

public void RspSK_S14_UptTWAPOrder(string id, bool success, int sequenceid, string msg)
{
        RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.MTS07_RspUptTWAPCombOrder, AppWorkingFlowEventType.MTManageS14);
}

public void RspSK_S14_DelTWAPOrder(string id, bool success, int sequenceid, string msg)
{
        RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.MTS07_RspDelTWAPCombOrder, AppWorkingFlowEventType.MTManageS14);
}

/// <summary>
/// Query outcome: the id is null, and the record pointer and last flag are ignored, as in the other
/// families.
/// </summary>
public void RspSK_S14_QryTWAPOrder(UINTPTR comborder, bool success, int sequenceid, string msg, bool last)
{
    RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.MTS07_RspQryTWAPCombOrder, AppWorkingFlowEventType.MTManageS14);
}

public void RspSK_S14_RunTWAPOrder(string id, bool success, int sequenceid, string msg)
{
        RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.MTS07_RspRunTWAPCombOrder, AppWorkingFlowEventType.MTManageS14);
}

public void RspSK_S14_StopTWAPOrder(string id, bool success, int sequenceid, string msg)
{
        RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.MTS07_RspStopTWAPCombOrder, AppWorkingFlowEventType.MTManageS14);
}

public void RspSK_S14_EndTWAPOrder(string id, bool success, int sequenceid, string msg)
{
        RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.MTS07_RspEndTWAPCombOrder, AppWorkingFlowEventType.MTManageS14);
}

/// <summary>
/// S14 status push for TWAP. It uses the same unpacking and model as the S13 TWAP handler, but puts
/// the result in a ManageSkS07Response with the MTS07 query flow type on MTManageS14.
/// </summary>
public void RtnSK_S14_RTNTWAPOrderStatus(UINTPTR para)
{
    // Unpack data
    S134TWAPOrder? order = APIMarshalHelper.DePackageApiStruct<S134TWAPOrder>(para);
    S05CombOrderData model = null;
    // An empty unpack leaves mOrderData null, and the response is sent anyway.
    if (order.HasValue)
    {
        model = new S05CombOrderData(order.Value);
    }
    // Send event to upper layer
    ManageSkS07Response response = new ManageSkS07Response(AppWorkingFlowType.MTS07_RspQryTWAPCombOrder);
    response.mOrderData = model;
    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MTManageS14, response);
}

public void RspSK_S14_AddTPOVOrder(string id, bool success, int sequenceid, string msg)
{
        RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.MTS07_RspNewTWAPCombOrder, AppWorkingFlowEventType.MTManageS14);
}

public void RspSK_S14_UptTPOVOrder(string id, bool success, int sequenceid, string msg)
{
        RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.MTS07_RspUptTWAPCombOrder, AppWorkingFlowEventType.MTManageS14);
}

public void RspSK_S14_DelTPOVOrder(string id, bool success, int sequenceid, string msg)
{
        RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.MTS07_RspDelTWAPCombOrder, AppWorkingFlowEventType.MTManageS14);
}

public void RspSK_S14_QryTPOVOrder(UINTPTR comborder, bool success, int sequenceid, string msg, bool last)
{
    RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.MTS07_RspQryTWAPCombOrder, AppWorkingFlowEventType.MTManageS14);
}

public void RspSK_S14_RunTPOVOrder(string id, bool success, int sequenceid, string msg)
{
        RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.MTS07_RspRunTWAPCombOrder, AppWorkingFlowEventType.MTManageS14);
}

public void RspSK_S14_StopTPOVOrder(string id, bool success, int sequenceid, string msg)
{
        RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.MTS07_RspStopTWAPCombOrder, AppWorkingFlowEventType.MTManageS14);
}

public void RspSK_S14_EndTPOVOrder(string id, bool success, int sequenceid, string msg)
{
        RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.MTS07_RspEndTWAPCombOrder, AppWorkingFlowEventType.MTManageS14);
}

/// <summary>
/// TPOV status push for S14, following the same path as the TWAP one.
/// </summary>
public void RtnSK_S14_RTNTPOVOrderStatus(UINTPTR para)
{
    // Unpack data
    S134TPOVOrder? order = APIMarshalHelper.DePackageApiStruct<S134TPOVOrder>(para);
    S05CombOrderData model = null;
    if (order.HasValue)
    {
        model = new S05CombOrderData(order.Value);
    }
    // Send event to upper layer
    ManageSkS07Response response = new ManageSkS07Response(AppWorkingFlowType.MTS07_RspQryTWAPCombOrder);
    response.mOrderData = model;
    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MTManageS14, response);
}

/// <summary>
/// ICE add result, built inline as a ManageSkS07Response with the MTS07 new-order flow type, rather
/// than through the helper that the S14 TWAP and TPOV adds use.
/// </summary>
public void RspSK_S14_AddICEOrder(string id, bool success, int sequenceid, string msg)
{
    ManageSkS07Response response = new ManageSkS07Response(AppWorkingFlowType.MTS07_RspNewTWAPCombOrder);
    response.OprtSequenceId = sequenceid;
    response.OprtSuccess = success;
    response.OprtErrMsg = msg;
    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MTManageS14, response);
}

/// <summary>
/// The remaining ICE operations use the helper with the same per-operation flow types as TWAP and
/// TPOV, so the order kind is again not carried in the flow type.
/// </summary>
public void RspSK_S14_UptICEOrder(string id, bool success, int sequenceid, string msg)
{
        RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.MTS07_RspUptTWAPCombOrder, AppWorkingFlowEventType.MTManageS14);
}

public void RspSK_S14_DelICEOrder(string id, bool success, int sequenceid, string msg)
{
        RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.MTS07_RspDelTWAPCombOrder, AppWorkingFlowEventType.MTManageS14);
}

public void RspSK_S14_QryICEOrder(UINTPTR comborder, bool success, int sequenceid, string msg, bool last)
{
    RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.MTS07_RspQryTWAPCombOrder, AppWorkingFlowEventType.MTManageS14);
}

public void RspSK_S14_RunICEOrder(string id, bool success, int sequenceid, string msg)
{
        RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.MTS07_RspRunTWAPCombOrder, AppWorkingFlowEventType.MTManageS14);
}

public void RspSK_S14_StopICEOrder(string id, bool success, int sequenceid, string msg)
{
        RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.MTS07_RspStopTWAPCombOrder, AppWorkingFlowEventType.MTManageS14);
}

public void RspSK_S14_EndICEOrder(string id, bool success, int sequenceid, string msg)
{
        RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.MTS07_RspEndTWAPCombOrder, AppWorkingFlowEventType.MTManageS14);
}

/// <summary>
/// ICE status push for S14: it unpacks S134StSTICEOrder into S05CombOrderData and sends it as an
/// MTS07 query-type event on MTManageS14.
/// </summary>
public void cbRtnSK_S14_RTNICEOrderStatus(UINTPTR para)
{
    // Unpack data
    S134StSTICEOrder? order = APIMarshalHelper.DePackageApiStruct<S134StSTICEOrder>(para);
    S05CombOrderData model = null;
    if (order.HasValue)
    {
        model = new S05CombOrderData(order.Value);
    }
    // Send event to upper layer
    ManageSkS07Response response = new ManageSkS07Response(AppWorkingFlowType.MTS07_RspQryTWAPCombOrder);
    response.mOrderData = model;
    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MTManageS14, response);
}

/// <summary>
/// VWAP add result, built inline like the ICE add just above.
/// </summary>
public void RspSK_S14_AddVWAPOrder(string id, bool success, int sequenceid, string msg)
{
    ManageSkS07Response response = new ManageSkS07Response(AppWorkingFlowType.MTS07_RspNewTWAPCombOrder);
    response.OprtSequenceId = sequenceid;
    response.OprtSuccess = success;
    response.OprtErrMsg = msg;
    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MTManageS14, response);
}

public void RspSK_S14_UptVWAPOrder(string id, bool success, int sequenceid, string msg)
{

        RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.MTS07_RspUptTWAPCombOrder, AppWorkingFlowEventType.MTManageS14);
}

public void RspSK_S14_DelVWAPOrder(string id, bool success, int sequenceid, string msg)
{
        RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.MTS07_RspDelTWAPCombOrder, AppWorkingFlowEventType.MTManageS14);
}

public void RspSK_S14_QryVWAPOrder(UINTPTR comborder, bool success, int sequenceid, string msg, bool last)
{
    RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.MTS07_RspQryTWAPCombOrder, AppWorkingFlowEventType.MTManageS14);
}

public void RspSK_S14_RunVWAPOrder(string id, bool success, int sequenceid, string msg)
{
        RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.MTS07_RspRunTWAPCombOrder, AppWorkingFlowEventType.MTManageS14);
}

public void RspSK_S14_StopVWAPOrder(string id, bool success, int sequenceid, string msg)
{
        RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.MTS07_RspStopTWAPCombOrder, AppWorkingFlowEventType.MTManageS14);
}

public void RspSK_S14_EndVWAPOrder(string id, bool success, int sequenceid, string msg)
{
        RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.MTS07_RspEndTWAPCombOrder, AppWorkingFlowEventType.MTManageS14);
}

/// <summary>
/// VWAP status push for S14, matching the other S14 status handlers apart from the struct it
/// unpacks.
/// </summary>
public void RtnSK_S14_RTNVWAPOrderStatus(UINTPTR para)
{
    // Unpack data
    S134VWAPOrder? order = APIMarshalHelper.DePackageApiStruct<S134VWAPOrder>(para);
    S05CombOrderData model = null;
    if (order.HasValue)
    {
        model = new S05CombOrderData(order.Value);
    }
    // Send event to upper layer
    ManageSkS07Response response = new ManageSkS07Response(AppWorkingFlowType.MTS07_RspQryTWAPCombOrder);
    response.mOrderData = model;
    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MTManageS14, response);
}

/// <summary>
/// Add-and-run result for an S15 grid trade. It goes through the same helper with the
/// MTS15_START_GRID_TRADE flow type on MTManageS15, and it is the only S15 callback in this file.
/// </summary>
public void RspSK_S15_AddAndRunGridTrade(string id, bool success, int sequenceid, string msg)
{
    RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.MTS15_START_GRID_TRADE, AppWorkingFlowEventType.MTManageS15);
}
    }
}
