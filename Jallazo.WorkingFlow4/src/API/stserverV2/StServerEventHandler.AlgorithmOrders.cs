using System;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;

namespace Jallazo.WorkingFlow4.API.stserverV2
{
    internal partial class StServerEventHandler
    {
        #region S13-合约订单

        /// <summary>
        /// Status push for a TWAP order in the S13 group. The pointer is decoded, wrapped and
        /// published in one pass, and an event goes out whether or not decoding yields a value.
        /// </summary>
        public void RtnSK_S13_RTNTWAPOrderStatus(IntPtr para)
        {
            S134TWAPOrder? data = APIMarshalHelper.DePackageApiStruct<S134TWAPOrder>(para);
            // Starts as null so that a decode which yields no value is still published.
            // Subscribers to SketOpt05ManageEvent must therefore accept a response whose
            // mOrderData is null.
            S05CombOrderData od = null;
            if (data.HasValue)
            {
                od = new S05CombOrderData(data.Value);
            }
            // The RtnS05 state flow type is also what the S13 query acknowledgements below pass,
            // so pushed status and query replies in this group arrive under one flow type.
            var ret = new ManageSkS05Response(AppWorkingFlowType.RtnS05ManageTWAPOrderStateType);
            ret.mOrderData = od;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SketOpt05ManageEvent, ret);
        }

