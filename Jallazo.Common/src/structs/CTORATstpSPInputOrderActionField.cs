using System;
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    /// <summary>
    /// 报单操作请求
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct CTORATstpSPInputOrderActionField
    {
        /// <summary>
        /// 用户代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public String InvestorID;
        /// <summary>
        /// 报单操作引用
        /// </summary>
        public Int32 OrderActionRef;
        /// <summary>
        /// 报单引用
        /// </summary>
        public Int32 OrderRef;
        /// <summary>
        /// 前置编号
        /// </summary>
        public Int32 FrontID;
        /// <summary>
        /// 会话编号
        /// </summary>
        public Int32 SessionID;
        /// <summary>
        /// 交易所ID
        /// </summary>
        public TTORATstpSPExchangeIDType ExchangeID;
        /// <summary>
        /// 报单系统编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public String OrderSysID;
        /// <summary>
        /// 报单操作标志
        /// </summary>
        public TTORATstpSPOrderActionFlagType OrderActionFlag;
        /// <summary>
        /// 证券代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public String SecurityID;
        /// <summary>
        /// 终端IP地址
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public String InnerIPAddress;
        /// <summary>
        /// MAC地址
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public String MacAddress;
        /// <summary>
        /// 撤销的交易所本地编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public String CancelOrderLocalID;
        /// <summary>
        /// 终端信息
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        public String TerminalInfo;
        /// <summary>
        /// 上海B股股东代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
        public String BInfo;
        /// <summary>
        /// 上海A股股东代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public String SInfo;
        /// <summary>
        /// 深圳股东代码
        /// </summary>
        public Int32 IInfo;
        /// <summary>
        /// 报单操作方式
        /// </summary>
        public TTORATstpSPOperwayType Operway;
        /// <summary>
        /// 硬盘序列号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
        public String HDSerial;
        /// <summary>
        /// 客户端外网IP地址
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public String OuterIPAddress;
        /// <summary>
        /// 客户端外网接入端口
        /// </summary>
        public Int32 OuterPort;
    }
}
