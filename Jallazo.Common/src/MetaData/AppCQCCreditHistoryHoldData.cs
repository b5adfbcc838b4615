/*
 * Builds an application-side copy of one CQCVDCreditHistoryHoldField record by assigning each
 * source member to the property of the same name in the constructor. No values are derived or
 * checked, so the object reflects the source record as it stood at construction.
 */
using PELBELIX;


namespace Jallazo.Common.MetaData
{
    public class AppCQCCreditHistoryHoldData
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
        /// <summary>
        /// Volume and UncirculatedVolume are separate ints copied as given, and nothing here
        /// relates one to the other.
        /// </summary>
        public int Volume { get; set; }
        public int UncirculatedVolume { get; set; }
        public double HoldCost { get; set; }
        public double TotalProfit { get; set; }
        public int PageLocate { get; set; }
        public int PageTotal { get; set; }
        public double OpenAvg { get; set; }


        /// <summary>
        /// Any property without a matching assignment here would keep its default, so this list of
        /// assignments has to track the property list.
        /// </summary>
        public AppCQCCreditHistoryHoldData(CQCVDCreditHistoryHoldField fld)
        {
            TradingDay = fld.TradingDay;
            InvestorID = fld.InvestorID;
            InvestorName = fld.InvestorName;
            ShareholderID = fld.ShareholderID;
            ExchangeID = fld.ExchangeID;
            ExchangeName = fld.ExchangeName;
            SecurityID = fld.SecurityID;
            Currency = fld.Currency;
            SecurityType = fld.SecurityType;
            SecurityTypeName = fld.SecurityTypeName;
            Volume = fld.Volume;
            UncirculatedVolume = fld.UncirculatedVolume;
            HoldCost = fld.HoldCost;
            TotalProfit = fld.TotalProfit;
            PageLocate = fld.PageLocate;
            PageTotal = fld.PageTotal;
            OpenAvg = fld.OpenAvg;
        }
    }
}
