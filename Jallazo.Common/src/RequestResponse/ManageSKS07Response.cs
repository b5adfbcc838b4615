using Jallazo.Common.MetaData;

namespace Jallazo.Common.RequestResponse
{
    /// <summary>
    /// Order reply that can also return a deep order record.
    /// </summary>
    public class ManageSkS07Response : AppResponse
    {
        public AppWorkingFlowType mWorkingFlowType;
        /// <summary>
        /// 操作序列号
        /// </summary>
        public int OprtSequenceId { get; set; }

        /// <summary>
        /// 操作编号
        /// </summary>
        public string Id { get; set; }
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
        /// Deep order record for a basket. It may be null when the reply carries only order data.
        /// </summary>
        public BasketDeepOrderRecordData deepOrder;

        /// <summary>
        /// The workflow type is stored in the field mWorkingFlowType.
        /// </summary>
        public ManageSkS07Response(AppWorkingFlowType wfType)
        {
            mWorkingFlowType = wfType;
        }
    }
}
