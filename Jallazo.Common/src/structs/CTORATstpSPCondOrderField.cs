using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    public struct CTORATstpSPCondOrderField
    {
        /// <summary>
        /// 交易所代码
        /// </summary>
        public TTORATstpSPExchangeIDType ExchangeID;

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
        /// 合约代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;

        /// <summary>
        /// 买卖方向
        /// </summary>
        public TTORATstpSPDirectionType Direction;

        /// <summary>
        /// 报单价格条件
        /// </summary>
        public TTORATstpSPOrderPriceTypeType OrderPriceType;

        /// <summary>
        /// 报单数量条件
        /// </summary>
        public TTORATstpSPOrderVolumeTypeType OrderVolumeType;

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
        public int MinVolume;

        /// <summary>
        /// 强平原因
        /// </summary>
        public TTORATstpSPForceCloseReasonType ForceCloseReason;

        /// <summary>
        /// 委托价格
        /// </summary>
        public double LimitPrice;

        /// <summary>
        /// 委托数量
        /// </summary>
        public int VolumeTotalOriginal;

        /// <summary>
        /// 组合开平标志
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)]
        public string CombOffsetFlag;

        /// <summary>
        /// 组合投机套保标志
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)]
        public string CombHedgeFlag;

        /// <summary>
        /// 条件单引用
        /// </summary>
        public int CondOrderRef;

        /// <summary>
        /// 资金账户
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string AccountID;

        /// <summary>
        /// 请求号
        /// </summary>
        public int RequestID;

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
        /// 条件单编号
        /// </summary>
        public int CondOrderID;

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

        /// <summary>
        /// 触发类型
        /// </summary>
        public TTORATstpSPContingentConditionType ContingentCondition;

        /// <summary>
        /// 限价
        /// </summary>
        public double ConditionPrice;

        /// <summary>
        /// 跳数
        /// </summary>
        public int PriceTicks;

        /// <summary>
        /// 合约乘数
        /// </summary>
        public int VolumeMultiple;

        /// <summary>
        /// 相对报单前置编号
        /// </summary>
        public int RelativeFrontID;

        /// <summary>
        /// 相对报单会话编号
        /// </summary>
        public int RelativeSessionID;

        /// <summary>
        /// 相对报单系统编码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string RelativeParam;

        /// <summary>
        /// 附加触发类型
        /// </summary>
        public TTORATstpSPContingentConditionType AppendContingentCondition;

        /// <summary>
        /// 附加限价
        /// </summary>
        public double AppendConditionPrice;

        /// <summary>
        /// 附加相对报单前置编号
        /// </summary>
        public int AppendRelativeFrontID;

        /// <summary>
        /// 附加相对报单会话编号
        /// </summary>
        public int AppendRelativeSessionID;

        /// <summary>
        /// 附加相对报单系统编码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string AppendRelativeParam;

        //附加结构体

        /// <summary>
        /// 交易日
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string TradingDay;

        /// <summary>
        /// 前置编号
        /// </summary>
        public int FrontID;

        /// <summary>
        /// 会话编号
        /// </summary>
        public int SessionID;

        /// <summary>
        /// 营业部编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string DepartmentID;

        /// <summary>
        /// 条件单状态
        /// </summary>
        public TTORATstpSPCondOrderStatusType CondOrderStatus;

        /// <summary>
        /// 状态信息
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 121)]
        public string StatusMsg;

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
        /// 报单时间(毫秒)
        /// </summary>
        public int InsertMillisec;

        /// <summary>
        /// 撤单时间
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string CancelTime;

        /// <summary>
        /// 撤销用户
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string CancelUserID;

        /// <summary>
        /// 激活时间
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string ActiveTime;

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
