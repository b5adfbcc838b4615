/*
 * Turns replies and pushes from the native algorithmic-order API into application events.
 * Acknowledgement handlers (Rsp…) for add, update, delete, query, run, stop and end either fill a
 * response's sequence id, success flag and message inline or pass them to RspOperateS07TPOVOrder
 * with a workflow type and event channel. Status handlers (Rtn…) unpack a native struct behind an
 * IntPtr with APIMarshalHelper.DePackageApiStruct and wrap it in a data object. They attach it to
 * a response and publish it through AppProxyHandler.Instance.SendEvent. No state is kept between
 * calls, so the handlers need no particular call order. The S13 and S17 groups publish on SK_S13,
 * and S14, S15 and S16 each publish on their own channel.
 */
using Jallazo.Common.structs;
using System;
using Jallazo.Common;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.MetaData;

namespace Jallazo.WorkingFlow4.API.stserverV2
{
    partial class StCreditServerEventHandler
    {
        /// <summary>
        /// Publishes an S13 TWAP status push. The pointer is unpacked as S134TWAPOrder and wrapped
        /// in S05CombOrderData. The result goes out on SK_S13 as a ManageSkS05Response tagged
        /// SKS05_RTNComeTWAPOrderStatus.
        /// </summary>
        public void RtnSK_S13_RTNTWAPOrderStatus(IntPtr para)
        {
            // DePackageApiStruct returns a nullable struct. HasValue below decides whether any
            // order data is attached.
            var s1 = APIMarshalHelper.DePackageApiStruct<S134TWAPOrder>(para);
            S05CombOrderData m = null;
            // If the unpack gives no value, m stays null and the event is still sent, so SK_S13
            // subscribers must accept a response whose mOrderData is null.
            if (s1.HasValue) {
                m = new S05CombOrderData(s1.Value);
            }

            // The response is built before sending and is never reused. Each push creates its own
            // ManageSkS05Response instance.
            var r = new ManageSkS05Response(AppWorkingFlowType.SKS05_RTNComeTWAPOrderStatus);
            r.mOrderData = m;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK_S13, r);
        }
        /// <summary>
        /// Builds the TPOV add acknowledgement inline rather than going through
        /// RspOperateS07TPOVOrder. The sequence id, success flag and message are copied unchanged
        /// onto a ManageSkS05Response tagged SKS05_StartTPOV and published on SK_S13.
        /// </summary>
        public void RspSK_S13_AddTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            var e = new ManageSkS05Response(AppWorkingFlowType.SKS05_StartTPOV);
            e.OprtSequenceId = sequenceid;
            e.OprtSuccess = success;
            e.OprtErrMsg = msg;
            // The acknowledgement goes out whether success is true or false. Listeners read
            // OprtSuccess and OprtErrMsg to tell the two outcomes apart.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK_S13, e);
        }
        /// <summary>
        /// Forwards the TPOV update result to RspOperateS07TPOVOrder with SKS05_ModifyTPOV and
        /// SK_S13. The remaining S13 operation handlers follow the same pattern and differ only in
        /// the workflow type passed.
        /// </summary>
        public void RspSK_S13_UptTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SKS05_ModifyTPOV, AppWorkingFlowEventType.SK_S13);
        }
        /// <summary>
        /// TPOV delete results are tagged SKS05_DeleteTPOV on SK_S13.
        /// </summary>
        public void RspSK_S13_DelTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SKS05_DeleteTPOV, AppWorkingFlowEventType.SK_S13);
        }
        /// <summary>
        /// Query replies pass null in place of an order id. They are tagged
        /// SKS05_RTNComeTWAPOrderStatus, the same workflow type the status pushes in this group
        /// use.
        /// </summary>
        public void RspSK_S13_QryTPOVOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.SKS05_RTNComeTWAPOrderStatus, AppWorkingFlowEventType.SK_S13);
        }
        /// <summary>
        /// TPOV run results are tagged SKS05_RunTPOV.
        /// </summary>
        public void RspSK_S13_RunTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SKS05_RunTPOV, AppWorkingFlowEventType.SK_S13);
        }
        /// <summary>
        /// TPOV stop results are tagged SKS05_StopTPOV.
        /// </summary>
        public void RspSK_S13_StopTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SKS05_StopTPOV, AppWorkingFlowEventType.SK_S13);
        }
        /// <summary>
        /// TPOV end results are tagged SKS05_EndTPOV.
        /// </summary>
        public void RspSK_S13_EndTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SKS05_EndTPOV, AppWorkingFlowEventType.SK_S13);
        }
        /// <summary>
        /// Handles a TPOV status push the same way as the TWAP one, except that the pointer is
        /// unpacked as S134TPOVOrder. Both end up as S05CombOrderData under
        /// SKS05_RTNComeTWAPOrderStatus, so subscribers see one data shape for either algorithm.
        /// </summary>
        public void RtnSK_S13_RTNTPOVOrderStatus(IntPtr para)
        {
            var s1 = APIMarshalHelper.DePackageApiStruct<S134TPOVOrder>(para);
            S05CombOrderData m = null;
            // A missing struct leaves m null, and the null is published as the order data.
            if (s1.HasValue) {
                m = new S05CombOrderData(s1.Value);
            }
            var r = new ManageSkS05Response(AppWorkingFlowType.SKS05_RTNComeTWAPOrderStatus);
            r.mOrderData = m;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK_S13, r);
        }
        /// <summary>
        /// Builds the VWAP add acknowledgement inline with the same SKS05_StartTPOV workflow type
        /// as the TPOV add. On SK_S13 the two adds therefore carry identical workflow tags and can
        /// only be told apart through the sequence id.
        /// </summary>
        public void RspSK_S13_AddVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            var e = new ManageSkS05Response(AppWorkingFlowType.SKS05_StartTPOV);
            e.OprtSequenceId = sequenceid;
            e.OprtSuccess = success;
            e.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK_S13, e);
        }
        /// <summary>
        /// VWAP update, delete, run, stop and end results reuse the SKS05_*TPOV workflow types, so
        /// they reach listeners exactly like the TPOV results.
        /// </summary>
        public void RspSK_S13_UptVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SKS05_ModifyTPOV, AppWorkingFlowEventType.SK_S13);
        }
        public void RspSK_S13_DelVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SKS05_DeleteTPOV, AppWorkingFlowEventType.SK_S13);
        }
        /// <summary>
        /// The VWAP query reply is shaped like the TPOV query: null id and the
        /// SKS05_RTNComeTWAPOrderStatus tag.
        /// </summary>
        public void RspSK_S13_QryVWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.SKS05_RTNComeTWAPOrderStatus, AppWorkingFlowEventType.SK_S13);
        }
        public void RspSK_S13_RunVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SKS05_RunTPOV, AppWorkingFlowEventType.SK_S13);
        }
        public void RspSK_S13_StopVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SKS05_StopTPOV, AppWorkingFlowEventType.SK_S13);
        }
        public void RspSK_S13_EndVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SKS05_EndTPOV, AppWorkingFlowEventType.SK_S13);
        }
        /// <summary>
        /// Handles a VWAP status push by unpacking S134VWAPOrder into S05CombOrderData. It
        /// publishes under the same status workflow type and channel as the TWAP and TPOV pushes.
        /// </summary>
        public void RtnSK_S13_RTNVWAPOrderStatus(IntPtr para)
        {
            var s1 = APIMarshalHelper.DePackageApiStruct<S134VWAPOrder>(para);
            S05CombOrderData m = null;
            if (s1.HasValue) {
                m = new S05CombOrderData(s1.Value);
            }

            var r = new ManageSkS05Response(AppWorkingFlowType.SKS05_RTNComeTWAPOrderStatus);
            r.mOrderData = m;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK_S13, r);
        }
        /// <summary>
        /// Builds the ICE add acknowledgement inline and tags it SKS05_StartTPOV, the same tag as
        /// the TPOV and VWAP adds in this group.
        /// </summary>
        public void RspSK_S13_AddICEOrder(string id, bool success, int sequenceid, string msg)
        {
            var e = new ManageSkS05Response(AppWorkingFlowType.SKS05_StartTPOV);
            e.OprtSequenceId = sequenceid;
            e.OprtSuccess = success;
            e.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK_S13, e);
        }
        /// <summary>
        /// ICE update results go through RspOperateS07TPOVOrder with the SKS05_ModifyTPOV tag.
        /// </summary>
        public void RspSK_S13_UptICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SKS05_ModifyTPOV, AppWorkingFlowEventType.SK_S13);
        }
        public void RspSK_S13_DelICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SKS05_DeleteTPOV, AppWorkingFlowEventType.SK_S13);
        }
        /// <summary>
        /// The ICE query reply passes a null id and uses the SKS05 status workflow type.
        /// </summary>
        public void RspSK_S13_QryICEOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.SKS05_RTNComeTWAPOrderStatus, AppWorkingFlowEventType.SK_S13);
        }
        /// <summary>
        /// ICE run, stop and end results map onto SKS05_RunTPOV, SKS05_StopTPOV and SKS05_EndTPOV
        /// on SK_S13.
        /// </summary>
        public void RspSK_S13_RunICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SKS05_RunTPOV, AppWorkingFlowEventType.SK_S13);
        }
        public void RspSK_S13_StopICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SKS05_StopTPOV, AppWorkingFlowEventType.SK_S13);
        }
        public void RspSK_S13_EndICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SKS05_EndTPOV, AppWorkingFlowEventType.SK_S13);
        }
        /// <summary>
        /// Handles an ICE status push by unpacking S134StSTICEOrder and wrapping it in
        /// S05CombOrderData. It is published under SKS05_RTNComeTWAPOrderStatus on SK_S13, so ICE
        /// status reaches the same listeners as the other S13 status pushes.
        /// </summary>
        public void cbRtnSK_S13_RTNICEOrderStatus(IntPtr para)
        {
            var s1 = APIMarshalHelper.DePackageApiStruct<S134StSTICEOrder>(para);
            S05CombOrderData m = null;
            if (s1.HasValue) {
                m = new S05CombOrderData(s1.Value);
            }
            var r = new ManageSkS05Response(AppWorkingFlowType.SKS05_RTNComeTWAPOrderStatus);
            r.mOrderData = m;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK_S13, r);
        }



        //----------------------S14------------------

        #region S14
        public void RspSK_S14_AddTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // The S14 group mirrors S13 but uses SKS07 workflow types and the SK_S14 channel.
            // TWAP, TPOV, ICE and VWAP results in this group all map onto the SKS07_*TWAP workflow
            // types.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SKS07_StartTWAP, AppWorkingFlowEventType.SK_S14);
        }
        public void RspSK_S14_UptTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // TWAP update results are tagged SKS07_ModifyTWAP on SK_S14.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SKS07_ModifyTWAP, AppWorkingFlowEventType.SK_S14);
        }
        public void RspSK_S14_DelTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // TWAP delete results are tagged SKS07_DeleteTWAP.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SKS07_DeleteTWAP, AppWorkingFlowEventType.SK_S14);
        }
        /// <summary>
        /// The S14 query reply passes a null id and the SKS07_RTNComeTWAPOrderStatus tag, which
        /// matches the S14 status pushes.
        /// </summary>
        public void RspSK_S14_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.SKS07_RTNComeTWAPOrderStatus, AppWorkingFlowEventType.SK_S14);
        }
        /// <summary>
        /// TWAP run, stop and end results use SKS07_RunTWAP, SKS07_StopTWAP and SKS07_EndTWAP.
        /// </summary>
        public void RspSK_S14_RunTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SKS07_RunTWAP, AppWorkingFlowEventType.SK_S14);
        }
        public void RspSK_S14_StopTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SKS07_StopTWAP, AppWorkingFlowEventType.SK_S14);
        }
        public void RspSK_S14_EndTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SKS07_EndTWAP, AppWorkingFlowEventType.SK_S14);
        }
        /// <summary>
        /// Handles an S14 TWAP status push. The pointer is unpacked as S134TWAPOrder, the same
        /// struct S13 uses, and the data is still S05CombOrderData. It is carried in a
        /// ManageSkS07Response on SK_S14 instead of a ManageSkS05Response on SK_S13.
        /// </summary>
        public void RtnSK_S14_RTNTWAPOrderStatus(IntPtr para)
        {
            var s1 = APIMarshalHelper.DePackageApiStruct<S134TWAPOrder>(para);
            S05CombOrderData m = null;
            // When the unpack fails, the event is still published with mOrderData left null.
            if (s1.HasValue) {
                m = new S05CombOrderData(s1.Value);
            }

            var r = new ManageSkS07Response(AppWorkingFlowType.SKS07_RTNComeTWAPOrderStatus);
            r.mOrderData = m;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK_S14, r);
        }
        /// <summary>
        /// The S14 TPOV add goes through RspOperateS07TPOVOrder with SKS07_StartTWAP. The S14 ICE
        /// and VWAP adds build their responses inline instead.
        /// </summary>
        public void RspSK_S14_AddTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SKS07_StartTWAP, AppWorkingFlowEventType.SK_S14);
        }
        /// <summary>
        /// TPOV update, delete, run, stop and end results in S14 share the SKS07_*TWAP tags with
        /// TWAP, so listeners on SK_S14 cannot tell them apart by workflow type.
        /// </summary>
        public void RspSK_S14_UptTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SKS07_ModifyTWAP, AppWorkingFlowEventType.SK_S14);
        }
        public void RspSK_S14_DelTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SKS07_DeleteTWAP, AppWorkingFlowEventType.SK_S14);
        }
        /// <summary>
        /// The TPOV query reply uses the same null id and SKS07 status tag as the TWAP query.
        /// </summary>
        public void RspSK_S14_QryTPOVOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.SKS07_RTNComeTWAPOrderStatus, AppWorkingFlowEventType.SK_S14);
        }
        public void RspSK_S14_RunTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SKS07_RunTWAP, AppWorkingFlowEventType.SK_S14);
        }
        public void RspSK_S14_StopTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SKS07_StopTWAP, AppWorkingFlowEventType.SK_S14);
        }
        public void RspSK_S14_EndTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SKS07_EndTWAP, AppWorkingFlowEventType.SK_S14);
        }
        /// <summary>
        /// Handles an S14 TPOV status push by unpacking S134TPOVOrder into S05CombOrderData. It is
        /// published as a ManageSkS07Response tagged SKS07_RTNComeTWAPOrderStatus on SK_S14.
        /// </summary>
        public void RtnSK_S14_RTNTPOVOrderStatus(IntPtr para)
        {
            var s1 = APIMarshalHelper.DePackageApiStruct<S134TPOVOrder>(para);
            S05CombOrderData m = null;
            if (s1.HasValue) {
                m = new S05CombOrderData(s1.Value);
            }
            var r = new ManageSkS07Response(AppWorkingFlowType.SKS07_RTNComeTWAPOrderStatus);
            r.mOrderData = m;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK_S14, r);
        }
        /// <summary>
        /// Builds the S14 ICE add acknowledgement inline as a ManageSkS07Response tagged
        /// SKS07_StartTWAP. It copies the sequence id, success flag and message unchanged.
        /// </summary>
        public void RspSK_S14_AddICEOrder(string id, bool success, int sequenceid, string msg)
        {
            var e = new ManageSkS07Response(AppWorkingFlowType.SKS07_StartTWAP);
            e.OprtSequenceId = sequenceid;
            e.OprtSuccess = success;
            e.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK_S14, e);
        }
        /// <summary>
        /// ICE update, delete, run, stop and end results go through RspOperateS07TPOVOrder with the
        /// SKS07_*TWAP tags on SK_S14.
        /// </summary>
        public void RspSK_S14_UptICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SKS07_ModifyTWAP, AppWorkingFlowEventType.SK_S14);
        }
        public void RspSK_S14_DelICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SKS07_DeleteTWAP, AppWorkingFlowEventType.SK_S14);
        }
        /// <summary>
        /// The ICE query reply passes a null id and the SKS07 status tag.
        /// </summary>
        public void RspSK_S14_QryICEOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.SKS07_RTNComeTWAPOrderStatus, AppWorkingFlowEventType.SK_S14);
        }
        public void RspSK_S14_RunICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SKS07_RunTWAP, AppWorkingFlowEventType.SK_S14);
        }
        public void RspSK_S14_StopICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SKS07_StopTWAP, AppWorkingFlowEventType.SK_S14);
        }
        public void RspSK_S14_EndICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SKS07_EndTWAP, AppWorkingFlowEventType.SK_S14);
        }
        /// <summary>
        /// Handles an S14 ICE status push by unpacking S134StSTICEOrder into S05CombOrderData. It
        /// is sent as a ManageSkS07Response on SK_S14 under the shared SKS07 status workflow type.
        /// </summary>
        public void cbRtnSK_S14_RTNICEOrderStatus(IntPtr para)
        {
            var s1 = APIMarshalHelper.DePackageApiStruct<S134StSTICEOrder>(para);
            S05CombOrderData m = null;
            if (s1.HasValue) {
                m = new S05CombOrderData(s1.Value);
            }
            var r = new ManageSkS07Response(AppWorkingFlowType.SKS07_RTNComeTWAPOrderStatus);
            r.mOrderData = m;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK_S14, r);
        }
        /// <summary>
        /// Builds the S14 VWAP add acknowledgement inline, the same way as the ICE add, with
        /// SKS07_StartTWAP and SK_S14.
        /// </summary>
        public void RspSK_S14_AddVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            var e = new ManageSkS07Response(AppWorkingFlowType.SKS07_StartTWAP);
            e.OprtSequenceId = sequenceid;
            e.OprtSuccess = success;
            e.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK_S14, e);
        }
        /// <summary>
        /// VWAP update, delete, run, stop and end results reuse the SKS07_*TWAP tags.
        /// </summary>
        public void RspSK_S14_UptVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SKS07_ModifyTWAP, AppWorkingFlowEventType.SK_S14);
        }
        public void RspSK_S14_DelVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SKS07_DeleteTWAP, AppWorkingFlowEventType.SK_S14);
        }
        /// <summary>
        /// The VWAP query reply passes a null id and the SKS07 status tag.
        /// </summary>
        public void RspSK_S14_QryVWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.SKS07_RTNComeTWAPOrderStatus, AppWorkingFlowEventType.SK_S14);
        }
        public void RspSK_S14_RunVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SKS07_RunTWAP, AppWorkingFlowEventType.SK_S14);
        }
        public void RspSK_S14_StopVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SKS07_StopTWAP, AppWorkingFlowEventType.SK_S14);
        }
        public void RspSK_S14_EndVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SKS07_EndTWAP, AppWorkingFlowEventType.SK_S14);
        }
        /// <summary>
        /// Handles an S14 VWAP status push by unpacking S134VWAPOrder into S05CombOrderData. It
        /// publishes a ManageSkS07Response on SK_S14.
        /// </summary>
        public void RtnSK_S14_RTNVWAPOrderStatus(IntPtr para)
        {
            var s1 = APIMarshalHelper.DePackageApiStruct<S134VWAPOrder>(para);
            S05CombOrderData m = null;
            if (s1.HasValue) {
                m = new S05CombOrderData(s1.Value);
            }

            var r = new ManageSkS07Response(AppWorkingFlowType.SKS07_RTNComeTWAPOrderStatus);
            r.mOrderData = m;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK_S14, r);
        }
        #endregion

        #region S15

        /// <summary>
        /// Grid trade results for S15 are published on SK_S15. The combined add-and-run reply and
        /// the plain add reply both carry SKS15_StartGridTrade, so a listener sees the same
        /// workflow type for either request.
        /// </summary>
        public void RspSK_S15_AddAndRunGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SKS15_StartGridTrade, AppWorkingFlowEventType.SK_S15);
        }
        /// <summary>
        /// Grid trade add results use SKS15_StartGridTrade, the same tag as the add-and-run reply
        /// above.
        /// </summary>
        public void RspSK_S15_AddGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SKS15_StartGridTrade, AppWorkingFlowEventType.SK_S15);
        }
        /// <summary>
        /// Grid trade update results are tagged SKS15_ModifyGridTrade.
        /// </summary>
        public void RspSK_S15_UptGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SKS15_ModifyGridTrade, AppWorkingFlowEventType.SK_S15);
        }
        /// <summary>
        /// Grid trade delete results are tagged SKS15_DeleteGridTrade.
        /// </summary>
        public void RspSK_S15_DelGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SKS15_DeleteGridTrade, AppWorkingFlowEventType.SK_S15);
        }
        /// <summary>
        /// The grid trade query reply passes a null id and uses SKS15_RTNComeGridTradeStatus, the
        /// tag the S15 status push also uses.
        /// </summary>
        public void RspSK_S15_QryGridTrade(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.SKS15_RTNComeGridTradeStatus, AppWorkingFlowEventType.SK_S15);
        }
        /// <summary>
        /// Run, stop and end results map to SKS15_RunGridTrade, SKS15_StopGridTrade and
        /// SKS15_EndGridTrade.
        /// </summary>
        public void RspSK_S15_RunGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SKS15_RunGridTrade, AppWorkingFlowEventType.SK_S15);
        }
        public void RspSK_S15_StopGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SKS15_StopGridTrade, AppWorkingFlowEventType.SK_S15);
        }
        public void RspSK_S15_EndGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SKS15_EndGridTrade, AppWorkingFlowEventType.SK_S15);
        }
        public void RtnSK_S15_RTNGridTradeStatus(IntPtr para)
        {
            // Grid trade status is unpacked from stGridTrade into BelsaRioRecordData rather than
            // S05CombOrderData, and it travels in ManageSkS15Response. A failed unpack still sends
            // the event with null data.
            var s1 = APIMarshalHelper.DePackageApiStruct<stGridTrade>(para);
            BelsaRioRecordData m = null;
            if (s1.HasValue) {
                m = new BelsaRioRecordData(s1.Value);
            }

            var r = new ManageSkS15Response(AppWorkingFlowType.SKS15_RTNComeGridTradeStatus);
            r.mOrderData = m;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK_S15, r);
        }
        #endregion


        #region S16

        /// <summary>
        /// The S16 grid trade handlers mirror S15 but use the V2 workflow types and the SK_S16
        /// channel. Add-and-run and plain add both report SKS16_StartGridTradeV2.
        /// </summary>
        public void RspSK_S16_AddAndRunGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SKS16_StartGridTradeV2, AppWorkingFlowEventType.SK_S16);
        }
        public void RspSK_S16_AddGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SKS16_StartGridTradeV2, AppWorkingFlowEventType.SK_S16);
        }
        /// <summary>
        /// Update and delete results use SKS16_ModifyGridTradeV2 and SKS16_DeleteGridTradeV2.
        /// </summary>
        public void RspSK_S16_UptGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SKS16_ModifyGridTradeV2, AppWorkingFlowEventType.SK_S16);
        }
        public void RspSK_S16_DelGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SKS16_DeleteGridTradeV2, AppWorkingFlowEventType.SK_S16);
        }
        /// <summary>
        /// The S16 query reply passes a null id and the SKS16_RTNComeGridTradeStatusV2 tag.
        /// </summary>
        public void RspSK_S16_QryGridTrade(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.SKS16_RTNComeGridTradeStatusV2, AppWorkingFlowEventType.SK_S16);
        }
        /// <summary>
        /// Run, stop and end results use the matching SKS16_*GridTradeV2 tags on SK_S16.
        /// </summary>
        public void RspSK_S16_RunGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SKS16_RunGridTradeV2, AppWorkingFlowEventType.SK_S16);
        }
        public void RspSK_S16_StopGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SKS16_StopGridTradeV2, AppWorkingFlowEventType.SK_S16);
        }
        public void RspSK_S16_EndGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SKS16_EndGridTradeV2, AppWorkingFlowEventType.SK_S16);
        }
        /// <summary>
        /// Handles an S16 grid trade status push. It unpacks the same stGridTrade struct into
        /// BelsaRioRecordData as S15 does. Only the response type (ManageSkS16Response), the
        /// workflow type and the channel differ.
        /// </summary>
        public void RtnSK_S16_RTNGridTradeStatus(IntPtr para)
        {
            var s1 = APIMarshalHelper.DePackageApiStruct<stGridTrade>(para);
            BelsaRioRecordData m = null;
            // A failed unpack leaves m null, and the event is still published with no record data.
            if (s1.HasValue) {
                m = new BelsaRioRecordData(s1.Value);
            }

            var r = new ManageSkS16Response(AppWorkingFlowType.SKS16_RTNComeGridTradeStatusV2);
            r.mOrderData = m;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK_S16, r);
        }
        #endregion


        #region S17
        /// <summary>
        /// S17 TWAP results use SKS17 workflow types but are published on SK_S13. Listeners on that
        /// channel receive them alongside the S13 traffic and must tell them apart by workflow
        /// type.
        /// </summary>
        public void RspSK_S17_AddTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SKS17_StartTWAP, AppWorkingFlowEventType.SK_S13);
        }
        public void RspSK_S17_UptTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // Update and delete results use SKS17_ModifyTWAP and SKS17_DeleteTWAP on SK_S13.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SKS17_ModifyTWAP, AppWorkingFlowEventType.SK_S13);
        }
        public void RspSK_S17_DelTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SKS17_DeleteTWAP, AppWorkingFlowEventType.SK_S13);
        }
        /// <summary>
        /// The S17 query reply passes a null id and uses SKS17_RTNComeTWAPOrderStatus on SK_S13.
        /// </summary>
        public void RspSK_S17_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.SKS17_RTNComeTWAPOrderStatus, AppWorkingFlowEventType.SK_S13);
        }
        /// <summary>
        /// Run, stop and end results use the matching SKS17_*TWAP tags on SK_S13.
        /// </summary>
        public void RspSK_S17_RunTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SKS17_RunTWAP, AppWorkingFlowEventType.SK_S13);
        }
        public void RspSK_S17_StopTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SKS17_StopTWAP, AppWorkingFlowEventType.SK_S13);
        }
        public void RspSK_S17_EndTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SKS17_EndTWAP, AppWorkingFlowEventType.SK_S13);
        }
        /// <summary>
        /// Handles an S17 TWAP status push. The pointer is unpacked as S178TWAPOrder rather than
        /// the S134 structs, then wrapped in S05CombOrderData. It is sent as a ManageSkS05Response
        /// tagged SKS17_RTNComeTWAPOrderStatus on SK_S13.
        /// </summary>
        public void RtnSK_S17_RTNTWAPOrderStatus(IntPtr para)
        {
            var s1 = APIMarshalHelper.DePackageApiStruct<S178TWAPOrder>(para);
            S05CombOrderData m = null;
            // If the unpack gives no value, the ManageSkS05Response is still sent with null order
            // data.
            if (s1.HasValue) {
                m = new S05CombOrderData(s1.Value);
            }

            var r = new ManageSkS05Response(AppWorkingFlowType.SKS17_RTNComeTWAPOrderStatus);
            r.mOrderData = m;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK_S13, r);
        }
        /// <summary>
        /// The S17 VWAP add result is tagged SKS17_StartTWAP on SK_S13, the same as the S17 TWAP
        /// add.
        /// </summary>
        public void RspSK_S17_AddVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SKS17_StartTWAP, AppWorkingFlowEventType.SK_S13);
        }
        #endregion
    }
}
