/*
 * Turns credit-server callbacks for grid-trade, TWAP and VWAP strategy operations into application
 * events sent through AppProxyHandler.Instance. Operation replies (add, add-and-run, update,
 * delete, query, run, stop, end) pass the server's id, success flag, sequence id and message on to
 * RspOperateS07TPOVOrder. Each also passes a flow type and an event type, and listeners tell the
 * operation apart by that pair. Status pushes and the S30 query arrive as an IntPtr.
 * APIMarshalHelper unpacks it into a nullable native struct, which is wrapped in a record object
 * and sent inside a Manage...Response tagged with a query flow type. The compatibility sections
 * send S19/S20 callbacks under the S15/S16 flow types and events, and S22/S30 callbacks under
 * S05/S22 flow types on the S17/S05 event, so one set of listeners serves several server services.
 * None of these methods reads or writes a field of the class, so each callback stands alone and no
 * call order is required.
 */
using Jallazo.Common;
using Jallazo.Common.DataFields;
using Jallazo.Common.EventArgs;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using System;

namespace Jallazo.WorkingFlow4.API.stserver
{
    // 输出中心服务交互处理类 
    internal partial class StCreditServerEventHandler
    {
        #region 报盘【S15-SK-OutputCenter对外输出交易策略执行信息增量（S15-SK-GT）服务】
        // GT-添加，（<->stCreditServerApi.ReqSK_S15_AddGridTrade）
        public void RspSK_S15_AddGridTrade(string id, bool success, int sequenceid, string msg)
        {
            // All seven S15 operation replies go out on OnSK_ManageS15GridTradeEvent, so the flow
            // type passed here is what lets a listener tell an add reply from an update, delete,
            // run, stop or end reply.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_S15_AddGridTrade, AppWorkingFlowEventType.OnSK_ManageS15GridTradeEvent);
        }

        // GT-修改，（<->stCreditServerApi.ReqSK_S15_UptGridTrade）
        public void RspSK_S15_UptGridTrade(string id, bool success, int sequenceid, string msg)
        {
            // Same shape as the add reply; only the flow type differs, so changing the event type
            // here would move update replies away from the other S15 listeners.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_S15_UptGridTrade, AppWorkingFlowEventType.OnSK_ManageS15GridTradeEvent);
        }

        // GT-删除，（<->stCreditServerApi.ReqSK_S15_DelGridTrade）
        public void RspSK_S15_DelGridTrade(string id, bool success, int sequenceid, string msg)
        {
            // The id given by the server is passed through unchanged, so a listener can match the
            // delete reply to the grid trade it asked to remove.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_S15_DelGridTrade, AppWorkingFlowEventType.OnSK_ManageS15GridTradeEvent);
        }

        // GT-查询，（<->stCreditServerApi.ReqSK_S15_QryGridTrade）
        public void RspSK_S15_QryGridTrade(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // The id slot is given null, so a listener receives no order id from a query reply;
            // comborder and last are not handed to the helper, and query records reach listeners
            // only through the status handler below.
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.SK_S15_QryGridTrade, AppWorkingFlowEventType.OnSK_ManageS15GridTradeEvent);
        }

        // GT-启动，（<->stCreditServerApi.ReqSK_S15_RunGridTrade）
        public void RspSK_S15_RunGridTrade(string id, bool success, int sequenceid, string msg)
        {
            // Run, stop and end replies differ only in flow type, so a listener keyed on
            // OnSK_ManageS15GridTradeEvent must switch on flow type to follow a grid trade's
            // lifecycle.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_S15_RunGridTrade, AppWorkingFlowEventType.OnSK_ManageS15GridTradeEvent);
        }

        // GT-停止，（<->stCreditServerApi.ReqSK_S15_StopGridTrade）
        public void RspSK_S15_StopGridTrade(string id, bool success, int sequenceid, string msg)
        {
            // The stop reply carries the server's sequence id, which lets a listener pair it with
            // the request that asked for the stop.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_S15_StopGridTrade, AppWorkingFlowEventType.OnSK_ManageS15GridTradeEvent);
        }

        // GT-完成，（<->stCreditServerApi.ReqSK_S15_EndGridTrade）
        public void RspSK_S15_EndGridTrade(string id, bool success, int sequenceid, string msg)
        {
            // The end reply is sent on the same S15 event as every other S15 operation, with its
            // own end flow type.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_S15_EndGridTrade, AppWorkingFlowEventType.OnSK_ManageS15GridTradeEvent);
        }

        // GT-状态（实时），（<->stCreditServerApi.ReqSK_S15_RegOnRtnGridTradeStatus）
        public void RtnSK_S15_RTNGridTradeStatus(IntPtr para)
        {
            // The pointer is unpacked as stGridTrade; when DePackageApiStruct yields no value,
            // info stays null and the event below is still sent.
            stGridTrade? rsp = APIMarshalHelper.DePackageApiStruct<stGridTrade>(para);
            BelsaRioRecordData info = null;
            if (rsp.HasValue)
            {
                // BelsaRioRecordData is built from the unpacked struct value, so the record given
                // to listeners is a managed object rather than the native pointer.
                info = new BelsaRioRecordData(rsp.Value);
            }

            // A pushed status is tagged with the S15 query flow type, so to a listener it has the
            // same shape as a query result, and its mOrderData may be null when unpacking gave
            // nothing.
            ManageSkS15Response rspmsg = new ManageSkS15Response(AppWorkingFlowType.SK_S15_QryGridTrade);
            rspmsg.mOrderData = info;
            // The status goes out on the same event as the S15 operation replies, so one S15
            // listener receives both replies and live status.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.OnSK_ManageS15GridTradeEvent, rspmsg);
        }
        #endregion

