namespace Jallazo.Common.MetaData
{
    /// <summary>交易统计总计汇总行。</summary>
    public class OptionTradeSmyTotal
    {
        /// <summary>
        /// 行标题, 如“合计”。
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 总成交金额: 买金额加卖金额。
        /// </summary>
        public double TotalTurnover { get; set; }

        /// <summary>
        /// 总买金额。
        /// </summary>
        public double BuyAmount { get; set; }

        /// <summary>
        /// 总卖金额。
        /// </summary>
        public double SellAmount { get; set; }

        /// <summary>
        /// 净买入数量。
        /// </summary>
        public int NetBuyVolume { get; set; }

        /// <summary>
        /// 交易盈亏。
        /// </summary>
        public double TradeProfit { get; set; }
    }
}
