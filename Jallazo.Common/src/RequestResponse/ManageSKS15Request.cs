/*
 * Request carrying one BelsaRioRecordData grid position record; the workflow type goes to the
 * AppRequest base.
 */
using Jallazo.Common.MetaData;

namespace Jallazo.Common.RequestResponse
{
    /// <summary>
    /// 提交删除格点持仓单的请求组合数据
    /// </summary>
    public class ManageSkS15Request : AppRequest
    {
        public ManageSkS15Request(AppWorkingFlowType wfType)
            : base(wfType)
        {
        }
        /// <summary>
        /// 响应的现货格点持仓单的数据
        /// </summary>
        public BelsaRioRecordData mCombOrderToOprt;
    }
}
