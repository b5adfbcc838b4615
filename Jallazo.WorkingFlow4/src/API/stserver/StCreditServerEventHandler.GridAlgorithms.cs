/*
 * Routes server callbacks for grid trade and TWAP/VWAP order operations in the S15 to S31 families
 * onto the app's event bus. Most operation replies (add, update, delete, query, run, stop, end)
 * pass id, success flag, sequence id and message to RspOperateS07TPOVOrder, together with a flow
 * type and an event type picked per family. A few add replies build the response object inline
 * instead. Status pushes unpack a native struct from an IntPtr through APIMarshalHelper, wrap it
 * in a record object, store it in a response's mOrderData and send it through
 * AppProxyHandler.Instance. Several families share targets: S19 uses S15's flow and event types,
 * S20 uses S16's, and VWAP handlers use the TWAP flow types of their family.
 */
using System;
using Jallazo.Common;
using Jallazo.Common.RequestResponse;
using MetaData = Jallazo.Common.MetaData;
using structs = Jallazo.Common.structs;

namespace Jallazo.WorkingFlow4.API.stserver
{
    partial class StCreditServerEventHandler
    {
        #region S15
        /// <summary>
        /// The S15 replies are sent on CS_S15GridTrade with SE05 flow types. The S19 replies
        /// further down use the same pairs, so a listener on that event gets both families' replies
        /// without telling them apart.
        /// </summary>
        public void RspSK_S15_DelGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SE05_Response_DelGTOrder, AppWorkingFlowEventType.CS_S15GridTrade);
        }

        /// <summary>
        /// Passes a null id to the helper because a query reply has no single order id. The pointer
        /// and last flag are not passed on, so queried records reach CS_S15GridTrade only through
        /// RtnSK_S15_RTNGridTradeStatus, which uses the same flow type.
        /// </summary>
        public void RspSK_S15_QryGridTrade(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.SE05_Response_QryGTOrder, AppWorkingFlowEventType.CS_S15GridTrade);
        }

        /// <summary>
        /// Run, stop and end each map to their own SE05 flow type, so a listener can tell which
        /// lifecycle step a reply belongs to by type alone.
        /// </summary>
        public void RspSK_S15_RunGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SE05_Response_RunGTOrder, AppWorkingFlowEventType.CS_S15GridTrade);
        }

        public void RspSK_S15_StopGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SE05_Response_StopGTOrder, AppWorkingFlowEventType.CS_S15GridTrade);
        }

        public void RspSK_S15_EndGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SE05_Response_EndGTOrder, AppWorkingFlowEventType.CS_S15GridTrade);
        }

        /// <summary>
        /// Pushed grid trade status is sent under SE05_Response_QryGTOrder, the flow type of the
        /// S15 query reply. Listeners therefore handle pushed records and query results in one
        /// branch.
        /// </summary>
        public void RtnSK_S15_RTNGridTradeStatus(IntPtr para)
        {
            // DePackageApiStruct returns a nullable value here, which is why it is tested against
            // null and read through Value before building the record.
            var gts = APIMarshalHelper.DePackageApiStruct<structs.stGridTrade>(para);
            MetaData.BelsaRioRecordData data = null;
            // When unpacking yields null, no record is built, but the event is still sent with
            // mOrderData left null. Every listener of this flow type must accept a response
            // without a record.
            if (gts != null)
            {
                data = new MetaData.BelsaRioRecordData(gts.Value);
            }
            // mOrderData is set after construction, so the response goes out carrying only the
            // flow type and the record. No success flag, sequence id or message is set on it.
            var resp = new ManageSkS15Response(AppWorkingFlowType.SE05_Response_QryGTOrder);
            resp.mOrderData = data;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.CS_S15GridTrade, resp);
        }
        #endregion

        #region S16
        /// <summary>
        /// The S16 replies are sent on CS_S16GridTrade with SE06 flow types, which keeps them apart
        /// from the S15 grid trade replies on a separate event. S20 reuses these same pairs.
        /// </summary>
        public void RspSK_S16_AddAndRunGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SE06_Response_AddRunGTOrder, AppWorkingFlowEventType.CS_S16GridTrade);
        }

        /// <summary>
        /// A plain add reply is sent with SE06_Response_AddRunGTOrder, the same flow type as
        /// add-and-run. Listeners cannot tell the two apart by type, only by id or sequence id.
        /// </summary>
        public void RspSK_S16_AddGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SE06_Response_AddRunGTOrder, AppWorkingFlowEventType.CS_S16GridTrade);
        }

        public void RspSK_S16_UptGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SE06_Response_UpdateRunGTOrder, AppWorkingFlowEventType.CS_S16GridTrade);
        }

        public void RspSK_S16_DelGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SE06_Response_DelGTOrder, AppWorkingFlowEventType.CS_S16GridTrade);
        }

        /// <summary>
        /// As with S15, the query reply passes a null id and no record. Records arrive under
        /// SE06_Response_QryGTOrder through the S16 status push.
        /// </summary>
        public void RspSK_S16_QryGridTrade(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.SE06_Response_QryGTOrder, AppWorkingFlowEventType.CS_S16GridTrade);
        }

        public void RspSK_S16_RunGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SE06_Response_RunGTOrder, AppWorkingFlowEventType.CS_S16GridTrade);
        }

        public void RspSK_S16_StopGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SE06_Response_StopGTOrder, AppWorkingFlowEventType.CS_S16GridTrade);
        }

        public void RspSK_S16_EndGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SE06_Response_EndGTOrder, AppWorkingFlowEventType.CS_S16GridTrade);
        }

        /// <summary>
        /// Same unpack, wrap and send steps as the S15 push. The response class is
        /// ManageSkS16Response and the event is CS_S16GridTrade, so S16 listeners receive grid
        /// records of the same BelsaRioRecordData type.
        /// </summary>
        public void RtnSK_S16_RTNGridTradeStatus(IntPtr para)
        {
            var gts = APIMarshalHelper.DePackageApiStruct<structs.stGridTrade>(para);
            MetaData.BelsaRioRecordData data = null;
            if (gts != null)
            {
                data = new MetaData.BelsaRioRecordData(gts.Value);
            }
            // If the struct could not be unpacked, data is still null at this point and the
            // response is sent without a record.
            var resp = new ManageSkS16Response(AppWorkingFlowType.SE06_Response_QryGTOrder);
            resp.mOrderData = data;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.CS_S16GridTrade, resp);
        }
        #endregion

        #region S17
        /// <summary>
        /// The S17 TWAP replies use SE07 flow types on CS_S17SKTP. The S22 and S30 families also
        /// send on CS_S17SKTP but with different flow types, so listeners must branch on type.
        /// </summary>
        public void RspSK_S17_AddTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SE07_Response_AddTWAPOrder, AppWorkingFlowEventType.CS_S17SKTP);
        }

        public void RspSK_S17_UptTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SE07_Response_UpdateTWAPOrder, AppWorkingFlowEventType.CS_S17SKTP);
        }

        public void RspSK_S17_DelTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SE07_Response_DelTWAPOrder, AppWorkingFlowEventType.CS_S17SKTP);
        }

        /// <summary>
        /// A null id is passed for the query reply. TWAP records for S17 reach listeners under
        /// SE07_Response_QryTWAPOrder through RtnSK_S17_RTNTWAPOrderStatus.
        /// </summary>
        public void RspSK_S17_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.SE07_Response_QryTWAPOrder, AppWorkingFlowEventType.CS_S17SKTP);
        }

        public void RspSK_S17_RunTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SE07_Response_RunTWAPOrder, AppWorkingFlowEventType.CS_S17SKTP);
        }

        public void RspSK_S17_StopTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SE07_Response_StopTWAPOrder, AppWorkingFlowEventType.CS_S17SKTP);
        }

        public void RspSK_S17_EndTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SE07_Response_EndTWAPOrder, AppWorkingFlowEventType.CS_S17SKTP);
        }

        /// <summary>
        /// Unpacks the push as S178TWAPOrder and converts it into S05CombOrderData. The record goes
        /// out in a ManageSkS05Response, not a grid trade response class.
        /// </summary>
        public void RtnSK_S17_RTNTWAPOrderStatus(IntPtr para)
        {
            var gts = APIMarshalHelper.DePackageApiStruct<structs.S178TWAPOrder>(para);
            MetaData.S05CombOrderData data = null;
            // A failed unpack leaves data null, and the response is still sent with an empty
            // mOrderData.
            if (gts != null)
            {
                data = new MetaData.S05CombOrderData(gts.Value);
            }
            var resp = new ManageSkS05Response(AppWorkingFlowType.SE07_Response_QryTWAPOrder);
            resp.mOrderData = data;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.CS_S17SKTP, resp);
        }
        /// <summary>
        /// VWAP replies in S17 are sent with the TWAP flow types (AddTWAPOrder here). A listener
        /// sees a VWAP add and a TWAP add as the same kind of reply.
        /// </summary>
        public void RspSK_S17_AddVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SE07_Response_AddTWAPOrder, AppWorkingFlowEventType.CS_S17SKTP);
        }

        public void RspSK_S17_UptVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SE07_Response_UpdateTWAPOrder, AppWorkingFlowEventType.CS_S17SKTP);
        }

        public void RspSK_S17_DelVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SE07_Response_DelTWAPOrder, AppWorkingFlowEventType.CS_S17SKTP);
        }

        /// <summary>
        /// The VWAP query reply uses SE07_Response_QryTWAPOrder with a null id, which matches both
        /// S17 status pushes.
        /// </summary>
        public void RspSK_S17_QryVWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.SE07_Response_QryTWAPOrder, AppWorkingFlowEventType.CS_S17SKTP);
        }

        public void RspSK_S17_RunVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SE07_Response_RunTWAPOrder, AppWorkingFlowEventType.CS_S17SKTP);
        }

        public void RspSK_S17_StopVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SE07_Response_StopTWAPOrder, AppWorkingFlowEventType.CS_S17SKTP);
        }

        public void RspSK_S17_EndVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SE07_Response_EndTWAPOrder, AppWorkingFlowEventType.CS_S17SKTP);
        }

        /// <summary>
        /// Unpacks S178VWAPOrder instead of S178TWAPOrder, but builds the same S05CombOrderData and
        /// sends under the TWAP query flow type. VWAP and TWAP records reach listeners in one shape
        /// and one type.
        /// </summary>
        public void RtnSK_S17_RTNVWAPOrderStatus(IntPtr para)
        {
            var gts = APIMarshalHelper.DePackageApiStruct<structs.S178VWAPOrder>(para);
            MetaData.S05CombOrderData data = null;
            if (gts != null)
            {
                data = new MetaData.S05CombOrderData(gts.Value);
            }
            var resp = new ManageSkS05Response(AppWorkingFlowType.SE07_Response_QryTWAPOrder);
            resp.mOrderData = data;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.CS_S17SKTP, resp);
        }
        #endregion

        #region S18
        /// <summary>
        /// S18 replies go to a different event, CE_SE07_TPOV, with RE07 flow types, which keeps
        /// them apart from the S17 TWAP replies on CS_S17SKTP.
        /// </summary>
        public void RspSK_S18_AddTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RE07_Response_AddTWAPOrder, AppWorkingFlowEventType.CE_SE07_TPOV);
        }

        public void RspSK_S18_UptTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RE07_Response_UpdateTWAPOrder, AppWorkingFlowEventType.CE_SE07_TPOV);
        }

        public void RspSK_S18_DelTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RE07_Response_DelTWAPOrder, AppWorkingFlowEventType.CE_SE07_TPOV);
        }

        /// <summary>
        /// The query reply passes a null id under RE07_Response_QryTWAPOrder, the same type the S18
        /// status pushes use for records.
        /// </summary>
        public void RspSK_S18_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.RE07_Response_QryTWAPOrder, AppWorkingFlowEventType.CE_SE07_TPOV);
        }

        public void RspSK_S18_RunTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RE07_Response_RunTWAPOrder, AppWorkingFlowEventType.CE_SE07_TPOV);
        }

        public void RspSK_S18_StopTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RE07_Response_StopTWAPOrder, AppWorkingFlowEventType.CE_SE07_TPOV);
        }

        public void RspSK_S18_EndTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RE07_Response_EndTWAPOrder, AppWorkingFlowEventType.CE_SE07_TPOV);
        }

        /// <summary>
        /// Reads the same S178TWAPOrder struct as S17, but wraps it in ManageSkS07Response and
        /// sends on CE_SE07_TPOV with the RE07 query type. Listeners of that event must expect this
        /// response class.
        /// </summary>
        public void RtnSK_S18_RTNTWAPOrderStatus(IntPtr para)
        {
            var gts = APIMarshalHelper.DePackageApiStruct<structs.S178TWAPOrder>(para);
            MetaData.S05CombOrderData data = null;
            if (gts != null)
            {
                data = new MetaData.S05CombOrderData(gts.Value);
            }
            // The response class has to match the event: CE_SE07_TPOV receives
            // ManageSkS07Response, while CS_S17SKTP receives ManageSkS05Response in the S17
            // handlers.
            var resp = new ManageSkS07Response(AppWorkingFlowType.RE07_Response_QryTWAPOrder);
            resp.mOrderData = data;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.CE_SE07_TPOV, resp);
        }

        /// <summary>
        /// As in S17, the S18 VWAP replies use the RE07 TWAP flow types, so VWAP and TWAP
        /// operations look the same to listeners of CE_SE07_TPOV.
        /// </summary>
        public void RspSK_S18_AddVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RE07_Response_AddTWAPOrder, AppWorkingFlowEventType.CE_SE07_TPOV);
        }

        public void RspSK_S18_UptVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RE07_Response_UpdateTWAPOrder, AppWorkingFlowEventType.CE_SE07_TPOV);
        }

        public void RspSK_S18_DelVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RE07_Response_DelTWAPOrder, AppWorkingFlowEventType.CE_SE07_TPOV);
        }

        public void RspSK_S18_QryVWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.RE07_Response_QryTWAPOrder, AppWorkingFlowEventType.CE_SE07_TPOV);
        }

        public void RspSK_S18_RunVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RE07_Response_RunTWAPOrder, AppWorkingFlowEventType.CE_SE07_TPOV);
        }

        public void RspSK_S18_StopVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RE07_Response_StopTWAPOrder, AppWorkingFlowEventType.CE_SE07_TPOV);
        }

        public void RspSK_S18_EndVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RE07_Response_EndTWAPOrder, AppWorkingFlowEventType.CE_SE07_TPOV);
        }

        /// <summary>
        /// The VWAP push unpacks S178VWAPOrder and sends it exactly like the S18 TWAP push, same
        /// response class, flow type and event.
        /// </summary>
        public void RtnSK_S18_RTNVWAPOrderStatus(IntPtr para)
        {
            var gts = APIMarshalHelper.DePackageApiStruct<structs.S178VWAPOrder>(para);
            MetaData.S05CombOrderData data = null;
            if (gts != null)
            {
                data = new MetaData.S05CombOrderData(gts.Value);
            }
            var resp = new ManageSkS07Response(AppWorkingFlowType.RE07_Response_QryTWAPOrder);
            resp.mOrderData = data;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.CE_SE07_TPOV, resp);
        }
        #endregion

        #region S19
        /// <summary>
        /// S19 replies reuse S15's SE05 flow types and the CS_S15GridTrade event. Unlike S15, S19
        /// also has add replies, and add and add-and-run share SE05_Response_AddRunGTOrder.
        /// </summary>
        public void RspSK_S19_AddAndRunGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SE05_Response_AddRunGTOrder, AppWorkingFlowEventType.CS_S15GridTrade);
        }

        public void RspSK_S19_AddGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SE05_Response_AddRunGTOrder, AppWorkingFlowEventType.CS_S15GridTrade);
        }

        /// <summary>
        /// Update is sent as SE05_Response_UpdateRunGTOrder. Keep this type in step with the S20
        /// update, which uses the SE06 counterpart.
        /// </summary>
        public void RspSK_S19_UptGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SE05_Response_UpdateRunGTOrder, AppWorkingFlowEventType.CS_S15GridTrade);
        }

        public void RspSK_S19_DelGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SE05_Response_DelGTOrder, AppWorkingFlowEventType.CS_S15GridTrade);
        }

        /// <summary>
        /// A null id is passed for the query reply. S19 records arrive under
        /// SE05_Response_QryGTOrder through RtnSK_S19_RTNGridTradeStatus.
        /// </summary>
        public void RspSK_S19_QryGridTrade(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.SE05_Response_QryGTOrder, AppWorkingFlowEventType.CS_S15GridTrade);
        }

        public void RspSK_S19_RunGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SE05_Response_RunGTOrder, AppWorkingFlowEventType.CS_S15GridTrade);
        }

        public void RspSK_S19_StopGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SE05_Response_StopGTOrder, AppWorkingFlowEventType.CS_S15GridTrade);
        }

        public void RspSK_S19_EndGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SE05_Response_EndGTOrder, AppWorkingFlowEventType.CS_S15GridTrade);
        }

        public void RtnSK_S19_RTNGridTradeStatus(IntPtr para)
        {
            // S19 and S20 unpack stGridTrade2 rather than stGridTrade. BelsaRioRecordData is built
            // from either struct, and the push keeps S15's response class and type.
            var gts = APIMarshalHelper.DePackageApiStruct<structs.stGridTrade2>(para);
            MetaData.BelsaRioRecordData data = null;
            if (gts != null)
            {
                data = new MetaData.BelsaRioRecordData(gts.Value);
            }
            var resp = new ManageSkS15Response(AppWorkingFlowType.SE05_Response_QryGTOrder);
            resp.mOrderData = data;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.CS_S15GridTrade, resp);
        }
        #endregion

        #region S20
        /// <summary>
        /// S20 replies reuse S16's SE06 flow types and the CS_S16GridTrade event, so S16 and S20
        /// replies reach the same listeners.
        /// </summary>
        public void RspSK_S20_AddAndRunGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SE06_Response_AddRunGTOrder, AppWorkingFlowEventType.CS_S16GridTrade);
        }

        /// <summary>
        /// Plain add and add-and-run both send SE06_Response_AddRunGTOrder, matching the S16
        /// mapping.
        /// </summary>
        public void RspSK_S20_AddGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SE06_Response_AddRunGTOrder, AppWorkingFlowEventType.CS_S16GridTrade);
        }

        public void RspSK_S20_UptGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SE06_Response_UpdateRunGTOrder, AppWorkingFlowEventType.CS_S16GridTrade);
        }

        public void RspSK_S20_DelGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SE06_Response_DelGTOrder, AppWorkingFlowEventType.CS_S16GridTrade);
        }

        public void RspSK_S20_QryGridTrade(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.SE06_Response_QryGTOrder, AppWorkingFlowEventType.CS_S16GridTrade);
        }

        public void RspSK_S20_RunGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SE06_Response_RunGTOrder, AppWorkingFlowEventType.CS_S16GridTrade);
        }

        public void RspSK_S20_StopGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SE06_Response_StopGTOrder, AppWorkingFlowEventType.CS_S16GridTrade);
        }

        public void RspSK_S20_EndGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SE06_Response_EndGTOrder, AppWorkingFlowEventType.CS_S16GridTrade);
        }

        /// <summary>
        /// Uses the same stGridTrade2 unpack as the S19 push, but sends through ManageSkS16Response
        /// on CS_S16GridTrade under SE06_Response_QryGTOrder.
        /// </summary>
        public void RtnSK_S20_RTNGridTradeStatus(IntPtr para)
        {
            // A null result leaves data null, and the event is still sent without a record.
            var gts = APIMarshalHelper.DePackageApiStruct<structs.stGridTrade2>(para);
            MetaData.BelsaRioRecordData data = null;
            if (gts != null)
            {
                data = new MetaData.BelsaRioRecordData(gts.Value);
            }
            var resp = new ManageSkS16Response(AppWorkingFlowType.SE06_Response_QryGTOrder);
            resp.mOrderData = data;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.CS_S16GridTrade, resp);
        }
        #endregion

        #region S22
        /// <summary>
        /// Builds the response inline rather than calling RspOperateS07TPOVOrder. The sequence id,
        /// success flag, error message and id are copied directly onto a ManageSkS05Response.
        /// </summary>
        public void RspSK_S22_AddAndRunTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // The add-and-run reply is typed EE07_Response_RunTWAPOrder, a flow type none of the
            // helper-based replies in this file send.
            var resp = new ManageSkS05Response(AppWorkingFlowType.EE07_Response_RunTWAPOrder);
            resp.OprtSequenceId = sequenceid;
            resp.OprtSuccess = success;
            resp.OprtErrMsg = msg;
            resp.Id = id;
            // It goes out on CS_S17SKTP, the same event as the S17 and S30 TWAP replies, so the
            // flow type alone tells these S22 replies apart.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.CS_S17SKTP, resp);
        }

        /// <summary>
        /// A plain add builds the same inline response as add-and-run, with the same
        /// EE07_Response_RunTWAPOrder type, so the two replies are indistinguishable by type.
        /// </summary>
        public void RspSK_S22_AddTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            var resp = new ManageSkS05Response(AppWorkingFlowType.EE07_Response_RunTWAPOrder);
            resp.OprtSequenceId = sequenceid;
            resp.OprtSuccess = success;
            resp.OprtErrMsg = msg;
            resp.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.CS_S17SKTP, resp);
        }

        /// <summary>
        /// From here on, S22 replies use their own SEA07 to SEF07 flow types on CS_S17SKTP instead
        /// of S17's SE07 types. S30 reuses this same set for its update, delete, run, stop and end
        /// replies.
        /// </summary>
        public void RspSK_S22_UptTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SEF07_Response_UpdateTWAPOrder, AppWorkingFlowEventType.CS_S17SKTP);
        }

        public void RspSK_S22_DelTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SEE07_Response_DelTWAPOrder, AppWorkingFlowEventType.CS_S17SKTP);
        }

        /// <summary>
        /// A null id is passed under SED07_Response_QryTWAPOrder. That flow type is also used by
        /// the S22 and S30 status pushes and the S30 query reply.
        /// </summary>
        public void RspSK_S22_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.SED07_Response_QryTWAPOrder, AppWorkingFlowEventType.CS_S17SKTP);
        }

        public void RspSK_S22_RunTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SEC07_Response_RunTWAPOrder, AppWorkingFlowEventType.CS_S17SKTP);
        }

        public void RspSK_S22_StopTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SEB07_Response_StopTWAPOrder, AppWorkingFlowEventType.CS_S17SKTP);
        }

        public void RspSK_S22_EndTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SEA07_Response_EndTWAPOrder, AppWorkingFlowEventType.CS_S17SKTP);
        }

        /// <summary>
        /// Unpacks S223TWAPOrder and wraps it in S05CombOrderData, sent as ManageSkS05Response
        /// under SED07_Response_QryTWAPOrder on CS_S17SKTP.
        /// </summary>
        public void RtnSK_S22_RTNTWAPOrderStatus(IntPtr para)
        {
            var gts = APIMarshalHelper.DePackageApiStruct<structs.S223TWAPOrder>(para);
            MetaData.S05CombOrderData data = null;
            // When unpacking yields null, the response still goes out with mOrderData null.
            if (gts != null)
            {
                data = new MetaData.S05CombOrderData(gts.Value);
            }
            var resp = new ManageSkS05Response(AppWorkingFlowType.SED07_Response_QryTWAPOrder);
            resp.mOrderData = data;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.CS_S17SKTP, resp);
        }
        #endregion

        #region S30
        /// <summary>
        /// Builds the same response as S22 add-and-run: ManageSkS05Response with
        /// EE07_Response_RunTWAPOrder on CS_S17SKTP. Listeners cannot tell S22 and S30 add-and-run
        /// replies apart by type.
        /// </summary>
        public void RspSK_S30_AddAndRunTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            var resp = new ManageSkS05Response(AppWorkingFlowType.EE07_Response_RunTWAPOrder);
            resp.OprtSequenceId = sequenceid;
            resp.OprtSuccess = success;
            resp.OprtErrMsg = msg;
            resp.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.CS_S17SKTP, resp);
        }

        /// <summary>
        /// Unlike S22, the S30 plain add is typed SE09_Response_AddTWAPOrder. It is the only
        /// handler here that sends this type, so it is separate from add-and-run.
        /// </summary>
        public void RspSK_S30_AddTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            var resp = new ManageSkS05Response(AppWorkingFlowType.SE09_Response_AddTWAPOrder);
            resp.OprtSequenceId = sequenceid;
            resp.OprtSuccess = success;
            resp.OprtErrMsg = msg;
            resp.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.CS_S17SKTP, resp);
        }

        public void RspSK_S30_UptTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SEF07_Response_UpdateTWAPOrder, AppWorkingFlowEventType.CS_S17SKTP);
        }

        public void RspSK_S30_DelTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SEE07_Response_DelTWAPOrder, AppWorkingFlowEventType.CS_S17SKTP);
        }

        /// <summary>
        /// Unlike the other query replies here, this one does not forward to the helper. It unpacks
        /// the comborder pointer itself and sends the record, so S30 query results reach listeners
        /// in the same shape as S30 status pushes.
        /// </summary>
        public void RspSK_S30_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // Reads the pointer as S3031TWAPOrder, the struct the S30 status push also reads.
            var gts = APIMarshalHelper.DePackageApiStruct<structs.S3031TWAPOrder>(comborder);
            MetaData.S05CombOrderData data = null;
            if (gts != null)
            {
                data = new MetaData.S05CombOrderData(gts.Value);
            }
            // Only the flow type and the record are set on the response. The success flag,
            // sequence id and message from this callback are not copied onto it.
            var resp = new ManageSkS05Response(AppWorkingFlowType.SED07_Response_QryTWAPOrder);
            resp.mOrderData = data;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.CS_S17SKTP, resp);
        }

        public void RspSK_S30_RunTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SEC07_Response_RunTWAPOrder, AppWorkingFlowEventType.CS_S17SKTP);
        }

        public void RspSK_S30_StopTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SEB07_Response_StopTWAPOrder, AppWorkingFlowEventType.CS_S17SKTP);
        }

        public void RspSK_S30_EndTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SEA07_Response_EndTWAPOrder, AppWorkingFlowEventType.CS_S17SKTP);
        }

        /// <summary>
        /// Same unpack and send as the S30 query reply: S3031TWAPOrder into S05CombOrderData, sent
        /// as ManageSkS05Response under SED07_Response_QryTWAPOrder on CS_S17SKTP.
        /// </summary>
        public void RtnSK_S30_RTNTWAPOrderStatus(IntPtr para)
        {
            var gts = APIMarshalHelper.DePackageApiStruct<structs.S3031TWAPOrder>(para);
            MetaData.S05CombOrderData data = null;
            if (gts != null)
            {
                data = new MetaData.S05CombOrderData(gts.Value);
            }
            var resp = new ManageSkS05Response(AppWorkingFlowType.SED07_Response_QryTWAPOrder);
            resp.mOrderData = data;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.CS_S17SKTP, resp);
        }
        #endregion

        #region S31
        /// <summary>
        /// The S31 add-and-run reply is built inline on a ManageSkS07Response typed
        /// EC07_Response_RunTWAPOrder. It is sent on CE_SE07_TPOV, the event the S18 handlers use,
        /// not on CS_S17SKTP.
        /// </summary>
        public void RspSK_S31_AddAndRunTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            var resp = new ManageSkS07Response(AppWorkingFlowType.EC07_Response_RunTWAPOrder);
            resp.OprtSequenceId = sequenceid;
            resp.OprtSuccess = success;
            resp.OprtErrMsg = msg;
            resp.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.CE_SE07_TPOV, resp);
        }
        #endregion
    }
}
