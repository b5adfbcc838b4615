namespace Jallazo.Stock
{
    /// <summary>
    /// 条件单的客户类型字符 (cVIPType)
    /// </summary>
    public enum AppClientVipType
    {
        Type_N = 'N',
        Type_M = 'M',
    }
}
