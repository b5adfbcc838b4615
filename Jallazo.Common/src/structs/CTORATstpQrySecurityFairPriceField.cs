/*
 * SecurityID buffer of 31 characters followed by an exchange char; only 30 characters of the code
 * are marshaled.
 */
using System.Runtime.InteropServices;
namespace Jallazo.Common.structs
{
    public struct CTORATstpQrySecurityFairPriceField
    {
        /// <summary>
        /// 证券代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;
        /// <summary>
        /// 交易所代码
        /// </summary>
        public char ExchangeID;
    }
}
