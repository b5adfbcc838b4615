/*
 * Wraps one CQCVDCreditHistoryFundDetailField record from PELBELIX in an object with settable
 * properties, copying each member through the single constructor. Amounts stay as double and dates
 * and times as strings, exactly as the source gives them.
 */
using PELBELIX;


namespace Jallazo.Common.MetaData
{
    public class AppCQCCreditHistoryFundDetailData
    {
        /// <summary>
        /// SerialNo is a string here, whereas the delivery record class stores SerialNo as an int,
        /// so the two can't be compared directly.
        /// </summary>
        public string SerialNo { get; set; }
        public string TradeDate { get; set; }
        public string TradeTime { get; set; }
        public string InvestorID { get; set; }
        public string InvestorName { get; set; }
        public string AccountID { get; set; }
        public string BusinessAccount { get; set; }
        public string BusinessAccountName { get; set; }
        public double MoneyIn { get; set; }
        public double MoneyOut { get; set; }
        public double FundBalance { get; set; }
        public string OperSummary { get; set; }
        public string RelevantMarket { get; set; }
        public string RelevantVariety { get; set; }
        public string RelevantAccount { get; set; }
        public int PageLocate { get; set; }
        public int PageTotal { get; set; }


        /// <summary>
        /// Assignments run one by one with no conversion or checks. MoneyIn, MoneyOut and
        /// FundBalance are taken as given and not recomputed from one another.
        /// </summary>
        public AppCQCCreditHistoryFundDetailData(CQCVDCreditHistoryFundDetailField fld)
        {
            SerialNo = fld.SerialNo;
            TradeDate = fld.TradeDate;
            TradeTime = fld.TradeTime;
            InvestorID = fld.InvestorID;
            InvestorName = fld.InvestorName;
            AccountID = fld.AccountID;
            BusinessAccount = fld.BusinessAccount;
            BusinessAccountName = fld.BusinessAccountName;
            MoneyIn = fld.MoneyIn;
            MoneyOut = fld.MoneyOut;
            FundBalance = fld.FundBalance;
            OperSummary = fld.OperSummary;
            RelevantMarket = fld.RelevantMarket;
            RelevantVariety = fld.RelevantVariety;
            RelevantAccount = fld.RelevantAccount;
            PageLocate = fld.PageLocate;
            PageTotal = fld.PageTotal;
        }
    }
}
