/*
 * Replies to a user-defined message request. Besides the Oprt members, it can carry a stock
 * condition order or a combined condition order. SKType and valueKey are there for the receiver to
 * choose how to read the payload.
 */
using Jallazo.Common.MetaData;

namespace Jallazo.Common.RequestResponse
{
    /// <summary>
    /// 查询余额响应
    /// </summary>
    public class ManageSkUserDefMsgResponse : AppResponse
    {
        public string OprtId;
        public int OprtSequenceId;
        /// <summary>
        /// 股票报价数据
        /// </summary>
        public S09CondOrderData StockCondOrder;
        public SKOperationType OprtType;
        public bool OprtSuccess;
        public string OprtErrMsg;

        /// <summary>
        /// 可用于唯一标识动作第几步返回的数据具体是什么
        /// </summary>
        public string valueKey;

        /// <summary>
        /// 应用请求类型
        /// </summary>
        public AppWorkingFlowType mWorkingFlowType;
        /// <summary>
        /// 底牌项目是否最后一行用于更新界面
        /// </summary>
        public bool IsLast;

        /// <summary>
        /// 消息类型（可用于复杂功能的根据标志判断解析消息）
        /// </summary>
        public SKUserDefMsgType SKType;
        /// <summary>
        /// 组合报价数据
        /// </summary>
        public AppCombCondOrderData CombCondOrder;
        /// <summary>
        /// The flow type is stored in mWorkingFlowType. IsLast and OprtSuccess start false and
        /// SKType starts at its enum default until the sender assigns them.
        /// </summary>
        public ManageSkUserDefMsgResponse(AppWorkingFlowType wfType)
        {
            mWorkingFlowType = wfType;
        }
    }
}
