/*
 * Event arguments passing updated trade data as an untyped object.
 */
using System;

namespace Jallazo.Common.Mvp
{
    /// <summary>
    /// 成交界面专属事件参数
    /// </summary>
    public class TradeUpdateEventArgs : EventArgs
    {
        public object updatedData;
    }
}
