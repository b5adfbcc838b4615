/*
 * Turns callbacks from an algorithm trading module into response objects and publishes each one
 * through AppProxyHandler.Instance.SendEvent, so the rest of the application receives these
 * results as events rather than as direct calls. Profit and order-operation callbacks arrive as
 * plain values and are copied straight into a response. Instrument and order-status callbacks
 * arrive as pointers that APIMarshalHelper.DePackageApiStruct unpacks into a nullable struct
 * before any field is read. Every S05 callback, whatever the algorithm (TWAPOV, TPOV, TWAP,
 * TWAPPLUS, VWAP, VWAPPLUS), is reported under the TWAPOV flow types and the single
 * Evt_ModularSk_RspS5Operation event, so the flow type names the operation but not the algorithm.
 * The methods keep no state between calls, and each call builds a fresh response.
 */
using System;
using Jallazo.Common;
using Jallazo.Common.structs;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Newtonsoft.Json;

namespace Jallazo.WorkingFlow4.API.stserver
{
    partial class StCreditServerEventHandler
    {
        #region S01 Call Back

        /// <summary>
        /// Reports profit figures for an S1 order. The stock and future profit values are forwarded
        /// as the strings received, with no parsing, so any conversion or formatting happens on the
        /// receiving side.
        /// </summary>
        public void OnSkRtnS1Profit(string sOrderID, string sStockProfit, string sFutureProfit, char cType)
        {
            // A new data object is built for each callback; only the order id and the two profit
            // strings are set, and all other fields keep their defaults.
            S01OrderData s01OrderData = new S01OrderData();

            s01OrderData.S01OrderId = sOrderID;
            s01OrderData.SpotStockProfit = sStockProfit;
            s01OrderData.SpotFutureProfit = sFutureProfit;

            // The response is tagged with the profit-query flow type even though it arrives as a
            // pushed callback; the S1 data is attached before sending.
            ManageSkS01Response mgrResponse = new ManageSkS01Response(AppWorkingFlowType.Spot_ModularSk_ReqQryProfit);
            mgrResponse.S1OrderData = s01OrderData;

            // The response is complete at this point; nothing is set on it after SendEvent.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Evt_ModularSk_RtnS1Profit, mgrResponse);
        }

        #endregion

        #region S03 Call Back

        /// <summary>
        /// Handles an S03 instrument update delivered as a pointer to a dcS03Instrument struct. It
        /// publishes only the instrument ID and the difference between the far and near future last
        /// prices.
        /// </summary>
        public void RtnSk_S03_InstrumentStatus(IntPtr para)
        {
            // The result is nullable. The HasValue check below must come before any .Value access,
            // because reading .Value of an empty nullable throws InvalidOperationException.
            dcS03Instrument? clrDepth = APIMarshalHelper.DePackageApiStruct<dcS03Instrument>(para);

            // When unpacking yields nothing, the update is dropped silently and no event is sent.
            if (!clrDepth.HasValue)
            { return; }

            // dBasis is far minus near, so it turns negative when the near contract trades higher:
            // far 3512.6 and near 3520.0 give -7.4, while far 3530.0 and near 3520.0 give 10.0.
            S03InstrumentData instData = new S03InstrumentData()
            {
                szInstrumentID = clrDepth.Value.sInstrumentID,
                dBasis = clrDepth.Value.dFarFutureLastPrice - clrDepth.Value.dNearFutureLastPrice
            };

            // S03 updates use the S03 subscription flow type, so each push is reported as part of
            // that subscription.
            ManageSkS03Response mgrResponse = new ManageSkS03Response(AppWorkingFlowType.Spot_ModularSk_ReqSubscribeS03);
            mgrResponse.S3InstData = instData;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Evt_ModularSk_RtnS03Instrument, mgrResponse);
        }

        #endregion

        #region S02 Call Back

