using Jallazo.Common.Utility;

namespace Jallazo.Common4
{
    /// <summary>
    /// Codes start at '1' (49); a default enum value of 0 matches no member. Only FieldDescription
    /// is attached here, no ChineseDescription.
    /// </summary>
    public enum TTORATstpTriggerOrderPriceTypeType
    {
        /// <summary>
        /// 自定义价格
        /// </summary>
        [FieldDescription("自定义价格")]
        TORA_TSTP_TOPT_CustomPrice = '1',

        /// <summary>
        /// 最新价
        /// </summary>
        [FieldDescription("最新价")]
        TORA_TSTP_TOPT_LastPrice = '2',

        /// <summary>
        /// 卖一价
        /// </summary>
        [FieldDescription("卖一价")]
        TORA_TSTP_TOPT_AskPrice1 = '3',

        /// <summary>
        /// 买一价
        /// </summary>
        [FieldDescription("买一价")]
        TORA_TSTP_TOPT_BidPrice1 = '4',

        /// <summary>
        /// 相关价
        /// </summary>
        [FieldDescription("相关价")]
        TORA_TSTP_TOPT_Relative = '5'
    }
}