        #region 报盘【S16-SK-OutputCenter对外输出交易策略执行信息全量服务（S16-SK-GT）】
        // GT-添加，（<->stCreditServerApi.ReqSK_S16_AddGridTrade）
        public void RspSK_S16_AddAndRunGridTrade(string id, bool success, int sequenceid, string msg)
        {
            // Add-and-run is reported with the same S16 add flow type as a plain add, so listeners
            // cannot tell the two apart by flow type.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_S16_AddGridTrade, AppWorkingFlowEventType.OnSK_ManageS16GridTradeEvent);
        }
        public void RspSK_S16_AddGridTrade(string id, bool success, int sequenceid, string msg)
        {
            // The plain S16 add reply is routed exactly as the add-and-run reply above: same flow
            // type and same S16 grid event.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_S16_AddGridTrade, AppWorkingFlowEventType.OnSK_ManageS16GridTradeEvent);
        }

        // GT-修改，（<->stCreditServerApi.ReqSK_S16_UptGridTrade）
        public void RspSK_S16_UptGridTrade(string id, bool success, int sequenceid, string msg)
        {
            // The S16 replies mirror the S15 ones but use S16 flow types and
            // OnSK_ManageS16GridTradeEvent, keeping the two grid-trade services on separate
            // events.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_S16_UptGridTrade, AppWorkingFlowEventType.OnSK_ManageS16GridTradeEvent);
        }

        // GT-删除，（<->stCreditServerApi.ReqSK_S16_DelGridTrade）
        public void RspSK_S16_DelGridTrade(string id, bool success, int sequenceid, string msg)
        {
            // The server's id is passed through so the delete reply can be matched to the S16 grid
            // trade it names.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_S16_DelGridTrade, AppWorkingFlowEventType.OnSK_ManageS16GridTradeEvent);
        }

