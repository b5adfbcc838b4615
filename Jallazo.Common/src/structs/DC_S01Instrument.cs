/*
 * Holds one instrument's arbitrage-monitoring parameters as a packed record. It has four 32-byte
 * ANSI name fields, two one-byte code characters, two ints for the basket and future volumes, and
 * then seven doubles for basis, costs, prices and bounds.
 */
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
	/// <summary>
	/// With Pack = 1 and CharSet.Ansi, each char marshals as a single byte, so the struct is
	/// 128+2+8+56 = 194 bytes and the doubles start at the unaligned offset 138.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
	public struct DC_S01Instrument
	{
		// 合约代码

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
		public string sInstrumentID;

		// 合约名称(唯一)，默认由系统自动生成.

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
		public string sInstrumentName;

		// 日级组合品篮名称(唯一).

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32/*TThostFtdcSpotBasketNameType*/)]
		public string sSpotBasketName;

		// 期货代码.

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
		public string sFutureID;

		// 监控类型'1'-股票内部套利计算正套保护价,'2'-股票内部套利计算反套保护价，'3'-现金差额内部套利计算正套保护价，
		// '4'-现金差额内部套利计算反套保护价，'5'-计算正套保护价和反套保护价.

		public char iFutureMonitorType;

		// 现货篮子计算价格类型'0'－即时价格 '1'-集合竞价价格.

		public char iStockMonitorType;

		// 组合品篮数量.

		public int iBasketVolume;

		// 期货数量.

		public int iFutureVolume;

		// 基础价差.

		public double dBasis;

		// 冲击成本.

		public double dImpactCost;

		// 交易费用.

		public double dTransactionFee;

		// 内部套利目标期货冲击级别所对应的期货价格.

		public double dFuture;

		// 内部套利目标现货篮子冲击级别所对应的现货篮子价格.

		public double dStock;

		// 送程序监控目标允许波动上限

		public double dUpperStock;

		// 送程序监控目标允许波动下限

		public double dLowerStock;

	}
}
