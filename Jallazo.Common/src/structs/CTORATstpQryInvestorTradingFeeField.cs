/*
 * Record of an InvestorID, an exchange char and a DepartmentID, laid out sequentially in
 * declaration order.
 */
using System.Runtime.InteropServices;
namespace Jallazo.Common.structs
{
    /// <summary>
    /// InvestorID keeps at most 15 characters and DepartmentID at most 10, since each buffer
    /// reserves one slot for the null.
    /// </summary>
    public struct CTORATstpQryInvestorTradingFeeField
    {
        /// <summary>
        /// 投资者代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InvestorID;
        /// <summary>
        /// 交易所代码
        /// </summary>
        public char ExchangeID;
        /// <summary>
        /// 机构代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string DepartmentID;
    }
}
