/*
 * Receives callbacks from the credit server API and turns each into an application event. Pointer
 * payloads are unpacked with APIMarshalHelper.DePackageApiStruct into nullable structs and wrapped
 * in data objects. The results go into ManageSk*Response objects tagged with an AppWorkingFlowType
 * and are posted through AppProxyHandler.Instance.SendEvent on the QA_RSPS05, QA_RSPS06 or
 * QA_RSPS07 channels. S06 spot basket and instrument query records go to TempDataCollection
 * instead of being posted. Streamed queries deliver one record per call, with `last` marking the
 * end. The final fee record also raises the connection-complete login event.
 */
using System;
using Jallazo.Common;
using Jallazo.Common.structs;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;

namespace Jallazo.WorkingFlow4.API.stserver
{
    partial class StCreditServerEventHandler
    {
        #region S05 时间加权拆单结构体
        /// <summary>
        /// Handles one record of a streamed volume query. A failed call posts nothing. If unpacking
        /// returns null, a response is still posted with a null mOrderVolume, so the receiver still
        /// gets bIsLast and must allow for null data. sequenceid and msg are not copied into the
        /// response.
        /// </summary>
        public void RspSK_S05_QryTWAPOrderVolume(IntPtr volume,
         Boolean success, int sequenceid, string msg, Boolean last)
        {
            if (success)
            {
                // DePackageApiStruct returns a nullable struct, and info.Value is read only after
                // the null check. A null result leaves data null instead of throwing.
                S05OrderVolume? info = APIMarshalHelper.DePackageApiStruct<S05OrderVolume>(volume);
                S05OrderVolumeData data = null;
                if (info != null)
                {
                    data = new S05OrderVolumeData(info.Value);
                }
                // Every S05 volume result shares the QA_RSPS05 channel, so the receiver tells the
                // kinds apart only by this flow type.
                ManageSkS05Response res = new ManageSkS05Response(AppWorkingFlowType.AWFY_S05TWAPOrderVolumeOk);
                res.mOrderVolume = data;
                res.bIsLast = last;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QA_RSPS05, res);
            }
        }

