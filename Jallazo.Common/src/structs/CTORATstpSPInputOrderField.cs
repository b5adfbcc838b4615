using System;
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    /// <summary>
    /// 报单录入
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct CTORATstpSPInputOrderField
    {
        /// <summary>
        /// 证券代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public String SecurityID;
        /// <summary>
        /// 报单引用
        /// </summary>
        public Int32 OrderRef;
        /// <summary>
        /// 报单价格条件
        /// </summary>
        public TTORATstpSPOrderPriceTypeType OrderPriceType;
        /// <summary>
        /// 买卖方向
        /// </summary>
        public TTORATstpSPDirectionType Direction;
        /// <summary>
        /// 组合开平标志
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)]
        public String CombOffsetFlag;
        /// <summary>
        /// 组合投机套保标志
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)]
        public String CombHedgeFlag;
        /// <summary>
        /// 委托价格
        /// </summary>
        public Double LimitPrice;
        /// <summary>
        /// 数量
        /// </summary>
        public Int32 VolumeTotalOriginal;
        /// <summary>
        /// 有效期类型
        /// </summary>
        public TTORATstpSPTimeConditionType TimeCondition;
        /// <summary>
        /// 成交量类型
        /// </summary>
        public TTORATstpSPVolumeConditionType VolumeCondition;
        /// <summary>
        /// 最小成交量
        /// </summary>
        public Int32 MinVolume;
        /// <summary>
        /// 强平原因
        /// </summary>
        public TTORATstpSPForceCloseReasonType ForceCloseReason;
        /// <summary>
        /// 用户强评标志
        /// </summary>
        public Int32 UserForceClose;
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
        /// 资金账户代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public String AccountID;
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
        /// 报单系统编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public String OrderSysID;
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
        /// 成交回报检查标志
        /// </summary>
        public TTORATstpSPCondCheckType CondCheck;
        /// <summary>
        /// 交易所组合编码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public String ExchangeCombID;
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
