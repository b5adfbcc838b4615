/*
 * Packs one combination order's target and progress into 91 bytes. It holds two 32-byte ID
 * strings, then type, direction and status bytes mixed in with the target, step, sent and traded
 * counts and a double basis.
 */
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
	/// <summary>
	/// Because Pack = 1, iTarget starts at the unaligned offset 65 and dBasis at 69.
	/// </summary>
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
	public struct S02CombOrder
	{
		// 组合单号.

		[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 32)]
		public string szCombOrderID;

		// 标的股.

		[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 32)]
		public string szInstrumentID;

		// 类型(ETF申赎-1, 成分股套利-2)

		public char cType;

		// 目标份数.

		public int iTarget;

		// 目标基差

		public double dBasis;

		// 方向

		public char cDirection;

		// 步长

		public int iStep;

		// 已下数

		public int iSend;

		// 成交数

		public int iTrade;

		// 状态

		public char cStatus;
	}
}
