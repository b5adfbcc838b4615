using System;
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{/// <summary>
    /// 锁定录入
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct CTORATstpSPInputLockField
    {
        /// <summary>
        /// 证券代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public String SecurityID;
        /// <summary>
        /// 锁定引用
        /// </summary>
        public Int32 LockRef;
        /// <summary>
        /// 锁定类型
        /// </summary>
        public TTORATstpSPLockTypeType LockType;
        /// <summary>
        /// 数量
        /// </summary>
        public Int32 Volume;
        /// <summary>
        /// 用户代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public String InvestorID;
        /// <summary>
        /// 交易所ID
        /// </summary>
        public TTORATstpSPExchangeIDType ExchangeID;
        /// <summary>
        /// 股东代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public String ShareholderID;
        /// <summary>
        /// 席位编码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 17)]
        public String BusinessUnitID;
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
        /// 终端信息
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        public String TerminalInfo;
        /// <summary>
        /// 锁定系统编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public String LockSysID;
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
