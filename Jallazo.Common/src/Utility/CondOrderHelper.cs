/*
 * Classifies conditional orders and turns a trigger type and the day's limit prices into order
 * parameters. The two predicates are independent: one tests the extra trigger type attached to an
 * order, the other the order's own type. TransferPriceToYield builds a new parameter object on
 * each call and takes the order price from its second parameter.
 */
using System;
using Jallazo.Common.MetaData;
using Jallazo.Common4;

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

        /// <summary>
        /// 由触发类型和涨跌停价换算条件单参数: 排单数量类触发以排队数量为参数、涨停(跌停)价为参数1，
        /// 跌停排单为卖出，其余为买入；价格类触发的触发价限在跌停价与涨停价之间。委托价同参数1。
        /// </summary>
        public static void TransferPriceToYield(TTORATstpContingentConditionType cType, double triggerPrice, double lowerLmtPrice, double upperLmtPrice,
            int upperTriggerJump, int lowerTriggerJump, int queVolume, out CondOrderInputParam param, out double orderPrice)
        {
            // A new object per call means nothing carries over between calls; the direction
            // defaults to buy and only the queue-route case switches it to sell.
            param = new CondOrderInputParam();
            param.StockDirectionType = TTORATstpDirectionType.TTORA_D_Buy;
            switch (cType)
            {
                case TTORATstpContingentConditionType.TTORA_CC_BiddingVolumeExEqual:
                case TTORATstpContingentConditionType.TTORA_CC_BiddingPriceVolumeDvalueExEqual:
                    // Queue-volume triggers use the queued volume as the condition and the upper
                    // limit price as the price.
                    param.ContingentParam = queVolume;
                    param.ContingentParam1 = upperLmtPrice;
                    break;
                case TTORATstpContingentConditionType.TTORA_CC_BiddingRouteExEqual:
                    param.ContingentParam = queVolume;
                    // The queue-route trigger instead prices at the lower limit and sells.
                    param.ContingentParam1 = lowerLmtPrice;
                    param.StockDirectionType = TTORATstpDirectionType.TTORA_D_Sell;
                    break;
                default:
                    // Clamps the trigger price into the limit band, e.g. limits 9.0 and 11.0 turn
                    // a trigger of 12.5 into 11.0 and one of 8.0 into 9.0.
                    param.ContingentParam = Math.Min(Math.Max(triggerPrice, lowerLmtPrice), upperLmtPrice);
                    param.ContingentParam1 = param.ContingentParam;
                    break;
            }
            // Every branch sets ContingentParam1, so the order price is always that value.
            orderPrice = param.ContingentParam1;
        }
    }
}
