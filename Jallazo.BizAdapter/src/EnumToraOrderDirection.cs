namespace Jallazo.BizAdapter
{
    /// <summary>
    /// TORA 信用委托方向 (AppCreditOrderData.Direction)
    /// </summary>
    public enum EnumToraOrderDirection
    {
        /// <summary>融资买入</summary>
        CreditBuyOpen = 'i',
        /// <summary>融券卖出</summary>
        CreditMarginTrade = 'j',
        /// <summary>卖券还款</summary>
        CreditSellClose = 'k',
        /// <summary>买券还券</summary>
        DemandCollateral = 'l',
    }
}
