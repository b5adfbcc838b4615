using Jallazo.Common.MetaData;
using System;

namespace Jallazo.Common.Mvp
{
    /// <summary>
    /// 条件单界面专属事件参数
    /// </summary>
    public class SkGTTeadeModelEventArgs : EventArgs
    {
        /// <summary>
        /// 操作行为类型
        /// </summary>
        public SKOperationType operationType;

        /// <summary>
        /// 错误信息
        /// </summary>
        public string errMsg;

        /// <summary>
        /// 是否成功标志
        /// </summary>
        public bool IsSccessed;

        /// <summary>
        /// 事件操作的MetaData数据 正股账户
        /// </summary>
        public BelsaRioRecordData stockPosManOrderData;

        /// <summary>
        /// 事件操作的MetaData数据 两融账户
        /// </summary>
        public BelsaRioRecordData creditPosManOrderData;

        /// <summary>
        /// Sequence id that ties this event back to the request that caused it.
        /// </summary>
        public int SeqId;

        /// <summary>
        /// Primary key of the affected grid record.
        /// </summary>
        public string PrmKey;
    }
}
