/*
 * Handles callbacks from the native server API: the end-auto-debt reply goes to the shared
 * RspOperateS07TPOVOrder handler, while the status and error callbacks unpack a native struct from
 * a pointer and wrap it in a data object. Each wrapped result is sent as an event through the
 * AppProxyHandler singleton.
 */
namespace Jallazo.WorkingFlow4.API.stserver {
    using System;

    using Jallazo.Cache.CacheData;
    using Jallazo.Common;
    using Jallazo.Common.structs;
    using Jallazo.Common.RequestResponse;
    using Jallazo.Common.MetaData;
    
    internal partial class StServerEventHandler {
        
        public void RspSK_S29_EndAutoDebt(String id, Boolean success, Int32 sequenceid, String msg) {
            // Tags the reply as S29_EndAutoDebt so listeners can tell it apart from other
            // operations sharing this handler.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S29_EndAutoDebt, AppWorkingFlowEventType.RtnWorkingFlowEvent);
        }

        public void RtnSK_S29_RTNAutoDebtStatus(IntPtr para) {
            stAutoDebt3? struct1 = APIMarshalHelper.DePackageApiStruct<stAutoDebt3>(para);

            AutoDebtData msgData = null;
            // If unpacking yields no value, the response still goes out with null order data.
            if (struct1.HasValue) {
                msgData = new AutoDebtData(struct1.Value);
            }

            ManageSkS21Response response = new ManageSkS21Response(AppWorkingFlowType.S29_RTNAutoDebtStatus);
            response.mOrderData = msgData;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RtnWorkingFlowEvent, response);      
        }

        public void RtnSK_RtnErrMsg(IntPtr para) {
            stRtnErrMsg? struct1 = APIMarshalHelper.DePackageApiStruct<stRtnErrMsg>(para);

            SKErroMsgData msgData = null;
            if (struct1.HasValue) {
                msgData = new SKErroMsgData(struct1.Value);
            }

            ManageSkEroMsgResponse response = new ManageSkEroMsgResponse(AppWorkingFlowType.RtnSK_RtnErrMsg);
            response.msgData = msgData;
            // Error messages use the RtnNotifyTradeErrMsg event type, not RtnWorkingFlowEvent.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RtnNotifyTradeErrMsg, response);      
        }
    }
}
