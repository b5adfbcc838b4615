using System;
using System.Web;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;

namespace Jallazo.WorkingFlow4.API.stserver
{
    partial class StCreditServerEventHandler
    {
        /// <summary>
        /// Unmarshals a pushed RequestMap and forwards it to order-status listeners; when
        /// unmarshalling yields null the callback is dropped and no event is sent.
        /// </summary>
        public void SkRtnRequestMap(IntPtr ptr)
        {
            RequestMap? rtnRequestmap = APIMarshalHelper.DePackageApiStruct<RequestMap>(ptr);
            if (rtnRequestmap==null)
            {
                return;
            }
            // The cast unwraps the nullable struct and is valid only because of the null check
            // above; without it the cast would throw InvalidOperationException. The flow type
            // ManageRiskStreamData is paired with the AppOrderStatus event category, so a receiver
            // has to match on both.
            ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.ManageRiskStreamData)
            {
                requestMap = ((RequestMap)rtnRequestmap)
            };

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppOrderStatus, response);
        }
        /// <summary>
        /// Reply to a fee-parameter add. Success, sequence id and message are copied unchanged, so
        /// the requester can match the reply to its request through OprtSequenceId.
        /// </summary>
        public void SkAddFeeParam(Boolean success, int sequenceid, String msg)
        {

            ManageSkS01Response ntf = new ManageSkS01Response(AppWorkingFlowType.ManageSkS01AddFeeParam)
            {
                OprtSequenceId = sequenceid,
                OprtSuccess = success,
                OprtErrMsg = msg
            };
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppManageSkS0x, ntf);
        }
        public void SkDelFeeParam(Boolean success, int sequenceid, String msg)
        {

            
        }
        /// <summary>
        /// Same shape as the add reply; only the flow type ManageSkS01UptFeeParam tells the two
        /// apart.
        /// </summary>
        public void SkUptFeeParam(Boolean success, int sequenceid, String msg)
        {

            ManageSkS01Response ntf = new ManageSkS01Response(AppWorkingFlowType.ManageSkS01UptFeeParam)
            {
                OprtSequenceId = sequenceid,
                OprtSuccess = success,
                OprtErrMsg = msg
            };
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppManageSkS0x, ntf);
        }
        /// <summary>
        /// Handles one record of a streamed fee-parameter query; para points to the native record
        /// and last marks the final call of the stream.
        /// </summary>
        public void SkQryFeeParam(IntPtr para, Boolean success, int sequenceid, String msg, Boolean last)
        {
            // The login step is reported before the record itself is processed, and regardless of
            // success. On the final call, listeners therefore see SkS01Login succeed before the
            // last fee-parameter event arrives.
            if (last)
            {
                ManageLoginResponse response01 = new ManageLoginResponse(AppWorkingFlowType.LoginApiProcess)
                {
                    ResponseStatus = AppResponseStatus.Success,
                    apiLoginType = ApiLoginType.SkS01Login
                };
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppLoginApiProcess, response01);
            }
        
            // Only successful records are unmarshalled. If unmarshalling yields null, the method
            // returns here and also skips the trace call at the end.
            if (success)
            {
                S01FeeParam? feeparam = APIMarshalHelper.DePackageApiStruct<S01FeeParam>(para);
                if (feeparam==null)
                {
                    return;
                }
                // S1FeeIsLast forwards the stream's end marker. If the final record fails to
                // unmarshal, no event carrying last = true is sent, although the login
                // notification above has already gone out.
                ManageSkS01Response ntf = new ManageSkS01Response(AppWorkingFlowType.ManageSkS01QryVoList)
                {
                    S1FeeParam = (S01FeeParam)feeparam,
                    S1FeeIsLast = last
                };
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppManageSkS0x, ntf);
            }

            // Reached for failed records and for records that were published. The condition passed
            // is the negation of success, and the server message is appended to the fixed text.
            TraceHelper.Default.Assert(!success, "Orbis - 查询期现套利费率信息失败, " + msg);

        }
        /// <summary>
        /// Unlike the S01 and S03 replies, S02 operation replies also carry the server-side id in
        /// OprtDataId, so receivers know which instrument the reply refers to as well as which
        /// request.
        /// </summary>
        public void RspSK_S02_AddInstrument(String id, Boolean success, int sequenceid, String msg)
        {
            ManageSkS02Response ntf = new ManageSkS02Response(AppWorkingFlowType.ManageSkS02AddInst)
            {
                OprtSequenceId = sequenceid,
                OprtSuccess = success,
                OprtErrMsg = msg,
                OprtDataId = id
            };
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppManageSkS02, ntf);
        }
        public void RspSK_S02_DelInstrument(String id, Boolean success, int sequenceid, String msg)
        {
            ManageSkS02Response ntf = new ManageSkS02Response(AppWorkingFlowType.ManageSkS02DelInst)
            {
                OprtSequenceId = sequenceid,
                OprtSuccess = success,
                OprtErrMsg = msg,
                OprtDataId = id
            };
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppManageSkS02, ntf);
        }
        public void RspSK_S02_UptInstrument(String id, Boolean success, int sequenceid, String msg)
        {
        }
        /// <summary>
        /// Handles one record of the streamed S02 instrument query; solution points to the native
        /// instrument struct.
        /// </summary>
        public void RspSK_S02_QryInstrument(IntPtr solution, Boolean success, int sequenceid, String msg, bool last)
        {
            // As with fee parameters, the SkS02Login success is logged and published on the last
            // call before that call's record is handed on, whether or not the record succeeded.
            if (last) 
            {
                TraceHelper.Default.Info("S02合约收到最后一条啦");
                ManageLoginResponse response02 = new ManageLoginResponse(AppWorkingFlowType.LoginApiProcess)
                {
                    ResponseStatus = AppResponseStatus.Success,
                    apiLoginType = ApiLoginType.SkS02Login
                };
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppLoginApiProcess, response02);
            }
            if (success)
            {
                S02Instrument? instrument = APIMarshalHelper.DePackageApiStruct<S02Instrument>(solution);

                // Stays null when unmarshalling fails. Unlike the S03 query, the collector call
                // below still runs, so TempDataCollection always receives the last flag, even when
                // the final record cannot be read.
                S02InstrumentData instrumentdata = null;

                if (instrument!=null)
                {
                    instrumentdata = new S02InstrumentData((S02Instrument)instrument);
                }

                // S02 instrument rows are gathered by TempDataCollection rather than published one
                // at a time from here.
                TempDataCollection.RtnS2Instrument(instrumentdata, last);
            }

        }
        /// <summary>
        /// Reply to a manual comb order on S02; the order id goes out in OprtDataId alongside the
        /// sequence id.
        /// </summary>
        public void RspSK_S02_ManualCombOrder(String id, Boolean success, int sequenceid, String msg)
        {
            ManageSkS02Response ntf = new ManageSkS02Response(AppWorkingFlowType.ManageSkS02CombManual)
            {
                OprtSequenceId = sequenceid,
                OprtSuccess = success,
                OprtErrMsg = msg,
                OprtDataId = id
            };
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppManageSkS02, ntf);

        }
        /// <summary>
        /// Handles one record of the streamed S02 comb-order query. The trace call runs first for
        /// every record, whatever its outcome.
        /// </summary>
        public void RspSK_S02_QryCombOrder(IntPtr comborder, Boolean success, int sequenceid, String msg, Boolean last)
        {
            TraceHelper.Default.Assert(!success, "Orbis - 查询ETF套利合约信息失败, " + msg);
            if (success)
            {
                S02CombOrder? s2comborder = APIMarshalHelper.DePackageApiStruct<S02CombOrder>(comborder);
                if (s2comborder==null)
                {
                    return;
                }
                S02CombOrderData orderData = new S02CombOrderData((S02CombOrder)s2comborder);



                // IsDataLast lets receivers of ManageSkS02CombOrderData tell when the query stream
                // has finished. On a failed record, or one that fails to unmarshal, nothing is
                // published.
                ManageSkS02Response ntf = new ManageSkS02Response(AppWorkingFlowType.ManageSkS02CombOrderData)
                {
                    S2OrderData = orderData,
                    IsDataLast = last
                };
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppManageSkS02, ntf);
            }

        }
        public void RtnSK_S02_RTNInstrumentStatus(IntPtr para)
        {
          

        }
        /// <summary>
        /// A pushed S02 order-status update reuses the ManageSkS02CombOrderData flow type, so
        /// pushes and query rows reach the same receiver path. IsDataLast keeps its default here.
        /// </summary>
        public void RtnSK_S02_RTNOrderStatus(IntPtr para)
        {
            S02CombOrder? s2comborder = APIMarshalHelper.DePackageApiStruct<S02CombOrder>(para);
            if (s2comborder == null)
            {
                return;
            }

            S02CombOrderData orderData = new S02CombOrderData((S02CombOrder)s2comborder);



            ManageSkS02Response ntf = new ManageSkS02Response(AppWorkingFlowType.ManageSkS02CombOrderData)
            {
                S2OrderData = orderData
            };
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppManageSkS02, ntf);

        }

        /// <summary>
        /// S03 operation replies carry no id. Only OprtSequenceId links the reply back to its
        /// request.
        /// </summary>
        public void RspSK_S03_AddInstrument(String id, Boolean success, int sequenceid, String msg)
        {
            ManageSkS03Response ntf = new ManageSkS03Response(AppWorkingFlowType.ManageSkS03AddInst)
            {
                OprtSequenceId = sequenceid,
                OprtSuccess = success,
                OprtErrMsg = msg
            };
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppManageSkS03, ntf);

        }
        public void RspSK_S03_DelInstrument(String id, Boolean success, int sequenceid, String msg)
        {
            ManageSkS03Response ntf = new ManageSkS03Response(AppWorkingFlowType.ManageSkS03DelInst)
            {
                OprtSequenceId = sequenceid,
                OprtSuccess = success,
                OprtErrMsg = msg
            };
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppManageSkS03, ntf);

        }
        /// <summary>
        /// Handles one record of the streamed S03 instrument query. It reports the SkS03Login step
        /// on the last call, before processing the record, as the S01 and S02 queries do.
        /// </summary>
        public void RspSK_S03_QryInstrument(IntPtr solution, Boolean success, int sequenceid, String msg, Boolean last)
        {
            if (last)
            {
                TraceHelper.Default.Info("S03合约收到最后一条啦");
                ManageLoginResponse response03 = new ManageLoginResponse(AppWorkingFlowType.LoginApiProcess)
                {
                    ResponseStatus = AppResponseStatus.Success,
                    apiLoginType = ApiLoginType.SkS03Login
                };
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppLoginApiProcess, response03);
            }
            // On a failed record only the message is logged and no event is sent. When
            // unmarshalling yields null the method returns early, so an unreadable final record
            // produces no event with S3InstIsLast = true.
            if (success)
            {
                S03Instrument? instrument = APIMarshalHelper.DePackageApiStruct<S03Instrument>(solution);
                if (instrument==null)
                {
                    return;
                }

                S03InstrumentData instrumentdata = new S03InstrumentData((S03Instrument)instrument);

                // OprtSuccess is set to true here because this branch runs only for successful
                // records.
                ManageSkS03Response ntf = new ManageSkS03Response(AppWorkingFlowType.ManageSkS03QryInst)
                {
                    S3InstData = instrumentdata,
                    S3InstIsLast = last,
                    OprtSuccess = success
                };
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppManageSkS03, ntf);
            }
            else
            {
                TraceHelper.Default.Info("查询S03合约失败，原因："+msg);
            }
            
        }
        /// <summary>
        /// Reply to adding an S03 comb order; the id argument is not forwarded.
        /// </summary>
        public void RspSK_S03_AddCombOrder(String id, Boolean success, int sequenceid, String msg)
        {
            ManageSkS03Response ntf = new ManageSkS03Response(AppWorkingFlowType.ManageSkS03AddOrder)
            {
                OprtSequenceId = sequenceid,
                OprtSuccess = success,
                OprtErrMsg = msg
            };
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppManageSkS03, ntf);
        }
        public void RspSK_S03_DelCombOrder(String id, Boolean success, int sequenceid, String msg)
        {
            ManageSkS03Response ntf = new ManageSkS03Response(AppWorkingFlowType.ManageSkS03DelOrder)
            {
                OprtSequenceId = sequenceid,
                OprtSuccess = success,
                OprtErrMsg = msg
            };
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppManageSkS03, ntf);
        }
        /// <summary>
        /// Handles one record of the streamed S03 comb-order query. There is no login-step
        /// notification, unlike the S03 instrument query. The id is passed into S03CombOrderData
        /// together with the unmarshalled struct.
        /// </summary>
        public void RspSK_S03_QryCombOrder(String id, IntPtr comborder, Boolean success, int sequenceid, String msg, Boolean last)
        {
            if (success)
            {
                S03CombOrder? ordre = APIMarshalHelper.DePackageApiStruct<S03CombOrder>(comborder);
                if (ordre==null)
                {
                    return;
                }
                S03CombOrderData orderData = new S03CombOrderData((S03CombOrder)ordre,id);

                // OprtSuccess is fixed to true because this code is only reached when success is
                // true.
                ManageSkS03Response ntf = new ManageSkS03Response(AppWorkingFlowType.ManageSkS03QryOrder)
                {
                    S3OrderData = orderData,
                    S3OrderIsLast = last,
                    OprtSuccess = true
                };
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppManageSkS03, ntf);
            }
            else
            {
                TraceHelper.Default.Info("查询S03委托失败，原因：" + msg);
            }
        }
        /// <summary>
        /// Reply to starting an S03 comb order; only the sequence id ties it to the request.
        /// </summary>
        public void RspSK_S03_RunCombOrder(String id, Boolean success, int sequenceid, String msg)
        {
            ManageSkS03Response ntf = new ManageSkS03Response(AppWorkingFlowType.ManageSkS03RunOrder)
            {
                OprtSequenceId = sequenceid,
                OprtSuccess = success,
                OprtErrMsg = msg
            };
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppManageSkS03, ntf);
        }
        /// <summary>
        /// Reply to stopping an S03 comb order, with the same fields as the run reply.
        /// </summary>
        public void RspSK_S03_StopCombOrder(String id, Boolean success, int sequenceid, String msg)
        {
            ManageSkS03Response ntf = new ManageSkS03Response(AppWorkingFlowType.ManageSkS03StopOrder)
            {
                OprtSequenceId = sequenceid,
                OprtSuccess = success,
                OprtErrMsg = msg
            };
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppManageSkS03, ntf);
        }
        /// <summary>
        /// Reply to a manual S03 comb order, distinguished only by ManageSkS03ManualOrder.
        /// </summary>
        public void RspSK_S03_ManualCombOrder(String id, Boolean success, int sequenceid, String msg)
        {
            ManageSkS03Response ntf = new ManageSkS03Response(AppWorkingFlowType.ManageSkS03ManualOrder)
            {
                OprtSequenceId = sequenceid,
                OprtSuccess = success,
                OprtErrMsg = msg
            };
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppManageSkS03, ntf);
        }
        public void RtnSK_S03_RTNInstrumentStatus(IntPtr para)
        {
            

        }
        /// <summary>
        /// A pushed S03 order status reuses the ManageSkS03QryOrder flow type, so query rows and
        /// pushes go through one receiver. S3OrderIsLast and OprtSuccess keep their defaults here.
        /// </summary>
        public void RtnSK_S03_RTNOrderStatus(String id, IntPtr para)
        {
            S03CombOrder? ordre = APIMarshalHelper.DePackageApiStruct<S03CombOrder>(para);
            if (ordre==null)
            {
                return;
            }
            S03CombOrderData orderData = new S03CombOrderData((S03CombOrder)ordre,id);

            ManageSkS03Response ntf = new ManageSkS03Response(AppWorkingFlowType.ManageSkS03QryOrder)
            {
                S3OrderData = orderData
            };
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppManageSkS03, ntf);

        }

        /// <summary>
        /// Handles one record of the streamed S04 spot-basket query; name identifies the basket the
        /// record belongs to. Failed records produce nothing, and the message is not logged.
        /// </summary>
        public void RspSK_S04_QrySpotBasket(String name, IntPtr spot, Boolean success, int sequenceid, String msg, bool last)
        {

            if (success) 
            {
                stS01SpotBasket? spotbasket = APIMarshalHelper.DePackageApiStruct<stS01SpotBasket>(spot);
                // Stays null if unmarshalling fails, yet it is still passed to TempDataCollection,
                // so the last flag for the basket always reaches the collector.
                S01SpotBasketItemData spotBasketData =null;
                if (spotbasket != null)
                {
                    spotBasketData = new S01SpotBasketItemData((stS01SpotBasket)spotbasket);

                }
                TempDataCollection.RtnS4SpotBasket(name, spotBasketData, last);

            }

        }
        /// <summary>
        /// Handles one record of the streamed S04 TWAP order query. Unlike the S02 and S03 order
        /// queries, there is no early return when unmarshalling fails.
        /// </summary>
        public void RspSK_S04_QryCombOrder(IntPtr comborder, Boolean success, int sequenceid, String msg, Boolean last)
        {

            if (success)
            {
                S04TWAPOrder? s4comborder = APIMarshalHelper.DePackageApiStruct<S04TWAPOrder>(comborder);
                S04CombOrderData orderData=null;
                if (s4comborder != null)
                {
                    orderData = new S04CombOrderData((S04TWAPOrder)s4comborder);

                }

                // Sent even when orderData is null, so isDataLast always gets through. Receivers
                // of ManageSkS04QryOrder must therefore allow a null orderData.
                ManageSkS04Response ntf = new ManageSkS04Response(AppWorkingFlowType.ManageSkS04QryOrder)
                {
                    orderData = orderData,
                    isDataLast = last
                };
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppManageSkS04, ntf);

            }

        }

        /// <summary>
        /// Reply to adding a spot basket; the basket name is not placed in the response.
        /// </summary>
        public void RspSK_S04_AddSpotBasket(String name, Boolean success, int sequenceid, String msg)
        {
            ManageSkS04Response ntf = new ManageSkS04Response(AppWorkingFlowType.ManageSkS04AddSpotBasket)
            {
                OprtSequenceId = sequenceid,
                OprtSuccess = success,
                OprtErrMsg = msg
            };
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppManageSkS04, ntf);
        }
        /// <summary>
        /// Reply to deleting a spot basket, with the same fields as the add reply.
        /// </summary>
        public void RspSK_S04_DelSpotBasket(String name, Boolean success, int sequenceid, String msg)
        {
            ManageSkS04Response ntf = new ManageSkS04Response(AppWorkingFlowType.ManageSkS04DelSpotBasket)
            {
                OprtSequenceId = sequenceid,
                OprtSuccess = success,
                OprtErrMsg = msg
            };
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppManageSkS04, ntf);
        }
        public void RspSK_S04_UptSpotBasket(String name, Boolean success, int sequenceid, String msg)
        {
        }
        /// <summary>
        /// Reply to adding a TWAP comb order under ManageSkS04AddOrder. The TPOV add reply below
        /// uses the same flow type.
        /// </summary>
        public void RspSK_S04_AddCombOrder(String id, Boolean success, int sequenceid, String msg)
        {
            ManageSkS04Response ntf = new ManageSkS04Response(AppWorkingFlowType.ManageSkS04AddOrder)
            {
                OprtSequenceId = sequenceid,
                OprtSuccess = success,
                OprtErrMsg = msg
            };
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppManageSkS04, ntf);

        }
       
        public void RspSK_StockSubMarket(Boolean success, int sequenceid, String msg)
        {

        }
        /// <summary>
        /// Reply to updating a TWAP order under ManageSkS04UptOrder, a flow type it shares with the
        /// TPOV update reply.
        /// </summary>
        public void RspSK_S04_UptCombOrder(String id, Boolean success, int sequenceid, String msg)
        {
            ManageSkS04Response ntf = new ManageSkS04Response(AppWorkingFlowType.ManageSkS04UptOrder)
            {
                OprtSequenceId = sequenceid,
                OprtSuccess = success,
                OprtErrMsg = msg
            };
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppManageSkS04, ntf);
        }
        /// <summary>
        /// Reply to deleting a TWAP order under ManageSkS04DelOrder.
        /// </summary>
        public void RspSK_S04_DelCombOrder(String id, Boolean success, int sequenceid, String msg)
        {
            ManageSkS04Response ntf = new ManageSkS04Response(AppWorkingFlowType.ManageSkS04DelOrder)
            {
                OprtSequenceId = sequenceid,
                OprtSuccess = success,
                OprtErrMsg = msg
            };
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppManageSkS04, ntf);

        }
        /// <summary>
        /// Reply to starting a TWAP order under ManageSkS04RunOrderTwap.
        /// </summary>
        public void RspSK_S04_RunCombOrder(String id, Boolean success, int sequenceid, String msg)
        {
            ManageSkS04Response ntf = new ManageSkS04Response(AppWorkingFlowType.ManageSkS04RunOrderTwap)
            {
                OprtSequenceId = sequenceid,
                OprtSuccess = success,
                OprtErrMsg = msg
            };
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppManageSkS04, ntf);

        }
        /// <summary>
        /// Reply to stopping a TWAP order under ManageSkS04StopOrderTwap.
        /// </summary>
        public void RspSK_S04_StopCombOrder(String id, Boolean success, int sequenceid, String msg)
        {
            ManageSkS04Response ntf = new ManageSkS04Response(AppWorkingFlowType.ManageSkS04StopOrderTwap)
            {
                OprtSequenceId = sequenceid,
                OprtSuccess = success,
                OprtErrMsg = msg
            };
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppManageSkS04, ntf);

        }
        /// <summary>
        /// A pushed TWAP order status is published under the query flow type ManageSkS04QryOrder,
        /// with isDataLast left at its default. orderData is null when unmarshalling fails, and the
        /// event is sent anyway.
        /// </summary>
        public void RtnSK_S04_RTNOrderStatus(IntPtr para)
        {
            S04TWAPOrder? s4comborder = APIMarshalHelper.DePackageApiStruct<S04TWAPOrder>(para);
            S04CombOrderData orderData = null;
            if (s4comborder != null)
            {
                orderData = new S04CombOrderData((S04TWAPOrder)s4comborder);

            }

            ManageSkS04Response ntf = new ManageSkS04Response(AppWorkingFlowType.ManageSkS04QryOrder)
            {
                orderData = orderData
            };
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppManageSkS04, ntf);

        }

        /// <summary>
        /// The TPOV add reply uses the same flow type as the TWAP add reply. A receiver cannot tell
        /// from the response alone which kind of order was added; only the sequence id separates
        /// them.
        /// </summary>
        public void RspSK_S04_AddTPOVOrder(String id, Boolean success, int sequenceid, String msg)
        {
            ManageSkS04Response ntf = new ManageSkS04Response(AppWorkingFlowType.ManageSkS04AddOrder)
            {
                OprtSequenceId = sequenceid,
                OprtSuccess = success,
                OprtErrMsg = msg
            };
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppManageSkS04, ntf);

        }
        /// <summary>
        /// The TPOV update reply shares ManageSkS04UptOrder with the TWAP update reply.
        /// </summary>
        public void RspSK_S04_UptTPOVOrder(String id, Boolean success, int sequenceid, String msg)
        {
            ManageSkS04Response ntf = new ManageSkS04Response(AppWorkingFlowType.ManageSkS04UptOrder)
            {
                OprtSequenceId = sequenceid,
                OprtSuccess = success,
                OprtErrMsg = msg
            };
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppManageSkS04, ntf);

        }
        /// <summary>
        /// The TPOV delete reply shares ManageSkS04DelOrder with the TWAP delete reply.
        /// </summary>
        public void RspSK_S04_DelTPOVOrder(String id, Boolean success, int sequenceid, String msg)
        {
            ManageSkS04Response ntf = new ManageSkS04Response(AppWorkingFlowType.ManageSkS04DelOrder)
            {
                OprtSequenceId = sequenceid,
                OprtSuccess = success,
                OprtErrMsg = msg
            };
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppManageSkS04, ntf);

        }
        public void RspSK_S04_QryTPOVOrder(IntPtr comborder, Boolean success, int sequenceid, String msg, Boolean last)
        {


        }
        /// <summary>
        /// Starting a TPOV order is reported under ManageSkS04RunOrderTwap, the same flow type as a
        /// TWAP start.
        /// </summary>
        public void RspSK_S04_RunTPOVOrder(String id, Boolean success, int sequenceid, String msg)
        {
            ManageSkS04Response ntf = new ManageSkS04Response(AppWorkingFlowType.ManageSkS04RunOrderTwap)
            {
                OprtSequenceId = sequenceid,
                OprtSuccess = success,
                OprtErrMsg = msg
            };
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppManageSkS04, ntf);

        }
        /// <summary>
        /// Stopping a TPOV order is reported under ManageSkS04StopOrderTwap, the same flow type as
        /// a TWAP stop.
        /// </summary>
        public void RspSK_S04_StopTPOVOrder(String id, Boolean success, int sequenceid, String msg)
        {
            ManageSkS04Response ntf = new ManageSkS04Response(AppWorkingFlowType.ManageSkS04StopOrderTwap)
            {
                OprtSequenceId = sequenceid,
                OprtSuccess = success,
                OprtErrMsg = msg
            };
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppManageSkS04, ntf);

        }

        /// <summary>
        /// A TPOV status push is converted through the S04TPOVOrder overload of S04CombOrderData.
        /// It is published exactly like a TWAP status, so one receiver handles both order kinds,
        /// and a null orderData is possible here too.
        /// </summary>
        public void RtnSK_S04_RTNTPOVOrderStatus(IntPtr para)
        {
            S04TPOVOrder? s4comborder = APIMarshalHelper.DePackageApiStruct<S04TPOVOrder>(para);
            S04CombOrderData orderData = null;
            if (s4comborder != null)
            {
                orderData = new S04CombOrderData((S04TPOVOrder)s4comborder);

            }

            ManageSkS04Response ntf = new ManageSkS04Response(AppWorkingFlowType.ManageSkS04QryOrder)
            {
                orderData = orderData
            };
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppManageSkS04, ntf);
        }
        /// <summary>
        /// A pushed S01 instrument is published as NtfSkS01Inst under the AppManageSkS01 category.
        /// S02 and S03 instrument pushes use separate AppNtf categories instead.
        /// </summary>
        public void OnSkywayRtnS01Instrument(IntPtr ptr)
        {
            DC_S01Instrument? inst = APIMarshalHelper.DePackageApiStruct<DC_S01Instrument>(ptr);
            if (inst == null)
            {
                return;
            }
            ManageSkS01Response ntf = new ManageSkS01Response(AppWorkingFlowType.NtfSkS01Inst)
            {
                S1InstData = new S01InstrumentData((DC_S01Instrument)inst)
            };
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppManageSkS01, ntf);

        }
        /// <summary>
        /// A profit update fills only the order id and the two profit values of a new S01OrderData,
        /// leaving its other fields at their defaults. The profits are kept as the strings
        /// received, with no parsing.
        /// </summary>
        public void OnSkRtnS1Profit(String sOrderID, String sStockProfit, String sFutureProfit, Char cType)
        {
            S01OrderData stOrderData = new S01OrderData
            {
                S01OrderId = sOrderID,
                SpotStockProfit = sStockProfit,
                SpotFutureProfit = sFutureProfit
            };
            ManageSkS01Response ntf = new ManageSkS01Response(AppWorkingFlowType.NtfManageSkS01RtnProfit)
            {
                S1OrderData = stOrderData
            };
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppManageSkS01, ntf);


        }

        /// <summary>
        /// A pushed S03 instrument status fills only the instrument id and the basis of a fresh
        /// S03InstrumentData.
        /// </summary>
        public void RtnSk_S03_InstrumentStatus(IntPtr para)
        {
            dcS03Instrument? instrument = APIMarshalHelper.DePackageApiStruct<dcS03Instrument>(para);
            if (instrument==null)
            {
                return;
            }
            // The basis is the far future's last price minus the near future's. For example, far
            // 4012.2 and near 3998.6 give 13.6; the basis is negative when the far leg trades
            // below the near leg.
            S03InstrumentData data = new S03InstrumentData
            {
                szInstrumentID = instrument.Value.sInstrumentID,
                dBasis= instrument.Value.dFarFutureLastPrice- instrument.Value.dNearFutureLastPrice
            };
            // Published under AppNtfSkS03, separate from the AppManageSkS03 category that carries
            // query and operation replies.
            ManageSkS03Response ntf = new ManageSkS03Response(AppWorkingFlowType.NtfSkS03Inst)
            {
                S3InstData = data
            };
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppNtfSkS03, ntf);
        }


        /// <summary>
        /// A pushed S02 instrument status copies the ETF identifiers from the nested etf struct,
        /// plus the ETF last price and both IOPVs. Every other field of S02InstrumentData stays at
        /// its default.
        /// </summary>
        public void RtnSk_S02_InstrumentStatus(IntPtr para)
        {
            dcS02Instrument? instrument = APIMarshalHelper.DePackageApiStruct<dcS02Instrument>(para);
            if (instrument == null)
            {
                return;
            }
            S02InstrumentData data = new S02InstrumentData
            {
                szInstrumentID = instrument.Value.sInstrumentID,
                iExchangeID = instrument.Value.etf.ExchangeID,
                szETFSecurityID = instrument.Value.etf.ETFSecurityID,
                szETFCreRedSecurityID = instrument.Value.etf.ETFCreRedSecurityID,

                dLatestPrice = instrument.Value.dETFLastPrice,
                dCreationIOPV= instrument.Value.dCreationIOPV,
                dRedemptionIOPV= instrument.Value.dRedemptionIOPV

            };
            // Published as NtfSkS02Inst under AppNtfSkS02, apart from the AppManageSkS02 traffic
            // of replies and query rows.
            ManageSkS02Response ntf = new ManageSkS02Response(AppWorkingFlowType.NtfSkS02Inst)
            {
                S2InstData = data
            };
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppNtfSkS02, ntf);
        }
    }
}
