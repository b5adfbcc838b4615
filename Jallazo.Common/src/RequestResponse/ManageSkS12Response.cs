/*
 * This mirrors ManageSkS11Response, holding S12PosManData in CreditPosMan. All members are public
 * fields, OprtSuccess starts false, and the constructor stores the flow type in mWorkingFlowType.
 */
using Jallazo.Common.MetaData;

namespace Jallazo.Common.RequestResponse
{
    /// <summary>
    /// 查询信用持仓管理响应
    /// </summary>
    public class ManageSkS12Response : AppResponse
    {
        public string OprtId;
        public int OprtSequenceId;
        public MetaData.S12PosManData CreditPosMan;
        public SKOperationType OprtType;
        public bool OprtSuccess;
        public string OprtErrMsg;

        /// <summary>
        /// 应用请求类型
        /// </summary>
        public AppWorkingFlowType mWorkingFlowType;
        public ManageSkS12Response(AppWorkingFlowType wfType)
        {
            mWorkingFlowType = wfType;
        }
    }
}
