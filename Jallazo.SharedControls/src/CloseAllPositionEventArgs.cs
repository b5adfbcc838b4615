using Jallazo.Common.MetaData;
using System;
using System.Collections.Generic;

namespace Jallazo.SharedControls
{
    /// <summary>
    /// 一键平仓/加入组合事件（written from its callers）: the ticked position rows.
    /// </summary>
    public class CloseAllPositionEventArgs : EventArgs
    {
        public List<AppCommonPositionData> data;
    }
}
