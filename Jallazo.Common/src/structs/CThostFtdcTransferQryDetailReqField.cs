/*
 * Mirrors a 13-byte unmanaged record that holds one fixed-width ANSI account string, for
 * marshaling.
 */
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
	[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
	public struct CThostFtdcTransferQryDetailReqField
	{
		///客户期货帐号

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
		public string FutureAccount;
	}
}
