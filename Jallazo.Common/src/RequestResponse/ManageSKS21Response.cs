/*
 * Response to an AutoDebtData operation. It carries the sequence id, trade id, operation id,
 * success flag, error text and operation type. It also holds the affected record. bIsLast marks
 * the final item of a multi-part reply.
 */
using Jallazo.Common.MetaData;

namespace Jallazo.Common.RequestResponse
{
    /// <summary>
    /// 响应文格点持仓单的信息
    /// </summary>
    public class ManageSkS21Response : AppResponse
    {
        /// <summary>
        /// Workflow type of the request being answered, fixed by the constructor.
        /// </summary>
        public AppWorkingFlowType mWorkingFlowType;
        /// <summary>
        /// 操作序列号
        /// </summary>
        public int OprtSequenceId
        {
            get;
            set;
        }
        /// <summary>
        /// Trade identifier of the AutoDebtData record, kept apart from the generic Id.
        /// </summary>
        public string AutoDebtTradeID
        {
            get; set;

        }
        /// <summary>
        /// 操作编号
        /// </summary>
        public string Id
        {
            get;
            set;
        }
        /// <summary>
        /// 操作提交是否成功
        /// </summary>
        public bool OprtSuccess
        {
            get;
            set;
        }

        /// <summary>
        /// 操作提交错误信息,如果成功,此处应该为null
        /// </summary>
        public string OprtErrMsg
        {
            get;
            set;
        }

        /// <summary>
        /// 操作类型
        /// </summary>
        public SKOperationType OprtType
        {
            get;
            set;
        }

        /// <summary>
        /// 响应的现货篮子组合的数据
        /// </summary>
        public AutoDebtData mOrderData;

        /// <summary>
        /// 是否是最后一条
        /// </summary>
        public bool bIsLast;

        /// <summary>
        /// Only the workflow type is set here; other members keep their defaults.
        /// </summary>
        public ManageSkS21Response(AppWorkingFlowType wfType)
        {
            mWorkingFlowType = wfType;
        }


    }
}
