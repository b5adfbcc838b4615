namespace Jallazo.Common.MetaData
{
    /// <summary>单只合约的交易汇总列（客户端成交统计表）。</summary>
    public class OptionTradeSmyDetail
    {
        /// <summary>
        /// 合约代码。
        /// </summary>
        public string SecurityID { get; set; }

        /// <summary>
        /// 合约名称。
        /// </summary>
        public string SecurityName { get; set; }

        /// <summary>
        /// 标的证券代码。
        /// </summary>
        public string UnderlyingSecurityID { get; set; }

        /// <summary>
        /// 合约单位。
        /// </summary>
        public int UnderlyingMultiple { get; set; }

        /// <summary>
        /// 买入数。
        /// </summary>
        public int BuyVolume { get; set; }

        /// <summary>
        /// 买入金额。
        /// </summary>
        public double BuyAmount { get; set; }

        /// <summary>
        /// 卖出数。
        /// </summary>
        public int SellVolume { get; set; }

        /// <summary>
        /// 卖出金额。
        /// </summary>
        public double SellAmount { get; set; }

        /// <summary>
        /// 成交均价（买）。
        /// </summary>
        public double BuyAvgPrice { get; set; }

        /// <summary>
        /// 成交均价（卖）。
        /// </summary>
        public double SellAvgPrice { get; set; }

        /// <summary>
        /// 买入均价显示（"---" 或数值字符串）。
        /// </summary>
        public string BuyAvgPriceTx => BuyVolume > 0 ? BuyAvgPrice.ToString("f4") : "---";

        /// <summary>
        /// 卖出均价显示。
        /// </summary>
        public string SellAvgPriceTx => SellVolume > 0 ? SellAvgPrice.ToString("f4") : "---";

        /// <summary>
        /// 净买入。
        /// </summary>
        public int NetBuy => BuyVolume - SellVolume;

        /// <summary>
        /// 交易盈亏。
        /// </summary>
        public double TradeProfit { get; set; }

        /// <summary>
        /// 盯市价。
        /// </summary>
        public double MarkPrice { get; set; }

        /// <summary>
        /// 盯市价来源。
        /// </summary>
        public string MarkPriceSource { get; set; }

        /// <summary>
        /// 盯市价显示：
        ///   <c>MarkPrice > 0</c> → 按 4 位小数格式化，有来源时附 "(来源)"；
        ///   否则 → "---"。
        /// </summary>
        public string MarkPriceTx
        {
            // This is computed on each read from MarkPrice and MarkPriceSource, and nothing is
            // cached.
            get
            {
                // Zero and negative prices both show "---", so an unset mark price and a price of
                // exactly 0 look the same.
                if (MarkPrice <= 0d)
                    return "---";
                // Without a source only the number is shown; e.g. 1.5 gives "1.5000".
                if (string.IsNullOrEmpty(MarkPriceSource))
                    return MarkPrice.ToString("f4");
                // With a source, the name follows in brackets; e.g. 0.25 and "A" give "0.2500(A)".
                // The four decimals match BuyAvgPriceTx and SellAvgPriceTx.
                return string.Format("{0:f4}({1})", MarkPrice, MarkPriceSource);
            }
        }

        /// <summary>
        /// 交易所代码。
        /// </summary>
        public string ExchangeID { get; set; }
    }
}
