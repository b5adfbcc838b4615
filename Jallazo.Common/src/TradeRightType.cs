using Jallazo.Common.Utility;

namespace Jallazo.Common
{
    /// <summary>
    /// 交易权限类型
    /// </summary>
    public enum TradeRightType
    {
        /// <summary>
        /// '0'
        /// 允许全部
        /// </summary>
        [FieldDescription("允许全部")]
        AllowAll = '0',

        /// <summary>
        /// '1'
        /// 禁止全部
        /// </summary>
        [FieldDescription("禁止全部")]
        ForbidAll = '1',

        /// <summary>
        /// '2'
        /// 禁止部分
        /// </summary>
        [FieldDescription("禁止部分")]
        ForbidPart = '2',

        /// <summary>
        /// '3'
        /// 允许部分
        /// </summary>
        [FieldDescription("允许部分")]
        AllowPart = '3',
        // names the other parts use for the members above (GlobalConfigForm lists its four
        // radio items, 允许全部/禁止全部/禁止部分/允许部分, under the last four)
        [FieldDescription("允许全部")] Normal = AllowAll,
        [FieldDescription("允许全部")] ALL = AllowAll,
        [FieldDescription("禁止全部")] NONE = ForbidAll,
        [FieldDescription("禁止部分")] ForbidPatial = ForbidPart,
        [FieldDescription("禁止部分")] FP = ForbidPart,
        [FieldDescription("允许部分")] AllowPatial = AllowPart,
        [FieldDescription("允许部分")] AP = AllowPart,
        [FieldDescription("允许全部")] Arbitrage_Trade = AllowAll,
        [FieldDescription("禁止全部")] Simple_Trade = ForbidAll,
        [FieldDescription("禁止部分")] MMRT_Trade = ForbidPart,
        [FieldDescription("允许部分")] Crossborder_Trade = AllowPart,
    }


}
