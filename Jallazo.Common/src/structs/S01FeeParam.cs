/*
 * Describes one fee entry as a packed 73-byte record: 32-byte exchange and fee-name strings, a
 * one-byte fee type, and a double ratio at offset 65.
 */
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
	[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
	public struct S01FeeParam
	{
		// 交易所.

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
		public string sExchange;

		// 费用名称.

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
		public string sFeeName;

		// 费用类别.

		public char cFeeType;

		// 费用比例.

		public double dRation;

	}
}
