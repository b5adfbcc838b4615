using Jallazo.Common.MetaData;
using System;

namespace Jallazo.Common.Mvp
{
    /// <summary>
    /// 条件单界面专属事件参数
    /// </summary>
    public class SKErroMsgUpdateModelEventArgs : EventArgs
    {
        /// <summary>
        /// 事件操作的MetaData数据
        /// </summary>
        public SKErroMsgData SKErroMsgData;
    }
}
