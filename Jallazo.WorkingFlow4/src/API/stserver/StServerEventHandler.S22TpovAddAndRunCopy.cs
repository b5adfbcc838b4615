/*
 * Builds a ManageSkS05Response directly, without RspOperateS07TPOVOrder, copying the reply's
 * sequence id, success flag, message and id, and raises it as OnTraderOrderUpdate.
 */
using Jallazo.Common;
using Jallazo.Common.RequestResponse;

namespace Jallazo.WorkingFlow4.API.stserver
{
    partial class StServerEventHandler
    {
        public void RspSK_S22_AddAndRunTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            // Tagged with the S30 add type K_S30_AddTWAPOrder.
            ManageSkS05Response data = new ManageSkS05Response(
                AppWorkingFlowType.K_S30_AddTWAPOrder);
            data.OprtSequenceId = sequenceid;
            data.OprtSuccess = success;
            data.OprtErrMsg = msg;
            data.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.OnTraderOrderUpdate, data);
        }
    }
}
