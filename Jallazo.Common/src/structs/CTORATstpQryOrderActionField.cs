using System.Runtime.InteropServices;
namespace Jallazo.Common.structs
{
    /// <summary>
    /// Fields are marshalled in the order declared. Both local order IDs hold 12 characters within
    /// 13 bytes. IInfo is the last field and is a 4-byte int.
    /// </summary>
    public struct CTORATstpQryOrderActionField
    {
        /// <summary>
        /// 交易所代码
        /// </summary>
        public char ExchangeID;
        /// <summary>
        /// 投资者代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InvestorID;
        /// <summary>
        /// 交易单元
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string BusinessUnitID;
        /// <summary>
        /// 股东代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ShareholderID;
        /// <summary>
        /// 报单编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public string OrderLocalID;
        /// <summary>
        /// 被撤报单编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public string CancelOrderLocalID;
        /// <summary>
        /// 保留的无效字段
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
        public string SInfo;
        /// <summary>
        /// 前置自定义数值
        /// </summary>
        public int IInfo;
    }
}
