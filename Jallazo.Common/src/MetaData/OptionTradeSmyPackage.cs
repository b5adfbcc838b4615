using System.Collections.Generic;

namespace Jallazo.Common.MetaData
{
    /// <summary>权证交易统计报文体。</summary>
    public class OptionTradeSmyPackage
    {
        /// <summary>总计汇总。</summary>
        public OptionTradeSmyTotal Total { get; set; } = new OptionTradeSmyTotal();
        /// <summary>各标的统计行。</summary>
        public List<OptionTradeSmyProductItem> Products { get; set; } = new List<OptionTradeSmyProductItem>();
        /// <summary>各合约成交明细。</summary>
        public List<OptionTradeSmyDetail> Details { get; set; } = new List<OptionTradeSmyDetail>();
    }
}
