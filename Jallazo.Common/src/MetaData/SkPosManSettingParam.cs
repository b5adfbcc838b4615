/*
 * Holds position-management settings built from either a parent order or a single child order, to
 * be shown or edited in one form. The parent version looks at all children to decide which
 * directions are present. The child version takes the one child's direction. IsNormal checks
 * whether the run mode is Normal.
 */
using Jallazo.Common.Utility;
using System.Linq;

namespace Jallazo.Common.MetaData
{
    public class SkPosManSettingParam
    {
        public string PriceType { get; set; }
        public string Price { get; set; }
        public string BuyPriceRatio { get; set; }
        public string SellPriceRatio { get; set; }
        public string SmallType { get; set; }
        public string TimeStart { get; set; }
        public string TimeReplace { get; set; }
        public string TimeFinish { get; set; }
        /// <summary>
        /// Set to true only when the settings cover at most one order, so the limit price is
        /// editable for a single order but not for a group.
        /// </summary>
        public bool EnableUpdateLimitPrice { get; set; }
        public bool HasBuyDirection { get; set; }
        public bool HasSellDirection { get; set; }
        // 买卖跳动值
        public string BuyTick { get; set; }
        public string SellTick { get; set; }
        // 阶段一价位
        public string Phase1PriceRange { get; set; }
        // 阶段二价位
        public string Phase2PriceRange { get; set; }
        // 阶段二下单间隔
        public string Phase2InterTime { get; set; }
        // 阶段二最大次数
        public string Phase2MaxRound { get; set; }
        // 运行模式
        public PosManType PosManType { get; set; }
      
        /// <summary>
        /// Leaves every field at its default: strings null, flags false, and PosManType at its
        /// default value.
        /// </summary>
        public SkPosManSettingParam() { } 
        /// <summary>
        /// Buy and sell are checked separately, so both flags can be true for a mixed parent.
        /// Neither is true for a parent with no children, and then the ratio and tick fields stay
        /// null.
        /// </summary>
        public SkPosManSettingParam(AppSkPosManParentData data)
        {
            PriceType = data.PriceType;
            Price = data.Price;
            SmallType = data.SmallType;
            TimeStart = data.TimeStart;
            TimeReplace = data.TimeReplace;
            TimeFinish = data.TimeFinish;
            // With 0 or 1 children this is true, and with 2 or more it is false. GetPosManOrders
            // builds a new list on each call, so this constructor builds three lists.
            EnableUpdateLimitPrice = data.GetPosManOrders().Count <= 1;
            if (data.GetPosManOrders().Any(x => (new string[]{
                DescriptionHelper.GetEnumFieldDescription(ApiToraDirectionType.atdt_Buy),
                DescriptionHelper.GetEnumFieldDescription(ApiCreditDirectionType.Buy),
            }.Contains(x.Direction))))
            {
                HasBuyDirection = true;
                BuyPriceRatio = data.BuyPriceRatio;
                BuyTick = data.BuyTick;
            } 
            // Unlike the child constructor, sell is matched against the sell descriptions, so a
            // direction that matches neither buy nor sell sets neither flag.
            if (data.GetPosManOrders().Any(x => (new string[]{
                DescriptionHelper.GetEnumFieldDescription(ApiToraDirectionType.atdt_Sell),
                DescriptionHelper.GetEnumFieldDescription(ApiCreditDirectionType.Sell),
            }.Contains(x.Direction))))
            {
                HasSellDirection = true;
                SellPriceRatio = data.SellPriceRatio;
                SellTick = data.SellTick;
            } 
            Phase1PriceRange = data.Phase1PriceRange;
            Phase2PriceRange = data.Phase2PriceRange;
            Phase2InterTime = data.Phase2InterTime;
            Phase2MaxRound = data.Phase2MaxRound;
            PosManType = data.PosManType;
        }

        /// <summary>
        /// Always allows limit-price editing. A direction other than the buy text, including null,
        /// is treated as sell, so exactly one of the two flags ends up true.
        /// </summary>
        public SkPosManSettingParam(AppSkPosManData data)
        {
            PriceType = data.PriceType;
            Price = data.Price;
            SmallType = data.SmallType;
            TimeStart = data.OrderPlaceTime;
            TimeReplace = data.OrderRePlaceTime;
            TimeFinish = data.OrderFinishTime;
            EnableUpdateLimitPrice = true;
            if (new string[]{
                DescriptionHelper.GetEnumFieldDescription(ApiToraDirectionType.atdt_Buy),
                DescriptionHelper.GetEnumFieldDescription(ApiCreditDirectionType.Buy),
            }.Contains(data.Direction))
            {
                BuyPriceRatio = data.PriceRatio;
                HasBuyDirection = true;
                BuyTick = data.Tick;
            }
            else
            {
                SellPriceRatio = data.PriceRatio;
                HasSellDirection = true;
                SellTick = data.Tick;
            }
            Phase1PriceRange = data.Phase1PriceRange;
            Phase2PriceRange = data.Phase2PriceRange;
            Phase2InterTime = data.Phase2InterTime;
            Phase2MaxRound = data.Phase2MaxRound;
            PosManType = data.PosManType;
        }

        /// <summary>
        /// Compares the run mode with PosManType.Normal, so any other mode returns false.
        /// </summary>
        public bool IsNormal() {
            return (PosManType == PosManType.Normal);
        }
    }
}
