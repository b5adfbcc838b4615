/*
 * Pairs a spread instrument with its near and far futures in a packed 104-byte record.
 */
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
	/// <summary>
	/// The instrument ID takes 32 bytes while the near and far IDs take 31 each, so the basis
	/// double starts at offset 96 (32+1+1+31+31).
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
	public struct S03Instrument
	{
		// 合约代码.

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32/*TThostFtdcInstrumentIDType*/)]
		public string szInstrumentID;

		// 近月合约监控类型'1'－正向套做保护 '2'-反向套做保护 '3'-正向负斜率套做保护 '4'-反向负斜率套做保护.

		public char iNearMonitorType;

		// 远月合约监控类型.

		public char iFarMonitorType;

		// 近月合约代码.

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31/*TThostFtdcAccountIDType*/)]
		public string szNearFutureID;

		// 远月合约代码.

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31/*TThostFtdcAccountIDType*/)]
		public string szFarFutureID;

		// 基差（合约目标价格）.

		public double dBasis;
	}
}
