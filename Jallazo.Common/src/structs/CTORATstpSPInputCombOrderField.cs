using System;
using System.Runtime.InteropServices;
namespace Jallazo.Common.structs
{
	/// <summary>
	/// 组合报单录入
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct CTORATstpSPInputCombOrderField
    {
        //SecurityID: C:'31'; 合约代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;
		//CombOrderRef: IntConvertCHANGZHI64; 组合报单引用
		public System.Int32 CombOrderRef;
		//CombinationStrategy: CHANGZHI; 组合策略
		public TTORATstpSPCombinationStrategyType CombinationStrategy;
		//CombDirection: CHANGZHI; 组合方向
		public TTORATstpSPCombDirectionType CombDirection;
		//ExchangeCombID: C:'21'; 交易所的多腿持仓对锁定编号
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
		public string ExchangeCombID;
		//Volume: IntConvertCHANGZHI64; 数量
		public System.Int32 Volume;
		//InvestorID: C:'13'; 资金账户代码
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
		public string InvestorID;
		//ExchangeID: CHANGZHI; 交易所代码
		public TTORATstpSPExchangeIDType ExchangeID;
		//ShareholderID: C:'11'; 股东代码
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
		public string ShareholderID;
        //BusinessUnitID: C:'17'; 报单单元代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 17)]
        public string BusinessUnitID;
		//AccountID: C:'21'; 资金账户代码
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
		public string AccountID;
		//InnerIPAddress: C:'16'; 光线代理系统内部IP地址
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
		public string InnerIPAddress;
		//MacAddress: C:'21'; macAddress
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
		public string MacAddress;
		//TerminalInfo: C:'256'; 终端信息
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
		public string TerminalInfo;
		//CombOrderSysID: C:'21'; 报单编号
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
		public string CombOrderSysID;
		//BInfo: C:'33'; B码
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
		public string BInfo;
		//SInfo: C:'9'; S码
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
		public string SInfo;
		//IInfo: IntConvertCHANGZHI64; I码
		public Int32 IInfo;
		//Operway: CHANGZHI; 操作方式
		public TTORATstpSPOperwayType Operway;
        //HDSerial: C:'33'; 终端硬盘序列号
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
        public string HDSerial;
        //OuterIPAddress: C:'16'; 外网IP
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string OuterIPAddress;
        //OuterPort: IntConvertCHANGZHI64; 外网PORT
        public Int32 OuterPort;  

    };
}
