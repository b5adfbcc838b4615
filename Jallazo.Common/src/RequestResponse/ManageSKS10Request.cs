/*
 * This has the same shape as ManageSKS09Request but without the user-defined message field: two
 * condition-order query structures plus the working-flow type for AppRequest.
 */
using Jallazo.Common.structs;

namespace Jallazo.Common.RequestResponse
{
    /////////////////////////////////请求类型/////////////////////////////////
    /// <summary>
    /// 查询信用条件单
    /// </summary>
    public class ManageSKS10Request : AppRequest
    {
        public stCondOrder CondOrderFld;//Query1
        public stCondOrder2 CondOrderFld2;//Query2
        public ManageSKS10Request(AppWorkingFlowType wfType) : base(wfType) { }
    }
}
