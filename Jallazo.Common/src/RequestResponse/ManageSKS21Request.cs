/*
 * Request carrying one AutoDebtData record; the workflow type goes to the AppRequest base.
 */
using Jallazo.Common.MetaData;

namespace Jallazo.Common.RequestResponse
{
    /// <summary>
    ///  请求暂停格点持仓单的信息
    /// </summary>
    public class ManageSkS21Request : AppRequest
    {
        public ManageSkS21Request(AppWorkingFlowType wfType)
            : base(wfType)
        {
        }
        /// <summary>
        /// 响应的现货格点持仓单的数据
        /// </summary>
        public AutoDebtData mCombOrderToOprt;
    }
}
