/*
 * Exchange char plus a SecurityID buffer of 31 characters, so at most 30 characters reach native
 * memory.
 */
using System.Runtime.InteropServices;
namespace Jallazo.Common.structs
{
    public struct CTORATstpQryIPOInfoField
    {
        /// <summary>
        /// 交易所代码
        /// </summary>
        public char ExchangeID;
        /// <summary>
        /// 证券代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;
    }
}
