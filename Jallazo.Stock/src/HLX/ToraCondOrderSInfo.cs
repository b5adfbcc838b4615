namespace Jallazo.Stock
{
    /// <summary>
    /// 条件单委托 SInfo 按 '|' 分开后各段的下标: "sk.6.账号.条件单号|主备标志"
    /// </summary>
    public enum ToraCondOrderSInfo
    {
        CondOrderInfo = 0,
        SlaveFlagInfo = 1,
    }
}
