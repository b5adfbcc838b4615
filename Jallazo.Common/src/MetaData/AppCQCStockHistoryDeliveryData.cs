/*
 * Represents one historical delivery entry for a stock account, taken from a
 * PELBELIX.CQCVDHistoryDeliveryField record. Besides the trade itself (security, price, volume,
 * turnover) it carries the fees charged, stock and fund balances, and opening-average figures. The
 * constructor copies all values unchanged, and nothing is computed.
 */
using System;

namespace Jallazo.Common.MetaData
{
    public class AppCQCStockHistoryDeliveryData
    {
        public string InvestorID { get; set; }
        public string TradeDate { get; set; }
        public string TradeTime { get; set; }
        public string SecurityID { get; set; } // 证券代码
        public string SecurityName { get; set; } // 证券名称
        /// <summary>
        /// Unlike the order and trade types, which keep ExchangeID as a char, this type holds it as
        /// a string next to a ready-made ExchangeName, so no enum lookup is done here.
        /// </summary>
        public string ExchangeID { get; set; }
        public string ExchangeName { get; set; }
        public string Currency { get; set; }
        public string EntrustType { get; set; } // 委托类别
        public string EntrustTypeName { get; set; } // 委托名称
        public double ActuallyPayMoney { get; set; } // 实收金额
        public double Turnover { get; set; }
        public Int32 Volume { get; set; }
        public double Price { get; set; }
        /// <summary>
        /// Each fee is taken as its own value from the record. This type does not sum the fees or
        /// check them against ActuallyPayMoney or Turnover.
        /// </summary>
        public double StampTax { get; set; }
        public double TransferFee { get; set; } // 过户费
        public double ActualBrokerage { get; set; } // 实际佣金
        public double TransactionFee { get; set; }
        public string SerialNo { get; set; }
        public string ShareholderID { get; set; }
        /// <summary>
        /// Balances as sent in the record: StockBalance is an Int32 count and FundBalance is a
        /// double.
        /// </summary>
        public Int32 StockBalance { get; set; }
        public double FundBalance { get; set; }
        public Int32 PageLocate { get; set; } // 当前页码
        public Int32 PageTotal { get; set; } // 总页码
        public double OpenAvg { get; set; }
        public double OpenAvgProfit { get; set; }
        public string EntrustNo { get; set; }
        public string OrderLocalID { get; set; }

        /// <summary>
        /// A one-to-one copy with no conversion or checks. The Int32 properties need the record's
        /// matching members to convert implicitly to Int32.
        /// </summary>
        public AppCQCStockHistoryDeliveryData(PELBELIX.CQCVDHistoryDeliveryField fld)
        {
            this.InvestorID = fld.InvestorID;
            this.TradeDate = fld.TradeDate;
            this.TradeTime = fld.TradeTime;
            this.SecurityID = fld.SecurityID;
            this.SecurityName = fld.SecurityName;
            this.ExchangeID = fld.ExchangeID;
            this.ExchangeName = fld.ExchangeName;
            this.Currency = fld.Currency;
            this.EntrustType = fld.EntrustType;
            this.EntrustTypeName = fld.EntrustTypeName;
            this.ActuallyPayMoney = fld.ActuallyPayMoney;
            this.Turnover = fld.Turnover;
            this.Volume = fld.Volume;
            this.Price = fld.Price;
            this.StampTax = fld.StampTax;
            this.TransferFee = fld.TransferFee;
            this.ActualBrokerage = fld.ActualBrokerage;
            this.TransactionFee = fld.TransactionFee;
            this.SerialNo = fld.SerialNo;
            this.ShareholderID = fld.ShareholderID;
            this.StockBalance = fld.StockBalance;
            this.FundBalance = fld.FundBalance;
            this.PageLocate = fld.PageLocate;
            this.PageTotal = fld.PageTotal;
            this.OpenAvg = fld.OpenAvg;
            this.OpenAvgProfit = fld.OpenAvgProfit;
            this.EntrustNo = fld.EntrustNo;
            this.OrderLocalID = fld.OrderLocalID;
        }
    }
}
