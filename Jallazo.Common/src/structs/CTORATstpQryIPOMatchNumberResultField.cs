/*
 * Record of four inline string buffers and one exchange char, marshaled in declaration order, so
 * field order must match the native layout.
 */
using System.Runtime.InteropServices;
namespace Jallazo.Common.structs
{
    /// <summary>
    /// Usable lengths are one less than SizeConst: InvestorID 15, SecurityID 30, ShareholderID 10
    /// and MatchNumberID 30 characters, with the last slot kept for the null.
    /// </summary>
    public struct CTORATstpQryIPOMatchNumberResultField
    {
        /// <summary>
        /// 投资者代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InvestorID;
        /// <summary>
        /// 证券代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;
        /// <summary>
        /// 交易所代码
        /// </summary>
        public char ExchangeID;
        /// <summary>
        /// 股东代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ShareholderID;
        /// <summary>
        /// 摇号中签编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string MatchNumberID;
    }
}
