namespace Jallazo.Common.Utility
{
    public class CondOrderHelper
    {
        /// <summary>
        /// 是否为触及涨停/跌停的条件单类型(不是说单的属性值为这些值，而是说额外附加条件为，本身是否为限价，是否支持额外撤单关联)
        /// </summary>
        /// <param name="condTriggerType"></param>
        /// <returns></returns>
        public static bool IsLimitCondTriggerType(CondTriggerType condTriggerType)
        {
            // LimitUpBuy is absent, so it is not treated as a limit trigger type here.
            if (condTriggerType == CondTriggerType.LimitDownBuy ||
                        condTriggerType == CondTriggerType.LimitUpSell ||
                        condTriggerType == CondTriggerType.LimitDownSell ||
                        condTriggerType == CondTriggerType.LimitDownCancelSell ||
                        condTriggerType == CondTriggerType.LimitDownCreditBuy
                    )
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 是否为限价条件单(单的属性值为这些值)
        /// </summary>
        /// <param name="CondOrderType"></param>
        /// <returns></returns>
        public static bool IsLimitCondOrderType(CondOrderType CondOrderType)
        {
            // Checks the order's own type, unlike the trigger-type test above.
            if (CondOrderType == CondOrderType.LimitCond)
            {
                return true;
            }
            return false;
        }
    }
}
