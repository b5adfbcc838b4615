/*
 * Holds a page of daily asset summaries: a code/message/data envelope and an item whose amounts
 * each have a two-decimal text twin. The item is built from one of three sources: a stock history
 * asset record, a stock history capital record or a credit history capital record. Each source
 * fills a different subset and leaves the rest at 0 or null, so the text twins show 0.00 for any
 * amount a source lacks.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Jallazo.Common.MetaData
{
    public class AppLiShiStockCaptialData
    {
        [JsonProperty("code")]
        public int code { get; set; }

        [JsonProperty("message")]
        public string message { get; set; }


        [JsonProperty("data")]
        public List<AppLiShiStockCaptialItem> data { get; set; }

        public AppLiShiStockCaptialData()
        {

        }

    }

    public class AppLiShiStockCaptialItem
    {

        public double custFund { get; set; }
        /// <summary>
        /// The text twins use "f2", so 98765.4321 shows as "98765.43", with no thousands
        /// separators.
        /// </summary>
        public string CustFund { get { return custFund.ToString("f2"); } }


        public double fundMarketValue { get; set; }
        public string FundMarketValue { get { return fundMarketValue.ToString("f2"); } }


        public string investorId { get; set; }


        public double lastTotalAsset { get; set; }

        public string LastTotalAsset { get { return lastTotalAsset.ToString("f2"); } }


        public double moneyIn { get; set; }
        public string MoneyIn { get { return moneyIn.ToString("f2"); } }

        public double moneyOut { get; set; }
        public string MoneyOut { get { return moneyOut.ToString("f2"); } }


        public double otcAsset { get; set; }
        public string OtcAsset { get { return otcAsset.ToString("f2"); } }


        public int pageLocate { get; set; }
        public int pageTotal { get; set; }
        public double stockValue { get; set; }
        public string StockValue { get { return stockValue.ToString("f2"); } }
        public double todayProfit { get; set; }
        public string TodayProfit { get { return todayProfit.ToString("f2"); } }
        public double totalAsset { get; set; }
        public string TotalAsset { get { return totalAsset.ToString("f2"); } }


        public string tradingDay { get; set; }


        public double undueBondValue { get; set; }
        public string UndueBondValue { get { return undueBondValue.ToString("f2"); } }
        public double specFundAsset { get; set; }
        public string SpecFundAsset { get { return specFundAsset.ToString("f2"); } }
        public double coolPeriodAmount { get; set; }
        public string CoolPeriodAmount { get { return coolPeriodAmount.ToString("f2"); } }


        /// <summary>
        /// netAsset is filled only by the credit capital builder.
        /// </summary>
        public double netAsset { get; set; }

        public string NetAsset { get { return netAsset.ToString("f2"); } }
      
        /// <summary>
        /// Leaves all values at their defaults, for callers that set them directly.
        /// </summary>
        public AppLiShiStockCaptialItem()
        {

        }

        /// <summary>
        /// Copies only the investor, the available funds (into custFund), stock value, day profit,
        /// current asset (into totalAsset) and trading day. No paging values are set, so pageLocate
        /// and pageTotal stay 0.
        /// </summary>
        public AppLiShiStockCaptialItem(NSightStockHisAssetItem field)
        {
            investorId = field.InvestorID;
            custFund = field.Available;
            stockValue = field.StockValue;
            this.todayProfit = field.DayProfit;
            this.totalAsset=field.CurrentAsset;
            tradingDay = field.TradingDay;
        }
        /// <summary>
        /// Stock capital builder: copies fund market value, OTC asset, undue bond value, special
        /// fund and cooling-period amounts, but not netAsset.
        /// </summary>
        public AppLiShiStockCaptialItem(AppCQCStockHistoryCapitalData field) {

            this.custFund = field.CustFund;
            this.fundMarketValue = field.fundMarketValue;
            this.investorId = field.InvestorID;
            this.lastTotalAsset = field.LastTotalAsset;
            this.moneyIn = field.MoneyIn;
            this.moneyOut = field.MoneyOut;
            this.otcAsset = field.OTCAsset;
            this.pageLocate = field.PageLocate;
            this.pageTotal = field.PageTotal;
            this.stockValue = field.StockValue;
            this.todayProfit = field.TodayProfit;
            this.totalAsset = field.TotalAsset;
            this.tradingDay = field.TradingDay;
            this.undueBondValue = field.undueBondValue;
            this.specFundAsset = field.SpecFundAsset;
            this.coolPeriodAmount = field.CoolPeriodAmount;
        }

        /// <summary>
        /// Credit capital builder: copies netAsset but not fundMarketValue, otcAsset,
        /// undueBondValue, specFundAsset or coolPeriodAmount.
        /// </summary>
        public AppLiShiStockCaptialItem(AppCQCCreditHistoryCapitalData field) {
            this.custFund = field.CustFund;
            this.investorId = field.InvestorID;
            this.lastTotalAsset = field.LastTotalAsset;
            this.moneyIn = field.MoneyIn;
            this.moneyOut = field.MoneyOut;
            this.pageLocate = field.PageLocate;
            this.pageTotal = field.PageTotal;
            this.stockValue = field.StockValue;
            this.todayProfit = field.TodayProfit;
            this.totalAsset = field.TotalAsset;
            this.tradingDay = field.TradingDay;
            this.netAsset = field.NetAsset;
        }
    }
}
