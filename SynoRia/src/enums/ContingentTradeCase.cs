namespace SynoRia.enums
{
    /// <summary>
    /// 期货条件单的页面类型(ConditionalInputCtrl.BelongPageID)
    /// </summary>
    public enum ContingentTradeCase
    {
        /// <summary>
        /// 价格条件开仓
        /// </summary>
        ValueCondOpen = 0,
        /// <summary>
        /// 价格条件平仓
        /// </summary>
        ValueCondClose = 1,
        /// <summary>
        /// 持仓止盈止损
        /// </summary>
        PositionCondOrder = 2,
    }
}
