using System.Runtime.InteropServices;
namespace Jallazo.Common.structs
{
    /// <summary>
    /// Direction and MarketID come last, after SecurityID, which differs from the other records
    /// where MarketID follows ExchangeID. Each char is one byte.
    /// </summary>
    public struct CTORATstpQryShareholderSecurityBlackListField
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
        /// 股东代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ShareholderID;
        /// <summary>
        /// 证券代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;
        /// <summary>
        /// 买卖方向
        /// </summary>
        public char Direction;
        /// <summary>
        /// 市场代码
        /// </summary>
        public char MarketID;
    }
}
