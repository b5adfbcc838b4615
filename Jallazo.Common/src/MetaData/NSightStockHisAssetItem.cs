/*
 * Holds one investor's asset figures for a trading day, plus a PageLocate number, and has no logic
 * of its own.
 */
namespace Jallazo.Common.MetaData
{
    public class NSightStockHisAssetItem {
        public string InvestorID { get; set; }
        public double StockValue { get; set; }
        public double DayProfit { get; set; }
        public double CurrentAsset { get; set; }
        public string TradingDay { get ; set ; }
        public double Available { get; set; }

        public int PageLocate { get; set; }
    }
}
