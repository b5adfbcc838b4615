/*
 * Record of three ID strings and one exchange char, laid out in declaration order, so reordering
 * the fields changes the native layout.
 */
using System.Runtime.InteropServices;
namespace Jallazo.Common.structs
{
    /// <summary>
    /// InvestorID keeps at most 15 characters, and each 21-character ID buffer keeps at most 20;
    /// longer strings are cut when marshaled.
    /// </summary>
    public struct CTORATstpQryCreditRepaymentField
    {
        /// <summary>
        /// 投资者代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InvestorID;
        /// <summary>
        /// 信用负债编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string CreditDebtID;
        /// <summary>
        /// 信用还款编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string CreditRepayID;
        /// <summary>
        /// 交易所代码
        /// </summary>
        public char ExchangeID;
    }
}
