/*
 * Turns callbacks from the native server API into application events. Each handler wraps its
 * arguments in a response object tagged with a working-flow type and posts it through
 * AppProxyHandler.Instance under an event type. Operation replies (add, update, run, stop, delete,
 * end, query) carry an id, success flag, sequence id and message, and are either built inline or
 * handed to RspOperateS12PosManOrder or RspOperateS07TPOVOrder. Status pushes receive a pointer,
 * unpack it with APIMarshalHelper.DePackageApiStruct into a nullable struct, convert it when a
 * value is present, and post a query-tagged response. The groups map onto response groups: S26 to
 * S11, S12 and S27 to S12, S13 to S05, S14 to S07 and S15 to S08.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using System;

namespace Jallazo.WorkingFlow4.API.stserver
{
    partial class StCreditServerEventHandler
    {
        /// <summary>
        /// Status push for the S26 group. The pointer is unpacked as stPosMan2 and converted to
        /// S11PosManData. If unpacking yields no value, the response is still posted with
        /// StockPosMan left null, so S11Rsp listeners can receive a null payload.
        /// </summary>
        public void RtnSK_S26_RTNPosManStatus(IntPtr para)
        {
            // DePackageApiStruct returns a nullable struct, and HasValue is the only check made
            // before conversion.
            stPosMan2? posMan56 = APIMarshalHelper.DePackageApiStruct<stPosMan2>(para);
            S11PosManData cptPosMan = null;
            if (posMan56.HasValue)
            {
                cptPosMan = new S11PosManData(posMan56.Value); 
            }
            // Tagged with QryS26PosManInfo rather than a separate push type. The payload goes into
            // StockPosMan, not the CreditPosMan field that the S12 and S27 pushes fill.
            ManageSkS11Response response = new ManageSkS11Response(AppWorkingFlowType.QryS26PosManInfo);
            response.StockPosMan = cptPosMan;
            // Every handler in this file fetches the proxy from AppProxyHandler.Instance at call
            // time instead of caching it in a field, so it uses whatever instance is current when
            // the callback fires.
            AppProxy proxy = AppProxyHandler.Instance;
            // S11Rsp is used only by this handler; the S12 and S27 handlers post on S12Rsp.
            proxy.SendEvent(AppWorkingFlowEventType.S11Rsp, response);
        }//==================================S12回调函数==================================//
        /// <summary>
        /// S12 operation replies all go through RspOperateS12PosManOrder and differ only in the
        /// flow type they pass. The id, success flag, sequence id and message are forwarded
        /// untouched.
        /// </summary>
        public void RspSK_S12_AddAndRunPosMan(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS12PosManOrder(id, success, sequenceid, msg, AppWorkingFlowType.AddAndRunS12PosMan);  
        }
        /// <summary>
        /// The plain add reply is tagged AddAndRunS12PosMan, the same flow type as the add-and-run
        /// reply, so on S12Rsp the two replies carry one tag.
        /// </summary>
        public void RspSK_S12_AddPosMan(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS12PosManOrder(id, success, sequenceid, msg, AppWorkingFlowType.AddAndRunS12PosMan);
        }
        /// <summary>
        /// Update reply, tagged UptS12PosMan. The sequence id passes through unchanged, so a
        /// listener can pair the reply with its request through OprtSequenceId.
        /// </summary>
        public void RspSK_S12_UptPosMan(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS12PosManOrder(id, success, sequenceid, msg, AppWorkingFlowType.UptS12PosMan); 
        }
        /// <summary>
        /// Run reply, tagged RunS12PosMan.
        /// </summary>
        public void RspSK_S12_RunPosMan(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS12PosManOrder(id, success, sequenceid, msg, AppWorkingFlowType.RunS12PosMan);
        }
        /// <summary>
        /// Stop reply, tagged StopS12PosMan.
        /// </summary>
        public void RspSK_S12_StopPosMan(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS12PosManOrder(id, success, sequenceid, msg, AppWorkingFlowType.StopS12PosMan);         
        }
        /// <summary>
        /// Delete reply, tagged DelS12PosMan.
        /// </summary>
        public void RspSK_S12_DelPosMan(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS12PosManOrder(id, success, sequenceid, msg, AppWorkingFlowType.DelS12PosMan);
        }
        /// <summary>
        /// Query reply. Null is passed as the id, so OprtId is null in the posted response, while
        /// success, sequence id and message are copied as usual.
        /// </summary>
        public void RspSK_S12_QryPosMan(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS12PosManOrder(null, success, sequenceid, msg, AppWorkingFlowType.QryS12PosMan);
        }

        /// <summary>
        /// Status push for one S12 record, unpacked as stPosMan; the S26 and S27 pushes use
        /// stPosMan2 instead. An empty unpack still posts a response with CreditPosMan null.
        /// </summary>
        public void RtnSK_S12_RTNPosManStatus(IntPtr para)
        {
            stPosMan? posMan = APIMarshalHelper.DePackageApiStruct<stPosMan>(para);
            S12PosManData cptPosMan = null;
            if (posMan.HasValue)
            {
                cptPosMan = new S12PosManData(posMan.Value);
            }
            // Tagged QryS12PosMan, the same flow type the S12 query reply carries. A push fills
            // CreditPosMan, while a query reply fills the Oprt fields set by
            // RspOperateS12PosManOrder.
            ManageSkS12Response response = new ManageSkS12Response(AppWorkingFlowType.QryS12PosMan);
            response.CreditPosMan = cptPosMan;
            AppProxy proxy = AppProxyHandler.Instance;
            proxy.SendEvent(AppWorkingFlowEventType.S12Rsp, response);
        }

        /// <summary>
        /// Shared builder for the S12 and S27 operation replies. It copies the four reply values
        /// into the Oprt fields of a new ManageSkS12Response tagged pWorkingFlow and posts it on
        /// S12Rsp. Example: RspSK_S12_RunPosMan("7", false, 42, "err") produces flow RunS12PosMan
        /// with OprtId "7", OprtSuccess false, OprtSequenceId 42 and OprtErrMsg "err".
        /// </summary>
        private void RspOperateS12PosManOrder(String id, bool success, int sequenceid, string msg, AppWorkingFlowType pWorkingFlow)
        {
            ManageSkS12Response response = new ManageSkS12Response(pWorkingFlow);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            // id is null when called from either query reply; the other three Oprt fields are set
            // from the arguments on every call.
            response.OprtId = id;
            AppProxy proxy = AppProxyHandler.Instance;
            proxy.SendEvent(AppWorkingFlowEventType.S12Rsp, response); 
        }//==================================S12回调函数==================================//


        //==================================S27回调函数==================================//
        public void RspSK_S27_AddPosMan(String id, bool success, int sequenceid, string msg)
        {
            // S27 replies reuse the S12 helper and S12 flow types. On S12Rsp, an S27 add reply
            // therefore carries the same AddAndRunS12PosMan tag as the S12 add and add-and-run
            // replies.
            RspOperateS12PosManOrder(id, success, sequenceid, msg, AppWorkingFlowType.AddAndRunS12PosMan);
        }
        public void RspSK_S27_UptPosMan(string id, bool success, int sequenceid, string msg)
        {
            // Update reply. It posts exactly what the S12 update reply posts for the same
            // arguments.
            RspOperateS12PosManOrder(id, success, sequenceid, msg, AppWorkingFlowType.UptS12PosMan);
        }
        public void RspSK_S27_RunPosMan(string id, bool success, int sequenceid, string msg)
        {
            // Run reply, tagged RunS12PosMan like its S12 counterpart.
            RspOperateS12PosManOrder(id, success, sequenceid, msg, AppWorkingFlowType.RunS12PosMan);
        }
        public void RspSK_S27_StopPosMan(string id, bool success, int sequenceid, string msg)
        {
            // Stop reply, tagged StopS12PosMan.
            RspOperateS12PosManOrder(id, success, sequenceid, msg, AppWorkingFlowType.StopS12PosMan);
        }
        public void RspSK_S27_DelPosMan(string id, bool success, int sequenceid, string msg)
        {
            // Delete reply, tagged DelS12PosMan.
            RspOperateS12PosManOrder(id, success, sequenceid, msg, AppWorkingFlowType.DelS12PosMan);
        }
        public void RspSK_S27_QryPosMan(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // As in the S12 group, the query reply passes null in place of an id.
            RspOperateS12PosManOrder(null, success, sequenceid, msg, AppWorkingFlowType.QryS12PosMan);
        }
        public void RspSK_S27_AddAndRunPosMan(string id, bool success, int sequenceid, string msg)
        {
            // Add-and-run reply. It shares its flow type with the S27 add reply above it.
            RspOperateS12PosManOrder(id, success, sequenceid, msg, AppWorkingFlowType.AddAndRunS12PosMan);
        }
        public void RtnSK_S27_RTNPosManStatus(IntPtr para)
        {
            // Unpacked as stPosMan2, the layout the S26 push uses, but converted into
            // S12PosManData. In this file S12PosManData is built from both stPosMan and stPosMan2.
            stPosMan2? posMan56 = APIMarshalHelper.DePackageApiStruct<stPosMan2>(para);
            S12PosManData cptPosMan = null;
            if (posMan56.HasValue)
            {
                cptPosMan = new S12PosManData(posMan56.Value);
            }
            // Posted the same way as the S12 push: QryS12PosMan on S12Rsp with CreditPosMan
            // filled. S27 status therefore reaches listeners as S12 status.
            ManageSkS12Response response = new ManageSkS12Response(AppWorkingFlowType.QryS12PosMan);
            response.CreditPosMan = cptPosMan;
            AppProxy proxy = AppProxyHandler.Instance;
            proxy.SendEvent(AppWorkingFlowEventType.S12Rsp, response);
        }//==================================S27回调函数==================================//


        //==================================S13回调函数==================================//
        public void RspSK_S13_AddTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // S13 add replies are built inline rather than through RspOperateS07TPOVOrder. A
            // ManageSkS05Response tagged AddS05TWAPCombOrder receives the sequence id, success
            // flag and message, and is posted on S05Rsp.
            ManageSkS05Response response = new ManageSkS05Response(AppWorkingFlowType.AddS05TWAPCombOrder);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            AppProxy proxy = AppProxyHandler.Instance;
            proxy.SendEvent(AppWorkingFlowEventType.S05Rsp, response);
        }
        public void RspSK_S13_UptTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // The other S13 operation replies pass both a flow type and an event type to
            // RspOperateS07TPOVOrder. Example: RspSK_S13_StopTWAPOrder("5", true, 9, "ok") hands
            // it id "5", success true, sequence 9, message "ok", StopS05TWAPCombOrder and S05Rsp.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.UptS05TWAPCombOrder, AppWorkingFlowEventType.S05Rsp);
        }
        public void RspSK_S13_DelTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // Delete reply, routed with DelS05TWAPCombOrder and S05Rsp.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.DelS05TWAPCombOrder,  AppWorkingFlowEventType.S05Rsp);
        }
        public void RspSK_S13_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // Query reply; null is passed in place of an id.
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.QryS05TWAPCombOrder, AppWorkingFlowEventType.S05Rsp);
        }
        public void RspSK_S13_RunTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // Run reply, tagged RunS05TWAPCombOrder.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RunS05TWAPCombOrder, AppWorkingFlowEventType.S05Rsp);
        }
        public void RspSK_S13_StopTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.StopS05TWAPCombOrder, AppWorkingFlowEventType.S05Rsp);
        }
        public void RspSK_S13_EndTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // End reply, tagged EndS05TWAPCombOrder. End appears only in the S13 and S14 groups,
            // not in the position groups above.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.EndS05TWAPCombOrder, AppWorkingFlowEventType.S05Rsp);
        }
        public void RtnSK_S13_RTNTWAPOrderStatus(IntPtr para)
        {
            // Unpacks the pointer as S134TWAPOrder and wraps it in S05CombOrderData. If no value
            // comes back, the response is still posted with mOrderData null.
            S134TWAPOrder? sehireOrder = APIMarshalHelper.DePackageApiStruct<S134TWAPOrder>(para);
            S05CombOrderData cptOrderData = null;
            if (sehireOrder.HasValue)
            {
                cptOrderData = new S05CombOrderData(sehireOrder.Value); 
            }
            // Tagged QryS05TWAPCombOrder. The TPOV, VWAP and ICE status pushes in this group use
            // the same tag, so all four order kinds arrive on S05Rsp under one flow type.
            ManageSkS05Response response = new ManageSkS05Response(AppWorkingFlowType.QryS05TWAPCombOrder);
            response.mOrderData = cptOrderData;
            AppProxy proxy = AppProxyHandler.Instance;
            proxy.SendEvent(AppWorkingFlowEventType.S05Rsp, response);
        }//==================================S13回调函数==================================//
        public void RspSK_S13_AddTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            // Same inline construction as the TWAP add reply, including the AddS05TWAPCombOrder
            // flow type. Every add reply in the S13 group therefore reaches S05Rsp with one tag.
            ManageSkS05Response response = new ManageSkS05Response(AppWorkingFlowType.AddS05TWAPCombOrder);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            AppProxy proxy = AppProxyHandler.Instance;
            proxy.SendEvent(AppWorkingFlowEventType.S05Rsp, response);
        }
        public void RspSK_S13_UptTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            // The TPOV update, delete, query, run, stop and end replies reuse the TWAP flow types
            // one for one.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.UptS05TWAPCombOrder, AppWorkingFlowEventType.S05Rsp);
        }
        public void RspSK_S13_DelTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.DelS05TWAPCombOrder, AppWorkingFlowEventType.S05Rsp);
        }
        public void RspSK_S13_QryTPOVOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // Query reply; null is passed as the id, as in the TWAP query reply.
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.QryS05TWAPCombOrder, AppWorkingFlowEventType.S05Rsp);
        }
        public void RspSK_S13_RunTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RunS05TWAPCombOrder, AppWorkingFlowEventType.S05Rsp);
        }
        public void RspSK_S13_StopTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.StopS05TWAPCombOrder, AppWorkingFlowEventType.S05Rsp);
        }
        public void RspSK_S13_EndTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.EndS05TWAPCombOrder, AppWorkingFlowEventType.S05Rsp);
        }
        public void RtnSK_S13_RTNTPOVOrderStatus(IntPtr para)
        {
            // Unpacked as S134TPOVOrder. In this file, new S05CombOrderData accepts this struct,
            // S134TWAPOrder, S134VWAPOrder and S134StSTICEOrder.
            S134TPOVOrder? sehireOrder = APIMarshalHelper.DePackageApiStruct<S134TPOVOrder>(para);
            S05CombOrderData cptOrderData = null;
            if (sehireOrder.HasValue)
            {
                cptOrderData = new S05CombOrderData(sehireOrder.Value);
            }
            // Posted under the same QryS05TWAPCombOrder tag as the TWAP push. Telling the order
            // kinds apart has to rely on the contents of mOrderData.
            ManageSkS05Response response = new ManageSkS05Response(AppWorkingFlowType.QryS05TWAPCombOrder);
            response.mOrderData = cptOrderData;
            AppProxy proxy = AppProxyHandler.Instance;
            proxy.SendEvent(AppWorkingFlowEventType.S05Rsp, response);
        }
        public void RspSK_S13_AddVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // VWAP add reply. It uses the same inline construction and flow type as the TWAP and
            // TPOV add replies.
            ManageSkS05Response response = new ManageSkS05Response(AppWorkingFlowType.AddS05TWAPCombOrder);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            AppProxy proxy = AppProxyHandler.Instance;
            proxy.SendEvent(AppWorkingFlowEventType.S05Rsp, response);
        }
        public void RspSK_S13_UptVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // The VWAP update through end replies map to the same S05 flow types as the TWAP and
            // TPOV ones.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.UptS05TWAPCombOrder, AppWorkingFlowEventType.S05Rsp);
        }
        public void RspSK_S13_DelVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.DelS05TWAPCombOrder, AppWorkingFlowEventType.S05Rsp);
        }
        public void RspSK_S13_QryVWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.QryS05TWAPCombOrder, AppWorkingFlowEventType.S05Rsp);
        }
        public void RspSK_S13_RunVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RunS05TWAPCombOrder, AppWorkingFlowEventType.S05Rsp);
        }
        public void RspSK_S13_StopVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.StopS05TWAPCombOrder, AppWorkingFlowEventType.S05Rsp);
        }
        public void RspSK_S13_EndVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.EndS05TWAPCombOrder, AppWorkingFlowEventType.S05Rsp);
        }
        public void RtnSK_S13_RTNVWAPOrderStatus(IntPtr para)
        {
            // VWAP status push. Apart from the struct type it unpacks, it matches the TWAP and
            // TPOV pushes: null-tolerant conversion, QryS05TWAPCombOrder tag, S05Rsp event.
            S134VWAPOrder? sehireOrder = APIMarshalHelper.DePackageApiStruct<S134VWAPOrder>(para);
            S05CombOrderData cptOrderData = null;
            if (sehireOrder.HasValue)
            {
                cptOrderData = new S05CombOrderData(sehireOrder.Value);
            }
            ManageSkS05Response response = new ManageSkS05Response(AppWorkingFlowType.QryS05TWAPCombOrder);
            response.mOrderData = cptOrderData;
            AppProxy proxy = AppProxyHandler.Instance;
            proxy.SendEvent(AppWorkingFlowEventType.S05Rsp, response);
        }
        public void RspSK_S13_AddICEOrder(string id, bool success, int sequenceid, string msg)
        {
            // ICE add reply, built inline exactly like the other S13 add replies.
            ManageSkS05Response response = new ManageSkS05Response(AppWorkingFlowType.AddS05TWAPCombOrder);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            AppProxy proxy = AppProxyHandler.Instance;
            proxy.SendEvent(AppWorkingFlowEventType.S05Rsp, response);
        }
        public void RspSK_S13_UptICEOrder(string id, bool success, int sequenceid, string msg)
        {
            // ICE update through end replies follow the same S05 mapping as the other order kinds.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.UptS05TWAPCombOrder, AppWorkingFlowEventType.S05Rsp);
        }
        public void RspSK_S13_DelICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.DelS05TWAPCombOrder,  AppWorkingFlowEventType.S05Rsp);
        }
        public void RspSK_S13_QryICEOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.QryS05TWAPCombOrder,AppWorkingFlowEventType.S05Rsp);
        }
        public void RspSK_S13_RunICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RunS05TWAPCombOrder, AppWorkingFlowEventType.S05Rsp);
        }
        public void RspSK_S13_StopICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.StopS05TWAPCombOrder, AppWorkingFlowEventType.S05Rsp);
        }
        public void RspSK_S13_EndICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.EndS05TWAPCombOrder,AppWorkingFlowEventType.S05Rsp);
        }
        public void cbRtnSK_S13_RTNICEOrderStatus(IntPtr para)
        {
            // ICE status arrives as S134StSTICEOrder. A missing value leaves sehireOrderData null,
            // and the response is posted regardless.
            S134StSTICEOrder? sehireOrder = APIMarshalHelper.DePackageApiStruct<S134StSTICEOrder>(para);
            S05CombOrderData sehireOrderData = null;
            if (sehireOrder.HasValue)
            {
                sehireOrderData = new S05CombOrderData(sehireOrder.Value);   
            }
            // Same tag and event as every other S13 status push.
            ManageSkS05Response response = new ManageSkS05Response(AppWorkingFlowType.QryS05TWAPCombOrder);
            response.mOrderData = sehireOrderData;
            AppProxy proxy = AppProxyHandler.Instance;
            proxy.SendEvent(AppWorkingFlowEventType.S05Rsp, response);
        }


        //==================================S14回调函数==================================//
        public void RspSK_S14_AddTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // The S14 group mirrors S13 but uses S07 flow types and S07Rsp. Here the TWAP and TPOV
            // add replies go through RspOperateS07TPOVOrder, while the ICE and VWAP add replies
            // further down build their responses inline.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.AddS07TWAPCombOrder, AppWorkingFlowEventType.S07Rsp);
        }
        public void RspSK_S14_UptTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.UptS07TWAPCombOrder, AppWorkingFlowEventType.S07Rsp);
        }
        public void RspSK_S14_DelTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.DelS07TWAPCombOrder, AppWorkingFlowEventType.S07Rsp);
        }
        public void RspSK_S14_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // Query reply; null is passed as the id, tagged QryS07TWAPCombOrder.
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.QryS07TWAPCombOrder, AppWorkingFlowEventType.S07Rsp);
        }
        public void RspSK_S14_RunTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RunS07TWAPCombOrder, AppWorkingFlowEventType.S07Rsp);
        }
        public void RspSK_S14_StopTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.StopS07TWAPCombOrder, AppWorkingFlowEventType.S07Rsp);
        }
        public void RspSK_S14_EndTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // End reply, tagged EndS07TWAPCombOrder on S07Rsp.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.EndS07TWAPCombOrder, AppWorkingFlowEventType.S07Rsp);
        }
        public void RtnSK_S14_RTNTWAPOrderStatus(IntPtr para)
        {
            // Uses the same struct and S05CombOrderData conversion as the S13 TWAP push; only the
            // response type and event differ.
            S134TWAPOrder? sehireOrder = APIMarshalHelper.DePackageApiStruct<S134TWAPOrder>(para);
            S05CombOrderData cptOrderData = null;
            if (sehireOrder.HasValue)
            {
                cptOrderData = new S05CombOrderData(sehireOrder.Value);
            }
            // ManageSkS07Response exposes mOrderData just as the S05 response does, so one
            // S05CombOrderData type carries order data for both groups.
            ManageSkS07Response response = new ManageSkS07Response(AppWorkingFlowType.QryS07TWAPCombOrder);
            response.mOrderData = cptOrderData;
            AppProxy proxy = AppProxyHandler.Instance;
            proxy.SendEvent(AppWorkingFlowEventType.S07Rsp, response);
        }//==================================S14回调函数==================================//
        public void RspSK_S14_AddTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            // The TPOV add reply uses the same helper and flow type as the TWAP add reply. TPOV
            // replies in this group reuse every TWAP flow type.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.AddS07TWAPCombOrder, AppWorkingFlowEventType.S07Rsp);
        }
        public void RspSK_S14_UptTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.UptS07TWAPCombOrder, AppWorkingFlowEventType.S07Rsp);
        }
        public void RspSK_S14_DelTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.DelS07TWAPCombOrder, AppWorkingFlowEventType.S07Rsp);
        }
        public void RspSK_S14_QryTPOVOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // Query reply; null id, tagged QryS07TWAPCombOrder.
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.QryS07TWAPCombOrder, AppWorkingFlowEventType.S07Rsp);
        }
        public void RspSK_S14_RunTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RunS07TWAPCombOrder, AppWorkingFlowEventType.S07Rsp);
        }
        public void RspSK_S14_StopTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.StopS07TWAPCombOrder, AppWorkingFlowEventType.S07Rsp);
        }
        public void RspSK_S14_EndTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.EndS07TWAPCombOrder, AppWorkingFlowEventType.S07Rsp);
        }
        public void RtnSK_S14_RTNTPOVOrderStatus(IntPtr para)
        {
            // TPOV status push, routed to S07Rsp under QryS07TWAPCombOrder like the TWAP push.
            S134TPOVOrder? sehireOrder = APIMarshalHelper.DePackageApiStruct<S134TPOVOrder>(para);
            S05CombOrderData cptOrderData = null;
            if (sehireOrder.HasValue)
            {
                cptOrderData = new S05CombOrderData(sehireOrder.Value);
            }
            ManageSkS07Response response = new ManageSkS07Response(AppWorkingFlowType.QryS07TWAPCombOrder);
            response.mOrderData = cptOrderData;
            AppProxy proxy = AppProxyHandler.Instance;
            proxy.SendEvent(AppWorkingFlowEventType.S07Rsp, response);
        }
        public void RspSK_S14_AddICEOrder(string id, bool success, int sequenceid, string msg)
        {
            // ICE add reply built inline: a ManageSkS07Response tagged AddS07TWAPCombOrder
            // receives the sequence id, success flag and message, and is posted on S07Rsp.
            ManageSkS07Response response = new ManageSkS07Response(AppWorkingFlowType.AddS07TWAPCombOrder);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            AppProxy proxy = AppProxyHandler.Instance;
            proxy.SendEvent(AppWorkingFlowEventType.S07Rsp, response);
        }
        public void RspSK_S14_UptICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.UptS07TWAPCombOrder, AppWorkingFlowEventType.S07Rsp);
        }
        public void RspSK_S14_DelICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.DelS07TWAPCombOrder, AppWorkingFlowEventType.S07Rsp);
        }
        public void RspSK_S14_QryICEOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // Query reply for ICE; null id, same S07 query tag as TWAP and TPOV.
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.QryS07TWAPCombOrder, AppWorkingFlowEventType.S07Rsp);
        }
        public void RspSK_S14_RunICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RunS07TWAPCombOrder, AppWorkingFlowEventType.S07Rsp);
        }
        public void RspSK_S14_StopICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.StopS07TWAPCombOrder, AppWorkingFlowEventType.S07Rsp);
        }
        public void RspSK_S14_EndICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.EndS07TWAPCombOrder, AppWorkingFlowEventType.S07Rsp);
        }
        public void cbRtnSK_S14_RTNICEOrderStatus(IntPtr para)
        {
            // Unpacks the same struct as the S13 ICE status handler, but posts the result as an
            // S07 response.
            S134StSTICEOrder? sehireOrder = APIMarshalHelper.DePackageApiStruct<S134StSTICEOrder>(para);
            S05CombOrderData cptOrderData = null;
            if (sehireOrder.HasValue)
            {
                cptOrderData = new S05CombOrderData(sehireOrder.Value);
            }
            ManageSkS07Response response = new ManageSkS07Response(AppWorkingFlowType.QryS07TWAPCombOrder);
            response.mOrderData = cptOrderData;
            AppProxy proxy = AppProxyHandler.Instance;
            proxy.SendEvent(AppWorkingFlowEventType.S07Rsp, response);
        }
        public void RspSK_S14_AddVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // VWAP add reply, built inline like the ICE add reply, with the AddS07TWAPCombOrder
            // tag.
            ManageSkS07Response response = new ManageSkS07Response(AppWorkingFlowType.AddS07TWAPCombOrder);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            AppProxy proxy = AppProxyHandler.Instance;
            proxy.SendEvent(AppWorkingFlowEventType.S07Rsp, response);
        }
        public void RspSK_S14_UptVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.UptS07TWAPCombOrder, AppWorkingFlowEventType.S07Rsp);
        }
        public void RspSK_S14_DelVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.DelS07TWAPCombOrder, AppWorkingFlowEventType.S07Rsp);
        }
        public void RspSK_S14_QryVWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // Query reply for VWAP; null id, QryS07TWAPCombOrder.
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.QryS07TWAPCombOrder, AppWorkingFlowEventType.S07Rsp);
        }
        public void RspSK_S14_RunVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RunS07TWAPCombOrder, AppWorkingFlowEventType.S07Rsp);
        }
        public void RspSK_S14_StopVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.StopS07TWAPCombOrder, AppWorkingFlowEventType.S07Rsp);
        }
        public void RspSK_S14_EndVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // End reply, tagged EndS07TWAPCombOrder on S07Rsp.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.EndS07TWAPCombOrder, AppWorkingFlowEventType.S07Rsp);
        }
        public void RtnSK_S14_RTNVWAPOrderStatus(IntPtr para)
        {
            // VWAP status push. It follows the same unpack, convert-if-present and post sequence
            // as the other S14 pushes.
            S134VWAPOrder? sehireOrder = APIMarshalHelper.DePackageApiStruct<S134VWAPOrder>(para);
            S05CombOrderData cptOrderData = null;
            if (sehireOrder.HasValue)
            {
                cptOrderData = new S05CombOrderData(sehireOrder.Value);
            }
            ManageSkS07Response response = new ManageSkS07Response(AppWorkingFlowType.QryS07TWAPCombOrder);
            response.mOrderData = cptOrderData;
            AppProxy proxy = AppProxyHandler.Instance;
            proxy.SendEvent(AppWorkingFlowEventType.S07Rsp, response);
        }


        //==================================S15回调函数==================================//
        public void RspSK_S15_AddAndRunGridTrade(string id, bool success, int sequenceid, string msg)
        {
            // S15 grid-trade replies are routed to the S08 group: RspOperateS07TPOVOrder receives
            // an S08 flow type together with the S08Rsp event.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.AddAndRunS08GridTrade, AppWorkingFlowEventType.S08Rsp);
        }
        public void RspSK_S15_AddGridTrade(string id, bool success, int sequenceid, string msg)
        {
            // The plain add reply is tagged AddAndRunS08GridTrade, the same flow type as
            // add-and-run, matching the pattern of the S12 group.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.AddAndRunS08GridTrade, AppWorkingFlowEventType.S08Rsp);
        }
        public void RspSK_S15_UptGridTrade(string id, bool success, int sequenceid, string msg)
        {
            // Update reply, tagged UptS08GridTrade on S08Rsp.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.UptS08GridTrade, AppWorkingFlowEventType.S08Rsp);
        }    
    }
}
