/*
 * Turns trading SDK callbacks into application response objects and hands each one to
 * AppProxyHandler.Instance.SendEvent. Operation replies (add, add-and-run, update, delete, query,
 * run, stop, end) for the S23, S24 and S25 order families mostly go through the shared
 * RspOperateS07TPOVOrder helper, which receives a workflow type and an event type. Status pushes
 * unpack a native struct into S05CombOrderData. The user-defined-message handlers rebuild
 * condition and combination orders from delimited text. Rebuilding reads Global.TradingDate,
 * Global.SkStockLoginTime and Global.SkCreditLoginTime, so those values should be set before query
 * replies arrive.
 */
using System;
using System.Collections.Concurrent;
using System.Globalization;
using Jallazo.Common;
using Jallazo.Common.structs;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;

namespace Jallazo.WorkingFlow4.API.stserverV2
{
    internal partial class StCreditServerEventHandler
    {
        /// <summary>
        /// Forwards the reply to RspOperateS07TPOVOrder with the END response type. The S23 TWAP,
        /// TPOV, ICE and VWAP replies below nearly all use the same
        /// SK_STOCK_SDK_OPERATE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_EVENT, so the workflow type is
        /// what tells a listener which operation finished.
        /// </summary>
        public void RspSK_S23_EndTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_STOCK_SDK_OPERATE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_END_RESPONSE, AppWorkingFlowEventType.SK_STOCK_SDK_OPERATE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_EVENT);
            return;
        }
        public void RtnSK_S23_RTNTWAPOrderStatus(IntPtr para)
        {
            // When unpacking gives no value, data5 stays null, but the event below is still sent.
            // Listeners of this event must therefore accept a response whose mOrderData is null.
            S223TWAPOrder? t = APIMarshalHelper.DePackageApiStruct<S223TWAPOrder>(para);
            S05CombOrderData data5 = null;
            if (t.HasValue)
            {
                data5 = new S05CombOrderData(t.Value);
            }
            // Status pushes use the manage update-order response type, which is the same type the
            // S23 query replies pass to RspOperateS07TPOVOrder.
            ManageSkS07Response response = new ManageSkS07Response(AppWorkingFlowType.SK_STOCK_SDK_MANAGE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_UPDATE_ORDER_RESPONSE);
            response.mOrderData = data5;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK_STOCK_SDK_OPERATE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_EVENT, response);
            return;
        }
        /// <summary>
        /// Add-and-run and plain add both report with the CLICK response type, so a listener cannot
        /// tell them apart by workflow type alone.
        /// </summary>
        public void RspSK_S23_AddAndRunTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_STOCK_SDK_OPERATE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_CLICK_RESPONSE, AppWorkingFlowEventType.SK_STOCK_SDK_OPERATE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_EVENT);
            return;
        }
        public void RspSK_S23_AddTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_STOCK_SDK_OPERATE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_CLICK_RESPONSE, AppWorkingFlowEventType.SK_STOCK_SDK_OPERATE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_EVENT);
            return;
        }
        /// <summary>
        /// Update replies use the operate UPDATE_ORDER type, not the manage update-order type that
        /// the status pushes carry.
        /// </summary>
        public void RspSK_S23_UptTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_STOCK_SDK_OPERATE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_UPDATE_ORDER_RESPONSE, AppWorkingFlowEventType.SK_STOCK_SDK_OPERATE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_EVENT);
            return;
        }
        /// <summary>
        /// Delete replies are tagged with the DELETE_ORDER response type on the shared event.
        /// </summary>
        public void RspSK_S23_DelTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_STOCK_SDK_OPERATE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_DELETE_ORDER_RESPONSE, AppWorkingFlowEventType.SK_STOCK_SDK_OPERATE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_EVENT);
            return;
        }
        /// <summary>
        /// Query replies pass null as the id and use the manage update-order response type instead
        /// of an operate type.
        /// </summary>
        public void RspSK_S23_QryTPOVOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.SK_STOCK_SDK_MANAGE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_UPDATE_ORDER_RESPONSE, AppWorkingFlowEventType.SK_STOCK_SDK_OPERATE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_EVENT);
            return;
        }
        /// <summary>
        /// Run replies are tagged with the RUN response type.
        /// </summary>
        public void RspSK_S23_RunTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_STOCK_SDK_OPERATE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_RUN_RESPONSE, AppWorkingFlowEventType.SK_STOCK_SDK_OPERATE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_EVENT);
            return;
        }
        /// <summary>
        /// Stop replies are tagged with the STOP response type.
        /// </summary>
        public void RspSK_S23_StopTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_STOCK_SDK_OPERATE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_STOP_RESPONSE, AppWorkingFlowEventType.SK_STOCK_SDK_OPERATE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_EVENT);
            return;
        }
        public void RspSK_S23_EndTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_STOCK_SDK_OPERATE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_END_RESPONSE, AppWorkingFlowEventType.SK_STOCK_SDK_OPERATE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_EVENT);
            return;
        }
        public void RtnSK_S23_RTNTPOVOrderStatus(IntPtr para)
        {
            // Same unpack-and-send pattern as the TWAP status push, applied to the S223TPOVOrder
            // struct. A failed unpack still sends the event with null order data.
            S223TPOVOrder? t = APIMarshalHelper.DePackageApiStruct<S223TPOVOrder>(para);
            S05CombOrderData data4 = null;
            if (t.HasValue)
            {
                data4 = new S05CombOrderData(t.Value);
            }
            ManageSkS07Response response = new ManageSkS07Response(AppWorkingFlowType.SK_STOCK_SDK_MANAGE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_UPDATE_ORDER_RESPONSE);
            response.mOrderData = data4;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK_STOCK_SDK_OPERATE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_EVENT, response);
            return;
        }
        /// <summary>
        /// Builds the response inline instead of calling RspOperateS07TPOVOrder. It copies the
        /// sequence id, success flag, error message and id straight onto a CLICK response, then
        /// sends it on the shared stock event.
        /// </summary>
        public void RspSK_S23_AddAndRunICEOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS07Response response = new ManageSkS07Response(AppWorkingFlowType.SK_STOCK_SDK_OPERATE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_CLICK_RESPONSE);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            response.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK_STOCK_SDK_OPERATE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_EVENT, response);
            return;
        }
        /// <summary>
        /// Produces exactly the same response as the ICE add-and-run reply above. The two callbacks
        /// can only be told apart on the SDK side.
        /// </summary>
        public void RspSK_S23_AddICEOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS07Response response = new ManageSkS07Response(AppWorkingFlowType.SK_STOCK_SDK_OPERATE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_CLICK_RESPONSE);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            response.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK_STOCK_SDK_OPERATE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_EVENT, response);
            return;
        }
        /// <summary>
        /// The remaining ICE replies go back to the shared helper with the same workflow and event
        /// types as their TPOV counterparts.
        /// </summary>
        public void RspSK_S23_UptICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_STOCK_SDK_OPERATE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_UPDATE_ORDER_RESPONSE, AppWorkingFlowEventType.SK_STOCK_SDK_OPERATE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_EVENT);
            return;
        }
        public void RspSK_S23_DelICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_STOCK_SDK_OPERATE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_DELETE_ORDER_RESPONSE, AppWorkingFlowEventType.SK_STOCK_SDK_OPERATE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_EVENT);
            return;
        }
        /// <summary>
        /// Query reply; as with TPOV, it passes null as the id and uses the manage update-order
        /// type.
        /// </summary>
        public void RspSK_S23_QryICEOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.SK_STOCK_SDK_MANAGE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_UPDATE_ORDER_RESPONSE, AppWorkingFlowEventType.SK_STOCK_SDK_OPERATE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_EVENT);
            return;
        }
        public void RspSK_S23_RunICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_STOCK_SDK_OPERATE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_RUN_RESPONSE, AppWorkingFlowEventType.SK_STOCK_SDK_OPERATE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_EVENT);
            return;
        }
        public void RspSK_S23_StopICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_STOCK_SDK_OPERATE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_STOP_RESPONSE, AppWorkingFlowEventType.SK_STOCK_SDK_OPERATE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_EVENT);
            return;
        }
        public void RspSK_S23_EndICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_STOCK_SDK_OPERATE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_END_RESPONSE, AppWorkingFlowEventType.SK_STOCK_SDK_OPERATE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_EVENT);
            return;
        }
        /// <summary>
        /// ICE status push. It unpacks S223StSTICEOrder into S05CombOrderData and sends it like the
        /// other S23 status pushes, even when unpacking yields nothing.
        /// </summary>
        public void cbRtnSK_S23_RTNICEOrderStatus(IntPtr para)
        {
            S223StSTICEOrder? t = APIMarshalHelper.DePackageApiStruct<S223StSTICEOrder>(para);
            S05CombOrderData data1 = null;
            if (t.HasValue)
            {
                data1 = new S05CombOrderData(t.Value);
            }
            ManageSkS07Response response = new ManageSkS07Response(AppWorkingFlowType.SK_STOCK_SDK_MANAGE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_UPDATE_ORDER_RESPONSE);
            response.mOrderData = data1;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK_STOCK_SDK_OPERATE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_EVENT, response);
            return;
        }
        /// <summary>
        /// VWAP add-and-run builds its CLICK response inline, copying the reply fields one by one,
        /// the same way as the ICE add handlers.
        /// </summary>
        public void RspSK_S23_AddAndRunVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS07Response response = new ManageSkS07Response(AppWorkingFlowType.SK_STOCK_SDK_OPERATE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_CLICK_RESPONSE);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            response.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK_STOCK_SDK_OPERATE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_EVENT, response);
            return;
        }
        /// <summary>
        /// Identical to the VWAP add-and-run reply: same response type, same fields, same event.
        /// </summary>
        public void RspSK_S23_AddVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS07Response response = new ManageSkS07Response(AppWorkingFlowType.SK_STOCK_SDK_OPERATE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_CLICK_RESPONSE);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            response.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK_STOCK_SDK_OPERATE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_EVENT, response);
            return;
        }
        public void RspSK_S23_UptVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_STOCK_SDK_OPERATE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_UPDATE_ORDER_RESPONSE, AppWorkingFlowEventType.SK_STOCK_SDK_OPERATE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_EVENT);
            return;
        }
        public void RspSK_S23_DelVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_STOCK_SDK_OPERATE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_DELETE_ORDER_RESPONSE, AppWorkingFlowEventType.SK_STOCK_SDK_OPERATE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_EVENT);
            return;
        }
        public void RspSK_S23_QryVWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // Routes to SK_STOCK_SDK_OPERATE_VWAP_ORDER_EVENT. The other S23 VWAP replies and the
            // VWAP status push go to the take-profit/open-volume event.
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.SK_STOCK_SDK_MANAGE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_UPDATE_ORDER_RESPONSE, AppWorkingFlowEventType.SK_STOCK_SDK_OPERATE_VWAP_ORDER_EVENT);
            return;
        }
        public void RspSK_S23_RunVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_STOCK_SDK_OPERATE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_RUN_RESPONSE, AppWorkingFlowEventType.SK_STOCK_SDK_OPERATE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_EVENT);
            return;
        }
        public void RspSK_S23_StopVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_STOCK_SDK_OPERATE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_STOP_RESPONSE, AppWorkingFlowEventType.SK_STOCK_SDK_OPERATE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_EVENT);
            return;
        }
        public void RspSK_S23_EndVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_STOCK_SDK_OPERATE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_END_RESPONSE, AppWorkingFlowEventType.SK_STOCK_SDK_OPERATE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_EVENT);
            return;
        }
        /// <summary>
        /// VWAP status push. It unpacks S223VWAPOrder and sends the result with the manage
        /// update-order type, using null order data when unpacking fails.
        /// </summary>
        public void RtnSK_S23_RTNVWAPOrderStatus(IntPtr para)
        {
            S223VWAPOrder? t = APIMarshalHelper.DePackageApiStruct<S223VWAPOrder>(para);
            S05CombOrderData data3 = null;
            if (t.HasValue)
            {
                data3 = new S05CombOrderData(t.Value);
            }
            ManageSkS07Response response = new ManageSkS07Response(AppWorkingFlowType.SK_STOCK_SDK_MANAGE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_UPDATE_ORDER_RESPONSE);
            response.mOrderData = data3;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK_STOCK_SDK_OPERATE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_EVENT, response);
            return;
        }
        /// <summary>
        /// Reports an add of a stored user-defined message. The id goes into OprtId rather than Id,
        /// and the update and delete replies below differ only in their workflow type.
        /// </summary>
        public void RspSK_AddUserDefineMsg(string id, bool success, int sequenceid, string msg)
        {
            ManageSkUserDefMsgResponse response = new ManageSkUserDefMsgResponse(AppWorkingFlowType.SK_STOCK_SDK_ADD_USR_DEFINE_MSG_RESPONSE);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            response.OprtId = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK_STOCK_SDK_USR_DEFINE_MSG_OPERATE_EVENT, response);
            return;
        }
        /// <summary>
        /// Same shape as the add reply, tagged with the UPT response type.
        /// </summary>
        public void RspSK_UptUserDefineMsg(string id, bool success, int sequenceid, string msg)
        {
            ManageSkUserDefMsgResponse response = new ManageSkUserDefMsgResponse(AppWorkingFlowType.SK_STOCK_SDK_UPT_USR_DEFINE_MSG_RESPONSE);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            response.OprtId = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK_STOCK_SDK_USR_DEFINE_MSG_OPERATE_EVENT, response);
            return;
        }
        /// <summary>
        /// Same shape as the add reply, tagged with the DEL response type.
        /// </summary>
        public void RspSK_DelUserDefineMsg(string id, bool success, int sequenceid, string msg)
        {
            ManageSkUserDefMsgResponse response = new ManageSkUserDefMsgResponse(AppWorkingFlowType.SK_STOCK_SDK_DEL_USR_DEFINE_MSG_RESPONSE);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            response.OprtId = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK_STOCK_SDK_USR_DEFINE_MSG_OPERATE_EVENT, response);
            return;
        }
        /// <summary>
        /// Restores one saved user-defined message per call, chosen by its key: "skcondition" for a
        /// condition order, "stkcomb" for a stock combination order, "crtcomb" for a credit
        /// combination order. A failed reply, a pointer that does not unpack, an unknown key, or
        /// any record skipped or deleted below sends no record. When the final record is dropped,
        /// an event with no record and IsLast set is sent in its place.
        /// </summary>
        public void RspSK_QryUserDefineMsg(IntPtr para, bool success, int sequenceid, string msg, bool last)
        {
            // Records whether this call already sent an event for a record. The finally block
            // reads it to decide whether a separate closing event is still needed.
            bool sent = false;
            // The try/finally makes sure that an exception from any parsing step still lets the
            // closing IsLast event go out when last is set. The exception then continues up to the
            // caller.
            try
            {
            // A failed reply skips parsing entirely. If it is also the last one, the finally block
            // reports its sequence id, success set to false, and its message.
            if (success)
            {
                stUserDefineMsg? defMsg = APIMarshalHelper.DePackageApiStruct<stUserDefineMsg>(para);
                if (defMsg.HasValue)
                {
                    string szKey = defMsg.Value.szKey;
                    // The key selects the text format: '#'-separated fields for skcondition and
                    // '|'-separated fields for both combination kinds.
                    switch (szKey)
                    {
                        case "skcondition":
                            string condMsg = defMsg.Value.szValue;
                            if (string.IsNullOrEmpty(condMsg))
                            {
                                break;
                            }
                            // The expected field layout is: 0 code.exchange, 1 relative parameter,
                            // 2 a three-character type code, 3 price, 4 volume, 5 SK type, 6
                            // insert date as yyyyMMdd, 7 direction. Exactly eight fields are
                            // required, so "a#b#c" splits into 3 and the record is dropped.
                            string[] condMsgs = condMsg.Split('#');
                            if (condMsgs.Length != 8)
                            {
                                break;
                            }
                            // MakeupSkCondOrder has no catch. A non-numeric price or volume, a
                            // short type code, or an id with no dot throws from here, and only the
                            // finally block runs.
                            stCondOrder order = this.MakeupSkCondOrder(condMsgs);
                            order.szCondOrderID = defMsg.Value.szID;
                            // MakeupSkCondOrder returns early without filling szSecurityID when
                            // field 0 is not exactly eight characters long. This check drops such
                            // records before any event is built.
                            if (string.IsNullOrEmpty(order.szSecurityID))
                            {
                                break;
                            }
                            ManageSkUserDefMsgResponse response = new ManageSkUserDefMsgResponse(AppWorkingFlowType.SK_STOCK_SDK_QRY_USR_DEFINE_MSG_RESPONSE);
                            S09CondOrderData condOrderData = new S09CondOrderData(order);
                            // ParseExact throws a FormatException when field 6 does not match
                            // yyyyMMdd exactly. In that case no record event is sent, and the
                            // closing event depends on last.
                            DateTime insertDate = DateTime.ParseExact(condMsgs[6], "yyyyMMdd", CultureInfo.CurrentCulture);
                            condOrderData.szregData = insertDate;
                            condOrderData.szSKType = condMsgs[5];
                            response.StockCondOrder = condOrderData;
                            response.IsLast = last;
                            // SKType tells the listener which property holds the record:
                            // StockCondOrder for SKTYPE_STSK, and CombCondOrder for the two
                            // combination types.
                            response.SKType = SKUserDefMsgType.SKTYPE_STSK;
                            // sent is set before SendEvent. If SendEvent throws, the finally block
                            // will not add a second, record-less closing event.
                            sent = true;
                            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK_STOCK_SDK_USR_DEFINE_MSG_OPERATE_EVENT, response);
                            break;
                        case "stkcomb":
                            string combMsg = defMsg.Value.szValue;
                            if (string.IsNullOrEmpty(combMsg))
                            {
                                break;
                            }
                            // MakeupSkCombCondOrder reads up to 21 positional fields from this
                            // array.
                            string[] combMsgs = combMsg.Split('|');
                            if (combMsgs.Length == 0)
                            {
                                break;
                            }
                            // The parser swallows its own errors, so malformed text yields a
                            // partly filled order rather than an exception.
                            AppCombCondOrderData combOrder = this.MakeupSkCombCondOrder(combMsgs);
                            combOrder.SzCondOrderID = defMsg.Value.szID;
                            // Both combination kinds share one parser, so the asset type set here
                            // is what separates stock records from credit records.
                            combOrder.AssetType = AppAssetType.STOCK;

                            // When Global.TradingDate is empty, the local date in yyyyMMdd form is
                            // used as the trading date.
                            string insertDate0 = string.IsNullOrEmpty(Global.TradingDate) ? DateTime.Now.ToString("yyyyMMdd") : Global.TradingDate;
                            // A record whose InsertDate differs from the trading date is not
                            // shown. Instead, a delete request built from the unpacked message is
                            // sent, so stored records from earlier days are removed as they are
                            // read back.
                            if (combOrder.InsertDate != insertDate0)
                            {
                                ManageSKUserDefRequest request = new ManageSKUserDefRequest(AppWorkingFlowType.SK_STOCK_SDK_DEL_USR_DEFINE_MSG_RESPONSE);
                                request.UserMsgFld = (stUserDefineMsg)defMsg;
                                AppProxyHandler.Instance.ManageSkUserDefMsg(request);
                                break;
                            }
                            // Without a stock login time, no record event is sent. When this is
                            // the last reply, the finally block still sends the closing event.
                            if (Global.SkStockLoginTime == null)
                            {
                                break;
                            }
                            // The boolean results are ignored, so a failed parse leaves
                            // DateTime.MinValue. Parsing HHmmss alone fills in today's date, so
                            // the comparison below is effectively by time of day.
                            DateTime.TryParseExact(Global.SkStockLoginTime, "HHmmss", CultureInfo.InvariantCulture,
                                                    DateTimeStyles.None, out DateTime skStockLoginDateTime);
                            DateTime.TryParseExact(combOrder.RunTime, "HHmmss", CultureInfo.InvariantCulture,
                                                   DateTimeStyles.AdjustToUniversal, out DateTime runDateTime);
                            // A running order whose run time is earlier than the login gets status
                            // '2'. For example, login 100000 and run time 093000 mark it. A run
                            // time that fails to parse is MinValue, so any parsed login time
                            // counts as later.
                            if (skStockLoginDateTime > runDateTime && combOrder.IsRunning())
                            {
                                combOrder.Status = '2';
                            }
                            // The rebuilt order goes out with IsLast copied from the reply and the
                            // stock combination type.
                            ManageSkUserDefMsgResponse stRsp = new ManageSkUserDefMsgResponse(AppWorkingFlowType.SK_STOCK_SDK_QRY_USR_DEFINE_MSG_RESPONSE);
                            stRsp.CombCondOrder = combOrder;
                            stRsp.IsLast = last;
                            stRsp.SKType = SKUserDefMsgType.SKTYPE_STSKCOMB;
                            sent = true;
                            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK_STOCK_SDK_USR_DEFINE_MSG_OPERATE_EVENT, stRsp);
                            break;
                        case "crtcomb":
                            string crtCombMsg = defMsg.Value.szValue;
                            if (string.IsNullOrEmpty(crtCombMsg))
                            {
                                break;
                            }
                            string[] crtCombMsgs = crtCombMsg.Split('|');
                            if (crtCombMsgs.Length == 0)
                            {
                                break;
                            }
                            // The credit branch mirrors the stock one but uses CREDIT_STOCK,
                            // Global.SkCreditLoginTime and SKTYPE_CRTSKCOMB.
                            AppCombCondOrderData crtCombOrder = this.MakeupSkCombCondOrder(crtCombMsgs);
                            crtCombOrder.SzCondOrderID = defMsg.Value.szID;
                            crtCombOrder.AssetType = AppAssetType.CREDIT_STOCK;

                            // The same trading-date fallback and delete-if-stale rule apply as in
                            // the stock branch.
                            string insertDate1 = string.IsNullOrEmpty(Global.TradingDate) ? DateTime.Now.ToString("yyyyMMdd") : Global.TradingDate;
                            if (crtCombOrder.InsertDate != insertDate1)
                            {
                                ManageSKUserDefRequest request = new ManageSKUserDefRequest(AppWorkingFlowType.SK_STOCK_SDK_DEL_USR_DEFINE_MSG_RESPONSE);
                                request.UserMsgFld = (stUserDefineMsg)defMsg;
                                AppProxyHandler.Instance.ManageSkUserDefMsg(request);
                                break;
                            }
                            if (Global.SkCreditLoginTime == null)
                            {
                                break;
                            }
                            // Unlike the stock branch, this uses ParseExact. A credit login time
                            // that is not six HHmmss digits throws a FormatException, and only the
                            // finally block then runs.
                            DateTime crtLoginDateTime = DateTime.ParseExact(Global.SkCreditLoginTime, "HHmmss", CultureInfo.CurrentCulture);
                            DateTime.TryParseExact(crtCombOrder.RunTime, "HHmmss", CultureInfo.InvariantCulture,
                                                    DateTimeStyles.AdjustToUniversal, out DateTime crtRunTime);
                            // Same rule as the stock branch: a running order whose run time
                            // precedes the credit login gets status '2'.
                            if (crtLoginDateTime > crtRunTime && crtCombOrder.IsRunning())
                            {
                                crtCombOrder.Status = '2';
                            }
                            ManageSkUserDefMsgResponse crtRsp = new ManageSkUserDefMsgResponse(AppWorkingFlowType.SK_STOCK_SDK_QRY_USR_DEFINE_MSG_RESPONSE);
                            crtRsp.CombCondOrder = crtCombOrder;
                            crtRsp.IsLast = last;
                            crtRsp.SKType = SKUserDefMsgType.SKTYPE_CRTSKCOMB;
                            sent = true;
                            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK_STOCK_SDK_USR_DEFINE_MSG_OPERATE_EVENT, crtRsp);
                            break;
                        // Unknown keys send nothing. On the last reply, the finally block sends
                        // the closing event instead.
                        default:
                            break;
                    }

                }
            }
            }
            finally
            {
                // When the last reply produced no record event, because it was skipped, deleted,
                // failed or threw, this sends one response that carries only the sequence id,
                // success flag, message and IsLast.
                if (last && !sent)
                {
                    ManageSkUserDefMsgResponse endRsp = new ManageSkUserDefMsgResponse(AppWorkingFlowType.SK_STOCK_SDK_QRY_USR_DEFINE_MSG_RESPONSE);
                    endRsp.OprtSequenceId = sequenceid;
                    endRsp.OprtSuccess = success;
                    endRsp.OprtErrMsg = msg;
                    endRsp.IsLast = true;
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK_STOCK_SDK_USR_DEFINE_MSG_OPERATE_EVENT, endRsp);
                }
            }
        }
        /// <summary>
        /// Fills an AppCombCondOrderData from the positional fields 0 to 20 of a '|'-split record:
        /// code.exchange, investor, shareholder, direction, three-character type code, limit price,
        /// volume, condition parameter and logic, status, node, insert date and time, price tick,
        /// MACD and KDJ parameters, product, trigger price type, price ticks, run time and user.
        /// </summary>
        private AppCombCondOrderData MakeupSkCombCondOrder(string[] defMsg)
        {
            var condOrder = new AppCombCondOrderData();
            try
            {
                // The exchange is the first character of the text after the first dot. An id with
                // no dot throws IndexOutOfRangeException here, which is caught, so only an empty
                // order is returned.
                string[] codes = defMsg[0].Split('.');
                string securityId = codes[0];
                char exchangeId = codes[1][0];
                // Field 4 needs at least three characters, read as price type, volume condition
                // and time condition, in that order.
                char[] combTypes = defMsg[4].ToCharArray();
                condOrder.SecurityID = securityId;
                condOrder.ExchangeID = exchangeId;
                condOrder.InvestorID = defMsg[1];
                condOrder.ShareholderID = defMsg[2];
                condOrder.Direction = defMsg[3][0];
                condOrder.OrderPriceType = combTypes[0];
                condOrder.VolumeCondition = combTypes[1];
                condOrder.TimeCondition = combTypes[2];
                // double.Parse and int.Parse use the current culture. The first field that fails
                // to parse stops filling, and every later property keeps its default value.
                condOrder.LimitPrice = double.Parse(defMsg[5]);
                condOrder.VolumeTotalOriginal = int.Parse(defMsg[6]);
                condOrder.CondParam = defMsg[7];
                condOrder.CondLogic = defMsg[8];
                condOrder.Status = defMsg[9][0];
                condOrder.NodeId = defMsg[10];
                condOrder.InsertDate = defMsg[11];
                condOrder.InsertTime = defMsg[12];
                condOrder.PriceTick = double.Parse(defMsg[13]);
                condOrder.MACDParam = defMsg[14];
                condOrder.KDJParam = defMsg[15];
                condOrder.ProductId = defMsg[16][0];
                condOrder.TriggerOrderPriceType = defMsg[17][0];
                condOrder.PriceTicks = int.Parse(defMsg[18]);
                condOrder.RunTime = defMsg[19];
                condOrder.UserId = defMsg[20];
            }
            catch { }
            return condOrder;
        }
        /// <summary>
        /// The S24 replies use the credit TWAP workflow types and
        /// SK_CREDIT_SDK_OPERATE_TWAP_ORDER_EVENT. Apart from that, they follow the same helper
        /// pattern as S23.
        /// </summary>
        public void RspSK_S24_AddAndRunTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_CREDIT_SDK_OPERATE_TWAP_ORDER_CLICK_RESPONSE, AppWorkingFlowEventType.SK_CREDIT_SDK_OPERATE_TWAP_ORDER_EVENT);
            return;
        }
        /// <summary>
        /// As with the stock families, add and add-and-run share the CLICK response type.
        /// </summary>
        public void RspSK_S24_AddTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_CREDIT_SDK_OPERATE_TWAP_ORDER_CLICK_RESPONSE, AppWorkingFlowEventType.SK_CREDIT_SDK_OPERATE_TWAP_ORDER_EVENT);
            return;
        }
        public void RspSK_S24_UptTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_CREDIT_SDK_OPERATE_TWAP_ORDER_UPDATE_ORDER_RESPONSE, AppWorkingFlowEventType.SK_CREDIT_SDK_OPERATE_TWAP_ORDER_EVENT);
            return;
        }
        public void RspSK_S24_DelTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_CREDIT_SDK_OPERATE_TWAP_ORDER_DELETE_ORDER_RESPONSE, AppWorkingFlowEventType.SK_CREDIT_SDK_OPERATE_TWAP_ORDER_EVENT);
            return;
        }
        /// <summary>
        /// Query reply; it passes null as the id and uses the credit manage update-order type.
        /// </summary>
        public void RspSK_S24_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.SK_CREDIT_SDK_MANAGE_TWAP_ORDER_UPDATE_ORDER_RESPONSE, AppWorkingFlowEventType.SK_CREDIT_SDK_OPERATE_TWAP_ORDER_EVENT);
            return;
        }
        public void RspSK_S24_RunTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_CREDIT_SDK_OPERATE_TWAP_ORDER_RUN_RESPONSE, AppWorkingFlowEventType.SK_CREDIT_SDK_OPERATE_TWAP_ORDER_EVENT);
            return;
        }
        public void RspSK_S24_StopTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_CREDIT_SDK_OPERATE_TWAP_ORDER_STOP_RESPONSE, AppWorkingFlowEventType.SK_CREDIT_SDK_OPERATE_TWAP_ORDER_EVENT);
            return;
        }
        public void RspSK_S24_EndTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_CREDIT_SDK_OPERATE_TWAP_ORDER_END_RESPONSE, AppWorkingFlowEventType.SK_CREDIT_SDK_OPERATE_TWAP_ORDER_EVENT);
            return;
        }
        /// <summary>
        /// The credit TWAP status push wraps the S245TWAPOrder data in ManageSkS05Response rather
        /// than ManageSkS07Response, and sends it on the credit TWAP event.
        /// </summary>
        public void RtnSK_S24_RTNTWAPOrderStatus(IntPtr para)
        {
            S245TWAPOrder? t = APIMarshalHelper.DePackageApiStruct<S245TWAPOrder>(para);
            S05CombOrderData data5 = null;
            if (t.HasValue)
            {
                data5 = new S05CombOrderData(t.Value);
            }
            ManageSkS05Response response = new ManageSkS05Response(AppWorkingFlowType.SK_CREDIT_SDK_MANAGE_TWAP_ORDER_UPDATE_ORDER_RESPONSE);
            response.mOrderData = data5;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK_CREDIT_SDK_OPERATE_TWAP_ORDER_EVENT, response);
            return;
        }
        /// <summary>
        /// The S25 replies reuse the stock take-profit/open-volume workflow types and event, so
        /// listeners receive them exactly like the S23 replies.
        /// </summary>
        public void RspSK_S25_AddAndRunTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_STOCK_SDK_OPERATE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_CLICK_RESPONSE, AppWorkingFlowEventType.SK_STOCK_SDK_OPERATE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_EVENT);
            return;
        }
        public void RspSK_S25_AddTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_STOCK_SDK_OPERATE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_CLICK_RESPONSE, AppWorkingFlowEventType.SK_STOCK_SDK_OPERATE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_EVENT);
            return;
        }
        public void RspSK_S25_UptTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_STOCK_SDK_OPERATE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_UPDATE_ORDER_RESPONSE, AppWorkingFlowEventType.SK_STOCK_SDK_OPERATE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_EVENT);
            return;
        }
        public void RspSK_S25_DelTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_STOCK_SDK_OPERATE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_DELETE_ORDER_RESPONSE, AppWorkingFlowEventType.SK_STOCK_SDK_OPERATE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_EVENT);
            return;
        }
        /// <summary>
        /// Query reply; it passes null as the id and uses the stock manage update-order type.
        /// </summary>
        public void RspSK_S25_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.SK_STOCK_SDK_MANAGE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_UPDATE_ORDER_RESPONSE, AppWorkingFlowEventType.SK_STOCK_SDK_OPERATE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_EVENT);
            return;
        }
        public void RspSK_S25_RunTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_STOCK_SDK_OPERATE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_RUN_RESPONSE, AppWorkingFlowEventType.SK_STOCK_SDK_OPERATE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_EVENT);
            return;
        }
        public void RspSK_S25_StopTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_STOCK_SDK_OPERATE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_STOP_RESPONSE, AppWorkingFlowEventType.SK_STOCK_SDK_OPERATE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_EVENT);
            return;
        }
        public void RspSK_S25_EndTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_STOCK_SDK_OPERATE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_END_RESPONSE, AppWorkingFlowEventType.SK_STOCK_SDK_OPERATE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_EVENT);
            return;
        }
        /// <summary>
        /// Unpacks the same S245TWAPOrder struct as the S24 push, but sends a ManageSkS07Response
        /// on the stock event.
        /// </summary>
        public void RtnSK_S25_RTNTWAPOrderStatus(IntPtr para)
        {
            S245TWAPOrder? t = APIMarshalHelper.DePackageApiStruct<S245TWAPOrder>(para);
            S05CombOrderData data3 = null;
            if (t.HasValue)
            {
                data3 = new S05CombOrderData(t.Value);
            }
            ManageSkS07Response response = new ManageSkS07Response(AppWorkingFlowType.SK_STOCK_SDK_MANAGE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_UPDATE_ORDER_RESPONSE);
            response.mOrderData = data3;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK_STOCK_SDK_OPERATE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_EVENT, response);
            return;
        }
        /// <summary>
        /// Builds a condition order from the eight '#'-separated fields described in the query
        /// handler. The trigger, status and secondary condition are fixed values; only the
        /// security, price, volume, type code, relative parameter and direction come from the text.
        /// </summary>
        private stCondOrder MakeupSkCondOrder(string[] defMsg)
        {
            stCondOrder condOrder = new stCondOrder();
            // If field 0 is not eight characters long, the order comes back without a security id,
            // and the caller drops it. For example, a six-character code, a dot and a
            // one-character suffix pass this check.
            if (defMsg[0].Length != 8)
            {
                return condOrder;
            }
            var codes = defMsg[0].Split('.');
            string securityId = codes[0];
            // The suffix after the dot is mapped through the "ToraExchangeId" translation table.
            // An eight-character field 0 with no dot throws here, and this method has no catch.
            char exchangeId = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", codes[1]);
            // Every rebuilt order uses the last-price-greater-than-stop-price trigger, whatever
            // the text contains.
            var contingCondType = TTORATstpContingentConditionType.TORA_TSTP_CC_LastPriceGreaterThanStopPrice;
            // Volume comes from field 4 and price from field 3. Non-numeric text throws a
            // FormatException straight to the caller.
            int num = int.Parse(defMsg[4]);
            double price = double.Parse(defMsg[3]);
            // Field 2 needs at least three characters: price type, volume condition and time
            // condition.
            char[] combType = defMsg[2].ToCharArray();
            condOrder.szSecurityID = securityId;
            condOrder.cExchangeID = exchangeId;
            condOrder.cExchangeID = exchangeId;
            condOrder.szSecurityID = securityId;
            condOrder.cContingentCondition = (char)contingCondType;
            condOrder.szRelativeParam = defMsg[1];
            // Only "0" maps to direction '0'. Any other text, including an empty string, maps to
            // '1'.
            condOrder.cDirection = defMsg[7] == "0" ? '0' : '1';
            // Status and VIP type are fixed, regardless of any status carried in the stored text.
            condOrder.cStatus = 'S';
            condOrder.cVIPType = 'M';
            condOrder.dLimitPrice = price;
            condOrder.iVolumeTotalOriginal = num;
            condOrder.cOrderPriceType = combType[0];
            condOrder.cTimeCondition = combType[2];
            condOrder.cVolumeCondition = combType[1];
            // Account and user ids are left as empty strings; the caller sets only szCondOrderID
            // afterwards.
            condOrder.szAccountID = "";
            condOrder.szUserID = "";
            condOrder.szInfo = 1004.ToString();
            // The second condition is turned off by using the null relation type together with an
            // empty parameter.
            condOrder.cContingentCondition2 = (char)TTORATstpRelationTypeType.TORA_TSTP_RT_NULL;
            condOrder.szRelativeParam2 = "";
            return condOrder;
        }
    }
}
