namespace Jallazo.Stock
{
    /// <summary>
    /// 火流星里最近一次从哪个列表选中证券 (CurSelPageIndex): 持仓 2, 条件单 3 时, 切换方向后回到该页
    /// </summary>
    public enum AppHLXTabFunc
    {
        ZDTB = 0,
        Order = 1,
        Position = 2,
        CondOrder = 3,
    }
}
