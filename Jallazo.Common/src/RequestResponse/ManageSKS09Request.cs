/*
 * Holds two condition-order query structures and one user-defined message structure for a stock
 * condition-order query. The working-flow type is forwarded to AppRequest.
 */
using Jallazo.Common.structs;

namespace Jallazo.Common.RequestResponse
{
    /////////////////////////////////请求类型/////////////////////////////////
    /// <summary>
    /// 查询股票条件单
    /// </summary>
    public class ManageSKS09Request : AppRequest
    {
        public stCondOrder CondOrderFld;//Query1
        public stCondOrder2 CondOrderFld2;//Query2
        public stUserDefineMsg UserMsgFld;//UserDefMsg
        public ManageSKS09Request(AppWorkingFlowType wfType):base(wfType) { }
    }
}
