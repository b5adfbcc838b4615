/*
 * Turns the Rsp and Rtn handler methods for algorithmic orders (VWAP, grid trade, TWAP, TPOV and
 * ICE, series S18, S19, S20, S22, S30 and S31) into response objects and publishes them through
 * AppProxy.Instance.SendEvent. The Rsp handlers acknowledge an operation. Most pass id, success,
 * sequence id and message to RspOperateS07TPOVOrder with a flow type and an event channel. The add
 * handlers build a ManageSkS05Response or ManageSkS07Response inline with the same four fields.
 * The Rtn handlers and the S30 and S31 query handlers instead unpack a native struct from an
 * IntPtr with APIMarshalHelper.DePackageApiStruct, wrap it in an order-data object and publish it
 * as mOrderData. Nothing here keeps state between calls; the flow type and the channel are all
 * that tell subscribers which series and operation a message belongs to.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using System;

namespace Jallazo.WorkingFlow4.API.stserver
{
    partial class StServerEventHandler
    {
        /// <summary>
        /// The S18 acknowledgements forward id, success flag, sequence id and message unchanged to
        /// RspOperateS07TPOVOrder and all publish on the ManageS07VWAPOrder channel. Delete, run,
        /// stop and end differ only in the flow type passed, so a subscriber tells them apart by
        /// that value alone.
        /// </summary>
        public void RspSK_S18_DelVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S18DelVWAPOrder, AppWorkingFlowEventType.ManageS07VWAPOrder);
        }


        /// <summary>
        /// A query acknowledgement has no order id, so null is passed as id. It is tagged with
        /// S18RTNVWAPOrderStatus, the same flow type RtnSK_S18_RTNVWAPOrderStatus uses for pushed
        /// status, so subscribers receive both on one flow type.
        /// </summary>
        public void RspSK_S18_QryVWAPOrder(System.IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.S18RTNVWAPOrderStatus, AppWorkingFlowEventType.ManageS07VWAPOrder);
        }

        /// <summary>
        /// Run acknowledgement, reported under S18RunVWAPOrder on the S07 VWAP channel.
        /// </summary>
        public void RspSK_S18_RunVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S18RunVWAPOrder, AppWorkingFlowEventType.ManageS07VWAPOrder);
        }

        /// <summary>
        /// Stop acknowledgement, reported under S18StopVWAPOrder on the same channel as the other
        /// S18 results.
        /// </summary>
        public void RspSK_S18_StopVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S18StopVWAPOrder, AppWorkingFlowEventType.ManageS07VWAPOrder);
        }

        /// <summary>
        /// End acknowledgement, reported under S18EndVWAPOrder on the S07 VWAP channel.
        /// </summary>
        public void RspSK_S18_EndVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S18EndVWAPOrder, AppWorkingFlowEventType.ManageS07VWAPOrder);
        }
        
        /// <summary>
        /// Pushed S18 status: the native buffer is read as an S178VWAPOrder and wrapped in the
        /// S05CombOrderData type that the TWAP handlers also use. If DePackageApiStruct yields no
        /// value, od stays null and the event is still sent, so subscribers of ManageS07VWAPOrder
        /// must accept a null mOrderData.
        /// </summary>
        public void RtnSK_S18_RTNVWAPOrderStatus(System.IntPtr para)
        {
            var odr = APIMarshalHelper.DePackageApiStruct<S178VWAPOrder>(para);
            S05CombOrderData od = null;
            if (odr.HasValue)
            {
                od = new S05CombOrderData(odr.Value);
            }
            // Only mOrderData is set on this response. The operation fields (sequence id, success,
            // message, id) keep whatever defaults ManageSkS07Response gives them, unlike the Rsp
            // path.
            var rsps7 = new ManageSkS07Response(AppWorkingFlowType.S18RTNVWAPOrderStatus);
            rsps7.mOrderData = od;
            AppProxy.Instance.SendEvent(AppWorkingFlowEventType.ManageS07VWAPOrder, rsps7);
        }

        /// <summary>
        /// Add-and-run and plain add both report under S19AddGridTrade, so a ManageS15GridTrade
        /// subscriber sees the same flow type for either call.
        /// </summary>
        public void RspSK_S19_AddAndRunGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S19AddGridTrade, AppWorkingFlowEventType.ManageS15GridTrade);
        }

        public void RspSK_S19_AddGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S19AddGridTrade, AppWorkingFlowEventType.ManageS15GridTrade);
        }

        /// <summary>
        /// Update acknowledgement for S19 grid trades, on the ManageS15GridTrade channel.
        /// </summary>
        public void RspSK_S19_UptGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S19UptGridTrade, AppWorkingFlowEventType.ManageS15GridTrade);
        }

        /// <summary>
        /// Delete acknowledgement, reported under S19DelGridTrade.
        /// </summary>
        public void RspSK_S19_DelGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S19DelGridTrade, AppWorkingFlowEventType.ManageS15GridTrade);
        }

        /// <summary>
        /// As with the S18 query, the id is null and the flow type is the status type
        /// S19RTNGridTradeStatus shared with RtnSK_S19_RTNGridTradeStatus.
        /// </summary>
        public void RspSK_S19_QryGridTrade(System.IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.S19RTNGridTradeStatus, AppWorkingFlowEventType.ManageS15GridTrade);
        }

        /// <summary>
        /// Run, stop and end below follow the same pattern, each with its own S19 flow type on the
        /// S15 grid channel.
        /// </summary>
        public void RspSK_S19_RunGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S19RunGridTrade, AppWorkingFlowEventType.ManageS15GridTrade);
        }

        public void RspSK_S19_StopGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S19StopGridTrade, AppWorkingFlowEventType.ManageS15GridTrade);
        }

        public void RspSK_S19_EndGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S19EndGridTrade, AppWorkingFlowEventType.ManageS15GridTrade);
        }

        public void RtnSK_S19_RTNGridTradeStatus(System.IntPtr para)
        {
            // The S19 and S20 status handlers unpack the same stGridTrade2 struct into
            // BelsaRioRecordData; they differ only in response class, flow type and event channel.
            var odr = APIMarshalHelper.DePackageApiStruct<stGridTrade2>(para);
            // Stays null when the pointer yields no struct; the event below is sent regardless,
            // carrying a null mOrderData.
            BelsaRioRecordData od = null;
            if (odr.HasValue)
            {
                od = new BelsaRioRecordData(odr.Value);
            }
            // The response carries only the unpacked record; its operation fields are left at
            // their defaults.
            var rsps15 = new ManageSkS15Response(AppWorkingFlowType.S19RTNGridTradeStatus);
            rsps15.mOrderData = od;
            AppProxy.Instance.SendEvent(AppWorkingFlowEventType.ManageS15GridTrade, rsps15);
        }

        /// <summary>
        /// The S20 handlers mirror S19 one for one but publish on ManageS16GridTrade with S20 flow
        /// types. As in S19, add-and-run and plain add share S20AddGridTrade.
        /// </summary>
        public void RspSK_S20_AddAndRunGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S20AddGridTrade, AppWorkingFlowEventType.ManageS16GridTrade);
        }

        public void RspSK_S20_AddGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S20AddGridTrade, AppWorkingFlowEventType.ManageS16GridTrade);
        }

        public void RspSK_S20_UptGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S20UptGridTrade, AppWorkingFlowEventType.ManageS16GridTrade);
        }

        /// <summary>
        /// Delete acknowledgement for S20 grid trades.
        /// </summary>
        public void RspSK_S20_DelGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S20DelGridTrade, AppWorkingFlowEventType.ManageS16GridTrade);
        }

        /// <summary>
        /// The id is null and the flow type is S20RTNGridTradeStatus, the same one pushed status
        /// uses.
        /// </summary>
        public void RspSK_S20_QryGridTrade(System.IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.S20RTNGridTradeStatus, AppWorkingFlowEventType.ManageS16GridTrade);
        }

        /// <summary>
        /// Run, stop and end acknowledgements, each with its own S20 flow type on the S16 grid
        /// channel.
        /// </summary>
        public void RspSK_S20_RunGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S20RunGridTrade, AppWorkingFlowEventType.ManageS16GridTrade);
        }

        public void RspSK_S20_StopGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S20StopGridTrade, AppWorkingFlowEventType.ManageS16GridTrade);
        }

        public void RspSK_S20_EndGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S20EndGridTrade, AppWorkingFlowEventType.ManageS16GridTrade);
        }

        /// <summary>
        /// Same unpack-wrap-publish steps as the S19 status handler. A missing struct still
        /// produces an event with null mOrderData.
        /// </summary>
        public void RtnSK_S20_RTNGridTradeStatus(System.IntPtr para)
        {
            var odr = APIMarshalHelper.DePackageApiStruct<stGridTrade2>(para);
            BelsaRioRecordData od = null;
            if (odr.HasValue)
            {
                od = new BelsaRioRecordData(odr.Value);
            }
            var rsps16 = new ManageSkS16Response(AppWorkingFlowType.S20RTNGridTradeStatus);
            rsps16.mOrderData = od;
            AppProxy.Instance.SendEvent(AppWorkingFlowEventType.ManageS16GridTrade, rsps16);
        }

        /// <summary>
        /// Builds the response inline instead of calling RspOperateS07TPOVOrder. It copies the
        /// sequence id, success flag, message and id unchanged onto a ManageSkS05Response and sends
        /// it on ManageS05TWAPOrder under S22AddAndRunTWAPOrder.
        /// </summary>
        public void RspSK_S22_AddAndRunTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            var rsps05 = new ManageSkS05Response(AppWorkingFlowType.S22AddAndRunTWAPOrder);
            rsps05.OprtSequenceId = sequenceid;
            rsps05.OprtSuccess = success;
            rsps05.OprtErrMsg = msg;
            rsps05.Id = id;
            AppProxy.Instance.SendEvent(AppWorkingFlowEventType.ManageS05TWAPOrder, rsps05);
        }

        /// <summary>
        /// Uses the same S22AddAndRunTWAPOrder flow type as the add-and-run handler above, so the
        /// two results look identical to a subscriber.
        /// </summary>
        public void RspSK_S22_AddTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            var rsps05 = new ManageSkS05Response(AppWorkingFlowType.S22AddAndRunTWAPOrder);
            rsps05.OprtSequenceId = sequenceid;
            rsps05.OprtSuccess = success;
            rsps05.OprtErrMsg = msg;
            rsps05.Id = id;
            AppProxy.Instance.SendEvent(AppWorkingFlowEventType.ManageS05TWAPOrder, rsps05);
        }

        /// <summary>
        /// From update onward the S22 TWAP handlers go through RspOperateS07TPOVOrder on the
        /// ManageS05TWAPOrder channel.
        /// </summary>
        public void RspSK_S22_UptTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S22UptTWAPOrder, AppWorkingFlowEventType.ManageS05TWAPOrder);
        }

        public void RspSK_S22_DelTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S22DelTWAPOrder, AppWorkingFlowEventType.ManageS05TWAPOrder);
        }

        /// <summary>
        /// The id is null and the flow type is S22RTNTWAPOrderStatus, shared with the S22 status
        /// pushes.
        /// </summary>
        public void RspSK_S22_QryTWAPOrder(System.IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.S22RTNTWAPOrderStatus, AppWorkingFlowEventType.ManageS05TWAPOrder);
        }

        public void RspSK_S22_RunTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S22RunTWAPOrder, AppWorkingFlowEventType.ManageS05TWAPOrder);
        }

        public void RspSK_S22_StopTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S22StopTWAPOrder, AppWorkingFlowEventType.ManageS05TWAPOrder);
        }

        public void RspSK_S22_EndTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S22EndTWAPOrder, AppWorkingFlowEventType.ManageS05TWAPOrder);
        }

        /// <summary>
        /// Reads the buffer as S223TWAPOrder; a null result still publishes an event with null
        /// mOrderData.
        /// </summary>
        public void RtnSK_S22_RTNTWAPOrderStatus(System.IntPtr para)
        {
            var odr = APIMarshalHelper.DePackageApiStruct<S223TWAPOrder>(para);
            S05CombOrderData od = null;
            if (odr.HasValue)
            {
                od = new S05CombOrderData(odr.Value);
            }
            var rsps5 = new ManageSkS05Response(AppWorkingFlowType.S22RTNTWAPOrderStatus);
            rsps5.mOrderData = od;
            AppProxy.Instance.SendEvent(AppWorkingFlowEventType.ManageS05TWAPOrder, rsps5);
        }

        /// <summary>
        /// The S30 handlers reuse the S22 flow types and the ManageS05TWAPOrder channel, so
        /// subscribers cannot tell S30 results from S22 ones. Example: RspSK_S30_AddTWAPOrder("A1",
        /// false, 7, "m") sends a ManageSkS05Response with S22AddTWAPOrder, OprtSequenceId 7,
        /// OprtSuccess false, OprtErrMsg "m" and Id "A1".
        /// </summary>
        public void RspSK_S30_AddAndRunTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            var rsps05 = new ManageSkS05Response(AppWorkingFlowType.S22AddAndRunTWAPOrder);
            rsps05.OprtSequenceId = sequenceid;
            rsps05.OprtSuccess = success;
            rsps05.OprtErrMsg = msg;
            rsps05.Id = id;
            AppProxy.Instance.SendEvent(AppWorkingFlowEventType.ManageS05TWAPOrder, rsps05);
        }

        /// <summary>
        /// Unlike the S22 add handler, this one reports under S22AddTWAPOrder rather than
        /// S22AddAndRunTWAPOrder.
        /// </summary>
        public void RspSK_S30_AddTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            var rsps05 = new ManageSkS05Response(AppWorkingFlowType.S22AddTWAPOrder);
            rsps05.OprtSequenceId = sequenceid;
            rsps05.OprtSuccess = success;
            rsps05.OprtErrMsg = msg;
            rsps05.Id = id;
            AppProxy.Instance.SendEvent(AppWorkingFlowEventType.ManageS05TWAPOrder, rsps05);
        }

        /// <summary>
        /// Update, delete, run, stop and end map to the matching S22 flow types through
        /// RspOperateS07TPOVOrder.
        /// </summary>
        public void RspSK_S30_UptTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S22UptTWAPOrder, AppWorkingFlowEventType.ManageS05TWAPOrder);
        }

        public void RspSK_S30_DelTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S22DelTWAPOrder, AppWorkingFlowEventType.ManageS05TWAPOrder);
        }

        /// <summary>
        /// Unlike the S18, S19, S20 and S22 query handlers, this one unpacks comborder as
        /// S3031TWAPOrder and publishes it as order data under S22RTNTWAPOrderStatus. The result
        /// has the same shape as RtnSK_S30_RTNTWAPOrderStatus, and the response carries no success
        /// flag, sequence id or message.
        /// </summary>
        public void RspSK_S30_QryTWAPOrder(System.IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            var odr = APIMarshalHelper.DePackageApiStruct<S3031TWAPOrder>(comborder);
            S05CombOrderData od = null;

            // When comborder yields no struct, a response with null mOrderData is still sent.
            if (odr.HasValue)
            {
                od = new S05CombOrderData(odr.Value);
            }

            var rsps5 = new ManageSkS05Response(AppWorkingFlowType.S22RTNTWAPOrderStatus);
            rsps5.mOrderData = od;
            AppProxy.Instance.SendEvent(AppWorkingFlowEventType.ManageS05TWAPOrder, rsps5);
        }

        public void RspSK_S30_RunTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S22RunTWAPOrder, AppWorkingFlowEventType.ManageS05TWAPOrder);
        }

        public void RspSK_S30_StopTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S22StopTWAPOrder, AppWorkingFlowEventType.ManageS05TWAPOrder);
        }

        public void RspSK_S30_EndTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S22EndTWAPOrder, AppWorkingFlowEventType.ManageS05TWAPOrder);
        }

        /// <summary>
        /// Pushed S30 status, read with the same S3031TWAPOrder layout as the S30 query and sent
        /// under the shared S22 status flow type.
        /// </summary>
        public void RtnSK_S30_RTNTWAPOrderStatus(System.IntPtr para)
        {
            var odr = APIMarshalHelper.DePackageApiStruct<S3031TWAPOrder>(para);
            S05CombOrderData od = null;
            if (odr.HasValue)
            {
                od = new S05CombOrderData(odr.Value);
            }
            var rsps5 = new ManageSkS05Response(AppWorkingFlowType.S22RTNTWAPOrderStatus);
            rsps5.mOrderData = od;
            AppProxy.Instance.SendEvent(AppWorkingFlowEventType.ManageS05TWAPOrder, rsps5);
        }

        /// <summary>
        /// The S31 TWAP handlers publish ManageSkS07Response objects on the ManageS07VWAPOrder
        /// channel, the channel S18 VWAP results also use. Add-and-run and plain add both report
        /// under S31AddTWAPOrder.
        /// </summary>
        public void RspSK_S31_AddAndRunTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            var rsps7 = new ManageSkS07Response(AppWorkingFlowType.S31AddTWAPOrder);
            rsps7.OprtSequenceId = sequenceid;
            rsps7.OprtSuccess = success;
            rsps7.OprtErrMsg = msg;
            rsps7.Id = id;
            AppProxy.Instance.SendEvent(AppWorkingFlowEventType.ManageS07VWAPOrder, rsps7);
        }

        public void RspSK_S31_AddTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            var rsps7 = new ManageSkS07Response(AppWorkingFlowType.S31AddTWAPOrder);
            rsps7.OprtSequenceId = sequenceid;
            rsps7.OprtSuccess = success;
            rsps7.OprtErrMsg = msg;
            rsps7.Id = id;
            AppProxy.Instance.SendEvent(AppWorkingFlowEventType.ManageS07VWAPOrder, rsps7);
        }

        /// <summary>
        /// Update, delete, run, stop and end go through RspOperateS07TPOVOrder with their own S31
        /// flow types on the S07 channel.
        /// </summary>
        public void RspSK_S31_UptTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S31UptTWAPOrder, AppWorkingFlowEventType.ManageS07VWAPOrder);
        }

        public void RspSK_S31_DelTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S31DelTWAPOrder, AppWorkingFlowEventType.ManageS07VWAPOrder);
        }

        /// <summary>
        /// Follows the same steps as the S30 query, but wraps the S3031TWAPOrder in a
        /// ManageSkS07Response under S31RTNTWAPOrderStatus on the S07 channel.
        /// </summary>
        public void RspSK_S31_QryTWAPOrder(System.IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            var odr = APIMarshalHelper.DePackageApiStruct<S3031TWAPOrder>(comborder);
            S05CombOrderData od = null;

            if (odr.HasValue)
            {
                od = new S05CombOrderData(odr.Value);
            }

            var rsps7 = new ManageSkS07Response(AppWorkingFlowType.S31RTNTWAPOrderStatus);
            rsps7.mOrderData = od;
            AppProxy.Instance.SendEvent(AppWorkingFlowEventType.ManageS07VWAPOrder, rsps7);
        }

        public void RspSK_S31_RunTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S31RunTWAPOrder, AppWorkingFlowEventType.ManageS07VWAPOrder);
        }

        public void RspSK_S31_StopTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S31StopTWAPOrder, AppWorkingFlowEventType.ManageS07VWAPOrder);
        }

        public void RspSK_S31_EndTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S31EndTWAPOrder, AppWorkingFlowEventType.ManageS07VWAPOrder);
        }

        /// <summary>
        /// Pushed S31 status, with the same struct, flow type and channel as the S31 query. A null
        /// unpack result still sends an event.
        /// </summary>
        public void RtnSK_S31_RTNTWAPOrderStatus(System.IntPtr para)
        {
            var odr = APIMarshalHelper.DePackageApiStruct<S3031TWAPOrder>(para);
            S05CombOrderData od = null;
            if (odr.HasValue)
            {
                od = new S05CombOrderData(odr.Value);
            }
            var rsps7 = new ManageSkS07Response(AppWorkingFlowType.S31RTNTWAPOrderStatus);
            rsps7.mOrderData = od;
            AppProxy.Instance.SendEvent(AppWorkingFlowEventType.ManageS07VWAPOrder, rsps7);
        }
        //S22TPOV
        public void RspSK_S22_AddAndRunTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            // The TPOV add results are reported under the TWAP flow type S22AddTWAPOrder on
            // ManageS05TWAPOrder, so subscribers see them exactly like S22 TWAP adds.
            var rsps05 = new ManageSkS05Response(AppWorkingFlowType.S22AddTWAPOrder);
            rsps05.OprtSequenceId = sequenceid;
            rsps05.OprtSuccess = success;
            rsps05.OprtErrMsg = msg;
            rsps05.Id = id;
            AppProxy.Instance.SendEvent(AppWorkingFlowEventType.ManageS05TWAPOrder, rsps05);
        }

        /// <summary>
        /// Plain add is built the same way as add-and-run, with the same flow type.
        /// </summary>
        public void RspSK_S22_AddTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            var rsps05 = new ManageSkS05Response(AppWorkingFlowType.S22AddTWAPOrder);
            rsps05.OprtSequenceId = sequenceid;
            rsps05.OprtSuccess = success;
            rsps05.OprtErrMsg = msg;
            rsps05.Id = id;
            AppProxy.Instance.SendEvent(AppWorkingFlowEventType.ManageS05TWAPOrder, rsps05);
        }

        /// <summary>
        /// Update is reported under S22UptTWAPOrder through RspOperateS07TPOVOrder.
        /// </summary>
        public void RspSK_S22_UptTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S22UptTWAPOrder, AppWorkingFlowEventType.ManageS05TWAPOrder);
        }











        /// <summary>
        /// The S22 VWAP query acknowledgement is published with a null id under the S22 TWAP status
        /// flow type on the S05 channel.
        /// </summary>
        public void RspSK_S22_QryVWAPOrder(System.IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.S22RTNTWAPOrderStatus, AppWorkingFlowEventType.ManageS05TWAPOrder);
        }




        /// <summary>
        /// Reads the buffer as S223VWAPOrder and wraps it in S05CombOrderData, the type also built
        /// from S223TWAPOrder. It is published under S22RTNTWAPOrderStatus, so S22 VWAP and TWAP
        /// status reach subscribers in one form.
        /// </summary>
        public void RtnSK_S22_RTNVWAPOrderStatus(System.IntPtr para)
        {
            var odr = APIMarshalHelper.DePackageApiStruct<S223VWAPOrder>(para);
            S05CombOrderData od = null;
            if (odr.HasValue)
            {
                od = new S05CombOrderData(odr.Value);
            }
            var rsps5 = new ManageSkS05Response(AppWorkingFlowType.S22RTNTWAPOrderStatus);
            rsps5.mOrderData = od;
            AppProxy.Instance.SendEvent(AppWorkingFlowEventType.ManageS05TWAPOrder, rsps5);
        }

        //S22ICE
        public void RspSK_S22_AddAndRunICEOrder(string id, bool success, int sequenceid, string msg)
        {
            // The ICE add-and-run result is built inline like the TPOV adds and reported under
            // S22AddTWAPOrder on ManageS05TWAPOrder.
            var rsps05 = new ManageSkS05Response(AppWorkingFlowType.S22AddTWAPOrder);
            rsps05.OprtSequenceId = sequenceid;
            rsps05.OprtSuccess = success;
            rsps05.OprtErrMsg = msg;
            rsps05.Id = id;
            AppProxy.Instance.SendEvent(AppWorkingFlowEventType.ManageS05TWAPOrder, rsps05);
        }



    }
}
