using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    public struct CTORATstpSPCombOrderActionField
    {
        /// <summary>
        /// 交易日
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string TradingDay;

        /// <summary>
        /// 机构代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string BranchID;

        /// <summary>
        /// 系统编码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string PbuID;

        /// <summary>
        /// 撤消组合委托本地编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public string CancelCombOrderLocalID;

        /// <summary>
        /// 操作前置编号
        /// </summary>
        public int ActionFrontID;

        /// <summary>
        /// 操作会话编号
        /// </summary>
        public int ActionSessionID;

        /// <summary>
        /// 组合委托操作引用
        /// </summary>
        public int CombOrderActionRef;

        /// <summary>
        /// 组合委托本地编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public string CombOrderLocalID;

        /// <summary>
        /// 组合委托系统编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string CombOrderSysID;

        /// <summary>
        /// 前置编号
        /// </summary>
        public int FrontID;

        /// <summary>
        /// 会话编号
        /// </summary>
        public int SessionID;

        /// <summary>
        /// 报单引用
        /// </summary>
        public int OrderRef;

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
        /// 市场代码
        /// </summary>
        public TTORATstpSPMarketIDType MarketID;

        /// <summary>
        /// 股东代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ShareholderID;

        /// <summary>
        /// 交易所代码
        /// </summary>
        public TTORATstpSPExchangeIDType ExchangeID;

        /// <summary>
        /// 组合合约代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;

        /// <summary>
        /// 委托操作
        /// </summary>
        public TTORATstpSPOrderActionFlagType CombOrderActionFlag;

        /// <summary>
        /// 撤单状态
        /// </summary>
        public TTORATstpSPCancelOrderStatusType CancelOrderStatus;

        /// <summary>
        /// 撤消数量
        /// </summary>
        public int VolumeCanceled;

        /// <summary>
        /// 状态信息
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 121)]
        public string StatusMsg;

        /// <summary>
        /// 错误代码
        /// </summary>
        public int ErrorID;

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
        /// 请求号
        /// </summary>
        public int RequestID;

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
