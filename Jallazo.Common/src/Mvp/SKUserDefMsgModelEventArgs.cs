using Jallazo.Common.MetaData;
using System;

namespace Jallazo.Common.Mvp
{
    /// <summary>
    /// 条件单界面专属事件参数
    /// </summary>
    public class SKUserDefMsgModelEventArgs : EventArgs
    {
        /// <summary>
        /// 用户自定义信息时的特别key
        /// </summary>
        public string key;
       
        /// <summary>
        /// 操作行为类型
        /// </summary>
        public SKOperationType operationType;

        /// <summary>
        /// 错误信息
        /// </summary>
        public string errMsg;

        /// <summary>
        /// Condition order record, used when the message concerns a single condition order.
        /// </summary>
        public S09CondOrderData condOrderData;

        /// <summary>
        /// Combined condition order record, used when the message concerns a combination.
        /// </summary>
        public AppCombCondOrderData combCondOrderData;
    }
}
