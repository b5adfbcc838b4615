using Jallazo.Common.MetaData;
using System;

namespace Jallazo.Common.Mvp
{
    /// <summary>
    /// 条件单界面专属事件参数
    /// </summary>
    public class S09ModelEventArgs : EventArgs
    {
        /// <summary>
        /// 事件操作的MetaData数据
        /// </summary>
        public S09CondOrderData condOrderData;

        /// <summary>
        /// 操作行为类型
        /// </summary>
        public SKOperationType operationType;

        /// <summary>
        /// 错误信息
        /// </summary>
        public string errMsg;
    }
}
