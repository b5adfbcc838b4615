/*
 * Holds a page of fund movement rows: a code/message/data envelope and a flat item built from
 * either a stock or a credit fund-detail history record. Both builders copy the same seventeen
 * fields one to one, so rows from either account type have the same shape. Amounts also have
 * two-decimal text twins.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Jallazo.Common.MetaData
{
    public class AppLiShiStockFundSerialData
    {
        [JsonProperty("code")]
        public int code { get; set; }

        [JsonProperty("message")]
        public string message { get; set; }


        [JsonProperty("data")]
        public List<AppLiShiStockFundSerialItem> data { get; set; }

        public AppLiShiStockFundSerialData()
        {

        }

    }

    public class AppLiShiStockFundSerialItem
    {

        public string accountId { get; set; }


        public string businessAccount { get; set; }


        public string businessAccountName { get; set; }


        public double fundBalance { get; set; }
        /// <summary>
        /// Formatted with "f2", so a fundBalance of 1500 shows as "1500.00".
        /// </summary>
        public string FundBalance { get { return fundBalance.ToString("f2"); } }


        public string investorId { get; set; }


        public string investorName { get; set; }


        public double moneyIn { get; set; }
        public string MoneyIn { get { return moneyIn.ToString("f2"); } }



        public double moneyOut { get; set; }
        public string MoneyOut { get { return moneyOut.ToString("f2"); } }


        public string operSummary { get; set; }


        public int pageLocate { get; set; }


        public int pageTotal { get; set; }


        public string relevantAccount { get; set; }


        public string relevantMarket { get; set; }


        public string relevantVariety { get; set; }

        /// <summary>
        /// serialNo, tradeDate and tradeTime are copied from the source strings as they are, with
        /// no parsing or checking in this class.
        /// </summary>
        public string serialNo { get; set; }


        public string tradeDate { get; set; }


        public string tradeTime { get; set; }

        /// <summary>
        /// A public field that neither builder sets, so StockName returns null unless a caller
        /// assigns stockName.
        /// </summary>
        public string stockName;

        public string StockName { get { return stockName; } }

        /// <summary>
        /// The class declares no parameterless constructor, so items created with new come from one
        /// of these two builders, and moneyIn and moneyOut take the source values unchanged.
        /// </summary>
        public AppLiShiStockFundSerialItem(AppCQCStockHistoryFundDetailData fld ) {
            accountId = fld.AccountID;

            businessAccount = fld.BusinessAccount;


            businessAccountName = fld.BusinessAccountName;


            fundBalance = fld.FundBalance;

            investorId = fld.InvestorID;


            investorName = fld.InvestorName;


            moneyIn = fld.MoneyIn;

            moneyOut = fld.MoneyOut;

            operSummary = fld.OperSummary;


            pageLocate = fld.PageLocate;


            pageTotal = fld.PageTotal;


            relevantAccount = fld.RelevantAccount;


            relevantMarket = fld.RelevantMarket;


            relevantVariety = fld.RelevantVariety;

            serialNo = fld.SerialNo;


            tradeDate = fld.TradeDate;


            tradeTime = fld.TradeTime;
        }

        /// <summary>
        /// Same mapping as the stock builder, read from the credit fund-detail record instead.
        /// </summary>
        public AppLiShiStockFundSerialItem(AppCQCCreditHistoryFundDetailData fld)
        {
            accountId = fld.AccountID;

            businessAccount = fld.BusinessAccount;


            businessAccountName = fld.BusinessAccountName;


            fundBalance = fld.FundBalance;

            investorId = fld.InvestorID;


            investorName = fld.InvestorName;


            moneyIn = fld.MoneyIn;

            moneyOut = fld.MoneyOut;

            operSummary = fld.OperSummary;


            pageLocate = fld.PageLocate;


            pageTotal = fld.PageTotal;


            relevantAccount = fld.RelevantAccount;


            relevantMarket = fld.RelevantMarket;


            relevantVariety = fld.RelevantVariety;

            serialNo = fld.SerialNo;


            tradeDate = fld.TradeDate;


            tradeTime = fld.TradeTime;
        }
    }
}
