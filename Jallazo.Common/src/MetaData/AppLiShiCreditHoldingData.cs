/*
 * Carries a page of credit-account position rows: a code/message/data envelope read by
 * Newtonsoft.Json names, and an item built from either a live position record or a historical
 * holding query record. The two builders fill different subsets and work differently. The live one
 * derives market value, profit and per-unit cost from price and cost, while the historical one
 * copies reported values and turns a two-letter exchange string into a char code. Exchange text
 * and the security label are read from ExchangeChar.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Jallazo.Common.Utility;
using Jallazo.Common4;

namespace Jallazo.Common.MetaData
{
    public class AppLiShiCreditHoldingData
    {
        /// <summary>
        /// The envelope fields map to the JSON keys code, message and data. The item list stays
        /// null when the payload has no data key.
        /// </summary>
        [JsonProperty("code")]
        public int code { get; set; }

        [JsonProperty("message")]
        public string message { get; set; }


        [JsonProperty("data")]
        public List<AppLiShiCreditHoldingDataItem> data { get; set; }

        public AppLiShiCreditHoldingData()
        {

        }

    }

    public class AppLiShiCreditHoldingDataItem
    {

        /// <summary>
        /// Public field, so Newtonsoft.Json still serializes it. ExchangeIDStr and securityIdTx
        /// read this, not ExchangeId. Both data constructors set it.
        /// </summary>
        public char ExchangeChar;
        public string ExchangeIDStr { get
            {
                return ((TTORATstpExchangeIDType)ExchangeChar).GetEnumFieldDescription();
            } 
        }


        public string currency { get; set; }

        public string exchangeId { get; set; }
        public string exchangeName { get; set; }


        public double holdCost { get; set; }
        public string holdCostStr { get { return holdCost.ToString("0.00"); } }

        /// <summary>
        /// Average per-unit cost derived from holdCost and rounded to three places. It returns 0
        /// when volume is 0, which avoids dividing by zero; holdCost 1234.5 over volume 100 gives
        /// 12.345.
        /// </summary>
        public double holdAvg { get { return volume == 0 ? 0 : Math.Round(this.holdCost / this.volume, 3); } }


        public string investorId { get; set; }


        public string investorName { get; set; }


        public double openAvg { get; set; }
        public string openAvgStr { get { return openAvg.ToString("0.000"); } }


        public int pageLocate { get; set; }


        public int pageTotal { get; set; }


        public string securityId { get; set; }
        public string securityIdTx { get {return securityId + "."+ ((TTORATstpExchangeIDType)ExchangeChar).GetEnumFieldHTMLDescription(); } }


        public string securityType { get; set; }


        public string securityTypeName { get; set; }

        public string shareholderId { get; set; }


        public double totalProfit { get; set; }
        public string totalProfitStr { get { return totalProfit.ToString("0.00"); } }
        public string tradingDay { get; set; }


        public int uncirculatedVolume { get; set; }
        public int volume { get; set; }


        public string instrumentName { get; set; }


        public char  ExchangeId { get; set; }

        public double PositionCostPrice { get; set; }
        public string PositionCostPriceStr { get {return PositionCostPrice.ToString("0.000"); } }

        public char MarketID { get; set; }
        public AppLiShiCreditHoldingDataItem()
        {

        }

        /// <summary>
        /// Live builder: holdCost is position times last price, openAvg holds the rounded total
        /// position cost rather than a per-unit price, and uncirculatedVolume takes the available
        /// position.
        /// </summary>
        public AppLiShiCreditHoldingDataItem(AppCreditPositionData data) {
            securityId = data.SecurityID;
            exchangeId = data.ExchangeIDStr;
            ExchangeId = data.ExchangeID;
            ExchangeChar = data.ExchangeID;
            tradingDay = data.TradingDay;
            volume = data.CurrentPosition;
            openAvg = Math.Round(data.TotalPosCost, 3);
            investorId = data.InvestorID;
            uncirculatedVolume = data.AvailablePosition;
            holdCost = Math.Round(data.CurrentPosition * data.LastPrice, 3);
            // Profit is market value minus total cost and is left unrounded. For example, 200
            // units at last price 11 with TotalPosCost 2050 give holdCost 2200 and totalProfit
            // 150.
            totalProfit = data.CurrentPosition * data.LastPrice - data.TotalPosCost;
            shareholderId=data.ShareholderID;
            MarketID = data.MarketID;

            // Per-unit cost is computed only for a positive position; with the numbers above, 2050
            // / 200 gives 10.25. A zero or negative position gives 0.
            if (data.CurrentPosition > 0)
            {
                this.PositionCostPrice = Math.Round(data.TotalPosCost / data.CurrentPosition, 3);
            }
            else {
                this.PositionCostPrice = 0;
              
             }
        }
        public AppLiShiCreditHoldingDataItem(AppCQCCreditHistoryHoldData data)
        {
            this.currency = data.Currency;
            this.exchangeName = data.ExchangeName;
            this.holdCost = data.HoldCost;
            this.investorId = data.InvestorID;
            this.investorName = data.InvestorName;
            this.openAvg = data.OpenAvg;
            this.pageLocate = data.PageLocate;
            this.pageTotal = data.PageTotal;
            this.securityId = data.SecurityID;
            this.securityType = data.SecurityType;
            this.securityTypeName = data.SecurityTypeName;
            this.shareholderId = data.ShareholderID;
            this.totalProfit = data.TotalProfit;
            this.tradingDay = data.TradingDay;
            this.uncirculatedVolume = data.UncirculatedVolume;
            this.volume = data.Volume;

            // Maps the exchange string to the char code that ExchangeIDStr and securityIdTx read.
            // SZ and SK share '2', and any other string leaves ExchangeChar at '\0'. ExchangeId
            // and MarketID are not set by this constructor.
            switch (data.ExchangeID)
            {
                case "SH":
                    this.ExchangeChar = '1';
                    break;
                case "SZ":
                case "SK":
                    this.ExchangeChar = '2';
                    break;
                case "BJ":
                    this.ExchangeChar = '4';
                    break;
            }
        }
    }
}