        /// <summary>
        /// Handles an S02 ETF instrument update. It unpacks the pointer and copies the instrument
        /// and ETF identifiers, the ETF last price and both IOPV values without changing them.
        /// </summary>
        public void RtnSk_S02_InstrumentStatus(IntPtr para)
        {
            dcS02Instrument? clrDepth = APIMarshalHelper.DePackageApiStruct<dcS02Instrument>(para);
            // This uses the same guard as the S03 handler: an empty unpack result ends the call
            // without an event.
            if (!clrDepth.HasValue)
            { return; }

            // Every field is copied one to one, and nothing is derived here. The exchange and the
            // two security IDs come from the nested etf member, and the prices come from the outer
            // struct.
            S02InstrumentData instData = new S02InstrumentData()
            {
                szInstrumentID = clrDepth.Value.sInstrumentID,
                iExchangeID = clrDepth.Value.etf.ExchangeID,
                szETFSecurityID = clrDepth.Value.etf.ETFSecurityID,
                szETFCreRedSecurityID = clrDepth.Value.etf.ETFCreRedSecurityID,
                dLatestPrice = clrDepth.Value.dETFLastPrice,
                dCreationIOPV = clrDepth.Value.dCreationIOPV,
                dRedemptionIOPV = clrDepth.Value.dRedemptionIOPV
            };

            // The response is tagged with an Index flow type rather than a Spot one, although it
            // goes out through the same proxy.
            ManageSkS02Response mgrResponse = new ManageSkS02Response(AppWorkingFlowType.Index_ModularSk_ReqSubscribeS02);
            mgrResponse.S2InstData = instData;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Evt_ModularSk_RtnS02Instrument, mgrResponse);
        }

        #endregion

        #region S05 Call Back

        /// <summary>
        /// Result of adding a TWAPOV order. The sequence id, success flag and message are copied
        /// unchanged, and a failure (success false with a message) is forwarded the same way as a
        /// success.
        /// </summary>
        public void RspSK_S05_AddTWAPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response mgrResponse = new ManageSkS05Response(AppWorkingFlowType.Index_ModularSk_ReqAddTWAPOV);
            mgrResponse.OprtSequenceId = sequenceid;
            mgrResponse.OprtSuccess = success;
            mgrResponse.OprtErrMsg = msg;

            // Add replies also carry the order id returned by the module; the other TWAPOV
            // operation replies below do not set it.
            mgrResponse.s5CombOrderID = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Evt_ModularSk_RspS5Operation, mgrResponse);
        }

        /// <summary>
        /// Update result for a TWAPOV order. The id argument is not placed in the response, so only
        /// the sequence id, success flag and message reach the receiver.
        /// </summary>
        public void RspSK_S05_UptTWAPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response mgrResponse = new ManageSkS05Response(AppWorkingFlowType.Index_ModularSk_ReqUptTWAPOV);
            mgrResponse.OprtSequenceId = sequenceid;
            mgrResponse.OprtSuccess = success;
            mgrResponse.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Evt_ModularSk_RspS5Operation, mgrResponse);
        }

        /// <summary>
        /// Delete result for a TWAPOV order, built the same way as the update reply but under the
        /// delete flow type.
        /// </summary>
        public void RspSK_S05_DelTWAPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response mgrResponse = new ManageSkS05Response(AppWorkingFlowType.Index_ModularSk_ReqDelTWAPOV);
            mgrResponse.OprtSequenceId = sequenceid;
            mgrResponse.OprtSuccess = success;
            mgrResponse.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Evt_ModularSk_RspS5Operation, mgrResponse);
        }

        /// <summary>
        /// Query reply for TWAPOV orders. Only the three result fields are set on the response, and
        /// the comborder pointer is not unpacked here.
        /// </summary>
        public void RspSK_S05_QryTWAPOVOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            ManageSkS05Response mgrResponse = new ManageSkS05Response(AppWorkingFlowType.Index_ModularSk_ReqQryTWAPOV);
            mgrResponse.OprtSequenceId = sequenceid;
            mgrResponse.OprtSuccess = success;
            mgrResponse.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Evt_ModularSk_RspS5Operation, mgrResponse);
        }

        /// <summary>
        /// Run result for a TWAPOV order, forwarded under the run flow type with the same three
        /// result fields.
        /// </summary>
        public void RspSK_S05_RunTWAPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response mgrResponse = new ManageSkS05Response(AppWorkingFlowType.Index_ModularSk_ReqRunTWAPOV);
            mgrResponse.OprtSequenceId = sequenceid;
            mgrResponse.OprtSuccess = success;
            mgrResponse.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Evt_ModularSk_RspS5Operation, mgrResponse);
        }

        /// <summary>
        /// Stop result for a TWAPOV order, forwarded under the stop flow type with the same three
        /// result fields.
        /// </summary>
        public void RspSK_S05_StopTWAPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response mgrResponse = new ManageSkS05Response(AppWorkingFlowType.Index_ModularSk_ReqStopTWAPOV);
            mgrResponse.OprtSequenceId = sequenceid;
            mgrResponse.OprtSuccess = success;
            mgrResponse.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Evt_ModularSk_RspS5Operation, mgrResponse);
        }

        /// <summary>
        /// Status push for a TWAPOV order. The pointer is unpacked into an S05TWAPOVOrder, which is
        /// then wrapped in S05CombOrderData.
        /// </summary>
        public void RtnSK_S05_RTNTWAPOVOrderStatus(IntPtr para)
        {
            S05TWAPOVOrder? orderStatus = APIMarshalHelper.DePackageApiStruct<S05TWAPOVOrder>(para);

            // orderData starts null and stays null when unpacking yields nothing. Unlike the S02
            // and S03 handlers, this one still sends the event, so any receiver reading mOrderData
            // must handle null.
            S05CombOrderData orderData = null;
            if (orderStatus.HasValue)
            {
                orderData = new S05CombOrderData(orderStatus.Value);
            }

            // Status pushes use the same query flow type as query replies, and they set mOrderData
            // but not the sequence id or the success fields.
            ManageSkS05Response mgrResponse = new ManageSkS05Response(AppWorkingFlowType.Index_ModularSk_ReqQryTWAPOV);
            mgrResponse.mOrderData = orderData;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Evt_ModularSk_RspS5Operation, mgrResponse);
        }

        /// <summary>
        /// Result of adding a TPOV order. It is reported with the TWAPOV add flow type and, like
        /// the TWAPOV add, carries the returned order id.
        /// </summary>
        public void RspSK_S05_AddTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response mgrResponse = new ManageSkS05Response(AppWorkingFlowType.Index_ModularSk_ReqAddTWAPOV);
            mgrResponse.OprtSequenceId = sequenceid;
            mgrResponse.OprtSuccess = success;
            mgrResponse.OprtErrMsg = msg;

            // The id is copied after the result fields, just as in the TWAPOV add handler.
            mgrResponse.s5CombOrderID = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Evt_ModularSk_RspS5Operation, mgrResponse);
        }

        /// <summary>
        /// TPOV update result, reported under the TWAPOV update flow type with only the result
        /// fields.
        /// </summary>
        public void RspSK_S05_UptTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response mgrResponse = new ManageSkS05Response(AppWorkingFlowType.Index_ModularSk_ReqUptTWAPOV);
            mgrResponse.OprtSequenceId = sequenceid;
            mgrResponse.OprtSuccess = success;
            mgrResponse.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Evt_ModularSk_RspS5Operation, mgrResponse);
        }

        /// <summary>
        /// TPOV delete result, reported under the TWAPOV delete flow type.
        /// </summary>
        public void RspSK_S05_DelTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response mgrResponse = new ManageSkS05Response(AppWorkingFlowType.Index_ModularSk_ReqDelTWAPOV);
            mgrResponse.OprtSequenceId = sequenceid;
            mgrResponse.OprtSuccess = success;
            mgrResponse.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Evt_ModularSk_RspS5Operation, mgrResponse);
        }

        /// <summary>
        /// TPOV query reply. As with the TWAPOV query, only the result fields go out, and the
        /// record pointer is left untouched.
        /// </summary>
        public void RspSK_S05_QryTPOVOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            ManageSkS05Response mgrResponse = new ManageSkS05Response(AppWorkingFlowType.Index_ModularSk_ReqQryTWAPOV);
            mgrResponse.OprtSequenceId = sequenceid;
            mgrResponse.OprtSuccess = success;
            mgrResponse.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Evt_ModularSk_RspS5Operation, mgrResponse);
        }

        /// <summary>
        /// TPOV run result, reported under the TWAPOV run flow type.
        /// </summary>
        public void RspSK_S05_RunTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response mgrResponse = new ManageSkS05Response(AppWorkingFlowType.Index_ModularSk_ReqRunTWAPOV);
            mgrResponse.OprtSequenceId = sequenceid;
            mgrResponse.OprtSuccess = success;
            mgrResponse.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Evt_ModularSk_RspS5Operation, mgrResponse);
        }

        /// <summary>
        /// TPOV stop result, reported under the TWAPOV stop flow type.
        /// </summary>
        public void RspSK_S05_StopTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response mgrResponse = new ManageSkS05Response(AppWorkingFlowType.Index_ModularSk_ReqStopTWAPOV);
            mgrResponse.OprtSequenceId = sequenceid;
            mgrResponse.OprtSuccess = success;
            mgrResponse.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Evt_ModularSk_RspS5Operation, mgrResponse);
        }

        /// <summary>
        /// Status push for a TPOV order. It unpacks an S05TPOVOrder and handles a failed unpack the
        /// same way as the TWAPOV status handler: the event is still sent, with a null order.
        /// </summary>
        public void RtnSK_S05_RTNTPOVOrderStatus(IntPtr para)
        {
            S05TPOVOrder? orderStatus = APIMarshalHelper.DePackageApiStruct<S05TPOVOrder>(para);

            S05CombOrderData orderData = null;
            if (orderStatus.HasValue)
            {
                // S05CombOrderData is built from the TPOV struct here, so receivers get the same
                // combined order type whichever algorithm sent the status.
                orderData = new S05CombOrderData(orderStatus.Value);
            }

            // The response shares the TWAPOV query flow type, so a TPOV status cannot be told
            // apart from a TWAPOV status by flow type alone.
            ManageSkS05Response mgrResponse = new ManageSkS05Response(AppWorkingFlowType.Index_ModularSk_ReqQryTWAPOV);
            mgrResponse.mOrderData = orderData;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Evt_ModularSk_RspS5Operation, mgrResponse);
        }

        /// <summary>
        /// Result of adding a TWAP order. The returned id is copied, as in the TWAPOV and TPOV add
        /// handlers.
        /// </summary>
        public void RspSK_S05_AddTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response mgrResponse = new ManageSkS05Response(AppWorkingFlowType.Index_ModularSk_ReqAddTWAPOV);
            mgrResponse.OprtSequenceId = sequenceid;
            mgrResponse.OprtSuccess = success;
            mgrResponse.OprtErrMsg = msg;

            // The order id is set last, after the success flag and message, and it is set whether
            // or not the add succeeded.
            mgrResponse.s5CombOrderID = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Evt_ModularSk_RspS5Operation, mgrResponse);
        }

        /// <summary>
        /// Result of adding a TWAPPLUS order, with the same shape as the TWAP add reply, including
        /// the returned id.
        /// </summary>
        public void RspSK_S05_AddTWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response mgrResponse = new ManageSkS05Response(AppWorkingFlowType.Index_ModularSk_ReqAddTWAPOV);
            mgrResponse.OprtSequenceId = sequenceid;
            mgrResponse.OprtSuccess = success;
            mgrResponse.OprtErrMsg = msg;

            mgrResponse.s5CombOrderID = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Evt_ModularSk_RspS5Operation, mgrResponse);
        }

        /// <summary>
        /// TWAP update result under the shared update flow type, without the order id.
        /// </summary>
        public void RspSK_S05_UptTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response mgrResponse = new ManageSkS05Response(AppWorkingFlowType.Index_ModularSk_ReqUptTWAPOV);
            mgrResponse.OprtSequenceId = sequenceid;
            mgrResponse.OprtSuccess = success;
            mgrResponse.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Evt_ModularSk_RspS5Operation, mgrResponse);
        }

        /// <summary>
        /// TWAPPLUS update result. It is identical to the TWAP update reply, so the two cannot be
        /// told apart once sent.
        /// </summary>
        public void RspSK_S05_UptTWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response mgrResponse = new ManageSkS05Response(AppWorkingFlowType.Index_ModularSk_ReqUptTWAPOV);
            mgrResponse.OprtSequenceId = sequenceid;
            mgrResponse.OprtSuccess = success;
            mgrResponse.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Evt_ModularSk_RspS5Operation, mgrResponse);
        }

        /// <summary>
        /// TWAP delete result under the shared delete flow type.
        /// </summary>
        public void RspSK_S05_DelTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response mgrResponse = new ManageSkS05Response(AppWorkingFlowType.Index_ModularSk_ReqDelTWAPOV);
            mgrResponse.OprtSequenceId = sequenceid;
            mgrResponse.OprtSuccess = success;
            mgrResponse.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Evt_ModularSk_RspS5Operation, mgrResponse);
        }

        /// <summary>
        /// TWAPPLUS delete result, built exactly like the TWAP delete reply.
        /// </summary>
        public void RspSK_S05_DelTWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response mgrResponse = new ManageSkS05Response(AppWorkingFlowType.Index_ModularSk_ReqDelTWAPOV);
            mgrResponse.OprtSequenceId = sequenceid;
            mgrResponse.OprtSuccess = success;
            mgrResponse.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Evt_ModularSk_RspS5Operation, mgrResponse);
        }

        /// <summary>
        /// TWAP query reply. Only the sequence id, success flag and message are forwarded, and the
        /// last flag is not copied into the response.
        /// </summary>
        public void RspSK_S05_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            ManageSkS05Response mgrResponse = new ManageSkS05Response(AppWorkingFlowType.Index_ModularSk_ReqQryTWAPOV);
            mgrResponse.OprtSequenceId = sequenceid;
            mgrResponse.OprtSuccess = success;
            mgrResponse.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Evt_ModularSk_RspS5Operation, mgrResponse);
        }

        /// <summary>
        /// TWAPPLUS query reply, which forwards the same three result fields as the TWAP query.
        /// </summary>
        public void RspSK_S05_QryTWAPPLUSOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            ManageSkS05Response mgrResponse = new ManageSkS05Response(AppWorkingFlowType.Index_ModularSk_ReqQryTWAPOV);
            mgrResponse.OprtSequenceId = sequenceid;
            mgrResponse.OprtSuccess = success;
            mgrResponse.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Evt_ModularSk_RspS5Operation, mgrResponse);
        }

        /// <summary>
        /// TWAP run result under the shared run flow type.
        /// </summary>
        public void RspSK_S05_RunTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response mgrResponse = new ManageSkS05Response(AppWorkingFlowType.Index_ModularSk_ReqRunTWAPOV);
            mgrResponse.OprtSequenceId = sequenceid;
            mgrResponse.OprtSuccess = success;
            mgrResponse.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Evt_ModularSk_RspS5Operation, mgrResponse);
        }

        /// <summary>
        /// TWAPPLUS run result, built exactly like the TWAP run reply.
        /// </summary>
        public void RspSK_S05_RunTWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response mgrResponse = new ManageSkS05Response(AppWorkingFlowType.Index_ModularSk_ReqRunTWAPOV);
            mgrResponse.OprtSequenceId = sequenceid;
            mgrResponse.OprtSuccess = success;
            mgrResponse.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Evt_ModularSk_RspS5Operation, mgrResponse);
        }

        /// <summary>
        /// TWAP stop result under the shared stop flow type.
        /// </summary>
        public void RspSK_S05_StopTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response mgrResponse = new ManageSkS05Response(AppWorkingFlowType.Index_ModularSk_ReqStopTWAPOV);
            mgrResponse.OprtSequenceId = sequenceid;
            mgrResponse.OprtSuccess = success;
            mgrResponse.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Evt_ModularSk_RspS5Operation, mgrResponse);
        }

        /// <summary>
        /// TWAPPLUS stop result, built exactly like the TWAP stop reply.
        /// </summary>
        public void RspSK_S05_StopTWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response mgrResponse = new ManageSkS05Response(AppWorkingFlowType.Index_ModularSk_ReqStopTWAPOV);
            mgrResponse.OprtSequenceId = sequenceid;
            mgrResponse.OprtSuccess = success;
            mgrResponse.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Evt_ModularSk_RspS5Operation, mgrResponse);
        }

        /// <summary>
        /// Status push for a TWAP order. It unpacks an S05TWAPOrder and publishes it as combined
        /// order data under the query flow type.
        /// </summary>
        public void RtnSK_S05_RTNTWAPOrderStatus(IntPtr para)
        {
            S05TWAPOrder? orderStatus = APIMarshalHelper.DePackageApiStruct<S05TWAPOrder>(para);

            S05CombOrderData orderData = null;
            if (orderStatus.HasValue)
            {
                // The S05CombOrderData overload that takes S05TWAPOrder does the conversion; this
                // method copies no fields itself.
                orderData = new S05CombOrderData(orderStatus.Value);
            }

            ManageSkS05Response mgrResponse = new ManageSkS05Response(AppWorkingFlowType.Index_ModularSk_ReqQryTWAPOV);
            mgrResponse.mOrderData = orderData;

            // The event is sent whether or not unpacking succeeded, so a failed unpack arrives as
            // a status with a null order.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Evt_ModularSk_RspS5Operation, mgrResponse);
        }

        /// <summary>
        /// Status push for a TWAPPLUS order, following the same unpack, wrap and send sequence as
        /// the TWAP status handler.
        /// </summary>
        public void RtnSK_S05_RTNTWAPPLUSOrderStatus(IntPtr para)
        {
            S05TWAPPLUSOrder? orderStatus = APIMarshalHelper.DePackageApiStruct<S05TWAPPLUSOrder>(para);

            S05CombOrderData orderData = null;
            if (orderStatus.HasValue)
            {
                // The TWAPPLUS struct is passed to its own S05CombOrderData overload.
                orderData = new S05CombOrderData(orderStatus.Value);
            }

            ManageSkS05Response mgrResponse = new ManageSkS05Response(AppWorkingFlowType.Index_ModularSk_ReqQryTWAPOV);
            mgrResponse.mOrderData = orderData;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Evt_ModularSk_RspS5Operation, mgrResponse);
        }

        /// <summary>
        /// Volume detail update for a TWAP order. The detail arrives as a struct parameter rather
        /// than a pointer, so no unpacking or null check is needed.
        /// </summary>
        public void RspSK_S05_UptTWAPOrderVolumeDetail(bool success,
            int sequenceid,
            S05OrderVolumeDetail pOrder,
            string errmsg)
        {
            // A failed update is not reported at all: no event is sent, and errmsg goes nowhere.
            if (!success)
                return;

            // This is the only handler here that uses the order-volume flow type. It sets
            // mOrderVolume instead of the result fields, so sequenceid is not forwarded either.
            ManageSkS05Response mgrResponse = new ManageSkS05Response(AppWorkingFlowType.Index_ModularSk_ReqUptTWAPOrderVolume);
            // The volume detail struct is converted into S05OrderVolumeData before it is attached
            // to the response.
            S05OrderVolumeData orderVolume = new S05OrderVolumeData(pOrder);
            mgrResponse.mOrderVolume = orderVolume;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Evt_ModularSk_RspS5Operation, mgrResponse);
        }

        /// <summary>
        /// Result of adding a VWAP order. Only the three result fields are set, and s5CombOrderID
        /// is left unset in this reply.
        /// </summary>
        public void RspSK_S05_AddVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response mgrResponse = new ManageSkS05Response(AppWorkingFlowType.Index_ModularSk_ReqAddTWAPOV);
            mgrResponse.OprtSequenceId = sequenceid;
            mgrResponse.OprtSuccess = success;
            mgrResponse.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Evt_ModularSk_RspS5Operation, mgrResponse);
        }

        /// <summary>
        /// VWAP update result under the shared update flow type.
        /// </summary>
        public void RspSK_S05_UptVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response mgrResponse = new ManageSkS05Response(AppWorkingFlowType.Index_ModularSk_ReqUptTWAPOV);
            mgrResponse.OprtSequenceId = sequenceid;
            mgrResponse.OprtSuccess = success;
            mgrResponse.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Evt_ModularSk_RspS5Operation, mgrResponse);
        }

        /// <summary>
        /// VWAP delete result under the shared delete flow type.
        /// </summary>
        public void RspSK_S05_DelVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response mgrResponse = new ManageSkS05Response(AppWorkingFlowType.Index_ModularSk_ReqDelTWAPOV);
            mgrResponse.OprtSequenceId = sequenceid;
            mgrResponse.OprtSuccess = success;
            mgrResponse.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Evt_ModularSk_RspS5Operation, mgrResponse);
        }

        /// <summary>
        /// VWAP query reply, which forwards only the result fields.
        /// </summary>
        public void RspSK_S05_QryVWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            ManageSkS05Response mgrResponse = new ManageSkS05Response(AppWorkingFlowType.Index_ModularSk_ReqQryTWAPOV);
            mgrResponse.OprtSequenceId = sequenceid;
            mgrResponse.OprtSuccess = success;
            mgrResponse.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Evt_ModularSk_RspS5Operation, mgrResponse);
        }

        /// <summary>
        /// VWAP run result under the shared run flow type.
        /// </summary>
        public void RspSK_S05_RunVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response mgrResponse = new ManageSkS05Response(AppWorkingFlowType.Index_ModularSk_ReqRunTWAPOV);
            mgrResponse.OprtSequenceId = sequenceid;
            mgrResponse.OprtSuccess = success;
            mgrResponse.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Evt_ModularSk_RspS5Operation, mgrResponse);
        }

        /// <summary>
        /// VWAP stop result under the shared stop flow type.
        /// </summary>
        public void RspSK_S05_StopVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response mgrResponse = new ManageSkS05Response(AppWorkingFlowType.Index_ModularSk_ReqStopTWAPOV);
            mgrResponse.OprtSequenceId = sequenceid;
            mgrResponse.OprtSuccess = success;
            mgrResponse.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Evt_ModularSk_RspS5Operation, mgrResponse);
        }

        /// <summary>
        /// Status push for a VWAP order. It unpacks an S05VWAPOrder and wraps it in combined order
        /// data, or sends null if unpacking yields nothing.
        /// </summary>
        public void RtnSK_S05_RTNVWAPOrderStatus(IntPtr para)
        {
            S05VWAPOrder? orderStatus = APIMarshalHelper.DePackageApiStruct<S05VWAPOrder>(para);

            S05CombOrderData orderData = null;
            if (orderStatus.HasValue)
            {
                // The VWAP struct is converted by its own S05CombOrderData overload.
                orderData = new S05CombOrderData(orderStatus.Value);
            }

            // VWAP status also goes out under the TWAPOV query flow type.
            ManageSkS05Response mgrResponse = new ManageSkS05Response(AppWorkingFlowType.Index_ModularSk_ReqQryTWAPOV);
            mgrResponse.mOrderData = orderData;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Evt_ModularSk_RspS5Operation, mgrResponse);
        }

        /// <summary>
        /// Result of adding a VWAPPLUS order, built like the VWAP add reply with only the result
        /// fields.
        /// </summary>
        public void RspSK_S05_AddVWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response mgrResponse = new ManageSkS05Response(AppWorkingFlowType.Index_ModularSk_ReqAddTWAPOV);
            mgrResponse.OprtSequenceId = sequenceid;
            mgrResponse.OprtSuccess = success;
            mgrResponse.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Evt_ModularSk_RspS5Operation, mgrResponse);
        }

        /// <summary>
        /// VWAPPLUS update result under the shared update flow type.
        /// </summary>
        public void RspSK_S05_UptVWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response mgrResponse = new ManageSkS05Response(AppWorkingFlowType.Index_ModularSk_ReqUptTWAPOV);
            mgrResponse.OprtSequenceId = sequenceid;
            mgrResponse.OprtSuccess = success;
            mgrResponse.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Evt_ModularSk_RspS5Operation, mgrResponse);
        }

        /// <summary>
        /// VWAPPLUS delete result under the shared delete flow type.
        /// </summary>
        public void RspSK_S05_DelVWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response mgrResponse = new ManageSkS05Response(AppWorkingFlowType.Index_ModularSk_ReqDelTWAPOV);
            mgrResponse.OprtSequenceId = sequenceid;
            mgrResponse.OprtSuccess = success;
            mgrResponse.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Evt_ModularSk_RspS5Operation, mgrResponse);
        }

        /// <summary>
        /// VWAPPLUS query reply, which forwards only the result fields.
        /// </summary>
        public void RspSK_S05_QryVWAPPLUSOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            ManageSkS05Response mgrResponse = new ManageSkS05Response(AppWorkingFlowType.Index_ModularSk_ReqQryTWAPOV);
            mgrResponse.OprtSequenceId = sequenceid;
            mgrResponse.OprtSuccess = success;
            mgrResponse.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Evt_ModularSk_RspS5Operation, mgrResponse);
        }

        /// <summary>
        /// VWAPPLUS run result under the shared run flow type.
        /// </summary>
        public void RspSK_S05_RunVWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response mgrResponse = new ManageSkS05Response(AppWorkingFlowType.Index_ModularSk_ReqRunTWAPOV);
            mgrResponse.OprtSequenceId = sequenceid;
            mgrResponse.OprtSuccess = success;
            mgrResponse.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Evt_ModularSk_RspS5Operation, mgrResponse);
        }

        /// <summary>
        /// VWAPPLUS stop result under the shared stop flow type.
        /// </summary>
        public void RspSK_S05_StopVWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response mgrResponse = new ManageSkS05Response(AppWorkingFlowType.Index_ModularSk_ReqStopTWAPOV);
            mgrResponse.OprtSequenceId = sequenceid;
            mgrResponse.OprtSuccess = success;
            mgrResponse.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Evt_ModularSk_RspS5Operation, mgrResponse);
        }

        /// <summary>
        /// Status push for a VWAPPLUS order, the last of the status handlers. It unpacks an
        /// S05VWAPPLUSOrder and otherwise matches the other status handlers step for step.
        /// </summary>
        public void RtnSK_S05_RTNVWAPPLUSOrderStatus(IntPtr para)
        {
            S05VWAPPLUSOrder? orderStatus = APIMarshalHelper.DePackageApiStruct<S05VWAPPLUSOrder>(para);

            S05CombOrderData orderData = null;
            if (orderStatus.HasValue)
            {
                // The VWAPPLUS struct is passed to its own S05CombOrderData overload.
                orderData = new S05CombOrderData(orderStatus.Value);
            }

            // The response uses the shared query flow type, and mOrderData is null if unpacking
            // failed.
            ManageSkS05Response mgrResponse = new ManageSkS05Response(AppWorkingFlowType.Index_ModularSk_ReqQryTWAPOV);
            mgrResponse.mOrderData = orderData;

            // The event goes out even with null order data, as in every S05 status handler.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Evt_ModularSk_RspS5Operation, mgrResponse);
        }

        #endregion
    }
}
