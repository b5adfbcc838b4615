/*
 * Replies with one S09CondOrderData plus the operation's sequence id, type, success flag and error
 * text. All members are public fields, and the flow type goes into mWorkingFlowType.
 */
using Jallazo.Common.MetaData;

namespace Jallazo.Common.RequestResponse
{
    /// <summary>
    /// 查询股票条件单响应
    /// </summary>
    public class ManageSkS09Response : AppResponse
    {
        public int OprtSequenceId;
        public S09CondOrderData StockCondOrder;
        public SKOperationType OprtType;
        public bool OprtSuccess;
        public string OprtErrMsg;

        /// <summary>
        /// 应用请求类型
        /// </summary>
        public AppWorkingFlowType mWorkingFlowType;
        public ManageSkS09Response(AppWorkingFlowType wfType)
        {
            mWorkingFlowType = wfType;
        }
    }
}
