/*
 * Holds an account's previous-day financing and lending debts, copied from a
 * CQCVDCreditCustLastDayDebtField together with its investor and server identifiers.
 */
using PELBELIX;
using System;
using TSTP_CreditTraderApi;

namespace Jallazo.Common.MetaData
{
    public class CreditCustLastDayDebtData
    {
        /// <summary>
        /// 客户账号
        /// </summary>
        public String InvestorID { get; set; }

        /// <summary>
        /// 服务器Id
        /// </summary>
        public String ServerID { get; set; }

        /// <summary>
        /// 融资买入负债
        /// </summary>
        public double CreditBuyDebt { get; set; }

        /// <summary>
        /// 融券卖出负债
        /// </summary>
        public double CreditSellDebt { get; set; }

        /// <summary>
        /// 主键
        /// </summary>
        public String PrmKy
        {
            get
            {
                // Key of the form InvestorID.ServerID, e.g. "123.S1", built the same way as the
                // real-time credit info PrmKey.
                return InvestorID + "." + ServerID;
            }
        }

        /// <summary>
        /// Copies the four members as received, with no conversion.
        /// </summary>
        public CreditCustLastDayDebtData(CQCVDCreditCustLastDayDebtField data)
        {
            InvestorID = data.InvestorID;
            ServerID = data.ServerID;
            CreditBuyDebt = data.CreditBuyDebt;
            CreditSellDebt = data.CreditSellDebt;
        }
    }
}
