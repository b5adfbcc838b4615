/*
 * Packs a TPOV combination order into 110 bytes: three 32-byte name strings, a direction byte, an
 * int depth, a double ratio and a status byte.
 */
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
	/// <summary>
	/// With no padding, the offsets follow field order: cDirection at 96, iDepth at 97, dRatio at
	/// 101 and cStatus at 109.
	/// </summary>
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
	public struct S04TPOVOrder
	{
		// 组合单号.

		[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 32)]
		public string szComOrderID;

		// 自定义组合单号.

		[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 32)]
		public string szComOrderName;

		// 组合篮子名称.

		[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 32)]
		public string szBasketName;

		// 方向.

		public char cDirection;

		// 挂单深度.

		public int iDepth;

		// 挂单比例.

		public double dRatio;

		// 状态.

		public char cStatus;
	}
}
