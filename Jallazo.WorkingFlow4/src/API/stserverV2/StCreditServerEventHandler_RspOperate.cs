/*
 * Builds the operation reply for an algorithmic order and raises it through
 * AppProxyHandler.Instance.SendEvent. The event channel alone picks the reply type: S07, S05, S15,
 * S16 or S21. The same channel value is then used to send the reply, so a reply always goes back
 * on the channel that chose its type. Any other channel falls through every branch, and nothing is
 * sent, thrown or logged.
 */
using System;
using Jallazo.Common;
using Jallazo.Common.RequestResponse;

namespace Jallazo.WorkingFlow4.API.stserverV2
{
    partial class StCreditServerEventHandler
    {
        /// <summary>
        /// 算法单操作应答: 按事件通道选应答类型 (S07/S05/S15/S16/S21) 发出, 同 StCreditServerEventHandler 中的同名处理
        /// </summary>
        private void RspOperateS07TPOVOrder(string id, Boolean success, int sequenceid, string msg, AppWorkingFlowType pWorkingFlow, AppWorkingFlowEventType eventFlowType)
        {
            // The branches test eventFlowType one value at a time. A new channel needs its own
            // branch here, or its replies are dropped without notice.
            if (eventFlowType == AppWorkingFlowEventType.SKS07)
            {
                // Each reply is constructed from pWorkingFlow first, and then the shared fields
                // are set. The order of the assignments inside a branch has no effect.
                var response = new ManageSkS07Response(pWorkingFlow);
                response.OprtSequenceId = sequenceid;
                response.OprtSuccess = success;
                response.Id = id;
                response.OprtErrMsg = msg;
                AppProxyHandler.Instance.SendEvent(eventFlowType, response);
            }
            else if (eventFlowType == AppWorkingFlowEventType.SkS05)
            {
                var response = new ManageSkS05Response(pWorkingFlow);
                response.OprtSequenceId = sequenceid;
                response.OprtSuccess = success;
                response.OprtErrMsg = msg;
                response.Id = id;
                AppProxyHandler.Instance.SendEvent(eventFlowType, response);
            }                
            else if (eventFlowType == AppWorkingFlowEventType.SkS15)
            {
                var response = new ManageSkS15Response(pWorkingFlow);
                response.OprtSequenceId = sequenceid;
                // Grid-trade replies carry the id twice, in GridTradeID and in Id, with the same
                // value. The S16 branch below does the same.
                response.GridTradeID = id ;
                response.OprtSuccess = success;
                response.OprtErrMsg = msg;
                response.Id = id;
                AppProxyHandler.Instance.SendEvent(eventFlowType, response);
            }
            else if (eventFlowType == AppWorkingFlowEventType.SkS16)
            {
                var response = new ManageSkS16Response(pWorkingFlow);
                response.OprtSequenceId = sequenceid;
                response.OprtSuccess = success;
                response.OprtErrMsg = msg;
                response.GridTradeID = id;
                response.Id = id;
                AppProxyHandler.Instance.SendEvent(eventFlowType, response);
            }
            else if (eventFlowType == AppWorkingFlowEventType.SkS21)
            {
                var response = new ManageSkS21Response(pWorkingFlow);
                response.OprtSequenceId = sequenceid;
                response.OprtSuccess = success;
                response.OprtErrMsg = msg;
                // S21 likewise copies the id into AutoDebtTradeID as well as Id.
                response.AutoDebtTradeID = id;
                response.Id = id;
                AppProxyHandler.Instance.SendEvent(eventFlowType, response);
            }
        }
    }
}
