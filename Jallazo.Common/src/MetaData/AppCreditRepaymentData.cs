/*
 * Builds a display record for one credit repayment from the credit trading API's repayment field.
 * The constructor copies the raw values, and the read-only string properties format them for
 * display. ServerId is not filled by the constructor, so callers assign it afterwards. PrmKey
 * reads ServerId, so it depends on that assignment too.
 */
using Jallazo.Common.Utility;
using Jallazo.Common4;
using TSTP_CreditTraderApi;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 还款信息
    /// </summary>
    public class AppCreditRepaymentData
    {
        /// <summary>
        /// 还款ID
        /// </summary>
        public string CreditRepayID { get; set; }

        /// <summary>
        /// 债务ID
        /// </summary>
        public string CreditDebtID { get; set; }

        /// <summary>
        /// 投资者ID
        /// </summary>
        public string InvestorID { get; set; }

        /// <summary>
        /// 系统编号
        /// </summary>
        public string OrderSysID { get; set; }

        /// <summary>
        /// 交易所代码
        /// </summary>
        public char ExchangeID { get; set; }

        /// <summary>
        /// 已还成交金额
        /// </summary>
        public double RepaidAmount { get; set; }
        /// <summary>
        /// "F2" always gives two decimals with no group separators, so 1234.5 shows as "1234.50".
        /// The decimal mark follows the current culture.
        /// </summary>
        public string RepaidAmountStr
        {
            get { return RepaidAmount.ToString("F2"); }
        }

        /// <summary>
        /// 已还成交数量
        /// </summary>
        public int RepaidVolume { get; set; }

        /// <summary>
        /// 已还交易费用
        /// </summary>
        public double RepaidTradingFee { get; set; }
        public string RepaidTradingFeeStr
        {
            get { return RepaidTradingFee.ToString("F2"); }
        }

        /// <summary>
        /// 已还利息费用
        /// </summary>
        public double RepaidInterestFee { get; set; }
        public string RepaidInterestFeeStr
        {
            get { return RepaidInterestFee.ToString("F2"); }
        }

        /// <summary>
        /// 还款方向
        /// </summary>
        public char RepayDirection { get; set; }
        public string RepayDirectionStr
        {
            // Casts the stored direction character to the API's repay-direction enum and shows
            // that member's description text.
            get { return DescriptionHelper.GetEnumFieldDescription((TTORATstpRepayDirectionType)RepayDirection); }
        }

        public string ServerId {get;set;}

        /// <summary>
        /// 主键
        /// </summary>
        public string PrmKey
        {
            // Joins ServerId and CreditRepayID, so "S1" and "R9" give "S1_R9". If ServerId was
            // never assigned, the null concatenates as empty and the key reads "_R9".
            get { return ServerId + "_" + CreditRepayID; }
        }

        /// <summary>
        /// Maps every raw field except ServerId one-to-one, with no conversion. The amounts stay
        /// numeric, and only the *Str properties format them.
        /// </summary>
        public AppCreditRepaymentData(CTORATstpCreditRepaymentField field)
        {
            CreditRepayID = field.CreditRepayID;
            CreditDebtID = field.CreditDebtID;
            InvestorID = field.InvestorID;
            OrderSysID = field.OrderSysID;
            ExchangeID = field.ExchangeID;
            RepaidAmount = field.RepaidAmount;
            RepaidVolume = field.RepaidVolume;
            RepaidTradingFee = field.RepaidTradingFee;
            RepaidInterestFee = field.RepaidInterestFee;
            RepayDirection = field.RepayDirection;
        }
    }
}
