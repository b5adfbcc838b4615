using Jallazo.Common.MetaData;

namespace Jallazo.Common.RequestResponse
{
    /// <summary>
    /// Request that carries a spot basket and its combination definition for one operation. Either
    /// field may be left null when the operation needs only one of them.
    /// </summary>
    public class ManageSkS04Request : AppRequest
    {
        /// <summary>
        /// The workflow type is handed to AppRequest, so the base class decides how the request is
        /// routed.
        /// </summary>
        public ManageSkS04Request(AppWorkingFlowType wfType)
            : base(wfType)
        {
        }
        /// <summary>
        /// 需要操作的现货篮子定义数据
        /// </summary>
        public S01SpotBasketData BasketToOprt;
        /// <summary>
        /// 需要操作的现货篮子组合定义数据
        /// </summary>
        public S04CombOrderData CmbOrderToOprt;
    }

    /// <summary>
    /// Reply to a basket operation. It may carry a single basket, a whole collection of baskets or
    /// one combination, and isDataLast ends a streamed sequence.
    /// </summary>
    public class ManageSkS04Response : AppResponse
    {
        /// <summary>
        /// 现货篮子数据
        /// </summary>
        public S01SpotBasketData spotBasketData;
        /// <summary>
        /// 现货篮子集合
        /// </summary>
        public System.Collections.Generic.List<S01SpotBasketData> basketColl;
        /// <summary>
        /// 现货篮子组合数据
        /// </summary>
        public S04CombOrderData orderData;
        /// <summary>
        /// 操作序列号
        /// </summary>
        public int OprtSequenceId { get; set; }

        /// <summary>
        /// 操作提交是否成功
        /// </summary>
        public bool OprtSuccess { get; set; }

        /// <summary>
        /// 操作提交错误信息,如果成功,此处应该为null
        /// </summary>
        public string OprtErrMsg { get; set; }
        /// <summary>
        /// 是否是最后一个数据
        /// </summary>
        public bool isDataLast { get; set; }
        /// <summary>
        /// 操作类型
        /// </summary>
        public SKOperationType OprtType { get; set; }

        /// <summary>
        /// 应答所对应的请求工作流程类型定义数据
        /// </summary>
        public AppWorkingFlowType WorkingFlowType { get; set; }

        /// <summary>
        /// The workflow type is stored locally because AppResponse gets no constructor argument
        /// here.
        /// </summary>
        public ManageSkS04Response(AppWorkingFlowType wfType)
        {
            WorkingFlowType = wfType;
        }
    }
}
