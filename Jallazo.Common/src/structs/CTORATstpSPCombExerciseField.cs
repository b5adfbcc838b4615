using System.Runtime.InteropServices;

namespace  Jallazo.Common.structs
{
	public struct CTORATstpSPCombExerciseField
	{
	    ///<summary>
	    ///交易日
	    ///</summary>
	    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
		public  string TradingDay;

	    ///<summary>
	    ///交易所代码
	    ///</summary>
	    public  TTORATstpSPExchangeIDType ExchangeID;

	    ///<summary>
	    ///期权合约代码
	    ///</summary>
	    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
		public  string CallSecurityID;

	    ///<summary>
	    ///期权合约代码
	    ///</summary>
	    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
		public  string PutSecurityID;

	    ///<summary>
	    ///前置编号
	    ///</summary>
	    public int FrontID;

	    ///<summary>
	    ///会话编号
	    ///</summary>
	    public int SessionID;

	    ///<summary>
	    ///组合行权引用
	    ///</summary>
	    public int CombExerciseRef;

	    ///<summary>
	    ///组合行权系统编号
	    ///</summary>
	    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
		public  string CombExerciseSysID;

	    ///<summary>
	    ///系统编码
	    ///</summary>
	    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
		public  string PbuID;

	    ///<summary>
	    ///组合行权本地编号
	    ///</summary>
	    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
		public  string CombExerciseLocalID;

	    ///<summary>
	    ///投资者代码
	    ///</summary>
	    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
		public  string InvestorID;

	    ///<summary>
	    ///投资单元代码
	    ///</summary>
	    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 17)]
		public  string BusinessUnitID;

	    ///<summary>
	    ///组合行权数量
	    ///</summary>
	    public int Volume;

	    ///<summary>
	    ///撤消组合行权数量
	    ///</summary>
	    public int VolumeCanceled;

	    ///<summary>
	    ///市场代码
	    ///</summary>
	    public  TTORATstpSPMarketIDType MarketID;

	    ///<summary>
	    ///股东代码
	    ///</summary>
	    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
		public  string ShareholderID;

	    ///<summary>
	    ///投资者的股东代码类型
	    ///</summary>
	    public  TTORATstpSPShareholderIDTypeType ShareholderIDType;

	    ///<summary>
	    ///营业部编号
	    ///</summary>
	    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
		public  string DepartmentID;

	    ///<summary>
	    ///资金账户
	    ///</summary>
	    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
		public  string AccountID;

	    ///<summary>
	    ///币种代码
	    ///</summary>
	    public  TTORATstpSPCurrencyIDType CurrencyID;

	    ///<summary>
	    ///行权状态
	    ///</summary>
	    public  TTORATstpSPExerciseStatusType ExerciseStatus;

	    ///<summary>
	    ///委托操作状态
	    ///</summary>
	    public  TTORATstpSPOrderOperateStatusType ExerciseOperateStatus;

	    ///<summary>
	    ///状态信息
	    ///</summary>
	    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 121)]
		public  string StatusMsg;

	    ///<summary>
	    ///错误代码
	    ///</summary>
	    public int ErrorID;

	    ///<summary>
	    ///机构代码
	    ///</summary>
	    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
		public  string BranchID;

	    ///<summary>
	    ///用户代码
	    ///</summary>
	    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
		public  string InsertUserID;

	    ///<summary>
	    ///报单日期
	    ///</summary>
	    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
		public  string InsertDate;

	    ///<summary>
	    ///委托时间
	    ///</summary>
	    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
		public  string InsertTime;

	    ///<summary>
	    ///委托时间(毫秒)
	    ///</summary>
	    public int InsertMillisec;

	    ///<summary>
	    ///交易所成交时间
	    ///</summary>
	    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
		public  string AcceptTime;

	    ///<summary>
	    ///撤单时间
	    ///</summary>
	    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
		public  string CancelTime;

	    ///<summary>
	    ///撤销用户
	    ///</summary>
	    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
		public  string CancelUserID;

	    ///<summary>
	    ///内部客户端IP编码
	    ///</summary>
	    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
		public  string InnerIPAddress;

	    ///<summary>
	    ///Mac地址
	    ///</summary>
	    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
		public  string MacAddress;

	    ///<summary>
	    ///请求号
	    ///</summary>
	    public int RequestID;

	    ///<summary>
	    ///终端信息
	    ///</summary>
	    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
		public  string TerminalInfo;

	    ///<summary>
	    ///委托单记录椰
	    ///</summary>
	    public int RecordNumber;

	    ///<summary>
	    ///业务信息字符串
	    ///</summary>
	    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
		public  string BInfo;

	    ///<summary>
	    ///业务信息字符串
	    ///</summary>
	    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
		public  string SInfo;

	    ///<summary>
	    ///业务信息
	    ///</summary>
	    public int IInfo;

	    ///<summary>
	    ///委托来源
	    ///</summary>
	    public  TTORATstpSPOperwayType Operway;

	    ///<summary>
	    ///硬盘序列号
	    ///</summary>
	    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
		public  string HDSerial;

	    ///<summary>
	    ///手机号码
	    ///</summary>
	    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 41)]
		public  string Mobile;

	    ///<summary>
	    ///外部客户端IP编码
	    ///</summary>
	    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
		public  string OuterIPAddress;

	    ///<summary>
	    ///外部客户端端口
	    ///</summary>
	    public int OuterPort;
    }

}
