namespace Jallazo.Common
{
    /// <summary>
    /// 条件单所在柜台(后台条件单中 Xtp、XTPLock 不受交易时段限制)
    /// </summary>
    public enum UnitUI
    {
        None = 0,
        Xtp = 1,
        XTPLock = 2,
    }
}
