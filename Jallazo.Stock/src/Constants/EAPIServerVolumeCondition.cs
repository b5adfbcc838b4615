namespace Jallazo.Stock
{
    /// <summary>
    /// 报单成交量条件字符: 任意数量 '1'
    /// </summary>
    public enum EAPIServerVolumeCondition
    {
        ARV = '1',
    }
}
