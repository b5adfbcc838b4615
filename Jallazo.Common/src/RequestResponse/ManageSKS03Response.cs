using Jallazo.Common.MetaData;

namespace Jallazo.Common.RequestResponse
{
    /// <summary>
    /// 用于返回查询到的用于条件单浏览界面的期权组合定义数据数据的请求。
    /// </summary>
    public class ManageSkS03Response : AppResponse
    {
        /// <summary>
        /// 3.3 请求处理过程
        /// 根据终端应用程序在请求内所发来的参数内容，查询股权系中的下列数据容表：
        /// 3.3.1.1， 如果请求内只有投资者帐号，
        /// 则查询期权股票组合定义列表数据容表，期权股票数据容表，品种数据容表，合作账号数据表，投资者信息数据容表；
        /// 3.3.1.2， 根据条件单编号、投資者帐号、期权股票组合定义编号、开始日期、结束日期设置查询条件；
        /// 3.3.2， 返回以下数据内容之一：
        /// 3.3.2.1，  成功的查询结果：
        /// <1> 期权组合数据
        /// <2> 期权股票代码数据
        /// 3.3.2.2，  失败的查询结果：
        /// 错误信息
        /// </summary>
        public ManageSkS03Response(AppWorkingFlowType wfType)
        {
            // The workflow type is kept on the response itself, because this constructor does not
            // pass it to the base class the way the request constructors do.
            WorkingFlowType = wfType;
        }

        /// <summary>
        /// 应答所对应的请求工作流程类型定义数据
        /// </summary>
        public AppWorkingFlowType WorkingFlowType { get; set; }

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
        /// 对应请求的请求标志文件定义所对应的文件名的应答数据对象。
        /// 3.4.2.1.5， S3InstData：标的物（家数）数据容表定义
        /// </summary>
        public S03InstrumentData S3InstData { get; set; }

        /// <summary>
        /// 表示标的物数据是否是最后一笔数据
        /// </summary>
        public bool S3InstIsLast { get; set; }

        /// <summary>
        /// Combination definition record carried by this reply. Each reply holds at most one
        /// record, and S3OrderIsLast marks the end of the sequence.
        /// </summary>
        public S03CombOrderData S3OrderData { get; set; }

        /// <summary>
        /// 表示组合定义数据是否是最后一笔数据
        /// </summary>
        public bool S3OrderIsLast { get; set; }
    }
}
