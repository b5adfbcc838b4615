namespace Jallazo.Stock
{
    /// <summary>
    /// 成交量类型字符 (同 TTORATstpVolumeConditionType)
    /// </summary>
    public static class ApiToraVolumeConditionType
    {
        public const char 任何数量 = '1';
    }
}
