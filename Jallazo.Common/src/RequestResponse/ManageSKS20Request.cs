/*
 * Request carrying one BelsaRioRecordData grid position record; the workflow type goes to the
 * AppRequest base.
 */
using Jallazo.Common.MetaData;

namespace Jallazo.Common.RequestResponse
{
    /// <summary>
    ///  请求暂停格点持仓单的信息
    /// </summary>
    public class ManageSkS20Request : AppRequest
    {
        public ManageSkS20Request(AppWorkingFlowType wfType)
            : base(wfType)
        {
        }
        /// <summary>
        /// 响应的现货格点持仓单的数据
        /// </summary>
        public BelsaRioRecordData mCombOrderToOprt;
    }
}
