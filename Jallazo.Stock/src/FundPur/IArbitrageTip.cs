/*
 * Declares the status and step values for arbitrage runs and a parameterless delegate for updating
 * tips. Each value except ArbitrageStep.None has a FieldDescription text. Finished also has the
 * alias 成功 with the same value and the same text.
 */
using System.Windows.Forms;

namespace Jallazo.Stock.FundPur
{
    public delegate void UpdateTipHandle();

    public enum ArbitrageStatus
    {
        [Jallazo.Common.Utility.FieldDescription("运行")]
        Running,
        [Jallazo.Common.Utility.FieldDescription("失败")]
        Failed,
        [Jallazo.Common.Utility.FieldDescription("结束")]
        Finished,
        // 套利日志用的名字
        [Jallazo.Common.Utility.FieldDescription("结束")]
        成功 = Finished,
    }

    public enum ArbitrageStep
    {
        /// <summary>
        /// None is the only step without a FieldDescription, so it has no display text.
        /// </summary>
        None,
        [Jallazo.Common.Utility.FieldDescription("买入ETF")]
        BuyETF,
        [Jallazo.Common.Utility.FieldDescription("卖出ETF")]
        SellETF,
        [Jallazo.Common.Utility.FieldDescription("申购ETF")]
        PurETF,
        [Jallazo.Common.Utility.FieldDescription("赎回ETF")]
        RedETF,
        [Jallazo.Common.Utility.FieldDescription("买入篮子")]
        BuyBasket,
        [Jallazo.Common.Utility.FieldDescription("卖出篮子")]
        SellBasket,
        [Jallazo.Common.Utility.FieldDescription("套利结束")]
        Finished,
        // 一键套利委托汇总用的名字
        [Jallazo.Common.Utility.FieldDescription("买入ETF")]
        PreETFBuy = BuyETF,
        /// <summary>
        /// These aliases reuse the values of BuyETF, PurETF, RedETF and SellBasket. A cast or
        /// comparison treats each pair as equal, and .NET does not specify which name ToString
        /// returns for a shared value.
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("申购ETF")]
        ETFPur = PurETF,
        [Jallazo.Common.Utility.FieldDescription("赎回ETF")]
        ETFRed = RedETF,
        [Jallazo.Common.Utility.FieldDescription("卖出篮子")]
        PreBasketSell = SellBasket,
    }
}
