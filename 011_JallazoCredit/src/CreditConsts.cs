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

    /// <summary>
    /// 篮子子单方向: 买入、卖出 (与子单 Direction 字符相同)
    /// </summary>
    internal enum BasketCreditDirection
    {
        Buy = '0',
        Sell = '1',
    }

    /// <summary>
    /// 数据格式说明窗体 (DataFormatForm) 的说明编号: 按数量调仓 (8) / 按金额调仓 (9)
    /// </summary>
    internal static class TableType
    {
        public const int SmartMovePositionByVolume = 8;
        public const int SmartMovePositionByMoney = 9;
    }
}
