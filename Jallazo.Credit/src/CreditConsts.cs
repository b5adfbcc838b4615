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

    /// <summary>
    /// 信用篮子子单方向 (与子单 Direction 字符相同): 买入、卖出、融资买入、融券卖出、卖券还款、买券还券
    /// </summary>
    internal static class ExcuteDirection
    {
        public const char Buy = '0';
        public const char Sell = '1';
        public const char PO_Buy = 'i';
        public const char PO_Sale = 'j';
        public const char Supp_Sale = 'k';
        public const char Supp_Buy = 'l';
    }

    /// <summary>
    /// 篮子子单算法价格类型 (与 BTRStrategySetting.PriceType 的 S05OrderPriceType 字符相同)
    /// </summary>
    internal enum PatternPriceType
    {
        AskPrice = '1',          //对手价一
        BidPrice = '6',          //本方一档
        MatchPrice = 'a',        //最优五档转撤销
        AdverseBestPrice = 'e',  //对手方最优
        SameDestPrice = 'f',     //本方最优
        UserDefinie = 'u',       //自定义
    }

    /// <summary>
    /// 证券品种 (AppCreditSecurityData.GetProductId 的返回值): 其他、股票、ETF、债券，及债券回购
    /// </summary>
    internal enum ProductCategory
    {
        Other = 0,
        Stock = 1,
        Etf = 2,
        Bond = 3,
        AppProdBondRepurchase = 4,
        IaProdBondRepurchase = 5,
    }

    /// <summary>
    /// 篮子子单执行状态 (ExeStatus) 的文字
    /// </summary>
    internal static class SPEC
    {
        internal static class ClientLocal
        {
            internal static class STKSmallChildOrderList
            {
                public const string LATERDEAL = "全部成交";
            }
        }
    }
}
