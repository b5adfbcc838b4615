/*
 * Defines two enumerations for an arbitrage run: the trade steps it can take on an ETF and its
 * basket, and the run's overall status. Every member except None carries a FieldDescription
 * attribute holding display text.
 */
using Jallazo.BizAdapter;
using Jallazo.Common.MetaData;

namespace Jallazo.Stock.FundPur
{
    public enum ArbitrageStep
    {
        /// <summary>
        /// This is the default value zero, and the only step with no FieldDescription attribute.
        /// </summary>
        None,
        /// <summary>
        /// 买ETF
        /// </summary>
        [Common.Utility.FieldDescription("买入ETF")]
        BuyETF,
        /// <summary>
        /// 卖ETF
        /// </summary>
        [Common.Utility.FieldDescription("卖出ETF")]
        SellETF,
        /// <summary>
        /// 申购ETF
        /// </summary>
        [Common.Utility.FieldDescription("申购ETF")]
        PurETF,
        /// <summary>
        /// 赎回ETF
        /// </summary>
        [Common.Utility.FieldDescription("赎回ETF")]
        RedETF,
        /// <summary>
        /// 买入篮子
        /// </summary>
        [Common.Utility.FieldDescription("买入篮子")]
        BuyBasket,
        /// <summary>
        /// 卖出篮子
        /// </summary>
        [Common.Utility.FieldDescription("卖出篮子")]
        SellBasket,
        [Common.Utility.FieldDescription("套利结束")]
        Finished
    }

    /// <summary>
    /// Running is the first member, so it is the default value zero.
    /// </summary>
    public enum ArbitrageStatus
    {
        /// <summary>
        /// 套利机正在运行
        /// </summary>
        [Common.Utility.FieldDescription("运行")]
        Running,
        [Common.Utility.FieldDescription("失败")]
        Failed,
        [Common.Utility.FieldDescription("结束")]
        Finished
    }
}
