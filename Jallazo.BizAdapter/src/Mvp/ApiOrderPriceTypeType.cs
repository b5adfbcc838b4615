namespace Jallazo.BizAdapter.Mvp
{
    /// <summary>
    /// 条件单导入的报单价格类型与触发价格类型 (字符取值同 TORA 报单价格类型 / 触发价格类型)
    /// </summary>
    public enum ApiOrderPriceTypeType
    {
        /// <summary>触发价格: 自定义价格</summary>
        BestPrice = '1',
        /// <summary>报单价格: 限价</summary>
        LimitPrice = '2',
        /// <summary>触发价格: 最新价</summary>
        LastPrice = '2',
        /// <summary>触发价格: 卖一价</summary>
        SalePrice = '3',
        /// <summary>触发价格: 买一价</summary>
        BuyPrice = '4',
        /// <summary>报单价格: 最优五档</summary>
        AllPriceType = '5',
    }
}
