using System.Runtime.InteropServices;
using Jallazo.Common.Utility;

namespace Jallazo.Common.structs
{
	/// <summary>
	/// Ansi packed record; szTime holds up to 31 characters and iVolume sits at byte 32.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
	public struct S05OrderVolume
	{
		// 日期

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
		public string szTime;

		// 下单量

		public int iVolume;

		// 组合单号

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
		public string szCombOrderID;

	}

	/// <summary>
	/// szTime is a composite key of joined parts that must fit within 31 characters, or it is cut
	/// off when marshalled.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
	public struct S05OrderVolumeDetail
	{
		// szDateTime_User_iPriceType_cPriority_szInstrumentID.

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
		public string szTime;

		// 下单量.

		public int iVolume;

		// 组合单号.

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
		public string szCombOrderID;
	}

	/// <summary>
	/// Member values are the character codes themselves, so casting a char received from the
	/// interface picks the member; 'c' has no member.
	/// </summary>
	public enum S05OrderPriceType
	{
		/// <summary>
		/// '1':Const_ST_PriceType_CounterPart1 对手价1
		/// </summary>
		[FieldDescription("对手价一")]
		Const_ST_PriceType_CounterPart1 = '1',

		/// <summary>
		/// '2': Const_ST_PriceType_CounterPart2 对手价2
		/// </summary>
		[FieldDescription("对手价二")]
		Const_ST_PriceType_CounterPart2 = '2',

		/// <summary>
		/// '3': Const_ST_PriceType_CounterPart3 对手价3
		/// </summary>
		[FieldDescription("对手价三")]
		Const_ST_PriceType_CounterPart3 = '3',

		/// <summary>
		/// '4': Const_ST_PriceType_CounterPart4  对手价4
		/// </summary>
		[FieldDescription("对手价四")]
		Const_ST_PriceType_CounterPart4 = '4',

		/// <summary>
		/// '5': Const_ST_PriceType_CounterPart5  对手价5
		/// </summary>
		[FieldDescription("对手价五")]
		Const_ST_PriceType_CounterPart5 = '5',

		/// <summary>
		/// 'a' 最优五档转撤销FIVE_AND_CANCEL 	
		/// </summary>
		[FieldDescription("最优五档转撤销")]
		Const_ST_PriceType_FiveAndCancel = 'a',

		/// <summary>
		/// 'd' 最优五档转限价FIVE_AND_LIMIT
		/// </summary>
		[FieldDescription("最优五档转限价")]
		Const_STYOrder_FiveAndLimit = 'd',

		/// <summary>
		/// '6': Const_ST_PriceType_ownPart1  本方1
		/// </summary>
		[FieldDescription("本方价一")]
		Const_ST_PriceType_ownPart1 = '6',

		/// <summary>
		/// '7': Const_ST_PriceType_ownPart2  本方2
		/// </summary>
		[FieldDescription("本方价二")]
		Const_ST_PriceType_ownPart2 = '7',

		/// <summary>
		/// '8': Const_ST_PriceType_ownPart3  本方3
		/// </summary>
		[FieldDescription("本方价三")]
		Const_ST_PriceType_ownPart3 = '8',

		/// <summary>
		/// '9': Const_ST_PriceType_ownPart4  本方4
		/// </summary>
		[FieldDescription("本方价四")]
		Const_ST_PriceType_ownPart4 = '9',

		/// <summary>
		/// '0': Const_ST_PriceType_ownPart5  本方5
		/// </summary>
		[FieldDescription("本方价五")]
		Const_ST_PriceType_ownPart5 = '0',

		/// <summary>
		/// 'b': Const_ST_PriceType_LastPrice 最新价
		/// </summary>
		[FieldDescription("最新价")]
		Const_ST_PriceType_LastPrice = 'b',

		/// <summary>
		/// f: HomeBestPrice 本方最优 
		/// </summary>
		[FieldDescription("本方最优")]
		HomeBestPrice = 'f',

		/// <summary>
		/// 'e':BestPrice 对手方最优
		/// </summary>
		[FieldDescription("对手方最优")]
		BestPrice = 'e',

		/// <summary>
		/// 'u':UserDeft 自定义 
		/// </summary>
		[FieldDescription("NA")]
		UserDeft = 'u',
	}

	/// <summary>
	/// Values are character codes, so the enum casts to the one-byte priority flag.
	/// </summary>
	public enum S05PriorityType
	{
		/// <summary>
		/// 'a':全部成交
		/// </summary>
		[FieldDescription("全部成交")]
		AllTrade = 'a',

		/// <summary>
		/// 'b': 时间比例
		/// </summary>
		[FieldDescription("时间比例")]
		TimeTrade = 'b',
	};
}
