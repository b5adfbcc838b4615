using Jallazo.Common.MetaData;
using System;

namespace Jallazo.SharedControls
{
    /// <summary>
    /// 两融持仓操作事件（written from its callers）。Tag is the button's Tag, 1001 for a double-click.
    /// </summary>
    public class CreditPositionActionEventArgs : EventArgs
    {
        public int Tag;
        public AppCreditPositionData data;
    }
}
