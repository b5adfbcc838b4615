/*
 * Record of an exchange char and two fund-code buffers of 31 characters each, marshaled in
 * declaration order.
 */
using System.Runtime.InteropServices;
namespace Jallazo.Common.structs
{
    /// <summary>
    /// Each fund code keeps at most 30 characters; a longer string is truncated rather than
    /// rejected.
    /// </summary>
    public struct CTORATstpQryLofFundInfoField
    {
        /// <summary>
        /// 交易所代码
        /// </summary>
        public char ExchangeID;
        /// <summary>
        /// 基金代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string FundID;
        /// <summary>
        /// 主基金代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string MainFundID;
    }
}
