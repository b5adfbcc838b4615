/*
 * Turns replies and status pushes from the S05 algorithmic order interface into
 * ManageSkS05Response objects and publishes each one through AppProxyHandler.Instance.SendEvent
 * under the single event type WF_EVENT_S05_RESPONSE. Each Rsp method answers one request and
 * copies its sequence id, success flag and message, while the AppWorkingFlowType passed to the
 * constructor tells listeners which operation the reply belongs to. Rtn methods carry order
 * status: they unpack a native struct from a pointer with DePackageApiStruct, wrap it in
 * S05CombOrderData and send it as a query result. Volume replies unpack volume structs, carry a
 * last-row flag, and send nothing when the reply reports failure. None of these methods reads or
 * writes shared fields; every call builds and sends its own response object.
 */
using System;
using AppProxyHandler = Jallazo.Common.AppProxyHandler;
using AppProxy = Jallazo.Common.AppProxy;
using AppResponse = Jallazo.Common.RequestResponse.AppResponse;
using AppWorkingFlowEventType = Jallazo.Common.AppWorkingFlowEventType;
using AppWorkingFlowType = Jallazo.Common.AppWorkingFlowType;
using ManageSkS05Response = Jallazo.Common.RequestResponse.ManageSkS05Response;
using S05CombOrderData = Jallazo.Common.MetaData.S05CombOrderData;
using S05OrderVolumeDetail = Jallazo.Common.structs.S05OrderVolumeDetail;
using S05OrderVolumeData = Jallazo.Common.MetaData.S05OrderVolumeData;
using AMarshalHelper = Jallazo.WorkingFlow4.API.APIMarshalHelper;
namespace Jallazo.WorkingFlow4.API.stserver
{
    partial class StCreditServerEventHandler
    {
        /// <summary>
        /// Reports the outcome of adding a TWAPOV order. Besides the outcome fields it copies id
        /// into s5CombOrderID, so listeners learn the id of the new combined order; the update,
        /// delete, query, run and stop replies that follow do not set it. The event is sent whether
        /// success is true or false, so a listener must read OprtSuccess and OprtErrMsg to know
        /// which case it got.
        /// </summary>
        public void RspSK_S05_AddTWAPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_ADD_TWAP);
            // The three outcome fields are copied unchanged; no check is made here on msg being
            // null or empty, or on the sequence id's value.
            data.OprtSequenceId = sequenceid;
            data.OprtSuccess = success;
            data.OprtErrMsg = msg;
            data.s5CombOrderID = id;

