/*
 * Packs a TWAP combination order into 133 bytes. It holds three 32-byte name strings, direction
 * and type bytes, nine-byte start and end time strings, an interval, a status byte, and the
 * target, completed and sent counts.
 */
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
	/// <summary>
	/// Each nine-byte time buffer has room for eight characters and a terminator. With Pack = 1,
	/// the start time sits at offset 98, the end time at 107, iInterTime at 116, cStatus at 120,
	/// and the three counts at 121, 125 and 129.
	/// </summary>
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
	public struct S04TWAPOrder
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

		// 类型.

		public char cType;

		// 价差交易时间段开始时间.

		[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 9)]
		public string szStartTime;

		// 价差交易时间段结束时间.

		[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 9)]
		public string szEndTime;

		// 发单间隔时长.

		public int iInterTime;

		// 状态.

		public char cStatus;

		// 发单数量.

		public int iTarget;

		// 完成数量.

		public int iComplete;

		// 已发单数量.

		public int iSend;
	}
}
