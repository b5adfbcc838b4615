/*
 * The class has no fields of its own, so the working-flow type alone describes the fund query.
 */
namespace Jallazo.Common.RequestResponse
{
    /// <summary>
    /// 查询资金请求
    /// </summary>
    public class ManageQryTradingAccountRequest : AppRequest
    {
        public ManageQryTradingAccountRequest(AppWorkingFlowType wfType) : base(wfType) { }
    }
}
