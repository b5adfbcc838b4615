namespace Jallazo.Stock
{
    /// <summary>
    /// 预埋区域: 本地 (jx) / 服务器 (jd), 单选框的下标
    /// </summary>
    public enum PrePayAreaType
    {
        PPA_INNER = 0,
        PPA_OUTER = 1,
    }
}
