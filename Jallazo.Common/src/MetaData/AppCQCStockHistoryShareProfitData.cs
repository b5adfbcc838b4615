/*
 * Holds one security's profit figures for a stock account, copied from a
 * PELBELIX.CQCVDHisShareProfitField record. The figures are market value and position at the start
 * and end, amounts opened and closed, total profit and the real end date. The constructor copies
 * each field as is, and TotalProfit is taken from the record, not computed from the other amounts.
 */
namespace Jallazo.Common.MetaData
{
    public class AppCQCStockHistoryShareProfitData
    {
        public string InvestorID { get; set; }
        /// <summary>
        /// A raw char code; this type has no text property for it, unlike the order and trade
        /// types.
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

        public AppCQCStockHistoryShareProfitData(PELBELIX.CQCVDHisShareProfitField fld)
        {
            this.InvestorID = fld.InvestorID;
            this.ExchangeID = fld.ExchangeID;
            this.SecurityID = fld.SecurityID;
            this.MarketValueBeg = fld.MarketValueBeg;
            this.MarketValueEnd = fld.MarketValueEnd;
            this.OpenAmount = fld.OpenAmount;
            this.CloseAmount = fld.CloseAmount;
            this.TotalProfit = fld.TotalProfit;
            this.RealEndDate = fld.RealEndDate;
            this.BegPosition = fld.BegPosition;
            this.EndPosition = fld.EndPosition;
        }
    }
}
