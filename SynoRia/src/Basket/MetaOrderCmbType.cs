/*
 * Gives fixed integer codes to the four open/close directions and to speculate and hedge.
 */
namespace SynoRia.Basket
{
    /// <summary>
    /// 子单勾选分组(开平方向、投机套保), 与ExchangeIDType共用CTPCKETradeChangeEvent的一个switch, 取值不得重复
    /// </summary>
    public enum MetaOrderCmbType
    {
        BuyOpen = 0,
        BuyClose = 1,
        SellOpen = 2,
        SellClose = 3,
        Speculate = 4,
        Hedge = 5,
    }
}
