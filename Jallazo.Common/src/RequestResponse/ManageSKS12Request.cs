/*
 * This mirrors ManageSKS11Request but uses S12PosManData, reached through the Common.MetaData
 * namespace. Only the working-flow type goes to AppRequest.
 */
using Jallazo.Common.structs;

namespace Jallazo.Common.RequestResponse
{
    /////////////////////////////////请求类型/////////////////////////////////
    /// <summary>
    /// 查询信用持仓管理
    /// </summary>
    public class ManageSKS12Request : AppRequest
    {
        public Common.MetaData.S12PosManData PosManFld;
        public ManageSKS12Request(AppWorkingFlowType wfType) : base(wfType) { }
    }
}
