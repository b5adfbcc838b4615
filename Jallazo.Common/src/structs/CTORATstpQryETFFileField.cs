/*
 * Record of an exchange char followed by two inline 31-character code buffers, in fixed
 * declaration order.
 */
using System.Runtime.InteropServices;
namespace Jallazo.Common.structs
{
    /// <summary>
    /// Each code keeps at most 30 characters, because the marshaler reserves the last slot for the
    /// null terminator.
    /// </summary>
    public struct CTORATstpQryETFFileField
    {
        /// <summary>
        /// 交易所代码
        /// </summary>
        public char ExchangeID;
        /// <summary>
        /// ETF证券代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string ETFSecurityID;
        /// <summary>
        /// ETF申赎证券代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string ETFCreRedSecurityID;
    }
}
