/*
 * Packs one spread-order instruction into 64 bytes. It holds a 32-byte instrument ID, four
 * one-byte codes, three int counts, and doubles for the auto-order standard and the trigger basis.
 */
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
	[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
	public struct S03CombOrder
	{

		// 合约代码.

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32/*TThostFtdcInstrumentIDType*/)]
		public string sInstrumentID;

		// 类别.

		public char cType;

		// 方向.

		public char cDirection;

		// 目标数量.

		public int iTarget;

		// 选由数量.

		public int iTrade;

		// 自动触发口径.

		public double dAutoOrderStandard;

		// 状态.

		public char cStatus;

		// 发送数.

		public int iSend;

		// 差价交易触发类型.

		public char cTradeType;

		// 价差交易触发价格.

		public double dTriggerBasis;
	}
}
