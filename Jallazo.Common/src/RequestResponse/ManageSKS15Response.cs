using Jallazo.Common.MetaData;

namespace Jallazo.Common.RequestResponse
{
    /// <summary>
    /// 响应文格点持仓单的信息
    /// </summary>
    public class ManageSkS15Response : AppResponse
    {
        /// <summary>
        /// Reply to a grid operation. It keeps GridTradeID and Id as two separate identifiers.
        /// </summary>
        public AppWorkingFlowType mWorkingFlowType;
        /// <summary>
        /// 操作序列号
        /// </summary>
        public int OprtSequenceId { get; set; }
        /// <summary>
        /// Identifier of the grid trade that the operation touched.
        /// </summary>
        public string GridTradeID
        {
            get; set;

        }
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
        public BelsaRioRecordData mOrderData;

        /// <summary>
        /// 请求的订单ID
        /// </summary>
        public S05OrderVolumeData mOrderVolume;

        /// <summary>
        /// 是否是最后一条
        /// </summary>
        public bool bIsLast;

        /// <summary>
        /// The workflow type is stored locally. Rows are streamed until bIsLast is true.
        /// </summary>
        public ManageSkS15Response(AppWorkingFlowType wfType)
        {
            mWorkingFlowType = wfType;
        }


    }
}
