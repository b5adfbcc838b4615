/*
 * Numbers the three manual condition-order cases from 1, so a default of 0 names none of them.
 */
namespace Jallazo.Stock
{
    /// <summary>
    /// 手动条件单的类型编号: 上穿、下破、反弹
    /// </summary>
    public enum COND_ORDER_CASEID
    {
        COND_ORDER_CASE_MANUAL_CROSS = 1,
        COND_ORDER_CASE_MANUAL_BROKEN = 2,
        COND_ORDER_CASE_MANUAL_REBOUND = 3,
    }
}
