using System.Runtime.InteropServices;
namespace Jallazo.Common.structs
{
    /// <summary>
    /// Three one-byte chars, ProductID, SecurityType and Direction, follow the 13-byte
    /// OrderLocalID, which holds 12 characters. TradeID comes last and holds 20 characters.
    /// Reordering any of these fields shifts every later offset.
    /// </summary>
    public struct CTORATstpQryPrematurityRepoOrderField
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
        /// 市场代码
        /// </summary>
        public char MarketID;
        /// <summary>
        /// 股东代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ShareholderID;
        /// <summary>
        /// 交易单元
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string BusinessUnitID;
        /// <summary>
        /// 报单编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public string OrderLocalID;
        /// <summary>
        /// 产品类型
        /// </summary>
        public char ProductID;
        /// <summary>
        /// 证券类型
        /// </summary>
        public char SecurityType;
        /// <summary>
        /// 买卖方向
        /// </summary>
        public char Direction;
        /// <summary>
        /// 成交编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string TradeID;
    }
}
