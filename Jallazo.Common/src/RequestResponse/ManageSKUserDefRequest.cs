/*
 * Wraps one stUserDefineMsg and forwards the working-flow type to AppRequest. IsCredit starts
 * false unless the sender sets it.
 */
using Jallazo.Common.structs;

namespace Jallazo.Common.RequestResponse
{
    /// <summary>
    /// 查询底牌余额
    /// </summary>
    public class ManageSKUserDefRequest : AppRequest
    {
        public stUserDefineMsg UserMsgFld;//UserDefMsg

        /// <summary>
        /// 底牌有两个节点要发送该请求
        /// </summary>
        public bool IsCredit = false;
        public ManageSKUserDefRequest(AppWorkingFlowType wfType) : base(wfType) { }
    }
}