        /// <summary>
        /// Add acknowledgement for a TPOV order, built inline rather than through
        /// RspOperateS07TPOVOrder. Only the sequence id, success flag and message are set on the
        /// response, and it goes straight to SketOpt05ManageEvent.
        /// </summary>
        public void RspSK_S13_AddTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            // The TWAP-named add flow type is reused for TPOV here, and also for VWAP and ICE
            // below. The flow type alone therefore does not tell a listener which algorithm an S13
            // add acknowledgement belongs to.
            var resp = new ManageSkS05Response(AppWorkingFlowType.RspS05AddTWAPOrderType);
            // The sequence id is copied unchanged from the callback. Nothing here checks or
            // transforms it, so whatever value the server sent is what subscribers receive.
            resp.OprtSequenceId = sequenceid;
            resp.OprtSuccess = success;
            resp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SketOpt05ManageEvent, resp);
        }

        /// <summary>
        /// Update acknowledgement for TPOV. It delegates to the shared helper with the S05 update
        /// flow type and the S05 manage event, so the shape of the published response is decided by
        /// that helper, not here.
        /// </summary>
        public void RspSK_S13_UptTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg,
                AppWorkingFlowType.RspS05UptTWAPOrderType, AppWorkingFlowEventType.SketOpt05ManageEvent);
        }

        public void RspSK_S13_DelTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RspS05DelTWAPOrderType,
                AppWorkingFlowEventType.SketOpt05ManageEvent);
        }

        /// <summary>
        /// Query acknowledgement. The id is passed as null, and the flow type is the RtnS05 state
        /// type rather than a Rsp type. On the event channel it therefore shares a flow type with
        /// the S13 status pushes.
        /// </summary>
        public void RspSK_S13_QryTPOVOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            this.RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.RtnS05ManageTWAPOrderStateType, AppWorkingFlowEventType.SketOpt05ManageEvent);
        }

        /// <summary>
        /// Run, stop and end acknowledgements differ only in the flow type handed to the helper.
        /// Changing the event type for one of them would move it off the channel the rest of the
        /// S13 group publishes on.
        /// </summary>
        public void RspSK_S13_RunTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RspS05RunTWAPOrderType,
                AppWorkingFlowEventType.SketOpt05ManageEvent);
        }

        public void RspSK_S13_StopTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RspS05StopTWAPOrderType,
                AppWorkingFlowEventType.SketOpt05ManageEvent);
        }

        /// <summary>
        /// End follows the same pattern as run and stop, with the S05 end flow type. Every S13
        /// operation shares SketOpt05ManageEvent.
        /// </summary>
        public void RspSK_S13_EndTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RspS05EndTWAPOrderType,
                AppWorkingFlowEventType.SketOpt05ManageEvent);
        }
        /// <summary>
        /// Status push for a TPOV order: the same decode, wrap and publish sequence as the TWAP
        /// push, with S134TPOVOrder as the native layout. S05CombOrderData accepts this struct too,
        /// so TWAP and TPOV pushes produce the same payload type.
        /// </summary>
        public void RtnSK_S13_RTNTPOVOrderStatus(IntPtr para)
        {
            S134TPOVOrder? data = APIMarshalHelper.DePackageApiStruct<S134TPOVOrder>(para);
            S05CombOrderData od = null;
            if (data.HasValue)
            {
                od = new S05CombOrderData(data.Value);
            }
            // Pushes for TPOV use the same TWAP-named state flow type as TWAP pushes. Listeners on
            // this channel see all S13 algorithm statuses under one flow type.
            var ret = new ManageSkS05Response(AppWorkingFlowType.RtnS05ManageTWAPOrderStateType);
            ret.mOrderData = od;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SketOpt05ManageEvent, ret);
        }

        /// <summary>
        /// VWAP add acknowledgement, built inline like the TPOV one. It sets the sequence id,
        /// success and message and publishes under the shared S05 add flow type.
        /// </summary>
        public void RspSK_S13_AddVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            var resp = new ManageSkS05Response(AppWorkingFlowType.RspS05AddTWAPOrderType);
            resp.OprtSequenceId = sequenceid;
            resp.OprtSuccess = success;
            resp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SketOpt05ManageEvent, resp);
        }
        /// <summary>
        /// VWAP update, delete, run, stop and end acknowledgements reuse the TPOV-named helper with
        /// the TWAP-named flow types. The flow types therefore carry no algorithm kind.
        /// </summary>
        public void RspSK_S13_UptVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RspS05UptTWAPOrderType,
                AppWorkingFlowEventType.SketOpt05ManageEvent);
        }
        public void RspSK_S13_DelVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RspS05DelTWAPOrderType,
                AppWorkingFlowEventType.SketOpt05ManageEvent);
        }

        /// <summary>
        /// Like the TPOV query, this passes a null id and the RtnS05 state flow type to the helper.
        /// </summary>
        public void RspSK_S13_QryVWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            this.RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.RtnS05ManageTWAPOrderStateType, AppWorkingFlowEventType.SketOpt05ManageEvent);
        }

        public void RspSK_S13_RunVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RspS05RunTWAPOrderType,
                AppWorkingFlowEventType.SketOpt05ManageEvent);
        }

        /// <summary>
        /// Stop for VWAP maps to the same S05 stop flow type as TPOV and ICE stop.
        /// </summary>
        public void RspSK_S13_StopVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RspS05StopTWAPOrderType,
                AppWorkingFlowEventType.SketOpt05ManageEvent);
        }

        public void RspSK_S13_EndVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RspS05EndTWAPOrderType,
                AppWorkingFlowEventType.SketOpt05ManageEvent);
        }
        /// <summary>
        /// VWAP status push. The pointer is decoded as S134VWAPOrder and wrapped in
        /// S05CombOrderData, the same payload type as the other S13 pushes.
        /// </summary>
        public void RtnSK_S13_RTNVWAPOrderStatus(IntPtr para)
        {
            S134VWAPOrder? data = APIMarshalHelper.DePackageApiStruct<S134VWAPOrder>(para);
            // Remains null when decoding gives no value. The response is published either way.
            S05CombOrderData od = null;
            if (data.HasValue)
            {
                od = new S05CombOrderData(data.Value);
            }
            var ret = new ManageSkS05Response(AppWorkingFlowType.RtnS05ManageTWAPOrderStateType);
            ret.mOrderData = od;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SketOpt05ManageEvent, ret);
        }

        /// <summary>
        /// ICE add acknowledgement, built inline with the shared S05 add flow type. Its output
        /// cannot be told apart from a TPOV or VWAP add by flow type.
        /// </summary>
        public void RspSK_S13_AddICEOrder(string id, bool success, int sequenceid, string msg)
        {
            var resp = new ManageSkS05Response(AppWorkingFlowType.RspS05AddTWAPOrderType);
            resp.OprtSequenceId = sequenceid;
            resp.OprtSuccess = success;
            resp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SketOpt05ManageEvent, resp);
        }
        public void RspSK_S13_UptICEOrder(string id, bool success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RspS05UptTWAPOrderType,
                AppWorkingFlowEventType.SketOpt05ManageEvent);
        }
        public void RspSK_S13_DelICEOrder(string id, bool success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RspS05DelTWAPOrderType,
                AppWorkingFlowEventType.SketOpt05ManageEvent);
        }

        /// <summary>
        /// ICE query acknowledgement: a null id and the RtnS05 state flow type, the same as the
        /// other S13 queries.
        /// </summary>
        public void RspSK_S13_QryICEOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            this.RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.RtnS05ManageTWAPOrderStateType, AppWorkingFlowEventType.SketOpt05ManageEvent);
        }

        public void RspSK_S13_RunICEOrder(string id, bool success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RspS05RunTWAPOrderType,
                AppWorkingFlowEventType.SketOpt05ManageEvent);
        }

        public void RspSK_S13_StopICEOrder(string id, bool success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RspS05StopTWAPOrderType,
                AppWorkingFlowEventType.SketOpt05ManageEvent);
        }

        /// <summary>
        /// End for ICE shares the S05 end flow type and event with the other S13 algorithms.
        /// </summary>
        public void RspSK_S13_EndICEOrder(string id, bool success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RspS05EndTWAPOrderType,
                AppWorkingFlowEventType.SketOpt05ManageEvent);
        }
        /// <summary>
        /// ICE status push, decoded as S134StSTICEOrder. It follows the same steps as the other S13
        /// pushes and publishes under the same state flow type and event.
        /// </summary>
        public void cbRtnSK_S13_RTNICEOrderStatus(IntPtr para)
        {
            S134StSTICEOrder? data = APIMarshalHelper.DePackageApiStruct<S134StSTICEOrder>(para);
            S05CombOrderData od = null;
            if (data.HasValue)
            {
                // S05CombOrderData also accepts the ICE struct, so ICE status reaches listeners in
                // the same payload type as TWAP, TPOV and VWAP.
                od = new S05CombOrderData(data.Value);
            }
            var ret = new ManageSkS05Response(AppWorkingFlowType.RtnS05ManageTWAPOrderStateType);
            ret.mOrderData = od;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SketOpt05ManageEvent, ret);
        }

        #endregion

        #region S14

        /// <summary>
        /// S14 handlers mirror S13 but use S06 flow types and SketOpt06ManageEvent. Here the TWAP
        /// add goes through the shared helper rather than being built inline.
        /// </summary>
        public void RspSK_S14_AddTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RspS06AddTWAPOrderType,
                AppWorkingFlowEventType.SketOpt06ManageEvent);
        }
        public void RspSK_S14_UptTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RspS06UptTWAPOrderType,
                AppWorkingFlowEventType.SketOpt06ManageEvent);
        }

        public void RspSK_S14_DelTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RspS06DelTWAPOrderType,
                AppWorkingFlowEventType.SketOpt06ManageEvent);
        }

        /// <summary>
        /// S14 query acknowledgement. The id is null and the flow type is the RtnS06 state type,
        /// shared with the S14 status pushes.
        /// </summary>
        public void RspSK_S14_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            this.RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.RtnS06ManageTWAPOrderStateType,
                AppWorkingFlowEventType.SketOpt06ManageEvent);
        }

        public void RspSK_S14_RunTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RspS06RunTWAPOrderType,
                AppWorkingFlowEventType.SketOpt06ManageEvent);
        }

        public void RspSK_S14_StopTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RspS06StopTWAPOrderType,
                AppWorkingFlowEventType.SketOpt06ManageEvent);
        }

        public void RspSK_S14_EndTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RspS06EndTWAPOrderType,
                AppWorkingFlowEventType.SketOpt06ManageEvent);
        }
        /// <summary>
        /// S14 TWAP status push. It decodes the same S134TWAPOrder layout as the S13 TWAP push but
        /// publishes on the S06 channel.
        /// </summary>
        public void RtnSK_S14_RTNTWAPOrderStatus(IntPtr para)
        {
            S134TWAPOrder? data = APIMarshalHelper.DePackageApiStruct<S134TWAPOrder>(para);
            S05CombOrderData od = null;
            if (data.HasValue)
            {
                od = new S05CombOrderData(data.Value);
            }
            // S14 pushes are wrapped in ManageSkS07Response, while the payload is still
            // S05CombOrderData. Subscribers on SketOpt06ManageEvent should expect this response
            // type for pushes.
            var ret = new ManageSkS07Response(AppWorkingFlowType.RtnS06ManageTWAPOrderStateType);
            ret.mOrderData = od;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SketOpt06ManageEvent, ret);
        }

        /// <summary>
        /// Unlike S13, the TPOV add in S14 goes through RspOperateS07TPOVOrder with the S06 add
        /// flow type.
        /// </summary>
        public void RspSK_S14_AddTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RspS06AddTWAPOrderType,
                AppWorkingFlowEventType.SketOpt06ManageEvent);
        }

        public void RspSK_S14_UptTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RspS06UptTWAPOrderType,
                AppWorkingFlowEventType.SketOpt06ManageEvent);
        }

        public void RspSK_S14_DelTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RspS06DelTWAPOrderType,
                AppWorkingFlowEventType.SketOpt06ManageEvent);
        }

        /// <summary>
        /// TPOV query in S14 passes a null id and the RtnS06 state flow type, like the TWAP query
        /// above.
        /// </summary>
        public void RspSK_S14_QryTPOVOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            this.RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.RtnS06ManageTWAPOrderStateType,
                AppWorkingFlowEventType.SketOpt06ManageEvent);
        }

        public void RspSK_S14_RunTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RspS06RunTWAPOrderType,
                AppWorkingFlowEventType.SketOpt06ManageEvent);
        }

        public void RspSK_S14_StopTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RspS06StopTWAPOrderType,
                AppWorkingFlowEventType.SketOpt06ManageEvent);
        }

        public void RspSK_S14_EndTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RspS06EndTWAPOrderType,
                AppWorkingFlowEventType.SketOpt06ManageEvent);
        }
        /// <summary>
        /// S14 TPOV status push: the S134TPOVOrder layout, wrapped in S05CombOrderData and sent in
        /// a ManageSkS07Response on SketOpt06ManageEvent.
        /// </summary>
        public void RtnSK_S14_RTNTPOVOrderStatus(IntPtr para)
        {
            S134TPOVOrder? data = APIMarshalHelper.DePackageApiStruct<S134TPOVOrder>(para);
            S05CombOrderData od = null;
            if (data.HasValue)
            {
                od = new S05CombOrderData(data.Value);
            }
            var ret = new ManageSkS07Response(AppWorkingFlowType.RtnS06ManageTWAPOrderStateType);
            ret.mOrderData = od;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SketOpt06ManageEvent, ret);
        }

        /// <summary>
        /// ICE add in S14 is built inline as a ManageSkS07Response carrying the sequence id,
        /// success flag and message. The TWAP and TPOV adds in this group are built by the helper
        /// instead.
        /// </summary>
        public void RspSK_S14_AddICEOrder(string id, bool success, int sequenceid, string msg)
        {
            var resp = new ManageSkS07Response(AppWorkingFlowType.RspS06AddTWAPOrderType);
            resp.OprtSequenceId = sequenceid;
            resp.OprtSuccess = success;
            resp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SketOpt06ManageEvent, resp);
        }
        public void RspSK_S14_UptICEOrder(string id, bool success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RspS06UptTWAPOrderType,
                AppWorkingFlowEventType.SketOpt06ManageEvent);
        }
        public void RspSK_S14_DelICEOrder(string id, bool success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RspS06DelTWAPOrderType,
                AppWorkingFlowEventType.SketOpt06ManageEvent);
        }

        /// <summary>
        /// ICE query in S14 follows the same null-id, state-flow-type pattern as the other S14
        /// queries.
        /// </summary>
        public void RspSK_S14_QryICEOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            this.RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.RtnS06ManageTWAPOrderStateType, AppWorkingFlowEventType.SketOpt06ManageEvent);
        }

        public void RspSK_S14_RunICEOrder(string id, bool success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RspS06RunTWAPOrderType,
                AppWorkingFlowEventType.SketOpt06ManageEvent);
        }

        public void RspSK_S14_StopICEOrder(string id, bool success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RspS06StopTWAPOrderType,
                AppWorkingFlowEventType.SketOpt06ManageEvent);
        }

        public void RspSK_S14_EndICEOrder(string id, bool success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RspS06EndTWAPOrderType,
                AppWorkingFlowEventType.SketOpt06ManageEvent);
        }
        /// <summary>
        /// S14 ICE status push. It decodes S134StSTICEOrder and publishes on SketOpt06ManageEvent
        /// with the RtnS06 state flow type.
        /// </summary>
        public void cbRtnSK_S14_RTNICEOrderStatus(IntPtr para)
        {
            S134StSTICEOrder? data = APIMarshalHelper.DePackageApiStruct<S134StSTICEOrder>(para);
            S05CombOrderData od = null;
            if (data.HasValue)
            {
                od = new S05CombOrderData(data.Value);
            }
            // The response type matches the other S14 pushes, so a single subscriber path on this
            // channel can handle every S14 algorithm status.
            var ret = new ManageSkS07Response(AppWorkingFlowType.RtnS06ManageTWAPOrderStateType);
            ret.mOrderData = od;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SketOpt06ManageEvent, ret);
        }

        /// <summary>
        /// VWAP add in S14 is built inline, like ICE add, as a ManageSkS07Response with the S06 add
        /// flow type.
        /// </summary>
        public void RspSK_S14_AddVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            var resp = new ManageSkS07Response(AppWorkingFlowType.RspS06AddTWAPOrderType);
            resp.OprtSequenceId = sequenceid;
            resp.OprtSuccess = success;
            resp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SketOpt06ManageEvent, resp);
        }
        public void RspSK_S14_UptVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RspS06UptTWAPOrderType,
                AppWorkingFlowEventType.SketOpt06ManageEvent);
        }
        public void RspSK_S14_DelVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RspS06DelTWAPOrderType,
                AppWorkingFlowEventType.SketOpt06ManageEvent);
        }

        /// <summary>
        /// VWAP query in S14 reports under the RtnS06 state flow type with a null id.
        /// </summary>
        public void RspSK_S14_QryVWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            this.RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.RtnS06ManageTWAPOrderStateType, AppWorkingFlowEventType.SketOpt06ManageEvent);
        }

        public void RspSK_S14_RunVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RspS06RunTWAPOrderType,
                AppWorkingFlowEventType.SketOpt06ManageEvent);
        }

        public void RspSK_S14_StopVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RspS06StopTWAPOrderType,
                AppWorkingFlowEventType.SketOpt06ManageEvent);
        }

        public void RspSK_S14_EndVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RspS06EndTWAPOrderType,
                AppWorkingFlowEventType.SketOpt06ManageEvent);
        }
        /// <summary>
        /// S14 VWAP status push: the S134VWAPOrder layout, wrapped in S05CombOrderData and
        /// published on SketOpt06ManageEvent.
        /// </summary>
        public void RtnSK_S14_RTNVWAPOrderStatus(IntPtr para)
        {
            S134VWAPOrder? data = APIMarshalHelper.DePackageApiStruct<S134VWAPOrder>(para);
            S05CombOrderData od = null;
            if (data.HasValue)
            {
                od = new S05CombOrderData(data.Value);
            }
            var ret = new ManageSkS07Response(AppWorkingFlowType.RtnS06ManageTWAPOrderStateType);
            ret.mOrderData = od;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SketOpt06ManageEvent, ret);
        }
        #endregion

        #region S15
        /// <summary>
        /// Add-and-run and plain add are both reported with RspS07AddTWAPOrderType. A listener
        /// cannot tell from the flow type which of the two was requested.
        /// </summary>
        public void RspSK_S15_AddAndRunGridTrade(string id, bool success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RspS07AddTWAPOrderType,
                AppWorkingFlowEventType.S15SketOpt07ManageEvent);
        }
        public void RspSK_S15_AddGridTrade(string id, bool success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RspS07AddTWAPOrderType,
                AppWorkingFlowEventType.S15SketOpt07ManageEvent);
        }
        /// <summary>
        /// Grid update, delete, run, stop and end each map to their own S07 flow type, all on
        /// S15SketOpt07ManageEvent.
        /// </summary>
        public void RspSK_S15_UptGridTrade(string id, bool success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RspS07UptTWAPOrderType,
                AppWorkingFlowEventType.S15SketOpt07ManageEvent);
        }
        public void RspSK_S15_DelGridTrade(string id, bool success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RspS07DelTWAPOrderType,
                AppWorkingFlowEventType.S15SketOpt07ManageEvent);
        }
        /// <summary>
        /// Grid query in S15 passes a null id and the RtnS07 state flow type, which the S15 status
        /// push below also uses.
        /// </summary>
        public void RspSK_S15_QryGridTrade(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            this.RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.RtnS07ManageTWAPOrderStateType,
                AppWorkingFlowEventType.S15SketOpt07ManageEvent);
        }
        public void RspSK_S15_RunGridTrade(string id, bool success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RspS07RunTWAPOrderType,
                AppWorkingFlowEventType.S15SketOpt07ManageEvent);
        }
        public void RspSK_S15_StopGridTrade(string id, bool success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RspS07StopTWAPOrderType,
                AppWorkingFlowEventType.S15SketOpt07ManageEvent);
        }
        public void RspSK_S15_EndGridTrade(string id, bool success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RspS07EndTWAPOrderType,
                AppWorkingFlowEventType.S15SketOpt07ManageEvent);
        }
        /// <summary>
        /// Grid status uses stGridTrade and BelsaRioRecordData instead of the combined-order types,
        /// and is wrapped in ManageSkS15Response.
        /// </summary>
        public void RtnSK_S15_RTNGridTradeStatus(IntPtr para)
        {
            stGridTrade? data = APIMarshalHelper.DePackageApiStruct<stGridTrade>(para);
            // Stays null unless decoding yields a value, and the response is still published.
            // Handlers on S15SketOpt07ManageEvent must therefore check mOrderData before reading
            // it.
            BelsaRioRecordData od = null;
            if (data.HasValue)
            {
                od = new BelsaRioRecordData(data.Value);
            }
            // The RtnS07 state flow type is shared with the S15 query acknowledgement, so pushes
            // and query replies meet under one flow type on this channel.
            var ret = new ManageSkS15Response(AppWorkingFlowType.RtnS07ManageTWAPOrderStateType);
            ret.mOrderData = od;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.S15SketOpt07ManageEvent, ret);
        }
        #endregion

        /// <summary>
        /// S16 grid handlers match S15 step for step, but with the BOR flow types and
        /// S16SketOpt07ManageEvent. This keeps the two grid groups on separate channels;
        /// add-and-run and plain add again share one add flow type.
        /// </summary>
        public void RspSK_S16_AddAndRunGridTrade(string id, bool success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RspS07BORAddTWAPOrderType,
                AppWorkingFlowEventType.S16SketOpt07ManageEvent);
        }
        public void RspSK_S16_AddGridTrade(string id, bool success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RspS07BORAddTWAPOrderType,
                AppWorkingFlowEventType.S16SketOpt07ManageEvent);
        }
        public void RspSK_S16_UptGridTrade(string id, bool success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RspS07BORUptTWAPOrderType,
                AppWorkingFlowEventType.S16SketOpt07ManageEvent);
        }
        public void RspSK_S16_DelGridTrade(string id, bool success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RspS07BORDelTWAPOrderType,
                AppWorkingFlowEventType.S16SketOpt07ManageEvent);
        }
        /// <summary>
        /// S16 query uses the RtnS07BOR state flow type with a null id, matching the S16 status
        /// push.
        /// </summary>
        public void RspSK_S16_QryGridTrade(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            this.RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.RtnS07BORManageTWAPOrderStateType,
                AppWorkingFlowEventType.S16SketOpt07ManageEvent);
        }
        public void RspSK_S16_RunGridTrade(string id, bool success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RspS07BORRunTWAPOrderType,
                AppWorkingFlowEventType.S16SketOpt07ManageEvent);
        }
        public void RspSK_S16_StopGridTrade(string id, bool success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RspS07BORStopTWAPOrderType,
                AppWorkingFlowEventType.S16SketOpt07ManageEvent);
        }
        /// <summary>
        /// End in S16 uses the BOR end flow type, which keeps it distinct from S15 end even though
        /// the operation is the same.
        /// </summary>
        public void RspSK_S16_EndGridTrade(string id, bool success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RspS07BOREndTWAPOrderType,
                AppWorkingFlowEventType.S16SketOpt07ManageEvent);
        }
        /// <summary>
        /// S16 grid status push. It decodes the same stGridTrade layout as S15 and wraps it in
        /// BelsaRioRecordData, but sends a ManageSkS16Response on the S16 channel.
        /// </summary>
        public void RtnSK_S16_RTNGridTradeStatus(IntPtr para)
        {
            stGridTrade? data = APIMarshalHelper.DePackageApiStruct<stGridTrade>(para);
            BelsaRioRecordData od = null;
            if (data.HasValue)
            {
                od = new BelsaRioRecordData(data.Value);
            }
            // The BOR state flow type and ManageSkS16Response are what set this push apart from
            // the S15 one, since the decoded payload type is the same.
            var ret = new ManageSkS16Response(AppWorkingFlowType.RtnS07BORManageTWAPOrderStateType);
            ret.mOrderData = od;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.S16SketOpt07ManageEvent, ret);
        }

        #region S17
        /// <summary>
        /// S17 acknowledgements use S08 flow types but publish on SketOpt05ManageEvent, the same
        /// channel as S13. The flow type is what separates S17 traffic from S13 on that channel.
        /// </summary>
        public void RspSK_S17_AddTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RspS08AddTWAPOrderType,
                AppWorkingFlowEventType.SketOpt05ManageEvent);
        }
        public void RspSK_S17_UptTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RspS08UptTWAPOrderType,
                AppWorkingFlowEventType.SketOpt05ManageEvent);
        }

        public void RspSK_S17_DelTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RspS08DelTWAPOrderType,
                AppWorkingFlowEventType.SketOpt05ManageEvent);
        }

        /// <summary>
        /// S17 query passes a null id and the RtnS08 state flow type, shared with the S17 status
        /// push.
        /// </summary>
        public void RspSK_S17_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            this.RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.RtnS08ManageTWAPOrderStateType,
                AppWorkingFlowEventType.SketOpt05ManageEvent);
        }

        public void RspSK_S17_RunTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RspS08RunTWAPOrderType,
                AppWorkingFlowEventType.SketOpt05ManageEvent);
        }

        public void RspSK_S17_StopTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RspS08StopTWAPOrderType,
                AppWorkingFlowEventType.SketOpt05ManageEvent);
        }

        /// <summary>
        /// End for S17 TWAP uses the S08 end flow type on the S05 channel.
        /// </summary>
        public void RspSK_S17_EndTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RspS08EndTWAPOrderType,
                AppWorkingFlowEventType.SketOpt05ManageEvent);
        }
        /// <summary>
        /// S17 TWAP status push. It decodes the S178TWAPOrder layout rather than the S134 one, and
        /// S05CombOrderData accepts this struct as well.
        /// </summary>
        public void RtnSK_S17_RTNTWAPOrderStatus(IntPtr para)
        {
            S178TWAPOrder? data = APIMarshalHelper.DePackageApiStruct<S178TWAPOrder>(para);
            S05CombOrderData od = null;
            if (data.HasValue)
            {
                od = new S05CombOrderData(data.Value);
            }
            // The response is a ManageSkS05Response, as in S13, but carries the RtnS08 state flow
            // type. Listeners on SketOpt05ManageEvent must switch on the flow type to tell S17
            // pushes from S13 ones.
            var ret = new ManageSkS05Response(AppWorkingFlowType.RtnS08ManageTWAPOrderStateType);
            ret.mOrderData = od;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SketOpt05ManageEvent, ret);
        }

        /// <summary>
        /// VWAP add in S17 goes through the helper with the same S08 add flow type as the TWAP add,
        /// so the two are not distinguished by flow type.
        /// </summary>
        public void RspSK_S17_AddVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RspS08AddTWAPOrderType,
                AppWorkingFlowEventType.SketOpt05ManageEvent);
        }
        #endregion S17

    }

}
