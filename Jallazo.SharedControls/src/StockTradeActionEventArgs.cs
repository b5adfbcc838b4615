using System;

namespace Jallazo.SharedControls
{
    /// <summary>
    /// 成交列表操作按钮事件（written from its callers）。Tag is the button's Tag, data the selected trade row.
    /// </summary>
    public class StockTradeActionEventArgs : EventArgs
    {
        /// <summary>
        /// 追单 button (Tag 0)
        /// </summary>
        public const int ContraryOrderTag = 0;
        /// <summary>
        /// 反向单 button (Tag 1)
        /// </summary>
        public const int CancleTradeTag = 1;

        public int Tag;
        public object data;
    }
}
