using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    /// <summary>
    /// Fixed-layout record for cancelling a conditional order, in default sequential layout, so the
    /// field order is binding. CondOrderID and CancelCondOrderID are plain integers, whereas the
    /// combination records use string IDs. The block below the in-code marker is part of the same
    /// flat layout, not a nested struct. Moving fields across that marker changes offsets just like
    /// any other reorder. SizeConst values include the null terminator, so InsertDate at 9 fits 8
    /// characters. With no CharSet set, the strings marshal as ANSI. LimitPrice-style doubles do
    /// not appear here. The only widths not fixed by this file are those of the enum-typed
    /// ExchangeID, OrderActionFlag and Operway.
    /// </summary>
    public struct CTORATstpSPCondOrderActionField
    {
        /// <summary>
        /// 交易所代码
        /// </summary>
        public TTORATstpSPExchangeIDType ExchangeID;

        /// <summary>
        /// 请求号
        /// </summary>
        public int RequestID;

        /// <summary>
        /// 报单操作引用
        /// </summary>
        public int CondOrderActionRef;

        /// <summary>
        /// 报单引用
        /// </summary>
        public int CondOrderRef;

        /// <summary>
        /// 前置编号
        /// </summary>
        public int FrontID;

        /// <summary>
        /// 会话编号
        /// </summary>
        public int SessionID;

        /// <summary>
        /// 条件单编号
        /// </summary>
        public int CondOrderID;

        /// <summary>
        /// 操作标志
        /// </summary>
        public TTORATstpSPOrderActionFlagType OrderActionFlag;

        /// <summary>
        /// 合约代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;

        /// <summary>
        /// 撤单条件单编号
        /// </summary>
        public int CancelCondOrderID;

        /// <summary>
        /// 内部客户端IP编码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InnerIPAddress;

        /// <summary>
        /// Mac地址
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string MacAddress;

        /// <summary>
        /// 终端信息
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        public string TerminalInfo;

        /// <summary>
        /// 业务信息字符串
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
        public string BInfo;

        /// <summary>
        /// 业务信息字符串
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string SInfo;

        /// <summary>
        /// 业务信息
        /// </summary>
        public int IInfo;

        //附加结构体

        /// <summary>
        /// 投资者代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public string InvestorID;

        /// <summary>
        /// 投资单元代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 17)]
        public string BusinessUnitID;

        /// <summary>
        /// 股东代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ShareholderID;

        /// <summary>
        /// 用户代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InsertUserID;

        /// <summary>
        /// 报单日期
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string InsertDate;

        /// <summary>
        /// 报单时间
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string InsertTime;

        /// <summary>
        /// 报单时间（毫秒）
        /// </summary>
        public int InsertMillisec;

        /// <summary>
        /// 委托来源
        /// </summary>
        public TTORATstpSPOperwayType Operway;

        /// <summary>
        /// 硬盘序列号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
        public string HDSerial;

        /// <summary>
        /// 手机号码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 41)]
        public string Mobile;

        /// <summary>
        /// 外部客户端IP编码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string OuterIPAddress;

        /// <summary>
        /// 外部客户端端口
        /// </summary>
        public int OuterPort;
    }
}
