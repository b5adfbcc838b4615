namespace Jallazo.Stock
{
    /// <summary>
    /// 报单有效期字符: 当日有效 '3'
    /// </summary>
    public enum EAPIServerOrderTimeCondition
    {
        GFD = '3',
    }
}
