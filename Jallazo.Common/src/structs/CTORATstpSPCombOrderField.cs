using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    public struct CTORATstpSPCombOrderField
    {

        /// <summary>
        /// 交易日
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string TradingDay;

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
        /// 组合策略
        /// </summary>
        public TTORATstpSPCombinationStrategyType CombinationStrategy;

        /// <summary>
        /// 组合方向
        /// </summary>
        public TTORATstpSPCombDirectionType CombDirection;

        /// <summary>
        /// 前置编号
        /// </summary>
        public int FrontID;

        /// <summary>
        /// 会话编号
        /// </summary>
        public int SessionID;

        /// <summary>
        /// 组合申报引用
        /// </summary>
        public int CombOrderRef;

        /// <summary>
        /// 组合委托系统编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string CombOrderSysID;

        /// <summary>
        /// 系统编码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string PbuID;

        /// <summary>
        /// 组合委托本地编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public string CombOrderLocalID;

        /// <summary>
        /// 组合报单数量
        /// </summary>
        public int Volume;

        /// <summary>
        /// 撤消组合报单数量
        /// </summary>
        public int VolumeCanceled;

        /// <summary>
        /// 请求号
        /// </summary>
        public int RequestID;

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
        /// 投资者的股东代码类型
        /// </summary>
        public TTORATstpSPShareholderIDTypeType ShareholderIDType;

        /// <summary>
        /// 组合报单状态
        /// </summary>
        public TTORATstpSPOrderStatusType CombOrderStatus;

        /// <summary>
        /// 委托操作状态
        /// </summary>
        public TTORATstpSPOrderOperateStatusType CombOrderOperateStatus;

        /// <summary>
        /// 营业部编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string DepartmentID;

        /// <summary>
        /// 资金账户
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string AccountID;

        /// <summary>
        /// 币种代码
        /// </summary>
        public TTORATstpSPCurrencyIDType CurrencyID;

        /// <summary>
        /// 交易所组合委托编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string ExchangeCombID;

        /// <summary>
        /// 报单日期
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string InsertDate;

        /// <summary>
        /// 委托时间
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string InsertTime;

        /// <summary>
        /// 委托时间(毫秒)
        /// </summary>
        public int InsertMillisec;

        /// <summary>
        /// 交易所申报完成时间
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string AcceptTime;

        /// <summary>
        /// 撤消时间
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string CancelTime;

        /// <summary>
        /// 机构代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string BranchID;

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
        /// 错误代码
        /// </summary>
        public int ErrorID;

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
        /// 撤销用户
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string CancelUserID;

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
        /// 委托单记录椰
        /// </summary>
        public int RecordNumber;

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
