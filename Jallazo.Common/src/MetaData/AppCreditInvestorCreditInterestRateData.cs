/*
 * Carries one investor's financing interest and fee rates, copied once from a
 * CTORATstpInvestorCreditInterestRateField in the constructor and otherwise freely settable.
 */
using Jallazo.Common.Mvp;
using TSTP_CreditTraderApi;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 客户融资费率
    /// </summary>
    public class AppCreditInvestorCreditInterestRateData
    {
        /// <summary>
        /// 营业部代码
        /// </summary>
        public string DepartmentID { get; set; }
        /// <summary>
        /// 投资者账户
        /// </summary>
        public string InvestorID { get; set; }
        /// <summary>
        /// 融资利率
        /// </summary>
        public double InterestRate { get; set; }
        /// <summary>
        /// 融资费率
        /// </summary>
        public double FeeRate { get; set; }
        /// <summary>
        /// 融资额度利率
        /// </summary>
        public double QuotaInterestRate { get; set; }
        /// <summary>
        /// 融资额度占用费率
        /// </summary>
        public double QuotaOccupyFeeRate { get; set; }
        public AppCreditInvestorCreditInterestRateData(CTORATstpInvestorCreditInterestRateField pField)
        {
            DepartmentID = pField.DepartmentID;
            InvestorID = pField.InvestorID;
            InterestRate = pField.InterestRate;
            FeeRate = pField.FeeRate;
            // The quota rates come from the source's SpecialInterestRate and SpecialFeeRate
            // members, so the names on the two sides differ. All other members map by the same
            // name.
            QuotaInterestRate = pField.SpecialInterestRate;
            QuotaOccupyFeeRate = pField.SpecialFeeRate;
        }
    }
}
