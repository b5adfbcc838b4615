/*
 * Lays out a user's system-info record byte for byte, for marshaling. Pack = 1 removes all
 * padding, each string takes a fixed ANSI buffer of its SizeConst bytes, and each int takes four
 * bytes. The struct is therefore 366 bytes (11+16+4+273+16+4+9+33).
 */
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
	[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
	public struct CThostFtdcUserSystemInfoField
	{
		///经纪公司代码

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
		public string BrokerID;

		///用户代码

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
		public string UserID;

		///终端信息长度

		public int ClientSystemInfoLen;

		///终端信息

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 273)]
		public string ClientSystemInfo;

		///终端公网IP

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
		public string ClientPublicIP;

		///客户端登录公网端口号

		public int ClientIPPort;

		///客户登录时间

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
		public string ClientLoginTime;

		///应用cid

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
		public string ClientAppID;
	}
}
