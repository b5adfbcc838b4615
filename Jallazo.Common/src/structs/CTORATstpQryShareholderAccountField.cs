using System.Runtime.InteropServices;
namespace Jallazo.Common.structs
{
    /// <summary>
    /// ShareholderIDType is one byte at the end. ShareholderID holds up to 10 characters within its
    /// 11-byte buffer.
    /// </summary>
    public struct CTORATstpQryShareholderAccountField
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
        /// <summary>
        /// 证券账户类型
        /// </summary>
        public char ShareholderIDType;
    }
}
