/*
 * Record of investor, department and security IDs with an exchange char, laid out sequentially as
 * declared.
 */
using System.Runtime.InteropServices;
namespace Jallazo.Common.structs
{
    /// <summary>
    /// Capacities are SizeConst minus one: InvestorID 15, DepartmentID 10 and SecurityID 30
    /// characters before truncation.
    /// </summary>
    public struct CTORATstpQryInvestorCollateralConversionRateField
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
        /// <summary>
        /// 证券代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;
    }
}
