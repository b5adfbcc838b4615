/*
 * Holds one S11PosManData for a stock position-management query. Only the working-flow type is
 * passed to AppRequest.
 */
using Jallazo.Common.structs;

namespace Jallazo.Common.RequestResponse
{
    /////////////////////////////////请求类型/////////////////////////////////
    /// <summary>
    /// 查询股票持仓管理
    /// </summary>
    public class ManageSKS11Request : AppRequest
    {
        public MetaData.S11PosManData PosManFld;
        public ManageSKS11Request(AppWorkingFlowType wfType) : base(wfType) { }
    }
}