        // GT-查询，（<->stCreditServerApi.ReqSK_S16_QryGridTrade）
        public void RspSK_S16_QryGridTrade(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // As with S15, the id is null and the native pointer is not unpacked, so S16 query
            // records reach listeners only through the S16 status handler.
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.SK_S16_QryGridTrade, AppWorkingFlowEventType.OnSK_ManageS16GridTradeEvent);
        }

        // GT-启动，（<->stCreditServerApi.ReqSK_S16_RunGridTrade）
        public void RspSK_S16_RunGridTrade(string id, bool success, int sequenceid, string msg)
        {
            // The run reply uses the S16 run flow type on the S16 event; listeners switch on flow
            // type to tell it from stop and end.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_S16_RunGridTrade, AppWorkingFlowEventType.OnSK_ManageS16GridTradeEvent);
        }

        // GT-停止，（<->stCreditServerApi.ReqSK_S16_StopGridTrade）
        public void RspSK_S16_StopGridTrade(string id, bool success, int sequenceid, string msg)
        {
            // The stop reply carries the server's sequence id so it can be paired with its
            // request.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_S16_StopGridTrade, AppWorkingFlowEventType.OnSK_ManageS16GridTradeEvent);
        }

        // GT-完成，（<->stCreditServerApi.ReqSK_S16_EndGridTrade）
        public void RspSK_S16_EndGridTrade(string id, bool success, int sequenceid, string msg)
        {
            // The end reply is the last S16 lifecycle step and is routed on the same S16 event.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_S16_EndGridTrade, AppWorkingFlowEventType.OnSK_ManageS16GridTradeEvent);
        }

        // GT-状态（实时），（<->stCreditServerApi.ReqSK_S16_RegOnRtnGridTradeStatus）
        public void RtnSK_S16_RTNGridTradeStatus(IntPtr para)
        {
            // The S16 status also arrives as stGridTrade, the same struct as S15, so the same
            // BelsaRioRecordData constructor serves both services.
            stGridTrade? rsp = APIMarshalHelper.DePackageApiStruct<stGridTrade>(para);
            BelsaRioRecordData info = null;
            if (rsp.HasValue)
            {
                // The record is built only when unpacking produced a value; otherwise info stays
                // null.
                info = new BelsaRioRecordData(rsp.Value);
            }

            // The S16 status is tagged with the S16 query flow type and wrapped in
            // ManageSkS16Response, so it looks like an S16 query result to listeners.
            ManageSkS16Response rspmsg = new ManageSkS16Response(AppWorkingFlowType.SK_S16_QryGridTrade);
            rspmsg.mOrderData = info;
            // Sent on the S16 grid event alongside the S16 operation replies, even when mOrderData
            // is null.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.OnSK_ManageS16GridTradeEvent, rspmsg);
        }
        #endregion

        #region 报盘【S17-SK-OutputCenter对外输出交易策略执行信息全量服务（S17-SK-TWAP）】
        // TWAPOrder TWAP-新增，服务器异步响应，（<->stCreditServerApi.ReqSK_S17_AddTWAPOrder）
        public void RspSK_S17_AddTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // S17 TWAP replies go out on OnSK_ManageS17S05Event, an event shared with the S05
            // responses built further down, and the S17 flow type marks which operation the reply
            // is for.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_S17_AddTWAPOrder, AppWorkingFlowEventType.OnSK_ManageS17S05Event);
        }
        // TWAPOrder TWAP-修改服务器异步响应，（<->stCreditServerApi.ReqSK_S17_UptTWAPOrder）
        public void RspSK_S17_UptTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // Update differs from add only in flow type; the id, success flag, sequence id and
            // message are passed through as received.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_S17_UptTWAPOrder, AppWorkingFlowEventType.OnSK_ManageS17S05Event);
        }
        // TWAPOrder TWAP-删除，服务器异步响应，（<->stCreditServerApi.ReqSK_S17_DelTWAPOrder）
        public void RspSK_S17_DelTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // The server's id identifies which TWAP order the delete reply is about.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_S17_DelTWAPOrder, AppWorkingFlowEventType.OnSK_ManageS17S05Event);
        }

        // TWAPOrder TWAP-查询，（<->stCreditServerApi.ReqSK_S17_QryTWAPOrder）
        public void RspSK_S17_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // As in the grid-trade sections, the query reply carries a null id and no record;
            // records reach listeners through the status handler.
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.SK_S17_QryTWAPOrder, AppWorkingFlowEventType.OnSK_ManageS17S05Event);
        }

        // TWAPOrder TWAP-启动服务器异步响应，（<->stCreditServerApi.ReqSK_S17_RunTWAPOrder）
        public void RspSK_S17_RunTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // The run reply uses the S17 run flow type on the shared S17/S05 event.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_S17_RunTWAPOrder, AppWorkingFlowEventType.OnSK_ManageS17S05Event);
        }

        // TWAPOrder TWAP-停止服务器异步响应，（<->stCreditServerApi.ReqSK_S17_StopTWAPOrder）
        public void RspSK_S17_StopTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // Stop replies carry the server's sequence id for pairing with the request.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_S17_StopTWAPOrder, AppWorkingFlowEventType.OnSK_ManageS17S05Event);
        }

        // TWAPOrder TWAP-完成，服务器异步响应，（<->stCreditServerApi.ReqSK_S17_EndTWAPOrder）
        public void RspSK_S17_EndTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // The end reply is routed like the other S17 TWAP replies.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_S17_EndTWAPOrder, AppWorkingFlowEventType.OnSK_ManageS17S05Event);
        }

        // TWAPOrder TWAP-状态（实时），（<->stCreditServerApi.ReqSK_S17_RegOnRtnTWAPOrderStatus）
        public void RtnSK_S17_RTNTWAPOrderStatus(IntPtr para)
        {
            // The TWAP status is unpacked as S178TWAPOrder, and on a missing value info stays null
            // and the event is still sent.
            S178TWAPOrder? rsp = APIMarshalHelper.DePackageApiStruct<S178TWAPOrder>(para);
            S05CombOrderData info = null;
            if (rsp.HasValue)
            {
                // S05CombOrderData is the record type listeners on the S17/S05 event receive for
                // TWAP status, whichever service produced it.
                info = new S05CombOrderData(rsp.Value);
            }

            // The status is tagged with the S17 TWAP query flow type inside a ManageSkS05Response,
            // matching the response type the S22 and S30 handlers below send on the same event.
            ManageSkS05Response rspmsg = new ManageSkS05Response(AppWorkingFlowType.SK_S17_QryTWAPOrder);
            rspmsg.mOrderData = info;
            // Status and operation replies share OnSK_ManageS17S05Event, so a listener must check
            // flow type and whether mOrderData is null.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.OnSK_ManageS17S05Event, rspmsg);
        }

        // VWAPOrder VWAP-新增，服务器异步响应
        public void RspSK_S17_AddVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // VWAP replies in this section pass the S17 TWAP flow types, so a listener on the
            // S17/S05 event sees a VWAP add with the same flow type as a TWAP add.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_S17_AddTWAPOrder, AppWorkingFlowEventType.OnSK_ManageS17S05Event);
        }
        // VWAPOrder VWAP-修改服务器异步响应
        public void RspSK_S17_UptVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // Update for VWAP is reported with the S17 TWAP update flow type, as the add reply
            // above is.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_S17_UptTWAPOrder, AppWorkingFlowEventType.OnSK_ManageS17S05Event);
        }
        // VWAPOrder VWAP-删除，服务器异步响应
        public void RspSK_S17_DelVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // Delete for VWAP is reported with the S17 TWAP delete flow type.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_S17_DelTWAPOrder, AppWorkingFlowEventType.OnSK_ManageS17S05Event);
        }

        // VWAPOrder VWAP-查询
        public void RspSK_S17_QryVWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // The VWAP query reply has the same null id and TWAP query flow type as the TWAP query
            // reply.
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.SK_S17_QryTWAPOrder, AppWorkingFlowEventType.OnSK_ManageS17S05Event);
        }

        // VWAPOrder VWAP-启动服务器异步响应
        public void RspSK_S17_RunVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // Run for VWAP uses the S17 TWAP run flow type on the same event.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_S17_RunTWAPOrder, AppWorkingFlowEventType.OnSK_ManageS17S05Event);
        }

        // VWAPOrder VWAP-停止服务器异步响应
        public void RspSK_S17_StopVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // Stop for VWAP uses the S17 TWAP stop flow type.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_S17_StopTWAPOrder, AppWorkingFlowEventType.OnSK_ManageS17S05Event);
        }

        // VWAPOrder VWAP-完成，服务器异步响应
        public void RspSK_S17_EndVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // End for VWAP uses the S17 TWAP end flow type.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_S17_EndTWAPOrder, AppWorkingFlowEventType.OnSK_ManageS17S05Event);
        }

        // VWAPOrder VWAP-状态（实时）
        public void RtnSK_S17_RTNVWAPOrderStatus(IntPtr para)
        {
            // VWAP status is unpacked as S178VWAPOrder, a different struct from the TWAP status,
            // but it is wrapped in the same S05CombOrderData type.
            S178VWAPOrder? rsp = APIMarshalHelper.DePackageApiStruct<S178VWAPOrder>(para);
            S05CombOrderData info = null;
            if (rsp.HasValue)
            {
                // S05CombOrderData has a constructor for S178VWAPOrder as well as S178TWAPOrder,
                // which is what lets both statuses share one record type.
                info = new S05CombOrderData(rsp.Value);
            }

            // The VWAP status carries the S17 TWAP query flow type, so listeners receive it the
            // same way as a TWAP status.
            ManageSkS05Response rspmsg = new ManageSkS05Response(AppWorkingFlowType.SK_S17_QryTWAPOrder);
            rspmsg.mOrderData = info;
            // Sent on the shared S17/S05 event.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.OnSK_ManageS17S05Event, rspmsg);
        }
        #endregion

        #region 报盘【S18-SK-OutputCenter对外输出交易策略执行信息全量服务（S18-SK-VWAP）】
        // VWAPOrder TWAP-新增，服务器异步响应，（<->stCreditServerApi.ReqSK_S18_AddVWAPOrder）
        public void RspSK_S18_AddTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // In this S18 section the methods named for TWAP pass the S18 VWAP flow types and send
            // on OnSK_ManageS18S07Event, separate from the S17/S05 event.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_S18_AddVWAPOrder, AppWorkingFlowEventType.OnSK_ManageS18S07Event);
        }
        // VWAPOrder TWAP-修改服务器异步响应，（<->stCreditServerApi.ReqSK_S18_UptVWAPOrder）
        public void RspSK_S18_UptTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // Update is reported with the S18 VWAP update flow type.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_S18_UptVWAPOrder, AppWorkingFlowEventType.OnSK_ManageS18S07Event);
        }
        // VWAPOrder TWAP-删除，服务器异步响应，（<->stCreditServerApi.ReqSK_S18_DelVWAPOrder）
        public void RspSK_S18_DelTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // Delete is reported with the S18 VWAP delete flow type.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_S18_DelVWAPOrder, AppWorkingFlowEventType.OnSK_ManageS18S07Event);
        }

        // VWAPOrder TWAP-查询，（<->stCreditServerApi.ReqSK_S18_QryVWAPOrder）
        public void RspSK_S18_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // The S18 query reply carries a null id and the S18 VWAP query flow type.
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.SK_S18_QryVWAPOrder, AppWorkingFlowEventType.OnSK_ManageS18S07Event);
        }

        // VWAPOrder TWAP-启动服务器异步响应，（<->stCreditServerApi.ReqSK_S18_RunVWAPOrder）
        public void RspSK_S18_RunTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // Run is reported with the S18 VWAP run flow type on the S18 event.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_S18_RunVWAPOrder, AppWorkingFlowEventType.OnSK_ManageS18S07Event);
        }

        // VWAPOrder TWAP-停止服务器异步响应，（<->stCreditServerApi.ReqSK_S18_StopVWAPOrder）
        public void RspSK_S18_StopTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // Stop is reported with the S18 VWAP stop flow type.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_S18_StopVWAPOrder, AppWorkingFlowEventType.OnSK_ManageS18S07Event);
        }

        // VWAPOrder TWAP-完成，服务器异步响应，（<->stCreditServerApi.ReqSK_S18_EndVWAPOrder）
        public void RspSK_S18_EndTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // End is reported with the S18 VWAP end flow type.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_S18_EndVWAPOrder, AppWorkingFlowEventType.OnSK_ManageS18S07Event);
        }

        // VWAPOrder TWAP-状态（实时），（<->stCreditServerApi.ReqSK_S18_RegOnRtnVWAPOrderStatus）
        public void RtnSK_S18_RTNTWAPOrderStatus(IntPtr para)
        {
            // This S18 status is unpacked as S178TWAPOrder, the same struct used for S17 TWAP
            // status, and becomes S05CombOrderData.
            S178TWAPOrder? rsp = APIMarshalHelper.DePackageApiStruct<S178TWAPOrder>(para);
            S05CombOrderData info = null;
            if (rsp.HasValue)
            {
                info = new S05CombOrderData(rsp.Value);
            }

            // Unlike the S17 status, the record is wrapped in ManageSkS07Response with the S18
            // VWAP query flow type, so it reaches S18 listeners, not S17 ones.
            ManageSkS07Response rspmsg = new ManageSkS07Response(AppWorkingFlowType.SK_S18_QryVWAPOrder);
            rspmsg.mOrderData = info;
            // Sent on the S18/S07 event, where listeners may receive a null mOrderData when
            // unpacking gave no value.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.OnSK_ManageS18S07Event, rspmsg);
        }

        // VWAPOrder VWAP-新增，服务器异步响应
        public void RspSK_S18_AddVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // The VWAP-named S18 replies call the helper with the same flow types and event as the
            // TWAP-named ones above, so a listener sees no difference between the two sets.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_S18_AddVWAPOrder, AppWorkingFlowEventType.OnSK_ManageS18S07Event);
        }
        // VWAPOrder VWAP-修改服务器异步响应
        public void RspSK_S18_UptVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // Same routing as RspSK_S18_UptTWAPOrder.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_S18_UptVWAPOrder, AppWorkingFlowEventType.OnSK_ManageS18S07Event);
        }
        // VWAPOrder VWAP-删除，服务器异步响应
        public void RspSK_S18_DelVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // Same routing as RspSK_S18_DelTWAPOrder.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_S18_DelVWAPOrder, AppWorkingFlowEventType.OnSK_ManageS18S07Event);
        }

        // VWAPOrder VWAP-查询
        public void RspSK_S18_QryVWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // Same routing as RspSK_S18_QryTWAPOrder, with a null id.
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.SK_S18_QryVWAPOrder, AppWorkingFlowEventType.OnSK_ManageS18S07Event);
        }

        // VWAPOrder VWAP-启动服务器异步响应
        public void RspSK_S18_RunVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // Same routing as RspSK_S18_RunTWAPOrder.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_S18_RunVWAPOrder, AppWorkingFlowEventType.OnSK_ManageS18S07Event);
        }

        // VWAPOrder VWAP-停止服务器异步响应
        public void RspSK_S18_StopVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // Same routing as RspSK_S18_StopTWAPOrder.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_S18_StopVWAPOrder, AppWorkingFlowEventType.OnSK_ManageS18S07Event);
        }

        // VWAPOrder VWAP-完成，服务器异步响应
        public void RspSK_S18_EndVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // Same routing as RspSK_S18_EndTWAPOrder.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_S18_EndVWAPOrder, AppWorkingFlowEventType.OnSK_ManageS18S07Event);
        }

        // VWAPOrder VWAP-状态（实时）
        public void RtnSK_S18_RTNVWAPOrderStatus(IntPtr para)
        {
            // The VWAP status for S18 is unpacked as S178VWAPOrder and wrapped the same way as the
            // S18 TWAP status above.
            S178VWAPOrder? rsp = APIMarshalHelper.DePackageApiStruct<S178VWAPOrder>(para);
            S05CombOrderData info = null;
            if (rsp.HasValue)
            {
                info = new S05CombOrderData(rsp.Value);
            }

            // It gets the same S18 VWAP query flow type and ManageSkS07Response as the S18 TWAP
            // status, so S18 listeners receive both alike.
            ManageSkS07Response rspmsg = new ManageSkS07Response(AppWorkingFlowType.SK_S18_QryVWAPOrder);
            rspmsg.mOrderData = info;
            // Sent on the S18/S07 event.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.OnSK_ManageS18S07Event, rspmsg);
        }
        #endregion

        #region 兼容
        #region GT-添加，一次性添加并立即启动（SK_S19 兼容 SK_S15）（<->stCreditServerApi.ReqSK_S19_AddGridTrade）
        /// <summary>
        /// S19 replies are sent with the S15 flow types and the S15 grid event, so code listening
        /// for S15 grid trades also receives S19 replies and cannot tell which service sent them.
        /// </summary>
        public void RspSK_S19_AddAndRunGridTrade(string id, bool success, int sequenceid, string msg)
        {
            // Add-and-run is reported with the S15 add flow type, the same one a plain add gets.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_S15_AddGridTrade, AppWorkingFlowEventType.OnSK_ManageS15GridTradeEvent);
        }
        public void RspSK_S19_AddGridTrade(string id, bool success, int sequenceid, string msg)
        {
            // A plain S19 add gets the same S15 add flow type and event as the add-and-run reply
            // above.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_S15_AddGridTrade, AppWorkingFlowEventType.OnSK_ManageS15GridTradeEvent);
        }

        // GT-修改，（<->stCreditServerApi.ReqSK_S19_UptGridTrade）
        public void RspSK_S19_UptGridTrade(string id, bool success, int sequenceid, string msg)
        {
            // Update maps to the S15 update flow type.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_S15_UptGridTrade, AppWorkingFlowEventType.OnSK_ManageS15GridTradeEvent);
        }

        // GT-删除，（<->stCreditServerApi.ReqSK_S19_DelGridTrade）
        public void RspSK_S19_DelGridTrade(string id, bool success, int sequenceid, string msg)
        {
            // Delete maps to the S15 delete flow type.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_S15_DelGridTrade, AppWorkingFlowEventType.OnSK_ManageS15GridTradeEvent);
        }

        // GT-查询，（<->stCreditServerApi.ReqSK_S19_QryGridTrade）
        public void RspSK_S19_QryGridTrade(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // The S19 query reply is indistinguishable from an S15 query reply: null id, S15 query
            // flow type, S15 event.
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.SK_S15_QryGridTrade, AppWorkingFlowEventType.OnSK_ManageS15GridTradeEvent);
        }

        // GT-启动，（<->stCreditServerApi.ReqSK_S19_RunGridTrade）
        public void RspSK_S19_RunGridTrade(string id, bool success, int sequenceid, string msg)
        {
            // Run maps to the S15 run flow type.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_S15_RunGridTrade, AppWorkingFlowEventType.OnSK_ManageS15GridTradeEvent);
        }

        // GT-停止，（<->stCreditServerApi.ReqSK_S19_StopGridTrade）
        public void RspSK_S19_StopGridTrade(string id, bool success, int sequenceid, string msg)
        {
            // Stop maps to the S15 stop flow type.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_S15_StopGridTrade, AppWorkingFlowEventType.OnSK_ManageS15GridTradeEvent);
        }

        // GT-完成，（<->stCreditServerApi.ReqSK_S19_EndGridTrade）
        public void RspSK_S19_EndGridTrade(string id, bool success, int sequenceid, string msg)
        {
            // End maps to the S15 end flow type.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_S15_EndGridTrade, AppWorkingFlowEventType.OnSK_ManageS15GridTradeEvent);
        }

        // GT-状态（实时），（<->stCreditServerApi.ReqSK_S19_RegOnRtnGridTradeStatus）
        public void RtnSK_S19_RTNGridTradeStatus(IntPtr para)
        {
            // S19 status arrives as stGridTrade2, not stGridTrade, but it is converted into the
            // same BelsaRioRecordData. It is then reported under the S15 query flow type and the
            // S15 event, so S15 listeners handle it unchanged.
            stGridTrade2? rsp = APIMarshalHelper.DePackageApiStruct<stGridTrade2>(para);
            // Stays null when DePackageApiStruct yields no value, and the event is then sent with
            // a null mOrderData.
            BelsaRioRecordData info = null;
            if (rsp.HasValue)
            {
                info = new BelsaRioRecordData(rsp.Value);
            }

            ManageSkS15Response rspmsg = new ManageSkS15Response(AppWorkingFlowType.SK_S15_QryGridTrade);
            rspmsg.mOrderData = info;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.OnSK_ManageS15GridTradeEvent, rspmsg);
        }
        #endregion

        #region GT-添加，一次性添加并立即启动（SK_S20 兼容 SK_S16）（<->stCreditServerApi.ReqSK_S20_AddGridTrade）
        /// <summary>
        /// S20 replies are sent with the S16 flow types and the S16 grid event, so S16 listeners
        /// receive them unchanged.
        /// </summary>
        public void RspSK_S20_AddAndRunGridTrade(string id, bool success, int sequenceid, string msg)
        {
            // Add-and-run is reported with the S16 add flow type, the same one a plain add gets.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_S16_AddGridTrade, AppWorkingFlowEventType.OnSK_ManageS16GridTradeEvent);
        }
        public void RspSK_S20_AddGridTrade(string id, bool success, int sequenceid, string msg)
        {
            // A plain S20 add is routed exactly as the add-and-run reply above.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_S16_AddGridTrade, AppWorkingFlowEventType.OnSK_ManageS16GridTradeEvent);
        }

        // GT-修改，（<->stCreditServerApi.ReqSK_S20_UptGridTrade）
        public void RspSK_S20_UptGridTrade(string id, bool success, int sequenceid, string msg)
        {
            // Update maps to the S16 update flow type.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_S16_UptGridTrade, AppWorkingFlowEventType.OnSK_ManageS16GridTradeEvent);
        }

        // GT-删除，（<->stCreditServerApi.ReqSK_S20_DelGridTrade）
        public void RspSK_S20_DelGridTrade(string id, bool success, int sequenceid, string msg)
        {
            // Delete maps to the S16 delete flow type.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_S16_DelGridTrade, AppWorkingFlowEventType.OnSK_ManageS16GridTradeEvent);
        }

        // GT-查询，（<->stCreditServerApi.ReqSK_S20_QryGridTrade）
        public void RspSK_S20_QryGridTrade(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // This query reply carries the S16 query flow type and is sent on the S16 event, so
            // S16 listeners that switch on flow type handle it as an S16 query.
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.SK_S16_QryGridTrade, AppWorkingFlowEventType.OnSK_ManageS16GridTradeEvent);
        }

        // GT-启动，（<->stCreditServerApi.ReqSK_S20_RunGridTrade）
        public void RspSK_S20_RunGridTrade(string id, bool success, int sequenceid, string msg)
        {
            // Run maps to the S16 run flow type.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_S16_RunGridTrade, AppWorkingFlowEventType.OnSK_ManageS16GridTradeEvent);
        }

        // GT-停止，（<->stCreditServerApi.ReqSK_S20_StopGridTrade）
        public void RspSK_S20_StopGridTrade(string id, bool success, int sequenceid, string msg)
        {
            // Stop maps to the S16 stop flow type.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_S16_StopGridTrade, AppWorkingFlowEventType.OnSK_ManageS16GridTradeEvent);
        }

        // GT-完成，（<->stCreditServerApi.ReqSK_S20_EndGridTrade）
        public void RspSK_S20_EndGridTrade(string id, bool success, int sequenceid, string msg)
        {
            // End maps to the S16 end flow type.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_S16_EndGridTrade, AppWorkingFlowEventType.OnSK_ManageS16GridTradeEvent);
        }

        // GT-状态（实时），（<->stCreditServerApi.ReqSK_S20_RegOnRtnGridTradeStatus）
        public void RtnSK_S20_RTNGridTradeStatus(IntPtr para)
        {
            // S20 status arrives as stGridTrade2, like S19, and BelsaRioRecordData accepts it as
            // it accepts stGridTrade.
            stGridTrade2? rsp = APIMarshalHelper.DePackageApiStruct<stGridTrade2>(para);
            BelsaRioRecordData info = null;
            if (rsp.HasValue)
            {
                info = new BelsaRioRecordData(rsp.Value);
            }

            // Tagged with the S16 query flow type in ManageSkS16Response, so the S20 status looks
            // like an S16 status to listeners.
            ManageSkS16Response rspmsg = new ManageSkS16Response(AppWorkingFlowType.SK_S16_QryGridTrade);
            rspmsg.mOrderData = info;
            // Sent on the S16 grid event, even when mOrderData is null.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.OnSK_ManageS16GridTradeEvent, rspmsg);
        }
        #endregion


        #region S2231-（兼容）SK-交易策略-扩展-TWAP执行服务
        /// <summary>
        /// Add-and-run replies for S22 build the ManageSkS05Response directly and tag it with the
        /// S05 add flow type, not an S22 one, before sending on the S17/S05 event.
        /// </summary>
        public void RspSK_S22_AddAndRunTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // The flow type set in the constructor is the only thing a listener can use to tell
            // this add reply from the S22 operation replies below, which carry S22 flow types.
            ManageSkS05Response rspmsg = new ManageSkS05Response(AppWorkingFlowType.SK_S05_AddTWAPOrder);
            // The four outcome fields are copied one to one; for example a reply with sequenceid
            // 7, success false and a message reaches listeners as OprtSequenceId 7, OprtSuccess
            // false and that text in OprtErrMsg.
            rspmsg.OprtSequenceId = sequenceid;
            rspmsg.OprtSuccess = success;
            rspmsg.OprtErrMsg = msg;
            rspmsg.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.OnSK_ManageS17S05Event, rspmsg);
        }
        // TWAPOrder TWAP-新增，服务器异步响应，（<->stCreditServerApi.ReqSK_S22_AddTWAPOrder）
        public void RspSK_S22_AddTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // The plain S22 add is built the same way as add-and-run, with the same S05 add flow
            // type, so listeners cannot tell the two apart by flow type.
            ManageSkS05Response rspmsg = new ManageSkS05Response(AppWorkingFlowType.SK_S05_AddTWAPOrder);
            rspmsg.OprtSequenceId = sequenceid;
            rspmsg.OprtSuccess = success;
            rspmsg.OprtErrMsg = msg;
            rspmsg.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.OnSK_ManageS17S05Event, rspmsg);
        }
        // TWAPOrder TWAP-修改服务器异步响应
        public void RspSK_S22_UptTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // The remaining S22 replies go through the helper with S22 flow types on the S17/S05
            // event, unlike the two add replies above.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_S22_UptTWAPOrder, AppWorkingFlowEventType.OnSK_ManageS17S05Event);
        }
        // TWAPOrder TWAP-删除，服务器异步响应
        public void RspSK_S22_DelTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // Delete uses the S22 delete flow type.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_S22_DelTWAPOrder, AppWorkingFlowEventType.OnSK_ManageS17S05Event);
        }

        // TWAPOrder TWAP-查询
        public void RspSK_S22_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // The query reply carries a null id; S22 records reach listeners through the status
            // handler below.
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.SK_S22_QryTWAPOrder, AppWorkingFlowEventType.OnSK_ManageS17S05Event);
        }

        // TWAPOrder TWAP-启动服务器异步响应
        public void RspSK_S22_RunTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // Run uses the S22 run flow type.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_S22_RunTWAPOrder, AppWorkingFlowEventType.OnSK_ManageS17S05Event);
        }

        // TWAPOrder TWAP-停止服务器异步响应
        public void RspSK_S22_StopTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // Stop uses the S22 stop flow type.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_S22_StopTWAPOrder, AppWorkingFlowEventType.OnSK_ManageS17S05Event);
        }

        // TWAPOrder TWAP-完成，服务器异步响应
        public void RspSK_S22_EndTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // End uses the S22 end flow type.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_S22_EndTWAPOrder, AppWorkingFlowEventType.OnSK_ManageS17S05Event);
        }

        // TWAPOrder TWAP-状态（实时）
        public void RtnSK_S22_RTNTWAPOrderStatus(IntPtr para)
        {
            // S22 status is unpacked as S223TWAPOrder and converted to the same S05CombOrderData
            // used by the S17 handlers.
            S223TWAPOrder? rsp = APIMarshalHelper.DePackageApiStruct<S223TWAPOrder>(para);
            S05CombOrderData info = null;
            if (rsp.HasValue)
            {
                info = new S05CombOrderData(rsp.Value);
            }

            // Tagged with the S22 query flow type, which the S30 query and status handlers below
            // also use.
            ManageSkS05Response rspmsg = new ManageSkS05Response(AppWorkingFlowType.SK_S22_QryTWAPOrder);
            rspmsg.mOrderData = info;
            // Sent on the shared S17/S05 event with a possibly null mOrderData.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.OnSK_ManageS17S05Event, rspmsg);
        }
        #endregion

        #region S3031-（兼容）SK-交易策略-扩展-TWAP执行服务

        /// <summary>
        /// Add-and-run for S30 is built directly with the S05 add flow type, while the plain S30
        /// add below uses the S22 add flow type, so the two add replies reach listeners with
        /// different flow types.
        /// </summary>
        public void RspSK_S30_AddAndRunTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response rspmsg = new ManageSkS05Response(AppWorkingFlowType.SK_S05_AddTWAPOrder);
            // The outcome fields are copied as received, in the same way as the S22 add replies.
            rspmsg.OprtSequenceId = sequenceid;
            rspmsg.OprtSuccess = success;
            rspmsg.OprtErrMsg = msg;
            rspmsg.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.OnSK_ManageS17S05Event, rspmsg);
        }
        // TWAPOrder TWAP-新增，服务器异步响应，（<->stCreditServerApi.ReqSK_S30_AddTWAPOrder）
        public void RspSK_S30_AddTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // This plain add is tagged with the S22 add flow type, so listeners see S30 adds the
            // same way as S22 ones except for add-and-run.
            ManageSkS05Response rspmsg = new ManageSkS05Response(AppWorkingFlowType.SK_S22_AddTWAPOrder);
            rspmsg.OprtSequenceId = sequenceid;
            rspmsg.OprtSuccess = success;
            rspmsg.OprtErrMsg = msg;
            rspmsg.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.OnSK_ManageS17S05Event, rspmsg);
        }
        // TWAPOrder TWAP-修改服务器异步响应
        public void RspSK_S30_UptTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // The other S30 operation replies reuse the S22 flow types, so listeners cannot tell
            // S30 from S22 by flow type.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_S22_UptTWAPOrder, AppWorkingFlowEventType.OnSK_ManageS17S05Event);
        }
        // TWAPOrder TWAP-删除，服务器异步响应
        public void RspSK_S30_DelTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // Delete uses the S22 delete flow type.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_S22_DelTWAPOrder, AppWorkingFlowEventType.OnSK_ManageS17S05Event);
        }

        // TWAPOrder TWAP-查询
        public void RspSK_S30_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // Unlike the other query handlers here, this one unpacks the record from comborder as
            // S3031TWAPOrder and sends it, so each call delivers one record.
            S3031TWAPOrder? rsp = APIMarshalHelper.DePackageApiStruct<S3031TWAPOrder>(comborder);

            // Stays null when unpacking yields no value, and the event is still sent.
            S05CombOrderData data = null;
            if (rsp.HasValue)
            {
                data = new S05CombOrderData(rsp.Value);
            }

            // The query record gets the S22 query flow type, the same as a live status push, and
            // success, sequenceid and msg are not assigned to the response, so a listener sees
            // query records and status pushes in the same form.
            ManageSkS05Response rspmsg = new ManageSkS05Response(AppWorkingFlowType.SK_S22_QryTWAPOrder);
            rspmsg.mOrderData = data;
            // Sent on the S17/S05 event along with the other TWAP replies.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.OnSK_ManageS17S05Event, rspmsg);
        }

        // TWAPOrder TWAP-启动服务器异步响应
        public void RspSK_S30_RunTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // Run uses the S22 run flow type.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_S22_RunTWAPOrder, AppWorkingFlowEventType.OnSK_ManageS17S05Event);
        }

        // TWAPOrder TWAP-停止服务器异步响应
        public void RspSK_S30_StopTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // Stop uses the S22 stop flow type.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_S22_StopTWAPOrder, AppWorkingFlowEventType.OnSK_ManageS17S05Event);
        }

        // TWAPOrder TWAP-完成，服务器异步响应
        public void RspSK_S30_EndTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // End uses the S22 end flow type.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_S22_EndTWAPOrder, AppWorkingFlowEventType.OnSK_ManageS17S05Event);
        }

        // TWAPOrder TWAP-状态（实时）
        public void RtnSK_S30_RTNTWAPOrderStatus(IntPtr para)
        {
            // S30 status uses the same S3031TWAPOrder struct as the S30 query, so both become
            // S05CombOrderData through the same constructor.
            S3031TWAPOrder? rsp = APIMarshalHelper.DePackageApiStruct<S3031TWAPOrder>(para);
            S05CombOrderData info = null;
            if (rsp.HasValue)
            {
                info = new S05CombOrderData(rsp.Value);
            }

            // Tagged with the S22 query flow type, the same as the S30 query and S22 status, so
            // S22 listeners handle S30 status unchanged.
            ManageSkS05Response rspmsg = new ManageSkS05Response(AppWorkingFlowType.SK_S22_QryTWAPOrder);
            rspmsg.mOrderData = info;
            // Sent on the shared S17/S05 event, even when mOrderData is null.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.OnSK_ManageS17S05Event, rspmsg);
        }
        #endregion
        #endregion
    }
}
