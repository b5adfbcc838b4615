using Jallazo.Common.MetaData;

namespace Jallazo.Common.RequestResponse
{
    /// <summary>
    /// 响应断点续传的期权现货篮子组合的信息
    /// </summary>
    public class ManageSkS18Response : AppResponse
    {
        /// <summary>
        /// The workflow type is kept in a field. This class has the same shape as
        /// ManageSkS17Response, so any change here should be made to both.
        /// </summary>
        public AppWorkingFlowType mWorkingFlowType;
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
        /// 操作类型
        /// </summary>
        public SKOperationType OprtType { get; set; }

        /// <summary>
        /// 响应的现货篮子组合的数据
        /// </summary>
        public S05CombOrderData mOrderData;

        /// <summary>
        /// 请求的订单ID
        /// </summary>
        public S05OrderVolumeData mOrderVolume;

        /// <summary>
        /// 是否是最后一条
        /// </summary>
        public bool bIsLast;

        /// <summary>
        /// Records come one per reply, and bIsLast closes the stream.
        /// </summary>
        public ManageSkS18Response(AppWorkingFlowType wfType)
        {
            mWorkingFlowType = wfType;
        }
    }
}
