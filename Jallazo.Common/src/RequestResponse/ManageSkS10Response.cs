/*
 * This has the same layout as ManageSkS09Response but carries an S10CondOrderData in
 * CreditCondOrder. The flow type is kept in the mWorkingFlowType field, not in a WorkingFlowType
 * property.
 */
using Jallazo.Common.MetaData;

namespace Jallazo.Common.RequestResponse
{
    /// <summary>
    /// 查询信用条件单响应
    /// </summary>
    public class ManageSkS10Response : AppResponse
    {
        public int OprtSequenceId;
        public S10CondOrderData CreditCondOrder;
        public SKOperationType OprtType;
        public bool OprtSuccess;
        public string OprtErrMsg;

        /// <summary>
        /// 应用请求类型
        /// </summary>
        public AppWorkingFlowType mWorkingFlowType;
        public ManageSkS10Response(AppWorkingFlowType wfType)
        {
            mWorkingFlowType = wfType;
        }
    }
}
