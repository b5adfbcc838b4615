/*
 * Turns one CQCVDCreditHistoryDeliveryField record from the PELBELIX namespace into an
 * application-side object whose properties can be read and reassigned. The constructor is the only
 * entry point. It reads each source member once and stores it under the property of the same name.
 * The object keeps no reference to the source record, so reassigning its properties later does not
 * change that record.
 */
using PELBELIX;


namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// Dates and times are kept as strings exactly as the source gives them, so any parsing or
    /// formatting is left to the caller.
    /// </summary>
    public class AppCQCCreditHistoryDeliveryData
    {
        public string InvestorID { get; set; }
        public string TradeDate { get; set; }
        public string TradeTime { get; set; }
        public string SecurityID { get; set; }
        public string SecurityName { get; set; }
        public string ExchangeID { get; set; }
        public string ExchangeName { get; set; }
        public string Currency { get; set; }
        public string EntrustType { get; set; }
        public string EntrustTypeName { get; set; }
        public double ActuallyPayMoney { get; set; }
        public double Turnover { get; set; }
        public int Volume { get; set; }
        public double Price { get; set; }
        public double StampTax { get; set; }
        public double TransferFee { get; set; }
        public double ActualBrokerage { get; set; }
        public double TransactionFee { get; set; }
        public int SerialNo { get; set; }
        public string ShareholderID { get; set; }
        public int StockBalance { get; set; }
        public double FundBalance { get; set; }
        /// <summary>
        /// PageLocate and PageTotal are carried through unchanged from each record, and no range
        /// check between them happens here.
        /// </summary>
        public int PageLocate { get; set; }
        public int PageTotal { get; set; }
        public double OpenAvg { get; set; }
        public double OpenAvgProfit { get; set; }


        /// <summary>
        /// Each assignment maps a source member to the property of the same name, with no
        /// conversion, default or validation, so an empty source value arrives here as is. A
        /// property added to the class without a matching assignment here keeps its type default:
        /// null for strings and 0 for numbers.
        /// </summary>
        public AppCQCCreditHistoryDeliveryData(CQCVDCreditHistoryDeliveryField fld)
        {
            InvestorID = fld.InvestorID;
            TradeDate = fld.TradeDate;
            TradeTime = fld.TradeTime;
            SecurityID = fld.SecurityID;
            SecurityName = fld.SecurityName;
            ExchangeID = fld.ExchangeID;
            ExchangeName = fld.ExchangeName;
            Currency = fld.Currency;
            EntrustType = fld.EntrustType;
            EntrustTypeName = fld.EntrustTypeName;
            ActuallyPayMoney = fld.ActuallyPayMoney;
            Turnover = fld.Turnover;
            Volume = fld.Volume;
            Price = fld.Price;
            StampTax = fld.StampTax;
            TransferFee = fld.TransferFee;
            ActualBrokerage = fld.ActualBrokerage;
            TransactionFee = fld.TransactionFee;
            SerialNo = fld.SerialNo;
            ShareholderID = fld.ShareholderID;
            StockBalance = fld.StockBalance;
            FundBalance = fld.FundBalance;
            PageLocate = fld.PageLocate;
            PageTotal = fld.PageTotal;
            OpenAvg = fld.OpenAvg;
            OpenAvgProfit = fld.OpenAvgProfit;
        }

    }
}
