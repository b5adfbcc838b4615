/*
 * Declares the packed Ansi records that carry an order's time key, volume and combination order ID
 * across the native interface, plus price-type and priority enums whose values are that
 * interface's character codes. S05OrderPriceType holds three kinds of member: primary one-byte
 * codes, extra states with codes from 0x100 upward plus a few further letters, and aliases that
 * reuse a primary member's value. A received char is cast to the enum to pick a member, and the
 * strategy dialog casts back to char when it sends a price type. Because aliases share values, a
 * value turned back into a name may come out as any of its names.
 */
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
		// states the other parts use that no member above stands for
		MKT_Double_Limited = 0x100,
		/// <summary>
		/// Like MKT_Double_Limited, this takes a code above 0xFF, so it can never equal a one-byte
		/// character code. It also cannot ride in a one-byte field, because a cast to byte keeps
		/// only the low eight bits and 0x101 would become 0x01.
		/// </summary>
		MKT_Double_Limit_Tick = 0x101,
		up_one_tick = 0x102,
		down_one_tick = 0x103,
		CJJ = 0x104,
		ClosingPrice = 0x105,
		BestPriceReturnRest = 0x106,
		UpperLimitPrice = 0x107,
		LowerLimitPrice = 0x108,
		MarketOrder = 0x109,
		PriceType_VWAPLocalBidLimit1 = 0x10a,
		/// <summary>
		/// 收盘价 (0x10b), ClosingPrice (0x105) and CLOSING_PRICE (0x11b) are three separate values. A
		/// check against one of them is false for the other two, so code that should accept any of
		/// them must test each one.
		/// </summary>
		收盘价 = 0x10b,
		FrontPrice = 0x10c,
		AlgoOrderPriceTypeLater = 0x10d,
		TWAP_CHD = 0x10e,
		FivePriceSubmit = 0x10f,
		OP_MTL_Radio = 0x110,
		// the algorithm page's price types (S05 TWAP/VWAP/TWAP+ and 两融 S07) go out in the strategy server's one-byte
		// iPriceType: one-byte codes that no other member holds
		NOBODY5 = 'g',
		/// <summary>
		/// 'g' and 'h' are the one-byte letters this group uses in place of hex codes. No primary
		/// member takes either letter, so casting a received 'g' picks NOBODY5 and a received 'h'
		/// picks NOBODY4.
		/// </summary>
		NOBODY4 = 'h',
		N_excutePrice_With_LimitPrice = 0x114,
		MK = 0x115,
		Opt = 0x116,
		防守方最优价 = 0x118,
		最优价撤余单 = 0x119,
		/// <summary>
		/// MIDPRICE sits in the middle of the hex run, but only its value 'i' matters, not its
		/// place in the list. No other member shares that value.
		/// </summary>
		MIDPRICE = 'i',
		CLOSING_PRICE = 0x11b,
		DEVIATE3AGP = 0x11c,
		VWAP_Bid = 0x11d,
		MainReverse = 0x11e,
		最优成交撤余单 = 0x11f,
		QXQTM_MT = 0x120,
		QXQTM_Post = 0x121,
		QXQTM_ALO = 0x122,
		LimitPrice_Counterparty = 0x123,
		FiveLevelBest = 0x124,
		OpponentParty = 0x125,
		S05OrderPriceTypeAutoIncrease = 0x126,
		TWAP_ADD = 0x127,
		PriceType_TWAPLocalBid1 = 0x128,
		立即成交剩余撤销 = 0x129,
		全额成交或撤销 = 0x12a,
		opPurOpt = 0x12b,
		opPurImmediate = 0x12c,
		EXTERN_ORDERPRICE_SELF_CURRCONNVWAPMID = 0x12d,
		sjsl5 = 0x12e,
		OPP_RivalPrice = 0x130,
		OPP_LimitPrice = 0x131,
		OPP_FiveLevelPrice = 0x132,
		MY_AskPrice_1 = 0x134,
		CP_Scheme = 0x135,
		OP_ASK = 0x136,
		ActConRemain = 0x137,
		ConRemainCancel = 0x138,
		AgainstRemainBestCancel = 0x139,
		/// <summary>
		/// RivalPrice (0x13a) and OPP_RivalPrice (0x130) are different codes, and neither is one of
		/// the counterparty level codes '1' to '5'. The three kinds never compare equal.
		/// </summary>
		RivalPrice = 0x13a,
		止损市价单 = 0x13b,
		TS = 0x13c,
		DTPreBuyPrice = 0x13d,
		DTPreSellPrice = 0x13e,
		DTPreDirPrice = 0x13f,
		/// <summary>
		/// BID1 (0x140) and ASK1 (0x142) are codes of their own. They are not aliases of the
		/// level-one own-side code '6' or the counterparty code '1', so they compare unequal to
		/// those.
		/// </summary>
		BID1 = 0x140,
		ASKORLAST = 0x141,
		ASK1 = 0x142,
		BIDORLAST = 0x143,
		TrustQueue = 0x144,
		AnyPrice = 0x145,
		HandicapPrice = 0x146,
		FiveLevelPrice = 0x147,
		OrderPriceType_MePrice = 0x148,
		Self = 0x149,
		CobtA = 0x14a,
		CobtB = 0x14b,
		CobtAll = 0x14c,
		ThisTimeMarket = 0x14d,
		FiveUp = 0x14e,
		TicAdd = 0x14f,
		Combo_OpenCPMid = 0x150,
		Combo_CloseCPMid = 0x151,
		S05NearOtherBest = 0x152,
		PEG_TO_BP = 0x153,
		PEG_TO_BC_TO_BP = 0x154,
		PEG_TO_AP = 0x155,
		PEG_TO_AC_TO_AP = 0x156,
		AppointdVol = 0x157,
		Opponent = 0x158,
		/// <summary>
		/// UpperLimit (0x159), UpperLimitPrice (0x107) and UP_LIMIT_PRICE (0x172) are distinct
		/// values. LowerLimit (0x15a) and LowerLimitPrice (0x108) are likewise distinct from each
		/// other.
		/// </summary>
		UpperLimit = 0x159,
		LowerLimit = 0x15a,
		ImmYourSide = 0x15b,
		S05OrderPriceType_NEAR = 0x15c,
		S05OrderPriceType_MID = 0x15d,
		S05OrderPriceType_DEEP = 0x15e,
		S05OrderPriceType_SLIDE3 = 0x15f,
		PROTECTED_PRICE = 0x160,
		DEVIATE1AGP = 0x161,
		TWAP_Bid = 0x162,
		A = 0x163,
		所选篮子报收盘价 = 0x164,
		OPP_unknown = 0x165,
		S05OrderPriceType_Market = 0x166,
		S05OrderPriceType_AnyPrice = 0x167,
		S05OrderPriceTypeStrategyCategoryLimitPriceWithoutBestGear = 0x168,
		S05OrderPriceTypeStrategyCategoryLimitPriceWithBestGear = 0x169,
		S05OrderPriceTypeStrategyCategoryDynamicLimitPrice = 0x16a,
		S05OrderPriceTypeStrategyCategoryDynamicMarketPrice = 0x16b,
		QTopPrice = 0x16c,
		S05FairPriceBuy = 0x16d,
		OrderPriceTypeS05FairPriceSell = 0x16e,
		SK_HSORDER_PRICE_CROSS = 0x16f,
		SK_HSORDER_PRICE_BETWEEN = 0x170,
		SK_HSORDER_PRICE_BESTPRICE_PLUS = 0x171,
		UP_LIMIT_PRICE = 0x172,
		TWAPProfit = 0x173,
		VWAPProfit = 0x174,
		SK_OPT_FIVE_LEVEL_DOPTIMAL_PRICE = 0x175,
		SK_OPT_ALL_CANCEL_PRICE = 0x176,
		S05OrderPriceTypeTwapStopLosing = 0x177,
		AlgoOrderPriceTypeProfit = 0x178,
		PriceLimitPassive_Invisible = 0x179,
		PriceLimitPassive_Semivisible = 0x17a,
		MarketPriceActive_Limit = 0x17b,
		MarketPriceActive = 0x17c,
		/// <summary>
		/// 'j', 'k' and 'l' continue the letter run after MIDPRICE's 'i'. They stand where the hex
		/// run would reach 0x17d to 0x17f, and no member takes those three hex codes.
		/// </summary>
		PRICETYPE_LOWER5 = 'j',
		PRICETYPE_FIX_MARKET6 = 'k',
		FIX_BETWEEN_OPPOSITEPRICE99 = 'l',
		对方价 = 0x180,
		JMS堆积委托 = 0x181,
		S05OrderPriceDefault = 0x182,
		OO_Limit_2 = 0x183,
		STOP = 0x184,
		ZTHB = 0x185,
		sopt_BuyPrice5ToEffectiveCancel = 0x186,
		KICK_FULL_AND_CANCEL = 0x187,
		PRICE_REVERT = 0x188,
		opVIP = 0x189,
		opOppVIP = 0x18a,
		opPurQueueP = 0x18b,
		opSaleQueueP = 0x18c,
		opS2B1st = 0x18d,
		sopt_SamePartyBestPrice = 0x18e,
		TWAPtRadio = 0x18f,
		VWAPtRadio = 0x190,
		PTP_ON_MARKET_MIDDLE = 0x191,
		PTP_ON_LIMIT_MIDDLE_P = 0x192,
		// names the other parts use for the members above
		[FieldDescription("对手价一")] sopt_SellPrice1 = Const_ST_PriceType_CounterPart1,
		[FieldDescription("对手价一")] KICK_COUNTER_ONE = Const_ST_PriceType_CounterPart1,
		[FieldDescription("对手价一")] 对手价一 = Const_ST_PriceType_CounterPart1,
		[FieldDescription("对手价一")] opB2S1st = Const_ST_PriceType_CounterPart1,
		[FieldDescription("对手价一")] EXTERN_ORDERPRICE_ABSOLUTE_L1 = Const_ST_PriceType_CounterPart1,
		[FieldDescription("对手价一")] dfj1 = Const_ST_PriceType_CounterPart1,
		[FieldDescription("对手价二")] sopt_SellPrice2 = Const_ST_PriceType_CounterPart2,
		[FieldDescription("对手价二")] KICK_COUNTER_TWO = Const_ST_PriceType_CounterPart2,
		[FieldDescription("对手价二")] 对手价二 = Const_ST_PriceType_CounterPart2,
		[FieldDescription("对手价二")] opB2S2nd = Const_ST_PriceType_CounterPart2,
		[FieldDescription("对手价二")] EXTERN_ORDERPRICE_ABSOLUTE_L2 = Const_ST_PriceType_CounterPart2,
		[FieldDescription("对手价二")] dfj2 = Const_ST_PriceType_CounterPart2,
		[FieldDescription("对手价三")] sopt_SellPrice3 = Const_ST_PriceType_CounterPart3,
		[FieldDescription("对手价三")] KICK_COUNTER_THREE = Const_ST_PriceType_CounterPart3,
		[FieldDescription("对手价三")] 对手价三 = Const_ST_PriceType_CounterPart3,
		[FieldDescription("对手价三")] opB2S3rd = Const_ST_PriceType_CounterPart3,
		[FieldDescription("对手价三")] EXTERN_ORDERPRICE_ABSOLUTE_L3 = Const_ST_PriceType_CounterPart3,
		[FieldDescription("对手价三")] dfj3 = Const_ST_PriceType_CounterPart3,
		[FieldDescription("对手价四")] sopt_SellPrice4 = Const_ST_PriceType_CounterPart4,
		[FieldDescription("对手价四")] KICK_COUNTER_FOUR = Const_ST_PriceType_CounterPart4,
		[FieldDescription("对手价四")] 对手价四 = Const_ST_PriceType_CounterPart4,
		[FieldDescription("对手价四")] opB2S4th = Const_ST_PriceType_CounterPart4,
		[FieldDescription("对手价四")] EXTERN_ORDERPRICE_ABSOLUTE_L4 = Const_ST_PriceType_CounterPart4,
		[FieldDescription("对手价四")] dfj4 = Const_ST_PriceType_CounterPart4,
		[FieldDescription("对手价五")] OpponentPrice5 = Const_ST_PriceType_CounterPart5,
		[FieldDescription("对手价五")] sopt_SellPrice5 = Const_ST_PriceType_CounterPart5,
		[FieldDescription("对手价五")] KICK_COUNTER_FIVE = Const_ST_PriceType_CounterPart5,
		[FieldDescription("对手价五")] 对手价五 = Const_ST_PriceType_CounterPart5,
		[FieldDescription("对手价五")] opB2S5th = Const_ST_PriceType_CounterPart5,
		[FieldDescription("对手价五")] EXTERN_ORDERPRICE_ABSOLUTE_L5 = Const_ST_PriceType_CounterPart5,
		[FieldDescription("对手价五")] dfj5 = Const_ST_PriceType_CounterPart5,
		/// <summary>
		/// Seven names share 'a'. A switch can list only one of them as a case label, because equal
		/// constant labels do not compile, and a value test against any of them gives the same
		/// result.
		/// </summary>
		[FieldDescription("最优五档转撤销")] 五档成交撤余单 = Const_ST_PriceType_FiveAndCancel,
		[FieldDescription("最优五档转撤销")] 五档市价剩撤 = Const_ST_PriceType_FiveAndCancel,
		[FieldDescription("最优五档转撤销")] opOneCancelOther = Const_ST_PriceType_FiveAndCancel,
		[FieldDescription("最优五档转撤销")] sjslcd = Const_ST_PriceType_FiveAndCancel,
		[FieldDescription("最优五档转撤销")] 五档即成剩撤 = Const_ST_PriceType_FiveAndCancel,
		[FieldDescription("最优五档转撤销")] Market5 = Const_ST_PriceType_FiveAndCancel,
		[FieldDescription("最优五档转撤销")] EXTERN_ORDERPRICE_BESTOFFICE_BY_CANCEL_L5 = Const_ST_PriceType_FiveAndCancel,
		/// <summary>
		/// Only these two aliases share 'd' with Const_STYOrder_FiveAndLimit, so a received 'd' can
		/// come back under any of the three names.
		/// </summary>
		[FieldDescription("最优五档转限价")] 五档市价剩转限 = Const_STYOrder_FiveAndLimit,
		[FieldDescription("最优五档转限价")] 五档成交转限价留余单 = Const_STYOrder_FiveAndLimit,
		[FieldDescription("本方价一")] sopt_BuyPrice1 = Const_ST_PriceType_ownPart1,
		[FieldDescription("本方价一")] KICK_OWNER_ONE = Const_ST_PriceType_ownPart1,
		[FieldDescription("本方价一")] 本方价一 = Const_ST_PriceType_ownPart1,
		[FieldDescription("本方价一")] EXTERN_ORDERPRICE_SELF_L1 = Const_ST_PriceType_ownPart1,
		[FieldDescription("本方价一")] bfj1 = Const_ST_PriceType_ownPart1,
		[FieldDescription("本方价二")] sopt_BuyPrice2 = Const_ST_PriceType_ownPart2,
		[FieldDescription("本方价二")] KICK_OWNER_TWO = Const_ST_PriceType_ownPart2,
		[FieldDescription("本方价二")] 本方价二 = Const_ST_PriceType_ownPart2,
		[FieldDescription("本方价二")] EXTERN_ORDERPRICE_SELF_L2 = Const_ST_PriceType_ownPart2,
		[FieldDescription("本方价二")] bfj2 = Const_ST_PriceType_ownPart2,
		[FieldDescription("本方价三")] sopt_BuyPrice3 = Const_ST_PriceType_ownPart3,
		[FieldDescription("本方价三")] KICK_OWNER_THREE = Const_ST_PriceType_ownPart3,
		[FieldDescription("本方价三")] 本方价三 = Const_ST_PriceType_ownPart3,
		[FieldDescription("本方价三")] EXTERN_ORDERPRICE_SELF_L3 = Const_ST_PriceType_ownPart3,
		[FieldDescription("本方价三")] bfj3 = Const_ST_PriceType_ownPart3,
		[FieldDescription("本方价四")] sopt_BuyPrice4 = Const_ST_PriceType_ownPart4,
		[FieldDescription("本方价四")] KICK_OWNER_FOUR = Const_ST_PriceType_ownPart4,
		[FieldDescription("本方价四")] 本方价四 = Const_ST_PriceType_ownPart4,
		[FieldDescription("本方价四")] EXTERN_ORDERPRICE_SELF_L4 = Const_ST_PriceType_ownPart4,
		[FieldDescription("本方价四")] bfj4 = Const_ST_PriceType_ownPart4,
		[FieldDescription("本方价五")] sopt_BuyPrice5 = Const_ST_PriceType_ownPart5,
		[FieldDescription("本方价五")] KICK_OWNER_FIVE = Const_ST_PriceType_ownPart5,
		[FieldDescription("本方价五")] 本方价五 = Const_ST_PriceType_ownPart5,
		[FieldDescription("本方价五")] EXTERN_ORDERPRICE_SELF_L5 = Const_ST_PriceType_ownPart5,
		[FieldDescription("本方价五")] bfj5 = Const_ST_PriceType_ownPart5,
		/// <summary>
		/// Eleven names share 'b'. The iceberg tab of the strategy dialog also sends 'b' for its
		/// third price item.
		/// </summary>
		[FieldDescription("最新价")] LAST_PRICE = Const_ST_PriceType_LastPrice,
		[FieldDescription("最新价")] Last = Const_ST_PriceType_LastPrice,
		[FieldDescription("最新价")] 最新价 = Const_ST_PriceType_LastPrice,
		[FieldDescription("最新价")] LAST_1_TICK = Const_ST_PriceType_LastPrice,
		[FieldDescription("最新价")] LastPrice = Const_ST_PriceType_LastPrice,
		[FieldDescription("最新价")] sopt_LastPrice = Const_ST_PriceType_LastPrice,
		[FieldDescription("最新价")] EXTERN_ORDERPRICE_SELF_NEWNEST = Const_ST_PriceType_LastPrice,
		[FieldDescription("最新价")] OP_LastPrice = Const_ST_PriceType_LastPrice,
		[FieldDescription("最新价")] LastTrade = Const_ST_PriceType_LastPrice,
		[FieldDescription("最新价")] opLastP = Const_ST_PriceType_LastPrice,
		[FieldDescription("最新价")] zxj = Const_ST_PriceType_LastPrice,
		[FieldDescription("本方最优")] 本方最优 = HomeBestPrice,
		[FieldDescription("本方最优")] MyBest = HomeBestPrice,
		[FieldDescription("本方最优")] sopt_MyMktBestPrice = HomeBestPrice,
		[FieldDescription("本方最优")] EXTERN_ORDERPRICE_SELF_CURRCONNVWAPSELF = HomeBestPrice,
		[FieldDescription("本方最优")] bfzy = HomeBestPrice,
		[FieldDescription("本方最优")] BEST_WITH_OWNER = HomeBestPrice,
		[FieldDescription("对手方最优")] 对方最优价格 = BestPrice,
		[FieldDescription("对手方最优")] CpBestPrice_Buy = BestPrice,
		[FieldDescription("对手方最优")] BEST_AGAINST_PRICE = BestPrice,
		/// <summary>
		/// VOLTRATIO has BestPrice's value 'e', the same as every name in this run, and carries the
		/// same description.
		/// </summary>
		[FieldDescription("对手方最优")] VOLTRATIO = BestPrice,
		[FieldDescription("对手方最优")] sopt_OppnMktBestPrice = BestPrice,
		[FieldDescription("对手方最优")] opOppOpt = BestPrice,
		[FieldDescription("对手方最优")] EXTERN_ORDERPRICE_SELF_CURRCONNVWAPOPPO = BestPrice,
		[FieldDescription("对手方最优")] dfzy = BestPrice,
		[FieldDescription("对手方最优")] 对手方最优 = BestPrice,
		[FieldDescription("对手方最优")] OPP_BestPrice = BestPrice,
		[FieldDescription("对手方最优")] OrderPriceType_FriendPrice = BestPrice,
		[FieldDescription("对手方最优")] S05BestPrice = BestPrice,
		[FieldDescription("对手方最优")] CpBestPrice_Sell = BestPrice,
		[FieldDescription("对手方最优")] SK_HSORDER_PRICE_BESTPRICE = BestPrice,
		[FieldDescription("对手方最优")] SK_OPT_BEST_PRICE = BestPrice,
		[FieldDescription("对手方最优")] BEST_WITH_COUNTER = BestPrice,
		/// <summary>
		/// Every name in this run carries UserDeft's value 'u' and the description "NA". So a limit
		/// or stop-limit name here is indistinguishable from UserDeft once cast to a value.
		/// </summary>
		[FieldDescription("NA")] LMT = UserDeft,
		[FieldDescription("NA")] LimitPrice = UserDeft,
		[FieldDescription("NA")] 限价单 = UserDeft,
		[FieldDescription("NA")] 止损限价单 = UserDeft,
		[FieldDescription("NA")] FixLimitPrice_Entrust = UserDeft,
		[FieldDescription("NA")] PRICETYPE_FIX = UserDeft,
		[FieldDescription("NA")] 限价 = UserDeft,
		// the algorithm price table of the shared strategy form (最优五档转撤销, 对手方最优, 本方最优, 最新价) and its
		// two defaults, as the credit copy of the form names them (对方最优价格 for TWAP, 本方最优 for the rest)
		[FieldDescription("最优五档转撤销")] delayOpen集合竞价时段委托买入指令 = Const_ST_PriceType_FiveAndCancel,
		/// <summary>
		/// B has the value 'e', the same as BestPrice, and Q has 'f', the same as HomeBestPrice.
		/// These match the two defaults named in the comment above.
		/// </summary>
		[FieldDescription("对手方最优")] B = BestPrice,
		[FieldDescription("本方最优")] Q = HomeBestPrice,
		// the iceberg price combo's names, in its item order (对手价一, 本方价一, 最新价)
		[FieldDescription("对手价一")] LAST = Const_ST_PriceType_CounterPart1,
		[FieldDescription("本方价一")] COUNTER = Const_ST_PriceType_ownPart1,
		[FieldDescription("最新价")] AGAINST = Const_ST_PriceType_LastPrice,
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
