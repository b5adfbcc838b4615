/*
 * Maps moving stop entries to condition triggers. Loss and profit share one trigger per side, so
 * the trigger alone cannot tell them apart.
 */
using Jallazo.Common;

namespace Jallazo.Stock
{
    /// <summary>
    /// 移动止盈止损的录入方式, 以条件单的触发类型表示: 买入一侧按反弹买入录入, 卖出一侧按回落卖出录入
    /// </summary>
    public static class PriceConditionControlType
    {
        public const CondTriggerType MovingStop_Loss_Buy = CondTriggerType.ReboundBuy;
        public const CondTriggerType MovingStop_Profit_Buy = CondTriggerType.ReboundBuy;
        public const CondTriggerType MovingStop_Loss_Sell = CondTriggerType.ReboundSell;
        public const CondTriggerType MovingStop_Profit_Sell = CondTriggerType.ReboundSell;
    }
}
