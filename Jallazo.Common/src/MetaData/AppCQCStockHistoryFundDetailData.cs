/*
 * Holds one line of a stock account's historical fund flow, copied from a
 * PELBELIX.CQCVDHistoryFundDetailField record. The line has a serial number, date and time, the
 * investor and business accounts involved, money in and out, the fund balance, and text on the
 * related market, variety and account. The constructor copies each value unchanged, and nothing is
 * derived.
 */
namespace Jallazo.Common.MetaData
{
    public class AppCQCStockHistoryFundDetailData
    {
        public string SerialNo { get; set; }
        public string TradeDate { get; set; }
        public string TradeTime { get; set; }
        public string InvestorID { get; set; }
        public string InvestorName { get; set; }
        public string AccountID { get; set; }
        public string BusinessAccount { get; set; }
        public string BusinessAccountName { get; set; }
        /// <summary>
        /// MoneyIn and MoneyOut are separate values as sent. This code neither nets them nor checks
        /// them against FundBalance.
        /// </summary>
        public double MoneyIn { get; set; }
        public double MoneyOut { get; set; }
        public double FundBalance { get; set; }
        public string OperSummary { get; set; }
        public string RelevantMarket { get; set; }
        public string RelevantVariety { get; set; }
        public string RelevantAccount { get; set; }
        public int PageLocate { get; set; } // 当前页码
        public int PageTotal { get; set; } // 总页码

        /// <summary>
        /// Plain field-by-field copy; strings such as OperSummary are stored exactly as received,
        /// without trimming.
        /// </summary>
        public AppCQCStockHistoryFundDetailData(PELBELIX.CQCVDHistoryFundDetailField fld)
        {
            this.SerialNo = fld.SerialNo;
            this.TradeDate = fld.TradeDate;
            this.TradeTime = fld.TradeTime;
            this.InvestorID = fld.InvestorID;
            this.InvestorName = fld.InvestorName;
            this.AccountID = fld.AccountID;
            this.BusinessAccount = fld.BusinessAccount;
            this.BusinessAccountName = fld.BusinessAccountName;
            this.MoneyIn = fld.MoneyIn;
            this.MoneyOut = fld.MoneyOut;
            this.FundBalance = fld.FundBalance;
            this.OperSummary = fld.OperSummary;
            this.RelevantMarket = fld.RelevantMarket;
            this.RelevantVariety = fld.RelevantVariety;
            this.RelevantAccount = fld.RelevantAccount;
            this.PageLocate = fld.PageLocate;
            this.PageTotal = fld.PageTotal;
        }
    }
}
