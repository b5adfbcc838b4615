using System;

namespace Jallazo.SharedControls
{
    /// <summary>
    /// 委托列表操作按钮被按下时传递的事件物件（written from its callers）。
    /// Tag: the button's Tag (or 1001/1002/1003 for the batch buttons); Target: one order or a list of orders.
    /// </summary>
    public class LivingOrderDisplayActionClickedArgs : EventArgs
    {
        public object Tag;
        public object Target;
    }
}
