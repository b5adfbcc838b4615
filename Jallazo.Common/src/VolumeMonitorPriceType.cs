using Jallazo.Common.Utility;

namespace Jallazo.Common
{
    /// <summary>
    /// 量监控指的是证券标的的价位 数量类型
    /// </summary>
    public enum VolumeMonitorPriceType
    {
        /// <summary>
        /// '0'
        /// 指定价格
        /// </summary>
        [FieldDescription("指定价格")]
        CustomPrice = '0',

        /// <summary>
        /// '1'
        /// 涨停价
        /// </summary>
        [FieldDescription("涨停价")]
        UpperLimitPrice = '1',

        /// <summary>
        /// '2'
        /// 跌停价
        /// </summary>
        [FieldDescription("跌停价")]
        LowerLimitPrice = '2',
        // states the other parts use that no member above stands for
        AllPrice = 51,
        BestPrice = 52,
        // names the other parts use for the members above
        [FieldDescription("指定价格")] YourSelf = CustomPrice,
        [FieldDescription("涨停价")] PriceUp = UpperLimitPrice,
        [FieldDescription("跌停价")] PriceDown = LowerLimitPrice,
    };


}
