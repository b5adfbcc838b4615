using Jallazo.Common.MetaData;
using System;

namespace Jallazo.Common.Mvp
{
    /// <summary>
    /// 现货篮子组合专属事件参数
    /// </summary>
    public class S05CombOrderEventArgs : EventArgs
    {
        /// <summary>
        /// 现货篮子组合信息对象
        /// </summary>
        public S05CombOrderData target;

        /// <summary>
        /// error message
        /// </summary>
        public string message;

        /// <summary>
        /// 操作类型
        /// </summary>
        public SKOperationType OptType;

        /// <summary>
        /// Sequence id that matches the request.
        /// </summary>
        public int seqenceId;

        /// <summary>
        /// Record identifier of the combination order.
        /// </summary>
        public string Id;
    }
}
