/*
 * Packs one queued-order inquiry into 40 bytes: a 31-byte ANSI security ID, a one-byte exchange
 * code and an eight-byte price.
 */
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
	[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
	public struct InquiryQueueingOrdersField
	{
		// 合约代码

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31/*TThostFtdcInstrumentIDType*/)]
		public string SecurityID;

		// 交易所代码

		public char ExchangeID;

		// 委托价格

		public double Price;

	}
}
