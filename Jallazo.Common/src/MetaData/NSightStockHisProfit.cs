/*
 * Describes a paged historical profit result with the same outer shape as the position result:
 * code, kind and error wrap a page count and a list of per-instrument rows.
 */
using System.Collections.Generic;

namespace Jallazo.Common.MetaData
{
    public class NSightStockHisProfit
    {
        public int code { get; set; }
        public string kind { get; set; }

        public NSightStockHisProfitResp response { get; set; }
        public string error { get; set; }
    }

    public class NSightStockHisProfitResp
    {
        public int pageTotal { get; set; }
        /// <summary>
        /// This list is not initialized here and stays null until set.
        /// </summary>
        public List<NSightStockHisProfitItem> content { get; set; }
    }

    public class NSightStockHisProfitItem {
        public string InvestorID { get; set; }
        public string ClientID { get; set; }
        public string InstrumentID { get; set; }
        public string InstrumentName { get; set; }
        /// <summary>
        /// Each row pairs begin and end figures for volume and total value with buy cost, sell cost
        /// and profit up to EndTradingDay. Nothing here derives Profit from the other fields.
        /// </summary>
        public int VolumeBegin { get; set; }
        public int VolumeEnd { get; set; }
        public double TotalValueBegin { get; set; }
        public double TotalValueEnd { get; set; }
        public double BuyCost { get; set; }
        public double SellCost { get; set; }
        public double Profit { get; set; }
        public string EndTradingDay { get; set; }
        public string ExchangeID { get ; set ; }
    }
}
