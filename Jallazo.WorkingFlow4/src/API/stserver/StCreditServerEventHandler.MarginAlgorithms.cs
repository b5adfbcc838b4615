/*
 * Turns native trading-server callbacks into managed response objects and raises them as
 * application events through AppProxyHandler.Instance.SendEvent, choosing the channel by algorithm
 * family (SkS05, S06, SKS07, and Login once). Pointer payloads are unpacked with
 * APIMarshalHelper.DePackageApiStruct<T>, which yields a nullable struct, and are then wrapped in
 * data classes such as S05OrderVolumeData, S01InstrumentData or S05CombOrderData. Query results
 * arrive one row per callback, with a last flag that is copied into the response (bIsLast,
 * S1FeeIsLast) or handed to TempDataCollection for basket and instrument rows. Operation
 * acknowledgments share one shape: the caller's sequence id, the success flag and the server
 * message. The S07 add, update, delete, query, run and stop acknowledgments for TPOV, TPOVVA,
 * TWAP, VWAP and VWAPPLUS go through RspOperateS07TPOVOrder.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.WorkingFlow4.API;
using System;

namespace Jallazo.WorkingFlow4.API.stserver
{
    internal partial class StCreditServerEventHandler
    {
        #region S05(TWAPPLUS)

        /// <summary>
        /// Forwards one TWAPPLUS volume-detail row per callback. When success is false the method
        /// returns without raising any event, so the sequence id and msg of a failed query go
        /// nowhere from here.
        /// </summary>
        public void RspSK_S05_QryTWAPPLUSOrderVolumeDetail(IntPtr volume ,Boolean success,int sequenceid,string msg,Boolean last)
        {
            if (success)
            {
                // DePackageApiStruct gives a nullable struct. If the pointer cannot be unpacked,
                // pData stays null and the response is still sent with a null mOrderVolume.
                // Consumers must therefore handle a null row, including on the callback where
                // bIsLast is true.
                var pOrder = APIMarshalHelper.DePackageApiStruct<S05OrderVolumeDetail>(volume);
                S05OrderVolumeData pData = null;
                if (pOrder.HasValue)
                {
                    // S05OrderVolumeData has a constructor for the detail struct here and another
                    // for the summary S05OrderVolume struct used by the VWAP handlers, so both
                    // kinds of row reach listeners as the same type.
                    pData = new S05OrderVolumeData(pOrder.Value);                    
                }
                // TWAPPLUS detail rows are tagged skTWAPPLUS_QryOrderVolumeDetailRsp on the SkS05
                // channel. The S07 TWAP detail handler further down sends the same kind of row as
                // SK_S07_GetDataRsp on SKS07 instead.
                var response = new ManageSkS05Response(AppWorkingFlowType.skTWAPPLUS_QryOrderVolumeDetailRsp);
                response.mOrderVolume = pData;
                // The server's end-of-sequence flag is passed on as it is, so the receiver can
                // tell when the rows for this query are complete.
                response.bIsLast = last;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SkS05, response);
            }
        }

        /// <summary>
        /// Follows the same steps as the TWAPPLUS detail handler, but it unpacks the summary
        /// S05OrderVolume struct and reports it as skVWAP_QryOrderVolumeRsp.
        /// </summary>
        public void RspSK_S05_QryVWAPOrderVolume(IntPtr volume, Boolean success, int sequenceid, string msg, Boolean last)
        {
            if (success)
            {
                var pOrder = APIMarshalHelper.DePackageApiStruct<S05OrderVolume>(volume);
                S05OrderVolumeData pData = null;
                if (pOrder.HasValue)
                {
                    pData = new S05OrderVolumeData(pOrder.Value);                    
                }
                // The trace line is written only when unpacking succeeded, because it reads three
                // fields from pData: the combination order id, the time and the volume.
                if (pData != null)
                    TraceHelper.Default.Info(string .Format("VWAP查询预测成交量:{0},{1},{2}",pData.szCombOrderID ,pData.szTime ,pData.iVolume));
                var response = new ManageSkS05Response(AppWorkingFlowType.skVWAP_QryOrderVolumeRsp);
                response.mOrderVolume = pData;
                response.bIsLast = last;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SkS05, response);
            }
        }

        public void RspSK_S05_QryVWAPOrderVolumeDetail(IntPtr volume, Boolean success, int sequenceid, string msg, Boolean last)
        {
           
        }
        #endregion

        #region S06(SK)

        #region Basket

        /// <summary>
        /// Basket add and delete acknowledgments share RspS06OprtSpotBasket and differ only in
        /// their flow type. The basket name is accepted but never placed in the response, so a
        /// reply can be matched to its request only by sequence id.
        /// </summary>
        public void RspSK_S06_AddSpotBasket(string name, Boolean success, int sequenceid, string msg)
        {
            this.RspS06OprtSpotBasket(name, success, sequenceid, msg, AppWorkingFlowType.skS06_OprtSpotBasketRsp);
        }

        public void RspSK_S06_DelSpotBasket(string name, Boolean success, int sequenceid, string msg)
        {
            this.RspS06OprtSpotBasket(name, success, sequenceid, msg, AppWorkingFlowType.SK_S06_DeleteSpotBasketRsp);
        }

        public void RspSK_S06_UptSpotBasket(string name, Boolean success, int sequenceid, string msg)
        {
        }

        /// <summary>
        /// Basket query rows do not go through the event proxy. Each unpacked row goes straight to
        /// TempDataCollection.RtnS6SpotBasket together with the basket name and the last flag.
        /// </summary>
        public void RspSK_S06_QrySpotBasket(string name, IntPtr spot, Boolean success, int sequenceid, string msg, Boolean last)
        {
            TraceHelper.Default.Assert(!success, "云帆 - 查询现货模板信息失败, " + msg);
            if (success)
            {
                var pSpot = APIMarshalHelper.DePackageApiStruct<stS01SpotBasket>(spot);
                // A row that cannot be unpacked is skipped together with its last flag. If that
                // was the final row, TempDataCollection never receives last = true for this query.
                if (!pSpot.HasValue)
                    return;

                // The raw stS01SpotBasket is wrapped in S01SpotBasketItemData before it is handed
                // on, so TempDataCollection only ever sees the managed wrapper.
                var pData = new S01SpotBasketItemData(pSpot.Value);
                TempDataCollection.RtnS6SpotBasket(name, pData, last);
            }
        }

        /// <summary>
        /// Builds a generic S06 acknowledgment: sequence id, success and message are copied
        /// unchanged, and the caller supplies the flow type. The same fields are set whether or not
        /// the operation succeeded, so a failed add still raises an event that carries the server's
        /// msg.
        /// </summary>
        private void RspS06OprtSpotBasket(string name, Boolean success, int sequenceid, string msg, AppWorkingFlowType workingFlow)
        {
            var response = new ManageSkS06Response(workingFlow);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.S06, response);
        }
        #endregion

        #region Instrument

        /// <summary>
        /// Instrument add and delete acknowledgments follow the basket pattern. The instrument id
        /// is accepted but not forwarded.
        /// </summary>
        public void RspSK_S06_AddInstrument(string id, Boolean success, int sequenceid, string msg)
        {
            this.RspS06OprtInstrument(id, success, sequenceid, msg, AppWorkingFlowType.SK_S06_AddInstrumentRsp);
        }

        public void RspSK_S06_DelInstrument(string id, Boolean success, int sequenceid, string msg)
        {
            this.RspS06OprtInstrument(id, success, sequenceid, msg, AppWorkingFlowType.SK_S06_DeleteInstrumentRsp);
        }

        public void RspSK_S06_UptInstrument(string id, Boolean success, int sequenceid, string msg)
        {
        }

        /// <summary>
        /// Instrument query rows go to TempDataCollection.RtnS6Instrument, one call per
        /// SK_S01Instrument row that could be unpacked, together with the last flag.
        /// </summary>
        public void RspSK_S06_QryInstrument(IntPtr solution, Boolean success, int sequenceid, string msg, Boolean last)
        {
            TraceHelper.Default.Assert(!success, "云帆 - 查询期现套利合约信息失败, " + msg);
            if (success)
            {
                var pData = APIMarshalHelper.DePackageApiStruct<SK_S01Instrument>(solution);
                if (!pData.HasValue)
                    return;
                // If unpacking failed, the early return above also drops this row's last flag,
                // which is the same edge case as the basket query.
                TempDataCollection.RtnS6Instrument(new S01InstrumentData(pData.Value), last);
            }
        }

        /// <summary>
        /// Has the same body as RspS06OprtSpotBasket. The id argument is not stored in the
        /// response.
        /// </summary>
        private void RspS06OprtInstrument(string id, Boolean success, int sequenceid, string msg, AppWorkingFlowType workingFlow)
        {
            var response = new ManageSkS06Response(workingFlow);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.S06, response);
        }
        #endregion

        #region Order

        /// <summary>
        /// Combination order add, delete, run, stop and manual acknowledgments each map to their
        /// own SK_S06_* flow type through RspS06OprtCombOrder.
        /// </summary>
        public void RspSK_S06_AddCombOrder(string id, Boolean success, int sequenceid, string msg)
        {
            this.RspS06OprtCombOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_S06_AddCombOrderRsp);
        }

        public void RspSK_S06_UptCombOrder(string id, Boolean success, int sequenceid, string msg)
        {
        }

        public void RspSK_S06_DelCombOrder(string id, Boolean success, int sequenceid, string msg)
        {
            this.RspS06OprtCombOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_S06_DeleteCombOrderRsp);
        }

        public void RspSK_S06_RunCombOrder(string id, Boolean success, int sequenceid, string msg)
        {
            this.RspS06OprtCombOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_S06_RunCombOrderRsp);
        }

        public void RspSK_S06_StopCombOrder(string id, Boolean success, int sequenceid, string msg)
        {
            this.RspS06OprtCombOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_S06_StopCombOrderRsp);
        }

        public void RspSK_S06_ManualCombOrder(string id, Boolean success, int sequenceid, string msg)
        {
            this.RspS06OprtCombOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_S06_ManualCombOrderRsp);
        }

        public void RspSK_S06_QryCombOrder(string id, IntPtr comborder, Boolean success, int sequenceid, string msg, Boolean last)
        {
        }

        /// <summary>
        /// Builds the same three-field S06 acknowledgment as the basket and instrument helpers.
        /// Only the flow type tells the receiver which combination order operation answered.
        /// </summary>
        private void RspS06OprtCombOrder(string id, Boolean success, int sequenceid, string msg, AppWorkingFlowType workingFlow)
        {
            var response = new ManageSkS06Response(workingFlow);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.S06, response);
        }
        #endregion

        #region Fee

        /// <summary>
        /// Fee parameter add and update acknowledgments are built inline, with the same three
        /// fields the shared helpers set, using S06_AddFeeParamRsp and S06_UptFeeParamRsp.
        /// </summary>
        public void RspSK_S06_AddFeeParam(Boolean success, int sequenceid, string msg)
        {
            var response = new ManageSkS06Response(AppWorkingFlowType.S06_AddFeeParamRsp);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.S06, response);
        }

        public void RspSK_S06_DelFeeParam(Boolean success, int sequenceid, string msg)
        {
        }

        public void RspSK_S06_UptFeeParam(Boolean success, int sequenceid, string msg)
        {
            var response = new ManageSkS06Response(AppWorkingFlowType.S06_UptFeeParamRsp);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.S06, response);
        }

        /// <summary>
        /// Besides forwarding fee parameter rows, this callback also raises the SK login response.
        /// When the last row arrives, a ManageLoginResponse with status Success and SK_ApiLoginType
        /// is sent on the Login channel.
        /// </summary>
        public void RspSK_S06_QryFeeParam(IntPtr para, Boolean success, int sequenceid, string msg, Boolean last)
        {
            // This block runs before the success check. So on the final callback the login event
            // goes out whatever the value of success is, and it goes out before that callback's
            // fee row event.
            if (last)
            {
                var response = new ManageLoginResponse(AppWorkingFlowType.SK_LoginRsp);
                response.ResponseStatus = AppResponseStatus.Success;
                response.apiLoginType = ApiLoginType.SK_ApiLoginType;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Login, response);
            }

            if (success)
            {
                var pData = APIMarshalHelper.DePackageApiStruct<S01FeeParam>(para);
                // If unpacking fails, the return skips both the fee row event and the trace
                // assertion at the end of the method.
                if (!pData.HasValue)
                    return;
                var response = new ManageSkS06Response(AppWorkingFlowType.S06_QryFeeParamRsp);
                // Unlike most handlers in this class, the unpacked struct is stored as it is in
                // S1FeeParam rather than being wrapped in a data class. S1FeeIsLast carries the
                // end-of-sequence flag.
                response.S1FeeParam = pData.Value;
                response.S1FeeIsLast = last;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.S06, response);
            }
            TraceHelper.Default.Assert(!success, "云帆 - 查询期现套利费率信息失败, " + msg);
        }
        #endregion

        #region Response

        public void RtnSK_S06_RTNInstrumentStatus(IntPtr para)
        {
        }

        /// <summary>
        /// Order status pushes have no success argument to copy, so OprtSuccess is set to true
        /// explicitly. The order id from the callback is passed into the S01OrderData constructor
        /// alongside the unpacked stS01CombOrder. A push that cannot be unpacked is dropped without
        /// any event.
        /// </summary>
        public void RtnSK_S06_RTNOrderStatus(string id, IntPtr para)
        {
            var pData = APIMarshalHelper.DePackageApiStruct<stS01CombOrder>(para);
            if (!pData.HasValue)
                return;

            var response = new ManageSkS06Response(AppWorkingFlowType.SK_S06_RTNOrderStatusRsp);
            var mData = new S01OrderData(pData.Value, id);
            response.S1OrderData = mData;
            response.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.S06, response);
        }

        /// <summary>
        /// Strategy instrument status pushes unpack DC_S01Instrument, not the SK_S01Instrument used
        /// by the instrument query. They are wrapped in S01InstrumentData and sent as
        /// SK_S06_RTNInstrumentStatusRsp. OprtSuccess is left at whatever default the response type
        /// has.
        /// </summary>
        public void Rtn_S06_StrgInstrumentStatus(IntPtr para)
        {
            var pData = APIMarshalHelper.DePackageApiStruct<DC_S01Instrument>(para);
            if (!pData.HasValue)
                return;

            var response = new ManageSkS06Response(AppWorkingFlowType.SK_S06_RTNInstrumentStatusRsp);
            var mData = new S01InstrumentData(pData.Value);
            response.S1InstData = mData;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.S06, response);
        }
        #endregion

        #endregion

        #region S07

        /// <summary>
        /// TPOV acknowledgments pass the order id through, and it ends up in response.Id.
        /// </summary>
        public void RspSK_S07_AddTPOVOrder(string id, Boolean success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.skTPOV_AddOrderRsp, AppWorkingFlowEventType.SKS07);
        }

        public void RspSK_S07_UptTPOVOrder(string id, Boolean success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.skTPOV_UpdateOrderRsp, AppWorkingFlowEventType.SKS07);
        }

        public void RspSK_S07_DelTPOVOrder(string id, Boolean success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.skTPOV_DeleteOrderRsp, AppWorkingFlowEventType.SKS07);
        }

        /// <summary>
        /// The comborder pointer and the last flag are not read here. Only an acknowledgment with a
        /// null id and skTPOV_QryMessageRsp is sent, and that is the same flow type
        /// RtnSK_S07_RTNTPOVOrderStatus uses when it delivers order data.
        /// </summary>
        public void RspSK_S07_QryTPOVOrder(IntPtr comborder, Boolean success, int sequenceid, string msg, Boolean last)
        {
            this.RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.skTPOV_QryMessageRsp, AppWorkingFlowEventType.SKS07);
        }

        public void RspSK_S07_RunTPOVOrder(string id, Boolean success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.skTPOV_StartOrderRsp, AppWorkingFlowEventType.SKS07);
        }

        public void RspSK_S07_StopTPOVOrder(string id, Boolean success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.skTPOV_StopOrderRsp, AppWorkingFlowEventType.SKS07);
        }

        /// <summary>
        /// Picks the response class from eventFlowType and fills in the common fields: sequence id,
        /// success, message and Id. Any event type other than the five listed raises nothing.
        /// </summary>
        private void RspOperateS07TPOVOrder(string id, Boolean success, int sequenceid, string msg, AppWorkingFlowType pWorkingFlow, AppWorkingFlowEventType eventFlowType)
        {
            if (eventFlowType == AppWorkingFlowEventType.SKS07)
            {
                var response = new ManageSkS07Response(pWorkingFlow);
                response.OprtSequenceId = sequenceid;
                response.OprtSuccess = success;
                response.Id = id;
                response.OprtErrMsg = msg;
                AppProxyHandler.Instance.SendEvent(eventFlowType, response);
            }
            else if (eventFlowType == AppWorkingFlowEventType.SkS05)
            {
                var response = new ManageSkS05Response(pWorkingFlow);
                response.OprtSequenceId = sequenceid;
                response.OprtSuccess = success;
                response.OprtErrMsg = msg;
                response.Id = id;
                AppProxyHandler.Instance.SendEvent(eventFlowType, response);
            }                
            else if (eventFlowType == AppWorkingFlowEventType.SkS15)
            {
                var response = new ManageSkS15Response(pWorkingFlow);
                response.OprtSequenceId = sequenceid;
                // For SkS15 the same id is written to both GridTradeID and Id.
                response.GridTradeID = id ;
                response.OprtSuccess = success;
                response.OprtErrMsg = msg;
                response.Id = id;
                AppProxyHandler.Instance.SendEvent(eventFlowType, response);
            }
            else if (eventFlowType == AppWorkingFlowEventType.SkS16)
            {
                var response = new ManageSkS16Response(pWorkingFlow);
                response.OprtSequenceId = sequenceid;
                response.OprtSuccess = success;
                response.OprtErrMsg = msg;
                // SkS16 also copies id into GridTradeID, in addition to Id.
                response.GridTradeID = id;
                response.Id = id;
                AppProxyHandler.Instance.SendEvent(eventFlowType, response);
            }
            else if (eventFlowType == AppWorkingFlowEventType.SkS21)
            {
                var response = new ManageSkS21Response(pWorkingFlow);
                response.OprtSequenceId = sequenceid;
                response.OprtSuccess = success;
                response.OprtErrMsg = msg;
                // For SkS21 the id goes into AutoDebtTradeID and into Id.
                response.AutoDebtTradeID = id;
                response.Id = id;
                AppProxyHandler.Instance.SendEvent(eventFlowType, response);
            }
        }

        /// <summary>
        /// Unpacks a TPOV status push into S05CombOrderData. Unlike the S06 pushes, which return
        /// early, this method still sends the event when unpacking fails, and mOrderData is then
        /// null.
        /// </summary>
        public void RtnSK_S07_RTNTPOVOrderStatus(IntPtr para)
        {
            var pTPOV = APIMarshalHelper.DePackageApiStruct<S05TPOVOrder>(para);
            S05CombOrderData pData = null;
            if (pTPOV.HasValue)
            {
                pData = new S05CombOrderData(pTPOV.Value);
            }

            var response = new ManageSkS07Response(AppWorkingFlowType.skTPOV_QryMessageRsp);
            response.mOrderData = pData;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SKS07, response);
        }
        #endregion

        #region S07(TPOVVA)
        /// <summary>
        /// TPOVVA acknowledgments reuse RspOperateS07TPOVOrder with the same skTPOV_* flow types as
        /// TPOV. The flow type alone therefore does not tell a receiver which algorithm replied;
        /// the id or sequence id has to be used.
        /// </summary>
        public void RspSK_S07_AddTPOVVAOrder(string id, Boolean success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.skTPOV_AddOrderRsp, AppWorkingFlowEventType.SKS07);
        }

        public void RspSK_S07_UptTPOVVAOrder(string id, Boolean success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.skTPOV_UpdateOrderRsp, AppWorkingFlowEventType.SKS07);
        }

        public void RspSK_S07_DelTPOVVAOrder(string id, Boolean success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.skTPOV_DeleteOrderRsp, AppWorkingFlowEventType.SKS07);
        }

        public void RspSK_S07_QryTPOVVAOrder(IntPtr comborder, Boolean success, int sequenceid, string msg, Boolean last)
        {
            // As with the TPOV query, the pointer and the last flag are ignored and only a
            // skTPOV_QryMessageRsp acknowledgment with a null id is sent.
            this.RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.skTPOV_QryMessageRsp, AppWorkingFlowEventType.SKS07);
        }

        public void RspSK_S07_RunTPOVVAOrder(string id, Boolean success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.skTPOV_StartOrderRsp, AppWorkingFlowEventType.SKS07);
        }

        public void RspSK_S07_StopTPOVVAOrder(string id, Boolean success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.skTPOV_StopOrderRsp, AppWorkingFlowEventType.SKS07);
        }

        private void RspOperateS07TPOVVAOrder(string id, Boolean success, int sequenceid, string msg, AppWorkingFlowType pWorkingFlow)
        {
            var response = new ManageSkS07Response(pWorkingFlow);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SKS07, response);
        }
        /// <summary>
        /// TPOVVA status pushes unpack S07TPOVVAOrder into the same S05CombOrderData type and send
        /// it with the same flow type and channel as TPOV pushes. A failed unpack still sends an
        /// event with null data.
        /// </summary>
        public void RtnSK_S07_RTNTPOVVAOrderStatus(IntPtr para)
        {
            var pTPOVVA = APIMarshalHelper.DePackageApiStruct<S07TPOVVAOrder>(para);
            S05CombOrderData pData = null;
            if (pTPOVVA.HasValue)
            {
                pData = new S05CombOrderData(pTPOVVA.Value);
            }

            var response = new ManageSkS07Response(AppWorkingFlowType.skTPOV_QryMessageRsp);
            response.mOrderData = pData;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SKS07, response);
        }
        #endregion

        #region S07(TWAP)
        /// <summary>
        /// TWAP acknowledgments go through the shared S07 helper with the skTPOV_* flow types as
        /// well.
        /// </summary>
        public void RspSK_S07_AddTWAPOrder(string id, Boolean success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.skTPOV_AddOrderRsp, AppWorkingFlowEventType.SKS07);
        }

        public void RspSK_S07_UptTWAPOrder(string id, Boolean success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.skTPOV_UpdateOrderRsp, AppWorkingFlowEventType.SKS07);
        }

        public void RspSK_S07_DelTWAPOrder(string id, Boolean success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.skTPOV_DeleteOrderRsp, AppWorkingFlowEventType.SKS07);
        }

        public void RspSK_S07_QryTWAPOrder(IntPtr comborder, Boolean success, int sequenceid, string msg, Boolean last)
        {
            this.RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.skTPOV_QryMessageRsp, AppWorkingFlowEventType.SKS07);
        }

        public void RspSK_S07_RunTWAPOrder(string id, Boolean success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.skTPOV_StartOrderRsp, AppWorkingFlowEventType.SKS07);
        }

        public void RspSK_S07_StopTWAPOrder(string id, Boolean success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.skTPOV_StopOrderRsp, AppWorkingFlowEventType.SKS07);
        }

        /// <summary>
        /// TWAP volume summary rows are wrapped in S05OrderVolumeData and sent as
        /// SK_S07_GetDataRsp. This is the same flow type used by the detail handler below, so
        /// summary and detail rows look alike to a receiver. Nothing is sent when success is false.
        /// </summary>
        public void RspSK_S07_QryTWAPOrderVolume(IntPtr volume, Boolean success, int sequenceid, string msg, Boolean last)
        {
            if (success)
            {
                var pOrder = APIMarshalHelper.DePackageApiStruct<S05OrderVolume>(volume);
                S05OrderVolumeData pData = null;
                if (pOrder.HasValue)
                {
                    pData = new S05OrderVolumeData(pOrder.Value);
                }
                var response = new ManageSkS07Response(AppWorkingFlowType.SK_S07_GetDataRsp);
                response.mOrderVolume = pData;
                response.bIsLast = last;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SKS07, response);
            }
        }

        /// <summary>
        /// Same steps as the summary handler but unpacking S05OrderVolumeDetail. A null pData is
        /// still sent, together with bIsLast.
        /// </summary>
        public void RspSK_S07_QryTWAPOrderVolumeDetail(IntPtr volume, Boolean success, int sequenceid, string msg, Boolean last)
        {
            if (success)
            {
                var pOrder = APIMarshalHelper.DePackageApiStruct<S05OrderVolumeDetail>(volume);
                S05OrderVolumeData pData = null;
                if (pOrder.HasValue)
                {
                    pData = new S05OrderVolumeData(pOrder.Value);
                }
                var response = new ManageSkS07Response(AppWorkingFlowType.SK_S07_GetDataRsp);
                response.mOrderVolume = pData;
                response.bIsLast = last;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SKS07, response);
            }
        }

        /// <summary>
        /// This handler receives an already-marshalled S05OrderVolumeDetail instead of a pointer.
        /// On success it sends the wrapped data as skTWAPPLUS_UptOrderVolumeRsp on the SkS05
        /// channel. The sequence id and errmsg are not forwarded, and a failure raises no event.
        /// </summary>
        public void RspSK_S07_UptTWAPOrderVolumeDetail(Boolean success, int sequenceid, Jallazo.Common.structs.S05OrderVolumeDetail pOrder, string errmsg)
        {
            if (!success)
                return;

            var response = new ManageSkS05Response(AppWorkingFlowType.skTWAPPLUS_UptOrderVolumeRsp);
            var data = new S05OrderVolumeData(pOrder);
            response.mOrderVolume = data;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SkS05, response);
        }

        /// <summary>
        /// TWAP status pushes unpack S05TWAPOrder into S05CombOrderData and reuse the TPOV flow
        /// type. A push that cannot be unpacked is still sent, with null mOrderData.
        /// </summary>
        public void RtnSK_S07_RTNTWAPOrderStatus(IntPtr para)
        {
            var pTPOVVA = APIMarshalHelper.DePackageApiStruct<S05TWAPOrder>(para);
            S05CombOrderData pData = null;
            if (pTPOVVA.HasValue)
            {
                pData = new S05CombOrderData(pTPOVVA.Value);
            }

            var response = new ManageSkS07Response(AppWorkingFlowType.skTPOV_QryMessageRsp);
            response.mOrderData = pData;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SKS07, response);
        }
        #endregion

        #region S07(VWAP)
        /// <summary>
        /// VWAP acknowledgments also map onto the shared skTPOV_* flow types through
        /// RspOperateS07TPOVOrder.
        /// </summary>
        public void RspSK_S07_AddVWAPOrder(string id, Boolean success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.skTPOV_AddOrderRsp, AppWorkingFlowEventType.SKS07);
        }

        public void RspSK_S07_UptVWAPOrder(string id, Boolean success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.skTPOV_UpdateOrderRsp, AppWorkingFlowEventType.SKS07);
        }

        public void RspSK_S07_DelVWAPOrder(string id, Boolean success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.skTPOV_DeleteOrderRsp, AppWorkingFlowEventType.SKS07);
        }

        public void RspSK_S07_QryVWAPOrder(IntPtr comborder, Boolean success, int sequenceid, string msg, Boolean last)
        {
            this.RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.skTPOV_QryMessageRsp, AppWorkingFlowEventType.SKS07);
        }

        public void RspSK_S07_RunVWAPOrder(string id, Boolean success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.skTPOV_StartOrderRsp, AppWorkingFlowEventType.SKS07);
        }

        public void RspSK_S07_StopVWAPOrder(string id, Boolean success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.skTPOV_StopOrderRsp, AppWorkingFlowEventType.SKS07);
        }

        /// <summary>
        /// VWAP volume summary rows are tagged SK_S07_GetVWAPVolData on SKS07. This differs from
        /// the SkS05 VWAP summary handler near the top of the class, which unpacks the same struct.
        /// </summary>
        public void RspSK_S07_QryVWAPOrderVolume(IntPtr volume, Boolean success, int sequenceid, string msg, Boolean last)
        {
            if (success)
            {
                var pOrder = APIMarshalHelper.DePackageApiStruct<S05OrderVolume>(volume);
                S05OrderVolumeData pData = null;
                if (pOrder.HasValue)
                {
                    pData = new S05OrderVolumeData(pOrder.Value);
                }
                var response = new ManageSkS07Response(AppWorkingFlowType.SK_S07_GetVWAPVolData);
                response.mOrderVolume = pData;
                response.bIsLast = last;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SKS07, response);
            }
        }

        /// <summary>
        /// Same result as the summary handler, but it returns early on failure instead of nesting.
        /// Detail rows share SK_S07_GetVWAPVolData with summary rows.
        /// </summary>
        public void RspSK_S07_QryVWAPOrderVolumeDetail(IntPtr volume, Boolean success, int sequenceid, string msg, Boolean last)
        {
            if (!success)
                return;

            var pOrder = APIMarshalHelper.DePackageApiStruct<S05OrderVolumeDetail>(volume);
            S05OrderVolumeData pData = null;
            if (pOrder.HasValue)
            {
                pData = new S05OrderVolumeData(pOrder.Value);
            }
            var response = new ManageSkS07Response(AppWorkingFlowType.SK_S07_GetVWAPVolData);
            response.mOrderVolume = pData;
            response.bIsLast = last;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SKS07, response);
        }

        /// <summary>
        /// VWAP status pushes unpack S05VWAPOrder and send it with the same flow type and
        /// null-on-failure behaviour as the other S07 status pushes.
        /// </summary>
        public void RtnSK_S07_RTNVWAPOrderStatus(IntPtr para)
        {
            var pTPOVVA = APIMarshalHelper.DePackageApiStruct<S05VWAPOrder>(para);
            S05CombOrderData pData = null;
            if (pTPOVVA.HasValue)
            {
                pData = new S05CombOrderData(pTPOVVA.Value);
            }

            var response = new ManageSkS07Response(AppWorkingFlowType.skTPOV_QryMessageRsp);
            response.mOrderData = pData;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SKS07, response);
        }
        #endregion

        #region S07(VWAPPLUS)

        /// <summary>
        /// Only add and update acknowledgments are handled for VWAPPLUS, and both reuse the shared
        /// skTPOV_* flow types.
        /// </summary>
        public void RspSK_S07_AddVWAPPLUSOrder(string id, Boolean success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.skTPOV_AddOrderRsp, AppWorkingFlowEventType.SKS07);
        }

        public void RspSK_S07_UptVWAPPLUSOrder(string id, Boolean success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.skTPOV_UpdateOrderRsp, AppWorkingFlowEventType.SKS07);
        }
        #endregion
    }
}
