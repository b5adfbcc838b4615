namespace Jallazo.Credit
{
    /// <summary>
    /// 委托方向的字符值: 买入、卖出、融资买入、融券卖出
    /// </summary>
    internal static class TTORATstpDirectionTypeString
    {
        public const char BUY = '0';
        public const char SELL = '1';
        public const char CREDITBUY = 'i';
        public const char CREDITSELL = 'j';
    }

    /// <summary>
    /// 空字符: 没有对应值时的方向
    /// </summary>
    internal static class Constant
    {
        public const char CHAR_NULL = '\0';
    }
}
