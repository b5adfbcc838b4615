/*
 * Fixed-layout record pairing a position-quota ID with a security code, marshaled inline as
 * buffers of 17 and 31 characters.
 */
using System.Runtime.InteropServices;
namespace Jallazo.Common.structs
{
    /// <summary>
    /// Each buffer keeps one slot for the terminating null, so the ID holds at most 16 characters
    /// and the code at most 30.
    /// </summary>
    public struct CTORATstpQryCreditPositionQuotaField
    {
        /// <summary>
        /// 持仓额度编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 17)]
        public string PositionQuotaID;
        /// <summary>
        /// 证券代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;
    }
}
