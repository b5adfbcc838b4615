using System.Drawing.Drawing2D;

namespace Jallazo.SharedControls
{
    /// <summary>
    /// Members take values 0 to 13 in declaration order, with LivingOrder as 0 and BasketTrade as
    /// 13. Add new kinds at the end so existing numbers keep their meaning. Casting an int outside
    /// that range gives an unnamed value, not an exception.
    /// </summary>
    public enum TradeDataDisplayPageType
    {
        /// <summary>
        /// 当前委托
        /// </summary>
        LivingOrder,
        /// <summary>
        /// 委托查询
        /// </summary>
        Order,
        /// <summary>
        /// 成交查询
        /// </summary>
        Trade,
        /// <summary>
        /// 持仓
        /// </summary>
        Position,
        /// <summary>
        /// 资产
        /// </summary>
        Asset,
        /// <summary>
        /// ETF
        /// </summary>
        ETF,
        /// <summary>
        /// 自定义
        /// </summary>
        Custom,
        /// <summary>
        /// 个性化页签
        /// </summary>
        UserDiy,
        /// <summary>
        /// 单元委托
        /// </summary>
        SingleOrder,
        /// <summary>
        /// 单元成交
        /// </summary>
        SingleTrade,
        /// <summary>
        /// 组合委托
        /// </summary>
        CombOrder,
        /// <summary>
        /// 成交池
        /// </summary>
        TradePool,
        /// <summary>
        /// 篮子委托
        /// </summary>
        BasketOrder,
        /// <summary>
        /// 篮子成交
        /// </summary>
        BasketTrade,
    }
}
