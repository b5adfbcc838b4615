/*
 * Response to a basket order operation. It carries the sequence id, success flag, error text and
 * operation type. The order data comes as a combination order, a QFOrderData order or a volume
 * record. bIsLast marks the final item of a multi-part reply.
 */
using Jallazo.Common.MetaData;

namespace Jallazo.Common.RequestResponse
{
    public class ManageSkS05Response : AppResponse
    {
        /// <summary>
        /// The workflow type is set only through the constructor.
        /// </summary>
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
        /// 报单数据
        /// </summary>
        public S05CombOrderData mOrderData;

        public QFOrderData mQfiiOrder;

        public S05OrderVolumeData mOrderVolume;

        /// <summary>
        /// 是否是最后一条
        /// </summary>
        public bool bIsLast;

        /// <summary>
        /// Combination order id as text, separate from Id.
        /// </summary>
        public string s5CombOrderID;

        public ManageSkS05Response(AppWorkingFlowType wfType)
        {
            mWorkingFlowType = wfType;
        }
    }
}
