/*
 * Describes a paged historical position result: an outer object with a code, kind and error string
 * wraps a response holding pageTotal and a list of per-instrument position rows.
 */
using System.Collections.Generic;

namespace Jallazo.Common.MetaData
{
    public class NSightStockHisPosition
    {
        public int code { get; set; }
        public string kind { get; set; }

        public NSightStockHisPositionResp response { get; set; }
        public string error { get; set; }
    }

    public class NSightStockHisPositionResp
    {
        public int pageTotal { get; set; }
        /// <summary>
        /// Nothing here initializes this list, so it stays null unless assigned and must be checked
        /// before iterating.
        /// </summary>
        public List<NSightStockHisPositionItem> content { get; set; }
    }

    public class NSightStockHisPositionItem
    {
        public string InvestorID { get; set; }
        public string ClientID { get; set; }
        public string InstrumentID { get; set; }
        public string InstrumentName { get; set; }
        public int Volume { get; set; }
        public double TotalValue { get; set; }
        public double PosPrice { get; set; }
        public double TotalPosCost { get; set; }
        public double TotalGain { get; set; }
        public string TradingDay { get; set; }

        public int PageLocate { get; set; }
        public string ExchangeID { get; set; }
    }
}
