using System;

namespace Jallazo.SharedControls
{
    /// <summary>
    /// 委托/成交列表双击事件（written from its callers）。Tag 1 carries an order, 2 a trade, in Data.
    /// </summary>
    public class TradeDataVw_DoubleClickActionEventArgs : EventArgs
    {
        public int Tag;
        public object Data;
    }
}
