/*
 * Copies one CQCVDCreditHisShareProfitField record into an object with settable properties via its
 * constructor, assigning each source member to the property of the same name without conversion.
 */
using PELBELIX;


namespace Jallazo.Common.MetaData
{
    public class AppCQCCreditHistoryShareProfitData
    {
        public string InvestorID { get; set; }
        /// <summary>
        /// ExchangeID is a single char here, unlike the string ExchangeID in the delivery and hold
        /// record classes, so values can't be compared across them without conversion.
        /// </summary>
        public char ExchangeID { get; set; }
        public string SecurityID { get; set; }
        public double MarketValueBeg { get; set; }
        public double MarketValueEnd { get; set; }
        public double OpenAmount { get; set; }
        public double CloseAmount { get; set; }
        public double TotalProfit { get; set; }
        public string RealEndDate { get; set; }
        public int BegPosition { get; set; }
        public int EndPosition { get; set; }


        /// <summary>
        /// TotalProfit is taken from the source and is not computed from the opening and closing
        /// amounts or the market values.
        /// </summary>
        public AppCQCCreditHistoryShareProfitData(CQCVDCreditHisShareProfitField fld)
        {
            InvestorID = fld.InvestorID;
            ExchangeID = fld.ExchangeID;
            SecurityID = fld.SecurityID;
            MarketValueBeg = fld.MarketValueBeg;
            MarketValueEnd = fld.MarketValueEnd;
            OpenAmount = fld.OpenAmount;
            CloseAmount = fld.CloseAmount;
            TotalProfit = fld.TotalProfit;
            RealEndDate = fld.RealEndDate;
            BegPosition = fld.BegPosition;
            EndPosition = fld.EndPosition;
        }
    }
}
