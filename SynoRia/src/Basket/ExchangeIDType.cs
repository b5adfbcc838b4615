namespace SynoRia.Basket
{
    /// <summary>
    /// 子单勾选分组(期货交易所), 与MetaOrderCmbType共用CTPCKETradeChangeEvent的一个switch, 取值不得重复
    /// </summary>
    public enum ExchangeIDType
    {
        SHFE = 10,  // 上期所
        CFFEX = 11, // 中金所
        DCE = 12,   // 大商所
        CZCE = 13,  // 郑商所
        GFEX = 14,  // 广期所
        INE = 15,   // 上期能源
    }
}
