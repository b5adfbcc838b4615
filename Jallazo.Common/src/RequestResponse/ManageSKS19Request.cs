/*
 * Request carrying one BelsaRioRecordData record; the workflow type goes to the AppRequest base.
 */
using Jallazo.Common.MetaData;

namespace Jallazo.Common.RequestResponse
{
    /// <summary>
    ///  请求格点持仓单的信息
    /// </summary>
    public class ManageSkS19Request : AppRequest
    {
        public ManageSkS19Request(AppWorkingFlowType wfType)
            : base(wfType)
        {
        }
        /// <summary>
        /// 响应的现货篮子组合的数据
        /// </summary>
        public BelsaRioRecordData mCombOrderToOprt;
    }
}
