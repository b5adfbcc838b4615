/*
 * Holds one day's capital snapshot of a credit account as plain settable properties, filled by
 * copying each value from a PELBELIX.CQCVDCreditHistoryCapitalField record in the constructor. No
 * value is derived or checked, and PageLocate and PageTotal carry the page numbers that come with
 * the record.
 */
namespace Jallazo.Common.MetaData
{
    public class AppCQCCreditHistoryCapitalData
    {
        public string TradingDay { get; set; }
        public string InvestorID { get; set; }
        public double TotalAsset { get; set; } // 总资产
        public double CustFund { get; set; } // 资金余额
        public double StockValue { get; set; } // 股票市值
        public double MoneyIn { get; set; }
        public double MoneyOut { get; set; }
        public double TodayProfit { get; set; } // 当日收益
        public double LastTotalAsset { get; set; } // 上日总资产
        public int PageLocate { get; set; } // 当前页码
        public int PageTotal { get; set; } // 总页码
        public double TotalDebt { get; set; } // 负债
        public double NetAsset { get; set; } // 净资产
        public double TotalInterest { get; set; } // 总利息
        /// <summary>
        /// Copies field by field, with no trimming or range checks, so each string and number
        /// arrives exactly as the record holds it. Setting a property later replaces only this
        /// object's value, not the record's.
        /// </summary>
        public AppCQCCreditHistoryCapitalData(PELBELIX.CQCVDCreditHistoryCapitalField fld)
        {
            this.TradingDay = fld.TradingDay;
            this.InvestorID = fld.InvestorID;
            this.TotalAsset = fld.TotalAsset;
            this.CustFund = fld.CustFund;
            this.StockValue = fld.StockValue;
            this.MoneyIn = fld.MoneyIn;
            this.MoneyOut = fld.MoneyOut;
            this.TodayProfit = fld.TodayProfit;
            this.LastTotalAsset = fld.LastTotalAsset;
            this.PageLocate = fld.PageLocate;
            this.PageTotal = fld.PageTotal;
            this.TotalDebt = fld.TotalDebt;
            this.NetAsset = fld.NetAsset;
            this.TotalInterest = fld.TotalInterest;
        }
    }
}
