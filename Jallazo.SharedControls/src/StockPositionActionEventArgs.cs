using Jallazo.Common.MetaData;
using System;

namespace Jallazo.SharedControls
{
    /// <summary>
    /// 持仓列表操作事件（written from its callers）。Tag is the button's Tag, 1001 for a double-click.
    /// </summary>
    public class StockPositionActionEventArgs : EventArgs
    {
        public int Tag;
        public AppCommonPositionData data;
    }
}
