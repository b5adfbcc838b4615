using System;
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    /// <summary>
    /// 条件报单录入
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct CTORATstpSPInputCondOrderField
    {
        /// <summary>
        /// 证券代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public String SecurityID;
        /// <summary>
        /// 条件报单引用
        /// </summary>
        public Int32 CondOrderRef;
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
        /// 条件单编号
        /// </summary>
        public Int32 CondOrderID;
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
        /// 买入标的物可用类型
        /// </summary>
        public TTORATstpSPOrderVolumeTypeType OrderVolumeType;
        /// <summary>
        /// 单边触发条件
        /// </summary>
        public TTORATstpSPContingentConditionType ContingentCondition;
        /// <summary>
        /// 触发价格
        /// </summary>
        public Double ConditionPrice;
        /// <summary>
        /// 价格变动幅度（仅ETF申购赎回的条件要求时需要该字段）
        /// </summary>
        public Int32 PriceTicks;
        /// <summary>
        /// 合约乘数（仅ETF申购赎回的条件要求时需要该字段）
        /// </summary>
        public Int32 VolumeMultiple;
        /// <summary>
        /// 作为申赎标的合约报单的特定字段
        /// </summary>
        public Int32 RelativeFrontID;
        /// <summary>
        /// 作为申赎标的合约报单的特定字段
        /// </summary>
        public Int32 RelativeSessionID;
        /// <summary>
        /// 作为申赎标的合约报单的特定字段
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public String RelativeParam;
        /// <summary>
        /// 双边触发条件
        /// </summary>
        public TTORATstpSPContingentConditionType AppendContingentCondition;
        /// <summary>
        /// 双边触发价格
        /// </summary>
        public Double AppendConditionPrice;
        /// <summary>
        /// 双边作为申赎标的合约报单的特定字段
        /// </summary>
        public Int32 AppendRelativeFrontID;
        /// <summary>
        /// 双边作为申赎标的合约报单的特定字段
        /// </summary>
        public Int32 AppendRelativeSessionID;
        /// <summary>
        /// 双边作为申赎标的合约报单的特定字段
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public String AppendRelativeParam;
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
