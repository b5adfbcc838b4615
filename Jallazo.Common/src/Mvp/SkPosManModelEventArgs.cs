using Jallazo.Common.MetaData;
using System;

namespace Jallazo.Common.Mvp
{
    /// <summary>
    /// 条件单界面专属事件参数
    /// </summary>
    public class SkPosManModelEventArgs : EventArgs
    {
        /// <summary>
        /// 事件操作的MetaData数据
        /// </summary>
        public S11PosManData stockPosManOrderData;

        /// <summary>
        /// 事件操作的MetaData数据
        /// </summary>
        public S12PosManData creditPosManOrderData;

        /// <summary>
        /// 操作行为类型
        /// </summary>
        public SKOperationType operationType;

        /// <summary>
        /// 添加组合持仓帐户时是否成功
        /// </summary>
        public bool isSuccess;

        /// <summary>
        /// 错误信息
        /// </summary>
        public string errMsg;
    }
}
