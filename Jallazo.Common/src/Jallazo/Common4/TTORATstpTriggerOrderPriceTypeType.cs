/*
 * Maps trigger-order price types to ints, and each int is sent or parsed in place of the code. The
 * members from '1' to '6' use their code character as the value, so CustomPrice is 49 and AnyPrice
 * is 54. A separate block runs from 0x100 upward. Many alias names are then given to those values.
 * Comparisons work on the int alone, so an alias and its target behave the same in switches and
 * equality checks. Only some members carry a FieldDescription label, so a lookup of that attribute
 * can find nothing.
 */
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
        TORA_TSTP_TOPT_Relative = '5',
        // states the other parts use that no member above stands for
        None = '0',
        /// <summary>
        /// AnyPrice is '6', which is 54. None is '0', which is 48, so a zero-initialised field
        /// still matches no member.
        /// </summary>
        AnyPrice = '6',
        /// <summary>
        /// This block runs without gaps from 0x100 to 0x11d, which is 256 to 285, so it holds 30
        /// members. Every value is above 255, so none can equal a one-byte code character like
        /// those above. None of these members has a FieldDescription attribute.
        /// </summary>
        THOST_FTDC_TOPT_PLD = 0x100,
        TrgOrderPriceType_TrgPrice = 0x101,
        TORA_TSTP_TrgOPT_SamePrice = 0x102,
        IMMPriceType = 0x103,
        INDEX = 0x104,
        GZSJ = 0x105,
        TORA_TSTP_TORDPT_StopPrice = 0x106,
        OPPOSITE5PRICE = 0x107,
        SELF5PRICE = 0x108,
        PLUS1PRICE = 0x109,
        MINUS1PRICE = 0x10a,
        PLUSNTICK = 0x10b,
        MINUSNTICK = 0x10c,
        TORA_TSTP_OPT_BestPrice = 0x10d,
        TORA_TSTP_OPT_HigherLimitPrice = 0x10e,
        TORA_TSTP_OPT_LowerLimitPrice = 0x10f,
        StopProfit = 0x110,
        StopLoss = 0x111,
        Middle = 0x112,
        Prev = 0x113,
        Buy2 = 0x114,
        BuyReverse2 = 0x115,
        Sell2 = 0x116,
        SellAddition2 = 0x117,
        WnbPrice = 0x118,
        TORA_TSTP_TOPT_ExecTimes = 0x119,
        TORA_TSTP_TOPT_PriceTicks = 0x11a,
        TORA_TSTP_TOPT_Immediately = 0x11b,
        TORA_TSTP_TOPT_Plan = 0x11c,
        TORA_TSTP_OPT_LimitPrice = 0x11d,
        // names the other parts use for the members above
        [FieldDescription("自定义价格")] LimitPrice = TORA_TSTP_TOPT_CustomPrice,
        /// <summary>
        /// Every alias with this label equals CustomPrice, which is 49. Enum.Parse on any of these
        /// names gives 49. ToString on 49 is not guaranteed to return any particular one of these
        /// names.
        /// </summary>
        [FieldDescription("自定义价格")] TORA_TSTP_OPT_SpecifiedPrice = TORA_TSTP_TOPT_CustomPrice,
        [FieldDescription("自定义价格")] TORA_TSTP_TrgOPT_LimitPrice = TORA_TSTP_TOPT_CustomPrice,
        [FieldDescription("自定义价格")] TORA_TSTP_OPT_Limit = TORA_TSTP_TOPT_CustomPrice,
        [FieldDescription("自定义价格")] TTORA_TORPT_LimitPrice = TORA_TSTP_TOPT_CustomPrice,
        [FieldDescription("自定义价格")] TORA_TSTP_TOPT_LimitPrice = TORA_TSTP_TOPT_CustomPrice,
        [FieldDescription("自定义价格")] TORA_TSTP_OTPT_LimitPrice = TORA_TSTP_TOPT_CustomPrice,
        [FieldDescription("自定义价格")] TOPT_AssignValue = TORA_TSTP_TOPT_CustomPrice,
        [FieldDescription("自定义价格")] Self_FIX = TORA_TSTP_TOPT_CustomPrice,
        [FieldDescription("自定义价格")] ByUserDefineVal = TORA_TSTP_TOPT_CustomPrice,
        [FieldDescription("自定义价格")] THOST_FTDC_TPTT_FixPrice = TORA_TSTP_TOPT_CustomPrice,
        [FieldDescription("自定义价格")] 限价 = TORA_TSTP_TOPT_CustomPrice,
        [FieldDescription("自定义价格")] TORA_TSTP_OPT_UserPrice = TORA_TSTP_TOPT_CustomPrice,
        [FieldDescription("自定义价格")] USER_PRICE = TORA_TSTP_TOPT_CustomPrice,
        [FieldDescription("自定义价格")] TORA_TSTP_GTOP_OrderPrice = TORA_TSTP_TOPT_CustomPrice,
        [FieldDescription("自定义价格")] TTORATstpTriggerOrderPriceTypeType_OP_LimitPrice = TORA_TSTP_TOPT_CustomPrice,
        /// <summary>
        /// These four aliases equal LastPrice, which is '2' or 50. The lines after them point at
        /// AskPrice1 (51), BidPrice1 (52) and Relative (53) in the same way.
        /// </summary>
        [FieldDescription("最新价")] LatestPrice = TORA_TSTP_TOPT_LastPrice,
        [FieldDescription("最新价")] LASTPRICE = TORA_TSTP_TOPT_LastPrice,
        [FieldDescription("最新价")] OtpLastPriceType = TORA_TSTP_TOPT_LastPrice,
        [FieldDescription("最新价")] Last = TORA_TSTP_TOPT_LastPrice,
        [FieldDescription("卖一价")] TORA_TSTP_OPT_SellingPrice = TORA_TSTP_TOPT_AskPrice1,
        [FieldDescription("卖一价")] OtpAskPrice1Type = TORA_TSTP_TOPT_AskPrice1,
        [FieldDescription("卖一价")] Sell1 = TORA_TSTP_TOPT_AskPrice1,
        [FieldDescription("买一价")] TORA_TSTP_OPT_BuyingPrice = TORA_TSTP_TOPT_BidPrice1,
        [FieldDescription("买一价")] OtpBidPrice1Type = TORA_TSTP_TOPT_BidPrice1,
        [FieldDescription("买一价")] Buy1 = TORA_TSTP_TOPT_BidPrice1,
        [FieldDescription("相关价")] ByLastPriceSpread = TORA_TSTP_TOPT_Relative,
        /// <summary>
        /// These aliases all equal None, which is 48, and have no FieldDescription. A default value
        /// of 0 is still not one of them.
        /// </summary>
        THOST_FTDC_TOPT_NULL = None,
        NONE = None,
        TTORA_TORPT_NULL = None,
        TORA_TSTP_TOPT_None = None,
        TORA_TSTP_OPT_NULL = None,
        /// <summary>
        /// These aliases all equal AnyPrice, which is 54, and none of them has a FieldDescription.
        /// This includes the market-price name.
        /// </summary>
        TORA_TSTP_OPT_AnyPrice = AnyPrice,
        TTORATstpTriggerOrderPriceTypeType_OP_ANY = AnyPrice,
        TTORA_TORPT_AnyPrice = AnyPrice,
        AnyPriceType = AnyPrice,
        TORA_TSTP_GTOP_MarketPrice = AnyPrice,
    }
}
