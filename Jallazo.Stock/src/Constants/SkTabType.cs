/*
 * Identifies the condition-order entry tab, with -1 meaning no valid tab.
 */
namespace Jallazo.Stock
{
    /// <summary>
    /// 条件单录入控件所在的页
    /// </summary>
    public enum SkTabType
    {
        Invalid = -1,
        StockGenCondNoWait = 0,
        StockGenCondCarry = 1,
        StockCompCond = 2,
        StockBasketCond = 3,
    }
}
