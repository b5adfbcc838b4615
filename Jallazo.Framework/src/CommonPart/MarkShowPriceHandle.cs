namespace Jallazo.Framework.CommonPart
{
    /// <summary>
    /// 行情盘口 (MarketShow) 上点击的价格
    /// </summary>
    public delegate void MarkShowPriceHandle(double price);
}
