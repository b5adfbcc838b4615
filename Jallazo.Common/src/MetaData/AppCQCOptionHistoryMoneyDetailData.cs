/*
 * Holds one option money movement history record copied from
 * PELBELIX.CQCVDOptionHistoryMoneyDetailField. The constructor stores the raw currency code in a
 * private field, and Currency translates it on each read: "RMB" becomes "人民币", any other code such
 * as "USD" passes through, and null stays null.
 */
namespace Jallazo.Common.MetaData
{
    public class AppCQCOptionHistoryMoneyDetailData
    {
        /// <summary>
        /// 投资者Id
        /// </summary>
        public string InvestorID { get; private set; }
        /// <summary>
        /// 资金账户
        /// </summary>
        public string FundsAcct { get; private set; }
        /// <summary>
        /// 发生科目
        /// </summary>
        public string Subject { get; private set; }

        /// <summary>
        /// The constructor does not set this, so it stays null until a caller fills in the text for
        /// Subject.
        /// </summary>
        public string SubjectChn { get; set; }
        private string currency;
        /// <summary>
        /// 币种
        /// </summary>
        public string Currency { get { return currency == "RMB" ? "人民币" : currency; } }
        /// <summary>
        /// 发生金额的收入
        /// </summary>
        public double Income { get; private set; }
        /// <summary>
        /// 发生金额的支出
        /// </summary>
        public double Give { get; private set; }
        /// <summary>
        /// 发生的资金金额
        /// </summary>
        public double HappenFundsAcct { get; private set; }

        public string TradingDay { get; private set; }
        public string DepartmentID;
        public long LocalID;
        public int PageLocate;
        public int PageTotal;

        public AppCQCOptionHistoryMoneyDetailData(PELBELIX.CQCVDOptionHistoryMoneyDetailField fld)
        {
            TradingDay = fld.TradingDay;
            InvestorID = fld.InvestorID;
            FundsAcct = fld.FundsAcct;
            Subject = fld.Subject;
            // Stored raw so the comparison in Currency runs on the original code. The check is
            // case-sensitive, so "rmb" is shown unchanged.
            currency = fld.Currency;
            Income = fld.Income;
            Give = fld.Give;
            HappenFundsAcct = fld.HappenFundsAcct;
            DepartmentID = fld.DepartmentID;
            LocalID = fld.LocalID;
            PageLocate = fld.PageLocate;
            PageTotal = fld.PageTotal;
        }
    }
}
