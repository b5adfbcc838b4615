/*
 * Delegate types: one takes a list of submit parameters, one takes nothing.
 */
using System.Collections.Generic;

namespace Jallazo.SharedControls
{
    /// <summary>
    /// 事件退市处理程序
    /// </summary>
    public delegate void EventStockDismagtHandler(List<StockOrderInputSubmitPara> submitParaList);
    public delegate void DownAndUpEditValueChangedHandle();
}
