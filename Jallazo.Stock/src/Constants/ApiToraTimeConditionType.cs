namespace Jallazo.Stock
{
    /// <summary>
    /// 有效期类型字符 (同 TTORATstpTimeConditionType)
    /// </summary>
    public static class ApiToraTimeConditionType
    {
        public const char 当日有效 = '3';
    }
}
