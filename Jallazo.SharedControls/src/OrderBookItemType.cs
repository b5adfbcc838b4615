namespace Jallazo.SharedControls
{
    /// <summary>
    /// 盘口档位
    /// </summary>
    internal enum OrderBookItemType
    {
        /// <summary>
        /// Numbered in declaration order: Ask5 is 0, Bid1 is 9, Other is 11.
        /// </summary>
        Ask5,//卖五
        Ask4,//卖四
        Ask3,//卖三
        Ask2,//卖二
        Ask1,//卖一
        Bid5,//买五
        Bid4,//买四
        Bid3,//买三
        Bid2,//买二
        Bid1,//买一
        LastPrice,//成交
        Other,//其他
    }
}
