namespace Jallazo.Stock
{
    /// <summary>
    /// 服务器条件单触发的委托 SInfo 按 '.' 分开后各段的下标: "sk.p.条件单号...", 第三段是条件单号
    /// </summary>
    public enum SkOrderSInfo
    {
        Head = 0,
        OrderType = 1,
        OrderTypeCode = 2,
    }
}
