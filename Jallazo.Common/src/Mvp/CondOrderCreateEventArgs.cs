using Jallazo.Common.MetaData;
using System;
using System.Collections.Generic;

namespace Jallazo.Common.Mvp
{
    /// <summary>
    /// 条件单生成时的输入参数专属事件参数。
    /// </summary>
    public class CondOrderCreateEventArgs : EventArgs
    {
        /// <summary>
        /// 各个输入参数
        /// </summary>
        public List<CondOrderInputParam> InputParams { get; set; }
    }
}
