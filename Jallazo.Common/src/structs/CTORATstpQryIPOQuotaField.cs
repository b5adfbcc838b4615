using System.Runtime.InteropServices;
namespace Jallazo.Common.structs
{
    /// <summary>
    /// The two one-byte chars sit between InvestorID and ShareholderID. Swapping them changes the
    /// meaning of the bytes, not the total size.
    /// </summary>
    public struct CTORATstpQryIPOQuotaField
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
        /// 市场代码
        /// </summary>
        public char MarketID;
        /// <summary>
        /// 股东代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ShareholderID;
    }
}