            // Every method in this file sends on this same event type, so the flow type chosen in
            // the constructor is the only thing that tells one kind of reply from another.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }
        /// <summary>
        /// Update reply for a TWAPOV order: the same outcome fields as the add reply, tagged
        /// WF_TYPE_S05_UPT_TWAP, with no order id attached.
        /// </summary>
        public void RspSK_S05_UptTWAPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_UPT_TWAP);
            data.OprtSequenceId = sequenceid;
            data.OprtSuccess = success;
            data.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }
        /// <summary>
        /// Delete reply for a TWAPOV order, tagged WF_TYPE_S05_DEL_TWAP and built in the same way
        /// as the update reply.
        /// </summary>
        public void RspSK_S05_DelTWAPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_DEL_TWAP);
            data.OprtSequenceId = sequenceid;
            data.OprtSuccess = success;
            data.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }
        /// <summary>
        /// Query reply for TWAPOV orders. It is tagged WF_TYPE_S05_QRY_ORDER, the same flow type
        /// the Rtn status methods use, but it fills only the outcome fields and leaves mOrderData
        /// as the constructor set it, while the Rtn methods do the reverse.
        /// </summary>
        public void RspSK_S05_QryTWAPOVOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_QRY_ORDER);
            data.OprtSequenceId = sequenceid;
            data.OprtSuccess = success;
            data.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }

        /// <summary>
        /// Run reply for a TWAPOV order, tagged WF_TYPE_S05_RUN_TWAP; only the outcome of the
        /// request is passed on.
        /// </summary>
        public void RspSK_S05_RunTWAPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_RUN_TWAP);
            data.OprtSequenceId = sequenceid;
            data.OprtSuccess = success;
            data.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }

        /// <summary>
        /// Stop reply for a TWAPOV order, tagged WF_TYPE_S05_STOP_TWAP and built like the run
        /// reply.
        /// </summary>
        public void RspSK_S05_StopTWAPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_STOP_TWAP);
            data.OprtSequenceId = sequenceid;
            data.OprtSuccess = success;
            data.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }

        /// <summary>
        /// Receives a TWAPOV order status push as a raw pointer. DePackageApiStruct turns it into a
        /// nullable S05TWAPOVOrder; when it yields no value, od stays null and the event is still
        /// sent, so a listener of WF_TYPE_S05_QRY_ORDER must handle a null mOrderData.
        /// </summary>
        public void RtnSK_S05_RTNTWAPOVOrderStatus(System.IntPtr para)
        {
            Nullable<Jallazo.Common.structs.S05TWAPOVOrder> data0 = AMarshalHelper.DePackageApiStruct<Jallazo.Common.structs.S05TWAPOVOrder>(para);
            S05CombOrderData od = null;

            if (data0.HasValue)
            {
                // S05CombOrderData accepts each of the order structs unpacked in this file, so
                // every algorithm family reaches listeners as the same type.
                od = new S05CombOrderData(data0.Value);
            }

            // For a status push OprtSequenceId, OprtSuccess and OprtErrMsg are not set and keep
            // whatever the constructor gives them; only mOrderData carries information.
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_QRY_ORDER);
            data.mOrderData = od;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }

        /// <summary>
        /// TPOV replies reuse the TWAP flow types, so a listener sees which operation a reply
        /// answers but not whether it concerned a TPOV, TWAPOV, TWAP, TWAPPLUS, VWAP or VWAPPLUS
        /// order. Like the TWAPOV add reply, this one also copies id into s5CombOrderID.
        /// </summary>
        public void RspSK_S05_AddTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_ADD_TWAP);
            data.OprtSequenceId = sequenceid;
            data.OprtSuccess = success;
            data.OprtErrMsg = msg;
            data.s5CombOrderID = id;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }
        /// <summary>
        /// Update reply for a TPOV order, tagged WF_TYPE_S05_UPT_TWAP with only the outcome fields
        /// set.
        /// </summary>
        public void RspSK_S05_UptTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_UPT_TWAP);
            data.OprtSequenceId = sequenceid;
            data.OprtSuccess = success;
            data.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }
        /// <summary>
        /// Delete reply for a TPOV order, tagged WF_TYPE_S05_DEL_TWAP.
        /// </summary>
        public void RspSK_S05_DelTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_DEL_TWAP);
            data.OprtSequenceId = sequenceid;
            data.OprtSuccess = success;
            data.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }
        /// <summary>
        /// Query reply for TPOV orders; as with the TWAPOV query, only the outcome fields are
        /// filled and the flow type is WF_TYPE_S05_QRY_ORDER.
        /// </summary>
        public void RspSK_S05_QryTPOVOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_QRY_ORDER);
            data.OprtSequenceId = sequenceid;
            data.OprtSuccess = success;
            data.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }

        /// <summary>
        /// Run reply for a TPOV order, tagged WF_TYPE_S05_RUN_TWAP.
        /// </summary>
        public void RspSK_S05_RunTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_RUN_TWAP);
            data.OprtSequenceId = sequenceid;
            data.OprtSuccess = success;
            data.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }

        /// <summary>
        /// Stop reply for a TPOV order, tagged WF_TYPE_S05_STOP_TWAP.
        /// </summary>
        public void RspSK_S05_StopTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_STOP_TWAP);
            data.OprtSequenceId = sequenceid;
            data.OprtSuccess = success;
            data.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }

        /// <summary>
        /// Same steps as the TWAPOV status push, unpacking an S05TPOVOrder instead; a pointer that
        /// yields no struct still produces an event with a null mOrderData.
        /// </summary>
        public void RtnSK_S05_RTNTPOVOrderStatus(System.IntPtr para)
        {
            Nullable<Jallazo.Common.structs.S05TPOVOrder> data0 = AMarshalHelper.DePackageApiStruct<Jallazo.Common.structs.S05TPOVOrder>(para);
            S05CombOrderData od = null;

            if (data0.HasValue)
            {
                od = new S05CombOrderData(data0.Value);
            }

            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_QRY_ORDER);
            data.mOrderData = od;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }

        /// <summary>
        /// Add reply for a plain TWAP order; it sets s5CombOrderID from id like the TWAPOV and TPOV
        /// add replies.
        /// </summary>
        public void RspSK_S05_AddTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_ADD_TWAP);
            data.OprtSequenceId = sequenceid;
            data.OprtSuccess = success;
            data.OprtErrMsg = msg;
            data.s5CombOrderID = id;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }
        /// <summary>
        /// Add reply for a TWAPPLUS order, identical in content to the TWAP add reply, so listeners
        /// cannot tell the two apart from the event alone.
        /// </summary>
        public void RspSK_S05_AddTWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_ADD_TWAP);
            data.OprtSequenceId = sequenceid;
            data.OprtSuccess = success;
            data.OprtErrMsg = msg;
            data.s5CombOrderID = id;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }
        /// <summary>
        /// Update reply for a TWAP order, tagged WF_TYPE_S05_UPT_TWAP.
        /// </summary>
        public void RspSK_S05_UptTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_UPT_TWAP);
            data.OprtSequenceId = sequenceid;
            data.OprtSuccess = success;
            data.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }
        /// <summary>
        /// Update reply for a TWAPPLUS order; same flow type and fields as the TWAP update.
        /// </summary>
        public void RspSK_S05_UptTWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_UPT_TWAP);
            data.OprtSequenceId = sequenceid;
            data.OprtSuccess = success;
            data.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }
        /// <summary>
        /// Delete reply for a TWAP order, tagged WF_TYPE_S05_DEL_TWAP.
        /// </summary>
        public void RspSK_S05_DelTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_DEL_TWAP);
            data.OprtSequenceId = sequenceid;
            data.OprtSuccess = success;
            data.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }
        /// <summary>
        /// Delete reply for a TWAPPLUS order, sharing the TWAP delete flow type.
        /// </summary>
        public void RspSK_S05_DelTWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_DEL_TWAP);
            data.OprtSequenceId = sequenceid;
            data.OprtSuccess = success;
            data.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }
        /// <summary>
        /// Query reply for TWAP orders; only the outcome fields are set, under
        /// WF_TYPE_S05_QRY_ORDER.
        /// </summary>
        public void RspSK_S05_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_QRY_ORDER);
            data.OprtSequenceId = sequenceid;
            data.OprtSuccess = success;
            data.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }
        /// <summary>
        /// Query reply for TWAPPLUS orders, built exactly like the TWAP query reply.
        /// </summary>
        public void RspSK_S05_QryTWAPPLUSOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_QRY_ORDER);
            data.OprtSequenceId = sequenceid;
            data.OprtSuccess = success;
            data.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }

        /// <summary>
        /// Run reply for a TWAP order, tagged WF_TYPE_S05_RUN_TWAP.
        /// </summary>
        public void RspSK_S05_RunTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_RUN_TWAP);
            data.OprtSequenceId = sequenceid;
            data.OprtSuccess = success;
            data.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }
        /// <summary>
        /// Run reply for a TWAPPLUS order, sharing the TWAP run flow type.
        /// </summary>
        public void RspSK_S05_RunTWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_RUN_TWAP);
            data.OprtSequenceId = sequenceid;
            data.OprtSuccess = success;
            data.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }

        /// <summary>
        /// Stop reply for a TWAP order, tagged WF_TYPE_S05_STOP_TWAP.
        /// </summary>
        public void RspSK_S05_StopTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_STOP_TWAP);
            data.OprtSequenceId = sequenceid;
            data.OprtSuccess = success;
            data.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }
        /// <summary>
        /// Stop reply for a TWAPPLUS order, sharing the TWAP stop flow type.
        /// </summary>
        public void RspSK_S05_StopTWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_STOP_TWAP);
            data.OprtSequenceId = sequenceid;
            data.OprtSuccess = success;
            data.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }

        /// <summary>
        /// Status push for a TWAP order: unpacks an S05TWAPOrder, wraps it when present and sends
        /// it as WF_TYPE_S05_QRY_ORDER, with a null mOrderData when unpacking yields nothing.
        /// </summary>
        public void RtnSK_S05_RTNTWAPOrderStatus(System.IntPtr para)
        {
            Nullable<Jallazo.Common.structs.S05TWAPOrder> data0 = AMarshalHelper.DePackageApiStruct<Jallazo.Common.structs.S05TWAPOrder>(para);
            S05CombOrderData od = null;

            if (data0.HasValue)
            {
                od = new S05CombOrderData(data0.Value);
            }

            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_QRY_ORDER);
            data.mOrderData = od;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }
        /// <summary>
        /// Status push for a TWAPPLUS order, following the same unpack, wrap and send steps with
        /// the S05TWAPPLUSOrder struct.
        /// </summary>
        public void RtnSK_S05_RTNTWAPPLUSOrderStatus(System.IntPtr para)
        {
            Nullable<Jallazo.Common.structs.S05TWAPPLUSOrder> data0 = AMarshalHelper.DePackageApiStruct<Jallazo.Common.structs.S05TWAPPLUSOrder>(para);
            S05CombOrderData od = null;

            if (data0.HasValue)
            {
                od = new S05CombOrderData(data0.Value);
            }

            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_QRY_ORDER);
            data.mOrderData = od;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }

        /// <summary>
        /// Takes the S05OrderVolumeDetail struct by value rather than as a pointer, so no unpacking
        /// step is needed. On failure it returns before building anything, so neither errmsg nor
        /// the sequence id reaches listeners. On success the detail is sent as
        /// WF_TYPE_S05_QRY_TWAP_VOLUME with no outcome fields and no last-row flag set.
        /// </summary>
        public void RspSK_S05_UptTWAPOrderVolumeDetail(bool success, int sequenceid, S05OrderVolumeDetail pOrder, string errmsg)
        {
            if (!success)
            {
                return;
            }
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_QRY_TWAP_VOLUME);
            // S05OrderVolumeData accepts both the S05OrderVolume and the S05OrderVolumeDetail
            // structs, so both kinds of volume reply reach listeners through mOrderVolume.
            S05OrderVolumeData od = new S05OrderVolumeData(pOrder);
            data.mOrderVolume = od;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }

        /// <summary>
        /// Add reply for a VWAP order, tagged WF_TYPE_S05_ADD_TWAP like the add replies of the
        /// other families, with the outcome fields set.
        /// </summary>
        public void RspSK_S05_AddVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_ADD_TWAP);
            data.OprtSequenceId = sequenceid;
            data.OprtSuccess = success;
            data.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }

        /// <summary>
        /// Update reply for a VWAP order, tagged WF_TYPE_S05_UPT_TWAP.
        /// </summary>
        public void RspSK_S05_UptVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_UPT_TWAP);
            data.OprtSequenceId = sequenceid;
            data.OprtSuccess = success;
            data.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }

        /// <summary>
        /// Delete reply for a VWAP order, tagged WF_TYPE_S05_DEL_TWAP.
        /// </summary>
        public void RspSK_S05_DelVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_DEL_TWAP);
            data.OprtSequenceId = sequenceid;
            data.OprtSuccess = success;
            data.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }

        /// <summary>
        /// Query reply for VWAP orders; only the outcome fields are filled, under
        /// WF_TYPE_S05_QRY_ORDER.
        /// </summary>
        public void RspSK_S05_QryVWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_QRY_ORDER);
            data.OprtSequenceId = sequenceid;
            data.OprtSuccess = success;
            data.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }

        /// <summary>
        /// Run reply for a VWAP order, tagged WF_TYPE_S05_RUN_TWAP.
        /// </summary>
        public void RspSK_S05_RunVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_RUN_TWAP);
            data.OprtSequenceId = sequenceid;
            data.OprtSuccess = success;
            data.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }

        /// <summary>
        /// Stop reply for a VWAP order, tagged WF_TYPE_S05_STOP_TWAP.
        /// </summary>
        public void RspSK_S05_StopVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_STOP_TWAP);
            data.OprtSequenceId = sequenceid;
            data.OprtSuccess = success;
            data.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }

        /// <summary>
        /// Status push for a VWAP order: unpacks an S05VWAPOrder from the pointer and sends it, or
        /// a null mOrderData when nothing was unpacked, as WF_TYPE_S05_QRY_ORDER.
        /// </summary>
        public void RtnSK_S05_RTNVWAPOrderStatus(System.IntPtr para)
        {
            Nullable<Jallazo.Common.structs.S05VWAPOrder> data0 = AMarshalHelper.DePackageApiStruct<Jallazo.Common.structs.S05VWAPOrder>(para);
            S05CombOrderData od = null;

            if (data0.HasValue)
            {
                od = new S05CombOrderData(data0.Value);
            }

            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_QRY_ORDER);
            data.mOrderData = od;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }

        /// <summary>
        /// Add reply for a VWAPPLUS order, built the same way as the VWAP add reply.
        /// </summary>
        public void RspSK_S05_AddVWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_ADD_TWAP);
            data.OprtSequenceId = sequenceid;
            data.OprtSuccess = success;
            data.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }

        /// <summary>
        /// Update reply for a VWAPPLUS order, tagged WF_TYPE_S05_UPT_TWAP.
        /// </summary>
        public void RspSK_S05_UptVWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_UPT_TWAP);
            data.OprtSequenceId = sequenceid;
            data.OprtSuccess = success;
            data.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }

        /// <summary>
        /// Delete reply for a VWAPPLUS order, tagged WF_TYPE_S05_DEL_TWAP.
        /// </summary>
        public void RspSK_S05_DelVWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_DEL_TWAP);
            data.OprtSequenceId = sequenceid;
            data.OprtSuccess = success;
            data.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }

        /// <summary>
        /// Query reply for VWAPPLUS orders, carrying only the outcome fields under
        /// WF_TYPE_S05_QRY_ORDER.
        /// </summary>
        public void RspSK_S05_QryVWAPPLUSOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_QRY_ORDER);
            data.OprtSequenceId = sequenceid;
            data.OprtSuccess = success;
            data.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }

        /// <summary>
        /// Run reply for a VWAPPLUS order, tagged WF_TYPE_S05_RUN_TWAP.
        /// </summary>
        public void RspSK_S05_RunVWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_RUN_TWAP);
            data.OprtSequenceId = sequenceid;
            data.OprtSuccess = success;
            data.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }

        /// <summary>
        /// Stop reply for a VWAPPLUS order, tagged WF_TYPE_S05_STOP_TWAP.
        /// </summary>
        public void RspSK_S05_StopVWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_STOP_TWAP);
            data.OprtSequenceId = sequenceid;
            data.OprtSuccess = success;
            data.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }

        /// <summary>
        /// Status push for a VWAPPLUS order, using the same unpack, wrap and send steps as the
        /// other Rtn methods with the S05VWAPPLUSOrder struct.
        /// </summary>
        public void RtnSK_S05_RTNVWAPPLUSOrderStatus(System.IntPtr para)
        {
            Nullable<Jallazo.Common.structs.S05VWAPPLUSOrder> data0 = AMarshalHelper.DePackageApiStruct<Jallazo.Common.structs.S05VWAPPLUSOrder>(para);
            S05CombOrderData od = null;

            if (data0.HasValue)
            {
                od = new S05CombOrderData(data0.Value);
            }

            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_QRY_ORDER);
            data.mOrderData = od;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }

        /// <summary>
        /// Handles one row of a TWAP volume query reply; last is copied into bIsLast so listeners
        /// can tell when the series ends. When success is false nothing at all is sent, the final
        /// row included, so a series of three rows whose third reports failure delivers two events
        /// and never one with bIsLast set to true.
        /// </summary>
        public void RspSK_S05_QryTWAPOrderVolume(IntPtr volume, bool success, int sequenceid, string msg, bool last)
        {
            if (success)
            {
                // The pointer is read only after success has been checked; if unpacking yields no
                // value, od stays null and the event is still sent with a null mOrderVolume.
                Nullable<Jallazo.Common.structs.S05OrderVolume> data0 = AMarshalHelper.DePackageApiStruct<Jallazo.Common.structs.S05OrderVolume>(volume);
                S05OrderVolumeData od = null;
                if (data0.HasValue)
                {
                    od = new S05OrderVolumeData(data0.Value);
                }
                // Tagged WF_TYPE_S05_QRY_ORDER_VOLUME; the sequence id and message are not copied
                // into the response.
                ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_QRY_ORDER_VOLUME);
                data.mOrderVolume = od;
                data.bIsLast = last;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
            }
        }

        /// <summary>
        /// Same steps as the TWAP volume reply, but tagged WF_TYPE_S05_QRY_TWAP_PLUS_VOLUME, so
        /// listeners can keep TWAPPLUS volume rows apart from TWAP ones.
        /// </summary>
        public void RspSK_S05_QryTWAPPLUSOrderVolume(IntPtr volume, bool success, int sequenceid, string msg, bool last)
        {
            if (success)
            {
                Nullable<Jallazo.Common.structs.S05OrderVolume> data0 = AMarshalHelper.DePackageApiStruct<Jallazo.Common.structs.S05OrderVolume>(volume);
                S05OrderVolumeData od = null;
                if (data0.HasValue)
                {
                    od = new S05OrderVolumeData(data0.Value);
                }
                // This flow type is set only here, so it is the only reply in this file that tells
                // TWAPPLUS rows from those of other families.
                ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_QRY_TWAP_PLUS_VOLUME);
                data.mOrderVolume = od;
                data.bIsLast = last;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
            }
        }

        /// <summary>
        /// Unpacks the pointer as an S05OrderVolumeDetail rather than an S05OrderVolume, yet sends
        /// it under WF_TYPE_S05_QRY_ORDER_VOLUME, the same flow type as the plain TWAP volume
        /// reply. As there, a failed row sends nothing, and bIsLast follows last.
        /// </summary>
        public void RspSK_S05_QryTWAPOrderVolumeDetail(IntPtr volume, bool success, int sequenceid, string msg, bool last)
        {
            if (success)
            {
                // If unpacking yields no value, mOrderVolume is sent as null, as in the other
                // volume replies.
                Nullable<Jallazo.Common.structs.S05OrderVolumeDetail> data0 = AMarshalHelper.DePackageApiStruct<Jallazo.Common.structs.S05OrderVolumeDetail>(volume);
                S05OrderVolumeData od = null;
                if (data0.HasValue)
                {
                    od = new S05OrderVolumeData(data0.Value);
                }
                ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_QRY_ORDER_VOLUME);
                data.mOrderVolume = od;
                data.bIsLast = last;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
            }
        }
    }
}
