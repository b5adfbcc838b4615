/*
 * Holds one historical position of a stock account for a trading day, copied from a
 * PELBELIX.CQCVDHistoryHoldField record. It covers the security and exchange, volume and
 * uncirculated volume, holding cost, total profit and opening average. The constructor fills each
 * property once with the record's value as is.
 */
using System;

namespace Jallazo.Common.MetaData
{
    public class AppCQCStockHistoryHoldData
    {
        public string TradingDay { get; set; }
        public string InvestorID { get; set; }
        public string InvestorName { get; set; }
        public string ShareholderID { get; set; }
        public string ExchangeID { get; set; }
        public string ExchangeName { get; set; }
        public string SecurityID { get; set; }
        public string Currency { get; set; }
        public string SecurityType { get; set; }
        public string SecurityTypeName { get; set; }
        public Int32 Volume { get; set; }
        /// <summary>
        /// Kept apart from Volume; this type does not add or subtract the two.
        /// </summary>
        public Int32 UncirculatedVolume { get; set; }
        public double HoldCost { get; set; }
        public double TotalProfit { get; set; }
        public Int32 PageLocate { get; set; } // 当前页码
        public Int32 PageTotal { get; set; } // 总页码
        /// <summary>
        /// Copied like the rest, not computed here from HoldCost and Volume.
        /// </summary>
        public double OpenAvg { get; set; }

        public AppCQCStockHistoryHoldData(PELBELIX.CQCVDHistoryHoldField fld)
        {
            this.TradingDay = fld.TradingDay;
            this.InvestorID = fld.InvestorID;
            this.InvestorName = fld.InvestorName;
            this.ShareholderID = fld.ShareholderID;
            this.ExchangeID = fld.ExchangeID;
            this.ExchangeName = fld.ExchangeName;
            this.SecurityID = fld.SecurityID;
            this.Currency = fld.Currency;
            this.SecurityType = fld.SecurityType;
            this.SecurityTypeName = fld.SecurityTypeName;
            this.Volume = fld.Volume;
            this.UncirculatedVolume = fld.UncirculatedVolume;
            this.HoldCost = fld.HoldCost;
            this.TotalProfit = fld.TotalProfit;
            this.PageLocate = fld.PageLocate;
            this.PageTotal = fld.PageTotal;
            this.OpenAvg = fld.OpenAvg;
        }
    }
}