        /// <summary>
        /// Same path as the TWAP handler above. The only difference is the
        /// AWFY_S05TWAPPLUSOrderVolumeOk flow type, which lets the receiver keep the two result
        /// sets apart.
        /// </summary>
        public void RspSK_S05_QryTWAPPLUSOrderVolume(IntPtr volume,
         Boolean success, int sequenceid, string msg, Boolean last)
        {
            if (success)
            {
                S05OrderVolume? info = APIMarshalHelper.DePackageApiStruct<S05OrderVolume>(volume);
                S05OrderVolumeData data = null;
                if (info != null)
                {
                    data = new S05OrderVolumeData(info.Value);
                }
                ManageSkS05Response res = new ManageSkS05Response(AppWorkingFlowType.AWFY_S05TWAPPLUSOrderVolumeOk);
                res.mOrderVolume = data;
                res.bIsLast = last;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QA_RSPS05, res);
            }
        }

        /// <summary>
        /// Unpacks the detail struct S05OrderVolumeDetail but converts it into the same
        /// S05OrderVolumeData class as the summary record. It is tagged with the same
        /// AWFY_S05TWAPOrderVolumeOk flow type, so by flow type the receiver cannot tell detail
        /// records from summary ones.
        /// </summary>
        public void RspSK_S05_QryTWAPOrderVolumeDetail(IntPtr volume,
        Boolean success, int sequenceid, string msg, Boolean last)
        {
            if (success)
            {
                S05OrderVolumeDetail? info = APIMarshalHelper.DePackageApiStruct<S05OrderVolumeDetail>(volume);
                S05OrderVolumeData data = null;
                if (info != null)
                {
                    data = new S05OrderVolumeData(info.Value);
                }
                ManageSkS05Response res = new ManageSkS05Response(AppWorkingFlowType.AWFY_S05TWAPOrderVolumeOk);
                res.mOrderVolume = data;
                res.bIsLast = last;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QA_RSPS05, res);
            }
        }

        /// <summary>
        /// Detail counterpart of the TWAPPLUS query. It posts with AWFY_S05TWAPPLUSOrderVolumeOk,
        /// the same tag as the summary TWAPPLUS records.
        /// </summary>
        public void RspSK_S05_QryTWAPPLUSOrderVolumeDetail(IntPtr volume,
         Boolean success, int sequenceid, string msg, Boolean last)
        {
            if (success)
            {
                S05OrderVolumeDetail? info = APIMarshalHelper.DePackageApiStruct<S05OrderVolumeDetail>(volume);
                S05OrderVolumeData data = null;
                if (info != null)
                {
                    data = new S05OrderVolumeData(info.Value);
                }
                ManageSkS05Response res = new ManageSkS05Response(AppWorkingFlowType.AWFY_S05TWAPPLUSOrderVolumeOk);
                res.mOrderVolume = data;
                res.bIsLast = last;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QA_RSPS05, res);
            }
        }

        /// <summary>
        /// Same flow as the other volume queries. Each successfully unpacked record is also written
        /// to the trace log before it is posted with AWFY_S05VWAPOrderVolumeOk.
        /// </summary>
        public void RspSK_S05_QryVWAPOrderVolume(IntPtr volume,
         Boolean success, int sequenceid, string msg, Boolean last)
        {
            if (success)
            {
                S05OrderVolume? info = APIMarshalHelper.DePackageApiStruct<S05OrderVolume>(volume);
                S05OrderVolumeData data = null;
                if (info != null)
                {
                    data = new S05OrderVolumeData(info.Value);
                }
                // The null guard keeps the log call from dereferencing data when unpacking failed.
                // The response is posted either way.
                if (data != null)
                    TraceHelper.Default.Info(string.Format("VWAP查询预测成交量:{0},{1},{2}",data.szCombOrderID,data.szTime,data.iVolume));
                ManageSkS05Response res = new ManageSkS05Response(AppWorkingFlowType.AWFY_S05VWAPOrderVolumeOk);
                res.mOrderVolume = data;
                res.bIsLast = last;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QA_RSPS05, res);
            }
        }

        public void RspSK_S05_QryVWAPOrderVolumeDetail(IntPtr volume,
         Boolean success, int sequenceid, string msg, Boolean last)
        {
        }
        #endregion

        #region S06 套利模板
        /// <summary>
        /// 添加现货模板 回调
        /// </summary>
        public void RspSK_S06_AddSpotBasket(string name,
        Boolean success, int sequenceid, string msg)
        {
            // Adding a spot basket is acknowledged as AWF_MODIFYS1_ADD through the shared helper
            // below.
            RspS06OprtSpotBasket(name, success, sequenceid, msg, AppWorkingFlowType.AWF_MODIFYS1_ADD);
        }

        /// <summary>
        ///  删除现货模板 回调
        /// </summary>
        public void RspSK_S06_DelSpotBasket(string name,
        Boolean success, int sequenceid, string msg)
        {
            // Deleting a spot basket is acknowledged as AWF_MODIFYS1_DEL through the same helper.
            RspS06OprtSpotBasket(name, success, sequenceid, msg, AppWorkingFlowType.AWF_MODIFYS1_DEL);
        }

        /// <summary>
        ///  修改现货模板 回调
        /// </summary>
        public void RspSK_S06_UptSpotBasket(string name,
        Boolean success, int sequenceid, string msg)
        {
        }

        /// <summary>
        ///  查询现货模板 回调
        /// </summary>
        public void RspSK_S06_QrySpotBasket(string name, IntPtr spot,
        Boolean success, int sequenceid, string msg, Boolean last)
        {
            TraceHelper.Default.Assert(!success, "辰航 - 查询现货模板信息失败, " + msg);
            if (success)
            {
                // Query records are not posted as events. Each record is handed to
                // TempDataCollection with the basket name and the last flag.
                stS01SpotBasket? info = APIMarshalHelper.DePackageApiStruct<stS01SpotBasket>(spot);
                // If unpacking fails, the method returns without calling TempDataCollection, so
                // that record and its last flag are not passed on.
                if (info == null)
                    return;
                Common.MetaData.S01SpotBasketItemData infoIE = new S01SpotBasketItemData(info.Value);
                TempDataCollection.RtnS6SpotBasket(name, infoIE, last);
            }
        }

        /// <summary>
        /// Shared acknowledgement builder for spot basket operations. The response carries only the
        /// sequence id, success flag and error message, so the receiver has to match it to its
        /// request by OprtSequenceId.
        /// </summary>
        private void RspS06OprtSpotBasket(string name, Boolean success, int sequenceid, string msg, AppWorkingFlowType workingFlow)
        {
            ManageSkS06Response res = new ManageSkS06Response(workingFlow);
            res.OprtSequenceId = sequenceid;
            res.OprtSuccess = success;
            res.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QA_RSPS06, res);
        }
        #endregion

        #region S06 品种
        /// <summary>
        /// 添加合约 回调
        /// </summary>
        public void RspSK_S06_AddInstrument(string id,
         Boolean success, int sequenceid, string msg)
        {
            // Adding an instrument is acknowledged as AWF_S06_ADD, carrying only the sequence id,
            // success flag and message.
            RspS06OprtInstrument(id, success, sequenceid, msg, AppWorkingFlowType.AWF_S06_ADD);
        }

        /// <summary>
        /// 删除合约 回调
        /// </summary>
        public void RspSK_S06_DelInstrument(string id,
         Boolean success, int sequenceid, string msg)
        {
            // Deleting an instrument is acknowledged as AWF_S06_DELETE through the same helper.
            RspS06OprtInstrument(id, success, sequenceid, msg, AppWorkingFlowType.AWF_S06_DELETE);
        }

        /// <summary>
        /// 修改合约 回调
        /// </summary>
        public void RspSK_S06_UptInstrument(string id,
         Boolean success, int sequenceid, string msg)
        {
        }

        /// <summary>
        ///  查询合约 回调
        /// </summary>
        public void RspSK_S06_QryInstrument(IntPtr solution,
         Boolean success, int sequenceid, string msg, Boolean last)
        {
            TraceHelper.Default.Assert(!success, "辰航 - 查询期现套利合约信息失败, " + msg);
            if (success)
            {
                // Each instrument record is unpacked as SK_S01Instrument and converted to
                // S01InstrumentData. It goes to TempDataCollection with the last flag rather than
                // being posted as an event.
                SK_S01Instrument? info = APIMarshalHelper.DePackageApiStruct<SK_S01Instrument>(solution);
                // A record that fails to unpack is dropped, along with its last flag.
                if (info == null)
                    return;
                TempDataCollection.RtnS6Instrument(new S01InstrumentData(info.Value), last);
            }
        }

        /// <summary>
        /// Builds the same three-field QA_RSPS06 acknowledgement as the spot basket helper. The
        /// instrument id is not placed in the response.
        /// </summary>
        private void RspS06OprtInstrument(string instrumentId, Boolean success, int sequenceid, string msg, AppWorkingFlowType workingFlow)
        {
            ManageSkS06Response res = new ManageSkS06Response(workingFlow);
            res.OprtSequenceId = sequenceid;
            res.OprtSuccess = success;
            res.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QA_RSPS06, res);
        }
        #endregion

        #region S06 套利单
        /// <summary>
        /// 添加套利单 回调
        /// </summary>
        public void RspSK_S06_AddCombOrder(string id,
          Boolean success, int sequenceid, string msg)
        {
            // Comb order operations share one helper and differ only in flow type: add
            // AWFK_S06_ADD, delete AWFK_S06_DELETE, run AWFH_S06_START, stop AWFH_S06_STOP, manual
            // entry AWFH_S06_MANUALOPR.
            RspS06OprtCombOrder(id, success, sequenceid, msg, AppWorkingFlowType.AWFK_S06_ADD);
        }

        /// <summary>
        /// 修改套利单 回调
        /// </summary>
        public void RspSK_S06_UptCombOrder(string id,
        Boolean success, int sequenceid, string msg)
        {
        }

        /// <summary>
        ///  删除套利单 回调
        /// </summary>
        public void RspSK_S06_DelCombOrder(string id,
        Boolean success, int sequenceid, string msg)
        {
            RspS06OprtCombOrder(id, success, sequenceid, msg, AppWorkingFlowType.AWFK_S06_DELETE);
        }

        /// <summary>
        /// 启动套利单 回调
        /// </summary>
        public void RspSK_S06_RunCombOrder(string id,
        Boolean success, int sequenceid, string msg)
        {
            RspS06OprtCombOrder(id, success, sequenceid, msg, AppWorkingFlowType.AWFH_S06_START);
        }

        /// <summary>
        /// 暂停套利单 回调
        /// </summary>
        public void RspSK_S06_StopCombOrder(string id,
        Boolean success, int sequenceid, string msg)
        {
            RspS06OprtCombOrder(id, success, sequenceid, msg, AppWorkingFlowType.AWFH_S06_STOP);
        }

        /// <summary>
        /// 手工录入套利单 回调
        /// </summary>
        public void RspSK_S06_ManualCombOrder(string id,
        Boolean success, int sequenceid, string msg)
        {
            RspS06OprtCombOrder(id, success, sequenceid, msg, AppWorkingFlowType.AWFH_S06_MANUALOPR);
        }

        /// <summary>
        /// 查询套利单返回
        /// </summary>
        public void RspSK_S06_QryCombOrder(string id, IntPtr comborder,
        Boolean success, int sequenceid, string msg, Boolean last)
        {
        }

        /// <summary>
        /// Like the other S06 helpers, this builds a QA_RSPS06 response from the sequence id,
        /// success flag and message. The receiver relies on OprtSequenceId and the flow type to
        /// know which order and operation were answered.
        /// </summary>
        private void RspS06OprtCombOrder(string id, Boolean success, int sequenceid, string msg, AppWorkingFlowType workingFlow)
        {
            ManageSkS06Response res = new ManageSkS06Response(workingFlow);
            res.OprtSequenceId = sequenceid;
            res.OprtSuccess = success;
            res.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QA_RSPS06, res);
        }
        #endregion

        #region S06 费率
        /// <summary>
        /// 添加费率 回调
        /// </summary>
        public void RspSK_S06_AddFeeParam(Boolean success, int sequenceid, string msg)
        {
            // Builds the acknowledgement inline instead of through a helper. The result is the
            // same three-field QA_RSPS06 response, tagged AWF_S06_FEEADD.
            ManageSkS06Response res = new ManageSkS06Response(AppWorkingFlowType.AWF_S06_FEEADD);
            res.OprtSequenceId = sequenceid;
            res.OprtSuccess = success;
            res.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QA_RSPS06, res);
        }

        /// <summary>
        ///  删除按费率 回调
        /// </summary>
        public void RspSK_S06_DelFeeParam(Boolean success, int sequenceid, string msg)
        {
        }

        /// <summary>
        ///  修改费率 回调
        /// </summary>
        public void RspSK_S06_UptFeeParam(Boolean success, int sequenceid, string msg)
        {
            // Fee updates are acknowledged the same way, tagged AWF_S06_FEEUPDATE.
            ManageSkS06Response res = new ManageSkS06Response(AppWorkingFlowType.AWF_S06_FEEUPDATE);
            res.OprtSequenceId = sequenceid;
            res.OprtSuccess = success;
            res.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QA_RSPS06, res);
        }

        /// <summary>
        /// 查询费率 回调
        /// </summary>
        public void RspSK_S06_QryFeeParam(IntPtr para, Boolean success, int sequenceid, string msg, Boolean last)
        {

            // The connection-complete event depends only on last, not on success. It therefore
            // fires even when the final fee call failed. It is also posted before the final
            // record's own AWF_S06_FEEQRY event below, so listeners see QA_LINKEDEX first for that
            // call.
            if (last == true)
            {
                ManageLoginResponse res = new ManageLoginResponse(AppWorkingFlowType.LOGINFUNC_EXCOMP_CONNECTED);
                res.ResponseStatus = AppResponseStatus.Success;
                // apiLoginType Credit tells the login flow which API link finished connecting.
                res.apiLoginType = ApiLoginType.Credit;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QA_LINKEDEX, res); //再接收完费率后才发起绑定完成的操作
            }
            if (success)
            {
                // If the record fails to unpack, the method returns early. The data event and the
                // trace assertion at the end of the method are then skipped, but the connection
                // event above has already been sent.
                S01FeeParam? infoIE = APIMarshalHelper.DePackageApiStruct<S01FeeParam>(para);
                if (infoIE == null)
                    return;
                ManageSkS06Response res = new ManageSkS06Response(AppWorkingFlowType.AWF_S06_FEEQRY);
                // The explicit cast reads the nullable's value and is safe only because of the
                // null check just above. The whole fee struct is passed to the receiver, not a
                // converted data object.
                res.S1FeeParam = (S01FeeParam)infoIE;
                res.S1FeeIsLast = last;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QA_RSPS06, res);
            }
            TraceHelper.Default.Assert(!success, "辰航 - 查询期现套利费率信息失败, " + msg);
        }
        #endregion

        #region S06 回报
        /// <summary>
        ///  合约变更  回调
        /// </summary>
        public void RtnSK_S06_RTNInstrumentStatus(IntPtr para)
        {
        }

        /// <summary>
        /// 套利单变更 回调
        /// </summary>
        public void RtnSK_S06_RTNOrderStatus(string id,
         IntPtr para)
        {
            // Server-pushed order status has no success flag or sequence id. A payload that fails
            // to unpack is dropped without posting anything.
            stS01CombOrder? infoIE = APIMarshalHelper.DePackageApiStruct<stS01CombOrder>(para);
            if (infoIE == null)
                return;
            ManageSkS06Response res = new ManageSkS06Response(AppWorkingFlowType.AWF_S06RTN);
            // The order id comes in as a separate argument, so it is passed into S01OrderData next
            // to the unpacked struct.
            S01OrderData data = new S01OrderData(infoIE.Value, id);
            res.S1OrderData = data;
            // Set to true because pushes carry no status. A receiver that checks OprtSuccess would
            // otherwise treat every push as failed.
            res.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QA_RSPS06, res);
        }

        /// <summary>
        /// 合约状态 回调
        /// </summary>
        public void Rtn_S06_StrgInstrumentStatus(IntPtr para)
        {
            // Pushed instrument status is unpacked as DC_S01Instrument, unlike the query path's
            // SK_S01Instrument. Both end up as S01InstrumentData. A null unpack posts nothing.
            DC_S01Instrument? info = APIMarshalHelper.DePackageApiStruct<DC_S01Instrument>(para);
            if (info == null)
                return;
            ManageSkS06Response res = new ManageSkS06Response(AppWorkingFlowType.AWF_S06_InstrumentStatus);
            S01InstrumentData infoIE = new S01InstrumentData(info.Value);
            res.S1InstData = infoIE;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QA_RSPS06, res);
        }

        #endregion
        #region S07 TPOV订单
        /// <summary>
        /// All TPOV acknowledgements go through RspOperateS07TPOVOrder with QA_RSPS07, so each
        /// becomes a ManageSkS07Response carrying the order id.
        /// </summary>
        public void RspSK_S07_AddTPOVOrder(string id, Boolean success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.AWFM_S07TPOVADD, AppWorkingFlowEventType.QA_RSPS07);
        }

        public void RspSK_S07_UptTPOVOrder(string id, Boolean success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.AWFM_S07TPOVMODIFY, AppWorkingFlowEventType.QA_RSPS07);
        }

        public void RspSK_S07_DelTPOVOrder(string id, Boolean success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.AWFM_S07TPOVDELETE, AppWorkingFlowEventType.QA_RSPS07);
        }

        /// <summary>
        /// 查询TPOV套利单
        /// </summary>
        public void RspSK_S07_QryTPOVOrder(IntPtr comborder, Boolean success, int sequenceid, string msg, Boolean last)
        {
            // Only an acknowledgement is posted, with Id set to null. The comborder record and the
            // last flag are not passed to the dispatcher.
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.AWFM_S07TPOVQUERY, AppWorkingFlowEventType.QA_RSPS07);
        }

        public void RspSK_S07_RunTPOVOrder(string id, Boolean success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.AWFM_S07TPOVSTR, AppWorkingFlowEventType.QA_RSPS07);
        }

        public void RspSK_S07_StopTPOVOrder(string id, Boolean success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.AWFM_S07TPOVSTP, AppWorkingFlowEventType.QA_RSPS07);
        }

        /// <summary>
        /// Picks the response class from the event type: S07, S05, S15, S16 or S21. Each branch
        /// copies the sequence id, success flag, message and id. S15 and S16 also set GridTradeID
        /// to the id, and S21 sets AutoDebtTradeID. Any other event type matches no branch, so
        /// nothing is sent. Every caller here passes QA_RSPS07, so only the first branch is reached
        /// from this code.
        /// </summary>
        private void RspOperateS07TPOVOrder(string id, Boolean success, int sequenceid, string msg, AppWorkingFlowType pWorkingFlow, AppWorkingFlowEventType eventFlowType)
        {
            if (eventFlowType == AppWorkingFlowEventType.QA_RSPS07)
            {
                ManageSkS07Response res = new ManageSkS07Response(pWorkingFlow);
                res.OprtSequenceId = sequenceid;
                res.OprtSuccess = success;
                res.Id = id;
                res.OprtErrMsg = msg;
                AppProxyHandler.Instance.SendEvent(eventFlowType, res);
            }
            else if (eventFlowType == AppWorkingFlowEventType.QA_RSPS05)
            {
                ManageSkS05Response res = new ManageSkS05Response(pWorkingFlow);
                res.OprtSequenceId = sequenceid;
                res.OprtSuccess = success;
                res.OprtErrMsg = msg;
                res.Id = id;
                AppProxyHandler.Instance.SendEvent(eventFlowType, res);
            }
            else if (eventFlowType == AppWorkingFlowEventType.QA_RSPS15)
            {
                ManageSkS15Response res = new ManageSkS15Response(pWorkingFlow);
                res.OprtSequenceId = sequenceid;
                res.GridTradeID = id;
                res.OprtSuccess = success;
                res.OprtErrMsg = msg;
                res.Id = id;
                AppProxyHandler.Instance.SendEvent(eventFlowType, res);
            }
            else if (eventFlowType == AppWorkingFlowEventType.QA_RSPS16)
            {
                ManageSkS16Response res = new ManageSkS16Response(pWorkingFlow);
                res.OprtSequenceId = sequenceid;
                res.OprtSuccess = success;
                res.OprtErrMsg = msg;
                res.GridTradeID = id;
                res.Id = id;
                AppProxyHandler.Instance.SendEvent(eventFlowType, res);
            }
            else if (eventFlowType == AppWorkingFlowEventType.QA_RSP21)
            {
                ManageSkS21Response res = new ManageSkS21Response(pWorkingFlow);
                res.OprtSequenceId = sequenceid;
                res.OprtSuccess = success;
                res.OprtErrMsg = msg;
                res.AutoDebtTradeID  = id;
                res.Id = id;
                AppProxyHandler.Instance.SendEvent(eventFlowType, res);
            }
        }


        /// <summary>
        ///  TPOV套利单变更 回调
        /// </summary>
        public void RtnSK_S07_RTNTPOVOrderStatus(IntPtr para)
        {
            // Unlike the S06 order push, a payload that fails to unpack still posts an
            // AWFM_S07TPOVRTN event, with mOrderData null.
            S05TPOVOrder? info = APIMarshalHelper.DePackageApiStruct<S05TPOVOrder>(para);
            S05CombOrderData data = null;
            if (info != null)
            {
                data = new S05CombOrderData(info.Value);
            }
            ManageSkS07Response res = new ManageSkS07Response(AppWorkingFlowType.AWFM_S07TPOVRTN);
            res.mOrderData = data;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QA_RSPS07, res);
        }
        #endregion

        #region S07 TPOVVA订单

        /// <summary>
        /// TPOVVA acknowledgements reuse the TPOV flow types and dispatcher. The receiver sees them
        /// exactly as TPOV acknowledgements, distinguishable only by order id.
        /// </summary>
        public void RspSK_S07_AddTPOVVAOrder(string id, Boolean success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.AWFM_S07TPOVADD, AppWorkingFlowEventType.QA_RSPS07);
        }

        public void RspSK_S07_UptTPOVVAOrder(string id, Boolean success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.AWFM_S07TPOVMODIFY, AppWorkingFlowEventType.QA_RSPS07);
        }

        public void RspSK_S07_DelTPOVVAOrder(string id, Boolean success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.AWFM_S07TPOVDELETE, AppWorkingFlowEventType.QA_RSPS07);
        }

        /// <summary>
        /// 查询TPOVVA套利单
        /// </summary>
        public void RspSK_S07_QryTPOVVAOrder(IntPtr comborder, Boolean success, int sequenceid, string msg, Boolean last)
        {
            // As with the TPOV query, only an acknowledgement with a null Id is posted.
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.AWFM_S07TPOVQUERY, AppWorkingFlowEventType.QA_RSPS07);
        }

        public void RspSK_S07_RunTPOVVAOrder(string id, Boolean success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.AWFM_S07TPOVSTR, AppWorkingFlowEventType.QA_RSPS07);
        }

        public void RspSK_S07_StopTPOVVAOrder(string id, Boolean success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.AWFM_S07TPOVSTP, AppWorkingFlowEventType.QA_RSPS07);
        }

        /// <summary>
        /// Builds a QA_RSPS07 acknowledgement without setting Id, unlike the general dispatcher
        /// above.
        /// </summary>
        private void RspOperateS07TPOVVAOrder(string id, Boolean success, int sequenceid, string msg, AppWorkingFlowType pWorkingFlow)
        {
            ManageSkS07Response res = new ManageSkS07Response(pWorkingFlow);
            res.OprtSequenceId = sequenceid;
            res.OprtSuccess = success;
            res.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QA_RSPS07, res);
        }


        /// <summary>
        ///  TPOVVA套利单变更 回调
        /// </summary>
        public void RtnSK_S07_RTNTPOVVAOrderStatus(IntPtr para)
        {
            // Unpacks the TPOVVA-specific struct but converts it into the same S05CombOrderData
            // and flow type as TPOV pushes. A null unpack still posts with null mOrderData.
            S07TPOVVAOrder? info = APIMarshalHelper.DePackageApiStruct<S07TPOVVAOrder>(para);
            S05CombOrderData data = null;
            if (info != null)
            {
                data = new S05CombOrderData(info.Value);
            }
            ManageSkS07Response res = new ManageSkS07Response(AppWorkingFlowType.AWFM_S07TPOVRTN);
            res.mOrderData = data;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QA_RSPS07, res);
        }

        #endregion

        #region S07 TWAP订单

        /// <summary>
        /// TWAP order acknowledgements also reuse the TPOV flow types, so add, update, delete, run
        /// and stop all reach the receiver tagged as TPOV operations.
        /// </summary>
        public void RspSK_S07_AddTWAPOrder(string id, Boolean success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.AWFM_S07TPOVADD, AppWorkingFlowEventType.QA_RSPS07);
        }

        public void RspSK_S07_UptTWAPOrder(string id, Boolean success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.AWFM_S07TPOVMODIFY, AppWorkingFlowEventType.QA_RSPS07);
        }

        public void RspSK_S07_DelTWAPOrder(string id, Boolean success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.AWFM_S07TPOVDELETE, AppWorkingFlowEventType.QA_RSPS07);
        }

        /// <summary>
        /// 查询TWAP套利单
        /// </summary>
        public void RspSK_S07_QryTWAPOrder(IntPtr comborder, Boolean success, int sequenceid, string msg, Boolean last)
        {
            // Only an acknowledgement with a null Id is posted. The query record itself is not
            // forwarded.
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.AWFM_S07TPOVQUERY, AppWorkingFlowEventType.QA_RSPS07);
        }

        public void RspSK_S07_RunTWAPOrder(string id, Boolean success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.AWFM_S07TPOVSTR, AppWorkingFlowEventType.QA_RSPS07);
        }

        public void RspSK_S07_StopTWAPOrder(string id, Boolean success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.AWFM_S07TPOVSTP, AppWorkingFlowEventType.QA_RSPS07);
        }

        /// <summary>
        /// Same unpack-and-wrap steps as the S05 TWAP volume query, but the result is posted as a
        /// ManageSkS07Response on QA_RSPS07 with AWFM_S07TPOVQUERYVOLUME, so it reaches S07
        /// listeners instead of S05 ones.
        /// </summary>
        public void RspSK_S07_QryTWAPOrderVolume(IntPtr volume,
        Boolean success, int sequenceid, string msg, Boolean last)
        {
            if (success)
            {
                S05OrderVolume? info = APIMarshalHelper.DePackageApiStruct<S05OrderVolume>(volume);
                S05OrderVolumeData data = null;
                if (info != null)
                {
                    data = new S05OrderVolumeData(info.Value);
                }
                ManageSkS07Response res = new ManageSkS07Response(AppWorkingFlowType.AWFM_S07TPOVQUERYVOLUME);
                res.mOrderVolume = data;
                res.bIsLast = last;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QA_RSPS07, res);
            }
        }


        /// <summary>
        /// The detail records use the same AWFM_S07TPOVQUERYVOLUME flow type as the summary records
        /// above, so both arrive in one stream on QA_RSPS07.
        /// </summary>
        public void RspSK_S07_QryTWAPOrderVolumeDetail(IntPtr volume,
         Boolean success, int sequenceid, string msg, Boolean last)
        {
            if (success)
            {
                S05OrderVolumeDetail? info = APIMarshalHelper.DePackageApiStruct<S05OrderVolumeDetail>(volume);
                S05OrderVolumeData data = null;
                if (info != null)
                {
                    data = new S05OrderVolumeData(info.Value);
                }
                ManageSkS07Response res = new ManageSkS07Response(AppWorkingFlowType.AWFM_S07TPOVQUERYVOLUME);
                res.mOrderVolume = data;
                res.bIsLast = last;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QA_RSPS07, res);
            }
        }

        /// <summary>
        /// Receives an already unpacked struct rather than a pointer, so there is no null check. A
        /// failed call returns without posting, and errmsg is not forwarded. The update goes out on
        /// QA_RSPS05 as AWFU_S05TWAPOrderVolumeDetailRTN, and bIsLast is left at its default.
        /// </summary>
        public void RspSK_S07_UptTWAPOrderVolumeDetail(Boolean success, int sequenceid, S05OrderVolumeDetail pOrder, String errmsg)
        {
            if (success == false)
                return;
            ManageSkS05Response res = new ManageSkS05Response(AppWorkingFlowType.AWFU_S05TWAPOrderVolumeDetailRTN);
            S05OrderVolumeData data = new S05OrderVolumeData(pOrder);
            res.mOrderVolume = data;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QA_RSPS05, res);
        }

        /// <summary>
        ///  TWAP套利单变更 回调
        /// </summary>
        public void RtnSK_S07_RTNTWAPOrderStatus(IntPtr para)
        {
            // TWAP status pushes are unpacked as S05TWAPOrder and posted with the shared
            // AWFM_S07TPOVRTN flow type. A null unpack still posts, with mOrderData null.
            S05TWAPOrder? info = APIMarshalHelper.DePackageApiStruct<S05TWAPOrder>(para);
            S05CombOrderData data = null;
            if (info != null)
            {
                data = new S05CombOrderData(info.Value);
            }
            ManageSkS07Response res = new ManageSkS07Response(AppWorkingFlowType.AWFM_S07TPOVRTN);
            res.mOrderData = data;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QA_RSPS07, res);
        }

        #endregion

        #region S07 VWAP订单

        /// <summary>
        /// VWAP order acknowledgements go through the same dispatcher with the TPOV flow types and
        /// QA_RSPS07, like the TPOV, TPOVVA and TWAP groups.
        /// </summary>
        public void RspSK_S07_AddVWAPOrder(string id, Boolean success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.AWFM_S07TPOVADD, AppWorkingFlowEventType.QA_RSPS07);
        }

        public void RspSK_S07_UptVWAPOrder(string id, Boolean success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.AWFM_S07TPOVMODIFY, AppWorkingFlowEventType.QA_RSPS07);
        }

        public void RspSK_S07_DelVWAPOrder(string id, Boolean success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.AWFM_S07TPOVDELETE, AppWorkingFlowEventType.QA_RSPS07);
        }

        /// <summary>
        /// 查询VWAP套利单
        /// </summary>
        public void RspSK_S07_QryVWAPOrder(IntPtr comborder, Boolean success, int sequenceid, string msg, Boolean last)
        {
            // Only an acknowledgement with a null Id is posted for the VWAP query.
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.AWFM_S07TPOVQUERY, AppWorkingFlowEventType.QA_RSPS07);
        }

        public void RspSK_S07_RunVWAPOrder(string id, Boolean success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.AWFM_S07TPOVSTR, AppWorkingFlowEventType.QA_RSPS07);
        }

        public void RspSK_S07_StopVWAPOrder(string id, Boolean success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.AWFM_S07TPOVSTP, AppWorkingFlowEventType.QA_RSPS07);
        }
        #endregion
    }
}
