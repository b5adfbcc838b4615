/*
 * Replies with one S11PosManData in StockPosMan, plus OprtId, sequence id, operation type, success
 * flag and error text. OprtSuccess stays false until the sender sets it.
 */
using Jallazo.Common.MetaData;

namespace Jallazo.Common.RequestResponse
{
    /// <summary>
    /// 查询股票持仓管理响应
    /// </summary>
    public class ManageSkS11Response : AppResponse
    {
        public string OprtId;
        public int OprtSequenceId;
        public S11PosManData StockPosMan;
        public SKOperationType OprtType;
        public bool OprtSuccess;
        public string OprtErrMsg;

        /// <summary>
        /// 应用请求类型
        /// </summary>
        public AppWorkingFlowType mWorkingFlowType;
        public ManageSkS11Response(AppWorkingFlowType wfType)
        {
            mWorkingFlowType = wfType;
        }
    }
}
