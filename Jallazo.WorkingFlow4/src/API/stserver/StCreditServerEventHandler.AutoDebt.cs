/*
 * Turns native callbacks about auto-debt and server error messages into application response
 * events. The query, start and stop responses all go to RspOperateS07TPOVOrder, each with its own
 * flow type and the same ManageSkAPI event type. The status and error pushes work differently:
 * each unpacks a native struct pointer into a nullable struct and wraps it in a data object. It
 * then builds a response and sends it through the AppProxyHandler singleton. No state is kept
 * between calls.
 */
using Newtonsoft.Json;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using System;
using System.Resources;

namespace Jallazo.WorkingFlow4.API.stserver
{
    internal partial class StCreditServerEventHandler
    {
        #region  Contractual Response
        /// <summary>
        /// Reports the query result under FlowCreditQueryDebt with a null id, because this callback
        /// receives no string id.
        /// </summary>
        public void RspSK_S21_QryAutoDebt(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            this.RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.FlowCreditQueryDebt, AppWorkingFlowEventType.FlowEventManageSkAPIResponse);
        }
        /// <summary>
        /// Start and stop responses differ only in flow type (FlowCreditStartDebt vs
        /// FlowCreditStopDebt), so consumers tell them apart by that value.
        /// </summary>
        public void RspSK_S21_RunAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.FlowCreditStartDebt, AppWorkingFlowEventType.FlowEventManageSkAPIResponse);
        }
        public void RspSK_S21_EndAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.FlowCreditStopDebt, AppWorkingFlowEventType.FlowEventManageSkAPIResponse);
        }
        public void RtnSK_S21_RTNAutoDebtStatus(IntPtr para)
        {
            // DePackageApiStruct yields a nullable struct; when it is null, orderData stays null.
            var dsRsp = APIMarshalHelper.DePackageApiStruct<stAutoDebt>(para);
            AutoDebtData orderData = null;
            if (dsRsp != null) {
                orderData = new AutoDebtData(dsRsp.Value);
            }

            // The event is sent even when unpacking gave nothing, so listeners can receive a null
            // mOrderData.
            var rsp = new Jallazo.Common.RequestResponse.ManageSkS21Response(AppWorkingFlowType.FlowCreditQueryDebt);
            rsp.mOrderData = orderData;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.FlowEventManageSkAPIResponse, rsp);
        }
        #endregion

        #region  Contractual Response
        public void RtnSK_S28_RTNAutoDebtStatus(IntPtr para)
        {
            // This S28 status uses stAutoDebt2 but publishes the same response type and flow type
            // as the S21 status, so downstream handling cannot tell the two apart.
            var dsRsp = APIMarshalHelper.DePackageApiStruct<stAutoDebt2>(para);
            AutoDebtData orderData = null;
            if (dsRsp != null) {
                orderData = new AutoDebtData(dsRsp.Value);
            }

            var rsp = new Jallazo.Common.RequestResponse.ManageSkS21Response(AppWorkingFlowType.FlowCreditQueryDebt);
            rsp.mOrderData = orderData;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.FlowEventManageSkAPIResponse, rsp);
        }
        #endregion

        #region  Contractual Response
        #endregion

        #region  Contractual Request
        public void RtnSK_RtnErrMsg(IntPtr para)
        {
            // Same unpack-then-wrap steps as the status pushes; msgData stays null if unpacking
            // yields nothing.
            var dsRsp = APIMarshalHelper.DePackageApiStruct<stRtnErrMsg>(para);
            SKErroMsgData msgData = null;
            if (dsRsp != null) {
                msgData = new SKErroMsgData(dsRsp.Value);
            }

            var rsp = new Jallazo.Common.RequestResponse.ManageSkEroMsgResponse(AppWorkingFlowType.FlowCreditErrMsg);
            rsp.msgData = msgData;
            // Error messages use their own event type, separate from the auto-debt responses.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.FlowEventManageSkEroMsgAPIResponse, rsp);
        }
        #endregion
    }
}
