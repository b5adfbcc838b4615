using System.Runtime.InteropServices;
namespace Jallazo.Common.structs
{
    /// <summary>
    /// This record matches the credit transfer query up to ShareholderID. From there, ExtendSerial,
    /// a 4-byte int, sits where OrderSysID sits in that record. Copying code between the two
    /// records therefore breaks the layout. Each text buffer holds its SizeConst minus one
    /// characters. For example, BusinessUnitID holds 15.
    /// </summary>
    public struct CTORATstpQryDebtExtendField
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
        /// 展期序号
        /// </summary>
        public int ExtendSerial;
        /// <summary>
        /// 起始报单时间
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string InsertTimeStart;
        /// <summary>
        /// 结束报单时间
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string InsertTimeEnd;
        /// <summary>
        /// 交易单元
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string BusinessUnitID;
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
