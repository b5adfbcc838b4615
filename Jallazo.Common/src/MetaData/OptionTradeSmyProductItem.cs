namespace Jallazo.Common.MetaData
{
    /// <summary>单个标的的交易统计行（客户端成交统计表）。</summary>
    public class OptionTradeSmyProductItem
    {
        /// <summary>
        /// 标的代码。
        /// </summary>
        public string UnderlyingCode { get; set; }

        /// <summary>
        /// 标的名称。
        /// </summary>
        public string UnderlyingName { get; set; }

        /// <summary>
        /// 成交总张数。
        /// </summary>
        public int TradeVolume { get; set; }

        /// <summary>
        /// 成交持仓比。
        /// </summary>
        public string TradePosRatio { get; set; }
    }
}
