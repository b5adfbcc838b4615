/*
 * Defines enums whose members are single-character codes: each initializer is a char literal that
 * C# converts to its int code point, so '0' becomes 48 and 'a' becomes 97, and casting such a code
 * to the enum type yields the matching member. Many members are aliases written as references to a
 * primary member, so one value can carry dozens of names. Enum.Parse accepts any of those names,
 * while ToString on a shared value may return any one of them. Description attributes sit on
 * primary members and never on aliases, and an attribute belongs only to the field it annotates. A
 * few members use bare integer literals instead of characters. The enums hold no state and call
 * nothing; they only name values.
 */
namespace Jallazo.Common4
{
	//买卖方向
	public enum TTORATstpDirectionType
	{
		/// <summary>
		/// 买入
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("买入")]
		TORA_TSTP_D_Buy = '0',
		/// <summary>
		/// Every name from here through TstpDirectionBuy is an alias for TORA_TSTP_D_Buy, value '0'
		/// (48). Because each one is written as a reference to the primary, changing the primary's
		/// character moves the whole group with it. Code that compares enum names as strings rather
		/// than values can see any of these names for 48, because ToString picks one of them.
		/// </summary>
		Buy = TORA_TSTP_D_Buy,
		APPLETTSTFTD_D_Buy = TORA_TSTP_D_Buy,
		TTORA_D_Buy = TORA_TSTP_D_Buy,
		/// <summary>
		/// BUY differs from Buy only in letter case. Enum.Parse without ignoreCase tells the two
		/// names apart, yet both give 48, so either spelling yields the same value.
		/// </summary>
		BUY = TORA_TSTP_D_Buy,
		EnumToraDirectionBuy = TORA_TSTP_D_Buy,
		TTORATstpDirectionType_Buy = TORA_TSTP_D_Buy,
		DirectionBuy = TORA_TSTP_D_Buy,
		/// <summary>
		/// Borrow holds 48, the same value as Buy. A switch allows one case label per value, so
		/// writing case Borrow alongside case Buy fails to compile with a duplicate-label error.
		/// </summary>
		Borrow = TORA_TSTP_D_Buy,
		BuyDirection = TORA_TSTP_D_Buy,
		Buy_0 = TORA_TSTP_D_Buy,
		/// <summary>
		/// Buying equals 48. TORA_TSTP_D_Buying further down is a separate member with value 'Y'
		/// (89), so the two names never compare equal.
		/// </summary>
		Buying = TORA_TSTP_D_Buy,
		FT_DIRECTION_BUY = TORA_TSTP_D_Buy,
		ORATS_TD_BUY = TORA_TSTP_D_Buy,
		THOST_FTDC_D_Buy = TORA_TSTP_D_Buy,
		TSTP_D_Buy = TORA_TSTP_D_Buy,
		DdBuy = TORA_TSTP_D_Buy,
		Direction_Buy = TORA_TSTP_D_Buy,
		FDR_BUY = TORA_TSTP_D_Buy,
		SECURITY_DIRECTION_BUY = TORA_TSTP_D_Buy,
		TORATstpDirectionTypeType_Buy = TORA_TSTP_D_Buy,
		TstpDirectionBuy = TORA_TSTP_D_Buy,

		/// <summary>
		/// 卖出
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("卖出")]
		TORA_TSTP_D_Sell = '1',
		/// <summary>
		/// Every alias from here through TstpDirectionSell equals TORA_TSTP_D_Sell, '1' (49), and
		/// follows it if that character changes.
		/// </summary>
		Sell = TORA_TSTP_D_Sell,
		SELL = TORA_TSTP_D_Sell,
		DIRECTION_Sell = TORA_TSTP_D_Sell,
		TORA_TSTP_TD_Sell = TORA_TSTP_D_Sell,
		TTORATstpDirectionType_Sell = TORA_TSTP_D_Sell,
		USFC_DIRECTION_SELL = TORA_TSTP_D_Sell,
		DdSell = TORA_TSTP_D_Sell,
		ORATS_TD_SELL = TORA_TSTP_D_Sell,
		SellDirection = TORA_TSTP_D_Sell,
		Sell_1 = TORA_TSTP_D_Sell,
		TSTP_D_Sell = TORA_TSTP_D_Sell,
		DirectionSell = TORA_TSTP_D_Sell,
		Direction_Sell = TORA_TSTP_D_Sell,
		/// <summary>
		/// SlO_D_Sell is taken as it stands and equals 49 like the rest of this group.
		/// </summary>
		SlO_D_Sell = TORA_TSTP_D_Sell,
		THOST_FTDC_D_Sell = TORA_TSTP_D_Sell,
		TORATstpDirectionTypeType_Sell = TORA_TSTP_D_Sell,
		TTORA_D_Sell = TORA_TSTP_D_Sell,
		TstpDirectionSell = TORA_TSTP_D_Sell,

		/// <summary>
		/// ETF申购
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("ETF申购")]
		TORA_TSTP_D_ETFPur = '2',
		/// <summary>
		/// Purchase2 and its primary both hold '2' (50); the digit in the alias name is the code
		/// character itself.
		/// </summary>
		Purchase2 = TORA_TSTP_D_ETFPur,

		/// <summary>
		/// ETF赎回
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("ETF赎回")]
		TORA_TSTP_D_ETFRed = '3',
		/// <summary>
		/// Redeem3 holds '3' (51), the same value as the ETF redemption primary.
		/// </summary>
		Redeem3 = TORA_TSTP_D_ETFRed,

		/// <summary>
		/// 新股申购
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("新股申购")]
		TORA_TSTP_D_IPO = '4',
		/// <summary>
		/// Direction_IPO equals '4' (52). No other name in the enum shares this value.
		/// </summary>
		Direction_IPO = TORA_TSTP_D_IPO,

		/// <summary>
		/// 正回购
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("正回购")]
		TORA_TSTP_D_Repurchase = '5',

		/// <summary>
		/// 通用回购逆回购
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("通用回购逆回购")]
		TORA_TSTP_D_ReverseRepur = '6',

		/// <summary>
		/// 开放式基金申购
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("开放式基金申购")]
		TORA_TSTP_D_OeFundPur = '8',
		/// <summary>
		/// Purchase8 holds '8' (56). No member uses '7', so casting 55 to this enum gives an
		/// unnamed value, and ToString prints "55".
		/// </summary>
		Purchase8 = TORA_TSTP_D_OeFundPur,

		/// <summary>
		/// 开放式基金赎回
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("开放式基金赎回")]
		TORA_TSTP_D_OeFundRed = '9',
		/// <summary>
		/// Redeem9 holds '9' (57), the same value as the open-ended fund redemption primary.
		/// </summary>
		Redeem9 = TORA_TSTP_D_OeFundRed,

		/// <summary>
		/// 担保品划入
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("担保品划入")]
		TORA_TSTP_D_CollateralIn = 'a',

		/// <summary>
		/// 担保品划出
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("担保品划出")]
		TORA_TSTP_D_CollateralOut = 'b',

		/// <summary>
		/// 质押入库
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("质押入库")]
		TORA_TSTP_D_PledgeIn = 'd',
		/// <summary>
		/// TORA_TSTP_TD_Pledge equals 'd' (100), so it matches pledge-in only. Pledge-out, 'e'
		/// (101), has no alias.
		/// </summary>
		TORA_TSTP_TD_Pledge = TORA_TSTP_D_PledgeIn,

		/// <summary>
		/// 质押出库
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("质押出库")]
		TORA_TSTP_D_PledgeOut = 'e',

		/// <summary>
		/// 配股配债
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("配股配债")]
		TORA_TSTP_D_Rationed = 'f',

		/// <summary>
		/// 基金拆分
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("基金拆分")]
		TORA_TSTP_D_Split = 'g',

		/// <summary>
		/// 基金合并
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("基金合并")]
		TORA_TSTP_D_Merge = 'h',

		/// <summary>
		/// 融资买入
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("融资买入")]
		TORA_TSTP_D_CreditBuy = 'i',
		/// <summary>
		/// Every alias from here through CollateralBuy equals 'i' (105). Some similar names further
		/// down carry their own values: TORA_TSTP_D_Credit_Buy is 'L' (76) and
		/// ToraTstpD_Credit_MarginBuy is '$' (36), so neither equals CreditBuy even though their
		/// names read alike.
		/// </summary>
		CreditBuy = TORA_TSTP_D_CreditBuy,
		TORA_TSTP_D_Credit_MarginBuy = TORA_TSTP_D_CreditBuy,
		TORA_TSTP_D_XYJY_BUY = TORA_TSTP_D_CreditBuy,
		Buy360 = TORA_TSTP_D_CreditBuy,
		CREDIT_Buying = TORA_TSTP_D_CreditBuy,
		Margin = TORA_TSTP_D_CreditBuy,
		TORA_TSTP_D_Buy_Credit = TORA_TSTP_D_CreditBuy,
		TTORATstpDirectionType_CreditBuy = TORA_TSTP_D_CreditBuy,
		MarginTrade = TORA_TSTP_D_CreditBuy,
		CreditBuying = TORA_TSTP_D_CreditBuy,
		/// <summary>
		/// DirectionMarketBuy is 105 here, the credit-buy code. It is not a price kind; those are
		/// named in TTORATstpOrderPriceTypeType.
		/// </summary>
		DirectionMarketBuy = TORA_TSTP_D_CreditBuy,
		MarginBuy = TORA_TSTP_D_CreditBuy,
		SafekeepingBuyDirection = TORA_TSTP_D_CreditBuy,
		TORA_TSTP_D_CrdBuy = TORA_TSTP_D_CreditBuy,
		/// <summary>
		/// ToraTstpD_Credit_Buy is 105. It differs from TORA_TSTP_D_Credit_Buy (76) and
		/// ToraTstpD_Credit_Buy_Sze (85).
		/// </summary>
		ToraTstpD_Credit_Buy = TORA_TSTP_D_CreditBuy,
		BROKERDIRECTION_RZRQ_TTOR_BUY = TORA_TSTP_D_CreditBuy,
		Credit_Orild_Direction_Buy = TORA_TSTP_D_CreditBuy,
		XOTSTI_DirMarginCredit = TORA_TSTP_D_CreditBuy,
		// the buy the credit order presenter limits by the usable margin
		CollateralBuy = TORA_TSTP_D_CreditBuy,

		/// <summary>
		/// 融券卖出
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("融券卖出")]
		TORA_TSTP_D_CreditSell = 'j',
		/// <summary>
		/// Every alias from here through ShortSell equals 'j' (106).
		/// TORA_TSTP_D_Credit_SellFinancing ('S', 83) and TORA_TSTP_D_ApiCRDSell ('T', 84) below
		/// are separate values, not members of this group.
		/// </summary>
		CreditSell = TORA_TSTP_D_CreditSell,
		/// <summary>
		/// CollateralSell equals 106. TORA_TSTP_D_CollateralSell below is 'K' (75), so these two
		/// similarly named members do not compare equal.
		/// </summary>
		CollateralSell = TORA_TSTP_D_CreditSell,
		CreditSell_SRFZ = TORA_TSTP_D_CreditSell,
		TORA_TSTP_D_Sell_Credit = TORA_TSTP_D_CreditSell,
		TORA_TSTP_D_Credit_Sell = TORA_TSTP_D_CreditSell,
		CreditSelling = TORA_TSTP_D_CreditSell,
		TORA_TSTP_D_CrdSell = TORA_TSTP_D_CreditSell,
		ToraTstpD_Credit_Sell = TORA_TSTP_D_CreditSell,
		Credit_Orild_Direction_Sell = TORA_TSTP_D_CreditSell,
		OpenShort = TORA_TSTP_D_CreditSell,
		OpenShortPosition = TORA_TSTP_D_CreditSell,
		SELL_BORROW = TORA_TSTP_D_CreditSell,
		SellLoan = TORA_TSTP_D_CreditSell,
		ShortSell = TORA_TSTP_D_CreditSell,

		/// <summary>
		/// 卖券还款
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("卖券还款")]
		TORA_TSTP_D_SellRepay = 'k',
		/// <summary>
		/// The three aliases through TORA_TSTP_D_SellRepayment all equal 'k' (107).
		/// </summary>
		TstpDirectionCashBackRepay = TORA_TSTP_D_SellRepay,
		MoneyRePayment = TORA_TSTP_D_SellRepay,
		TORA_TSTP_D_SellRepayment = TORA_TSTP_D_SellRepay,

		/// <summary>
		/// 买券还券
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("买券还券")]
		TORA_TSTP_D_BuyRepay = 'l',
		/// <summary>
		/// Every alias from here through USFC_DIRECTION_Covered equals 'l' (108). CreditBorrow and
		/// GuaranteedLoan land on this value. They do not equal FASIT_FTDC_D_Borrow ('s', 115) or
		/// Borrow (48).
		/// </summary>
		BuyCover = TORA_TSTP_D_BuyRepay,
		CreditBorrow = TORA_TSTP_D_BuyRepay,
		FT_DIRECTION_BUYReturnStock = TORA_TSTP_D_BuyRepay,
		GuaranteedLoan = TORA_TSTP_D_BuyRepay,
		USFC_DIRECTION_Covered = TORA_TSTP_D_BuyRepay,

		/// <summary>
		/// 还券划转
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("还券划转")]
		TORA_TSTP_D_RepayTransfer = 'm',

		/// <summary>
		/// 余券划转
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("余券划转")]
		TORA_TSTP_D_SurplusTransfer = 'n',

		/// <summary>
		/// 源券划转
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("源券划转")]
		TORA_TSTP_D_SourceTransfer = 'o',

		/// <summary>
		/// 债券转股
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("债券转股")]
		TORA_TSTP_D_BondConvertStock = 't',

		/// <summary>
		/// 债券回售
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("债券回售")]
		TORA_TSTP_D_BondPutback = 'u',

		/// <summary>
		/// ETF实物申购
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("ETF实物申购")]
		TORA_TSTP_D_ETFOtPur = 'v',

		/// <summary>
		/// ETF实物赎回
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("ETF实物赎回")]
		TORA_TSTP_D_ETFOtRed = 'w',

		/// <summary>
		/// 回售撤销
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("回售撤销")]
		TORA_TSTP_D_PutbackRelieve = 'x',

		/// <summary>
		/// 意向买入
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("意向买入")]
		TORA_TSTP_D_IOIBuy = 'A',

		/// <summary>
		/// 意向卖出
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("意向卖出")]
		TORA_TSTP_D_IOISell = 'B',

		/// <summary>
		/// 成交确认买入
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("成交确认买入")]
		TORA_TSTP_D_TCRBuy = 'C',

		/// <summary>
		/// 成交确认卖出
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("成交确认卖出")]
		TORA_TSTP_D_TCRSell = 'D',

		/// <summary>
		/// 撤单
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("撤单")]
		TORA_TSTP_D_CANCEL = 'E',
		/// <summary>
		/// Every alias from here through TTORATstpDirectionType_Cancel equals 'E' (69).
		/// </summary>
		CancelDirection = TORA_TSTP_D_CANCEL,
		Cancel = TORA_TSTP_D_CANCEL,
		/// <summary>
		/// C# accepts Chinese letters in identifiers. This name is the same text as the primary's
		/// FieldDescription, so Enum.Parse with that string yields 69. The attribute still sits
		/// only on TORA_TSTP_D_CANCEL.
		/// </summary>
		撤单 = TORA_TSTP_D_CANCEL,
		TORATstpDirectionTypeType_Cancel = TORA_TSTP_D_CANCEL,
		CancelOrder = TORA_TSTP_D_CANCEL,
		CANCEL = TORA_TSTP_D_CANCEL,
		DirectionCancel = TORA_TSTP_D_CANCEL,
		Direction_Cancel = TORA_TSTP_D_CANCEL,
		TTORATstpDirectionType_Cancel = TORA_TSTP_D_CANCEL,

		//批量融资买入
		BasketCreditBuy = 'F',

		//批量融券卖出，还款
		BasketCreditSellRepay = 'G',

		//非当日融资负债现券还款
		CashRepay = 'H',

		/// <summary>
		/// Here the short name SmartBuy is the primary and carries the attribute, with value '+'
		/// (43). The prefixed TORA_TSTP_D_SmartBuy below is its alias, which is the reverse of the
		/// other groups.
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("智能买入")]
		SmartBuy = '+',
		TORA_TSTP_D_SmartBuy = SmartBuy,
		CreditSmartEnable = SmartBuy,
		Smart_Buy = SmartBuy,
		/// <summary>
		/// TORA_TSTP_D_Credit_SpeedBuy also resolves to 43, alongside CreditSmartEnable and
		/// Smart_Buy.
		/// </summary>
		TORA_TSTP_D_Credit_SpeedBuy = SmartBuy,
		/// <summary>
		/// From here through Direction_SellOpen, each member has its own character and no
		/// FieldDescription. A new member given a character already used above does not fail to
		/// compile; it quietly becomes one more alias of the existing value. For example, 'I' is
		/// 73.
		/// </summary>
		TORA_TSTP_D_MIXOPEN = 'I',
		/// <summary>
		/// This is the only member whose value is 0, which is also default(TTORATstpDirectionType).
		/// An unset field of this type therefore reads as this member, and Enum.IsDefined reports 0
		/// as defined. NULL, UNKNOWN and the other aliases below resolve to it.
		/// </summary>
		TTORATstpDirectionType_None = 0,
		/// <summary>
		/// 'J' is 74 and 'K' below is 75. These values are distinct from CollateralBuy (105) and
		/// CollateralSell (106).
		/// </summary>
		TORA_TSTP_D_CollateralBuy = 'J',
		TORA_TSTP_D_CollateralSell = 'K',
		TORA_TSTP_D_Credit_Buy = 'L',
		Position = 'N',
		TORA_TSTP_D_SpcBuy = 'O',
		/// <summary>
		/// ALL is 'P' (80); the single-letter alias K below shares it.
		/// </summary>
		ALL = 'P',
		Direction_Purchase = 'Q',
		SubscribeOpenFundBus_4 = 'R',
		TORA_TSTP_D_Credit_SellFinancing = 'S',
		TORA_TSTP_D_ApiCRDSell = 'T',
		ToraTstpD_Credit_Buy_Sze = 'U',
		BSF = 'V',
		MultiBuy = 'W',
		TORA_TSTP_D_LoanRepay = 'X',
		/// <summary>
		/// TORA_TSTP_D_Buying is 'Y' (89) and TORA_TSTP_D_Selling is 'Z' (90). They do not equal
		/// Buying (48) or Sell (49).
		/// </summary>
		TORA_TSTP_D_Buying = 'Y',
		TORA_TSTP_D_Selling = 'Z',
		KBuy = 'p',
		CollateralBuying = 'q',
		THOST_FTDC_D_Exercise = 'r',
		/// <summary>
		/// FASIT_FTDC_D_Borrow is 's' (115), while Borrow above is 48.
		/// </summary>
		FASIT_FTDC_D_Borrow = 's',
		TORA_TSTP_D_Credit = 'y',
		Credit = 'z',
		/// <summary>
		/// Punctuation characters give small codes: '!' 33, '#' 35, '$' 36, '%' 37, '&amp;' 38, '*'
		/// 42. With SmartBuy at '+' 43, they fill part of the range 33 to 43, leaving 34, 39, 40
		/// and 41 without a name.
		/// </summary>
		OUT = '!',
		TORA_TSTP_D_ApiCRDBuy = '#',
		ToraTstpD_Credit_MarginBuy = '$',
		FOKBuy = '%',
		Withdrawal = '&',
		Direction_SellOpen = '*',
		// names the code also uses for the members above
		TORA_TSTP_D_FROZEN = TORA_TSTP_D_MIXOPEN,
		TORA_TSTP_D_AutoBuy = TORA_TSTP_D_MIXOPEN,
		/// <summary>
		/// NULL, ORATS_TD_UNKNOWN, UNKNOWN, ToraTstpDirectionUn and Undefined all equal 0. A value
		/// that was never assigned matches every one of them.
		/// </summary>
		NULL = TTORATstpDirectionType_None,
		ORATS_TD_UNKNOWN = TTORATstpDirectionType_None,
		UNKNOWN = TTORATstpDirectionType_None,
		ToraTstpDirectionUn = TTORATstpDirectionType_None,
		Undefined = TTORATstpDirectionType_None,
		/// <summary>
		/// K equals ALL, so it is 'P' (80).
		/// </summary>
		K = ALL,
		/// <summary>
		/// ToraTstpD_Credit_Presell equals TORA_TSTP_D_ApiCRDSell, 'T' (84), and differs from the
		/// credit-sell group at 106.
		/// </summary>
		ToraTstpD_Credit_Presell = TORA_TSTP_D_ApiCRDSell,
	};



	/// <summary>
	/// The end-flag codes run from '1' to '4', that is 49 to 52. No member is 0, so
	/// default(TTORATstpEndFlagType) matches no name, and its ToString prints "0".
	/// </summary>
	public enum TTORATstpEndFlagType
	{
		//待续
		[Jallazo.Common.Utility.FieldDescription("待续")]
		TORA_TSTP_EF_ToBeContinued = '1',

		//批结束
		[Jallazo.Common.Utility.FieldDescription("批结束")]
		TORA_TSTP_EF_BatchEnd = '2',

		//全部完成
		[Jallazo.Common.Utility.FieldDescription("全部完成")]
		TORA_TSTP_EF_Completed = '3',

		//无数据
		[Jallazo.Common.Utility.FieldDescription("无数据")]
		TORA_TSTP_EF_NOP = '4',
	}



	//交易所ID类型
	public enum TTORATstpExchangeIDType
	{
		/// <summary>
		/// 上海交易所
		/// </summary>
		[Jallazo.Common.Utility.HTMLDescription("SH")]
		[Jallazo.Common.Utility.ChineseDescription("上交所")]
		[Jallazo.Common.Utility.FieldDescription("SSE")]
		TORA_TSTP_EXD_SSE = '1',
		/// <summary>
		/// Every alias from here through TSTP_EI_SSE equals '1' (49). TTORATstpMarketIDType.SSE
		/// also holds 49 but belongs to a different enum, so the two compare only after a cast, for
		/// example through int.
		/// </summary>
		SH = TORA_TSTP_EXD_SSE,
		Sse = TORA_TSTP_EXD_SSE,
		SSE = TORA_TSTP_EXD_SSE,
		TORA_TSTP_EXID_SSE = TORA_TSTP_EXD_SSE,
		TTORA_TSTP_EXD_SSE = TORA_TSTP_EXD_SSE,
		EnumToraExchangeIDSSE = TORA_TSTP_EXD_SSE,
		ExchangeIDType_SSE = TORA_TSTP_EXD_SSE,
		Shanghai = TORA_TSTP_EXD_SSE,
		SseExchangeIdU = TORA_TSTP_EXD_SSE,
		TORATstpExchangeIDType_SSE = TORA_TSTP_EXD_SSE,
		TSTP_EI_SSE = TORA_TSTP_EXD_SSE,

		/// <summary>
		/// 深圳交易所
		/// </summary>
		[Jallazo.Common.Utility.HTMLDescription("SZ")]
		[Jallazo.Common.Utility.ChineseDescription("深交所")]
		[Jallazo.Common.Utility.FieldDescription("SZSE")]
		TORA_TSTP_EXD_SZSE = '2',
		/// <summary>
		/// Every alias from here through TSTP_EI_SZSE equals '2' (50), the same number as
		/// TTORATstpMarketIDType.SZSE.
		/// </summary>
		Szse = TORA_TSTP_EXD_SZSE,
		SZ = TORA_TSTP_EXD_SZSE,
		TTORA_TSTP_EXD_SZSE = TORA_TSTP_EXD_SZSE,
		TORA_TSTP_EXID_SZSE = TORA_TSTP_EXD_SZSE,
		SZSE = TORA_TSTP_EXD_SZSE,
		EnumToraExchangeIDSZSE = TORA_TSTP_EXD_SZSE,
		ExchangeIDType_SZE = TORA_TSTP_EXD_SZSE,
		Shenzhen = TORA_TSTP_EXD_SZSE,
		SzseExchangeIdU = TORA_TSTP_EXD_SZSE,
		TSTP_EI_SZSE = TORA_TSTP_EXD_SZSE,

		/// <summary>
		/// 香港交易所
		/// </summary>
		[Jallazo.Common.Utility.HTMLDescription("HK")]
		[Jallazo.Common.Utility.ChineseDescription("港交所")]
		[Jallazo.Common.Utility.FieldDescription("HK")]
		TORA_TSTP_EXD_HK = '3',
		/// <summary>
		/// HkExSExchangeIdU is the only alias for '3' (51).
		/// </summary>
		HkExSExchangeIdU = TORA_TSTP_EXD_HK,

		/// <summary>
		/// 北京交易所
		/// </summary>
		[Jallazo.Common.Utility.HTMLDescription("BJ")]
		[Jallazo.Common.Utility.ChineseDescription("北交所")]
		[Jallazo.Common.Utility.FieldDescription("BSE")]
		TORA_TSTP_EXD_BSE = '4',
		/// <summary>
		/// Every alias from here through TORATstpExchangeIDType_BSE equals '4' (52). NQ and
		/// TORA_TSTP_EXD_SECOM belong to this group, whereas TORA_TSTP_EXD_NQ below is 54, a
		/// separate value.
		/// </summary>
		BJ = TORA_TSTP_EXD_BSE,
		TORA_TSTP_EXID_BSE = TORA_TSTP_EXD_BSE,
		TTORA_TSTP_EXD_BSE = TORA_TSTP_EXD_BSE,
		BJE = TORA_TSTP_EXD_BSE,
		BSE = TORA_TSTP_EXD_BSE,
		Beijing = TORA_TSTP_EXD_BSE,
		EnumToraExchangeIDBSE = TORA_TSTP_EXD_BSE,
		NQ = TORA_TSTP_EXD_BSE,
		TORA_TSTP_EXD_SECOM = TORA_TSTP_EXD_BSE,
		TORATstpExchangeIDType_BSE = TORA_TSTP_EXD_BSE,
		/// <summary>
		/// These four members use integer literals 53, 54, 55 and 56, which are the codes of '5',
		/// '6', '7' and '8', continuing after BSE at '4' (52). They are not written as references,
		/// so they stay fixed if a primary changes, and they carry no description attributes.
		/// </summary>
		DE = 53,
		TORA_TSTP_EXD_NQ = 54,
		TORA_TSTP_EXD_FUND = 55,
		TSTP_EI_Unkown = 56,
	};



	/// <summary>
	/// The extend-status codes run from '1' to '4', that is 49 to 52. No member is 0, so a default
	/// value of this type has no name.
	/// </summary>
	public enum TTORATstpExtendStatusType
	{
		/// <summary>
		/// 正在处理
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("正在处理")]
		TORA_TSTP_ETST_Handling = '1',

		/// <summary>
		/// 成功
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("成功")]
		TORA_TSTP_ETST_Success = '2',

		/// <summary>
		/// 失败
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("失败")]
		TORA_TSTP_ETST_Fail = '3',

		/// <summary>
		/// 已撤销
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("已撤销")]
		TORA_TSTP_ETST_Cancel = '4',
	}



	/// <summary>
	/// The force-close codes start at '0', and '0' is 48, not 0.
	/// default(TTORATstpForceCloseReasonType) is therefore unnamed rather than equal to
	/// TORA_TSTP_FCC_NotForceClose.
	/// </summary>
	public enum TTORATstpForceCloseReasonType
	{
		//非强平
		[Jallazo.Common.Utility.FieldDescription("非强平")]
		TORA_TSTP_FCC_NotForceClose = '0',

		//资金不足
		[Jallazo.Common.Utility.FieldDescription("资金不足")]
		TORA_TSTP_FCC_MoneyNotEnough = '1',

		//仓位超限
		[Jallazo.Common.Utility.FieldDescription("仓位超限")]
		TORA_TSTP_FCC_PositionOverFull = '2',

		//其它
		[Jallazo.Common.Utility.FieldDescription("其它")]
		TORA_TSTP_FCC_Other = '3',
	}



	public enum TTORATstpIdCardTypeType
	{
		/// <summary>
		/// 组织机构代码
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("组织机构代码")]
		TORA_TSTP_ICT_EID = '0',

		/// <summary>
		/// 中国公民身份证
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("中国公民身份证")]
		TORA_TSTP_ICT_IDCard = '1',

		/// <summary>
		/// 军官证
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("军官证")]
		TORA_TSTP_ICT_OfficerIDCard = '2',

		/// <summary>
		/// 警官证
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("警官证")]
		TORA_TSTP_ICT_PoliceIDCard = '3',

		/// <summary>
		/// 士兵证
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("士兵证")]
		TORA_TSTP_ICT_SoldierIDCard = '4',

		/// <summary>
		/// 台胞证
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("台胞证")]
		TORA_TSTP_ICT_TaiwanCompatriotIDCard = ' ',

		/// <summary>
		/// 护照
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("护照")]
		TORA_TSTP_ICT_Passport = '6',

		/// <summary>
		/// 回乡证
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("回乡证")]
		TORA_TSTP_ICT_HomeComingCard = '8',

		/// <summary>
		/// 营业执照号
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("营业执照号")]
		TORA_TSTP_ICT_LicenseNo = '9',

		/// <summary>
		/// 税务登记号/当地纳税ID
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("税务登记号/当地纳税ID")]
		TORA_TSTP_ICT_TaxNo = 'A',

		/// <summary>
		/// 港澳居民来往内地通行证
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("港澳居民来往内地通行证")]
		TORA_TSTP_ICT_HMMainlandTravelPermit = 'B',

		/// <summary>
		/// 台湾居民来往大陆通行证
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("台湾居民来往大陆通行证")]
		TORA_TSTP_ICT_TwMainlandTravelPermit = 'C',

		/// <summary>
		/// 驾照
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("驾照")]
		TORA_TSTP_ICT_DrivingLicense = 'D',

		/// <summary>
		/// 当地社保ID
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("当地社保ID")]
		TORA_TSTP_ICT_SocialID = 'F',

		/// <summary>
		/// 当地身份证
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("当地身份证")]
		TORA_TSTP_ICT_LocalID = 'G',

		/// <summary>
		/// 商业登记证
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("商业登记证")]
		TORA_TSTP_ICT_BusinessRegistration = 'H',

		/// <summary>
		/// 港澳永久性居民身份证
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("港澳永久性居民身份证")]
		TORA_TSTP_ICT_HKMCIDCard = 'I',

		/// <summary>
		/// 人行开户许可证
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("人行开户许可证")]
		TORA_TSTP_ICT_AccountsPermits = 'J',

		/// <summary>
		/// 其他证件
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("其他证件")]
		TORA_TSTP_ICT_OtherCard = 'x',
	}



	// 投资者风险度量线的指标类型
	public enum TTORATstpInvestorRiskScaleIndicatorType
	{
		/// <summary>
		/// 单一客户单一证券融资买入股数占该证券流通股本的比例
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("单一客户单一证券融资买入股数占该证券流通股本的比例")]
		TORA_TSTP_IRST_SInvestorSSecurityCBVolumeCirShare = 'A',

		/// <summary>
		/// 单一客户单一证券融券卖出股数占该证券流通股本的比例
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("单一客户单一证券融券卖出股数占该证券流通股本的比例")]
		TORA_TSTP_IRST_SInvestorSSecurityCSVolumeCirShare = 'B',

		/// <summary>
		/// 单一客户所有科创板市值不能超过设置的值
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("单一客户所有科创板市值不能超过设置的值")]
		TORA_TSTP_IRST_SInvestorKCValueLimit = 'C',

		/// <summary>
		/// 单一客户单证券市值不能超过设置的值
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("单一客户单证券市值不能超过设置的值")]
		TORA_TSTP_IRST_SInvestorSSecurityValueLimit = 'D',

		/// <summary>
		/// 单一客户科创板证券融资负债规模不能超过设置的值
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("单一客户科创板证券融资负债规模不能超过设置的值")]
		TORA_TSTP_IRST_SInvestorKCBDebtLimit = 'E',

		/// <summary>
		/// 单一客户科创板证券融券负债规模不能超过设置的值
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("单一客户科创板证券融券负债规模不能超过设置的值")]
		TORA_TSTP_IRST_SInvestorKCSDebtLimit = 'F',

		/// <summary>
		/// 单一客户科创板0证券融资负债规模不能超过设置的值（大于N个交易日）
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("单一客户科创板0证券融资负债规模不能超过设置的值（大于N个交易日）")]
		TORA_TSTP_IRST_SInvestorKC0BDebtLimit = 'G',

		/// <summary>
		/// 单一客户科创板0证券融券负债规模不能超过设置的值（大于N个交易日）
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("单一客户科创板0证券融券负债规模不能超过设置的值（大于N个交易日）")]
		TORA_TSTP_IRST_SInvestorKC0SDebtLimit = 'H',
		/// <summary>
		/// 单一客户科创板1证券融资负债规模不能超过设置的值（不大于N个交易日）
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("单一客户科创板1证券融资负债规模不能超过设置的值（不大于N个交易日）")]
		TORA_TSTP_IRST_SInvestorKC1BDebtLimit = 'I',

		/// <summary>
		/// 单一客户科创板1证券融券负债规模不能超过设置的值（不大于N个交易日）
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("单一客户科创板1证券融券负债规模不能超过设置的值（不大于N个交易日）")]
		TORA_TSTP_IRST_SInvestorKC1SDebtLimit = 'J',

		/// <summary>
		/// 单一客户单一证券净空头/该客户信用账户总资产
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("单一客户单一证券净空头/该客户信用账户总资产")]
		TORA_TSTP_IRST_SInvestorSSecurityNetShortValueInvAsset = 'N',

		/// <summary>
		/// 单一客户单一证券净多头/该客户信用账户总资产
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("单一客户单一证券净多头/该客户信用账户总资产")]
		TORA_TSTP_IRST_SInvestorSSecurityNetLongValueInvAsset = 'O',

		/// <summary>
		/// 单一客户单一证券净空头/该客户信用账户净资产
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("单一客户单一证券净空头/该客户信用账户净资产")]
		TORA_TSTP_IRST_SInvestorSSecurityNetShortValueNetAsset = 'a',

		/// <summary>
		/// 单一客户(创业板注册制+科创板)集中度
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("单一客户(创业板注册制+科创板)集中度")]
		TORA_TSTP_IRST_SInvestorKCAndGEMRegValueInvAsset = 'b',

		/// <summary>
		/// 单一客户(创业板注册制+科创板)(大于5个交易日)集中度
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("单一客户(创业板注册制+科创板)(大于5个交易日)集中度")]
		TORA_TSTP_IRST_SInvestorKCAndGEMReg0ValueInvAsset = 'c',

		/// <summary>
		/// 单一客户(创业板注册制+科创板)(前5个交易日)集中度
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("单一客户(创业板注册制+科创板)(前5个交易日)集中度")]
		TORA_TSTP_IRST_SInvestorKCAndGEMReg1ValueInvAsset = 'd',

		/// <summary>
		/// 单一客户创业板(核准制+注册制)净空头/该客户信用账户净资产比例
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("单一客户创业板(核准制+注册制)净空头/该客户信用账户净资产比例")]
		TORA_TSTP_IRST_SInvestorGEMAndGEMRegNetShortValueNetAsset = 'e',

		/// <summary>
		/// 单一客户创业板(注册制)净空头/该客户信用账户净资产比例
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("单一客户创业板(注册制)净空头/该客户信用账户净资产比例")]
		TORA_TSTP_IRST_SInvestorGEMRegNetShortValueNetAsset = 'f',

		/// <summary>
		/// 单一客户所有科创板占总资产集中度
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("单一客户所有科创板占总资产集中度")]
		TORA_TSTP_IRST_SInvestorKCValueInvAsset = 'T',

		/// <summary>
		/// 单一客户科创板1占总资产集中度（不大于N个交易日）
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("单一客户科创板1占总资产集中度（不大于N个交易日）")]
		TORA_TSTP_IRST_SInvestorKC1ValueInvAsset = 'U',

		/// <summary>
		/// 单一客户所有科创板占总资产集中度展期控制
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("单一客户所有科创板占总资产集中度展期控制")]
		TORA_TSTP_IRST_SInvestorKCValueInvAssetForExtend = 't',

		/// <summary>
		/// 单一客户科创板板块净空头/该客户信用账户净资产
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("单一客户科创板板块净空头/该客户信用账户净资产")]
		TORA_TSTP_IRST_SInvestorKCNetShortValueNetAsset = 'v',

		/// <summary>
		/// 单一客户科创板板块净空头集中度
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("单一客户科创板板块净空头集中度")]
		TORA_TSTP_IRST_SInvestorKCNetShortValueInvAsset = 'V',

		/// <summary>
		/// 单一客户科创板子板块1净空头集中度
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("单一客户科创板子板块1净空头集中度")]
		TORA_TSTP_IRST_SInvestorKC1NetShortValueInvAsset = 'W',

		/// <summary>
		/// 单一客户科创板板块净多头/该客户信用账户净资产
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("单一客户科创板板块净多头/该客户信用账户净资产")]
		TORA_TSTP_IRST_SInvestorKCNetLongValueNetAsset = 'x',

		/// <summary>
		/// 单一客户科创板板块净多头集中度
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("单一客户科创板板块净多头集中度")]
		TORA_TSTP_IRST_SInvestorKCNetLongValueInvAsset = 'X',

		/// <summary>
		/// 单一客户科创板子板块1净多头集中度
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("单一客户科创板子板块1净多头集中度")]
		TORA_TSTP_IRST_SInvestorKC1NetLongValueInvAsset = 'Y',

		/// <summary>
		/// 单一客户单一证券占总资产集中度
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("单一客户单一证券占总资产集中度")]
		TORA_TSTP_IRST_SInvestorSSecurityValueInvAsset = 'Z',

		/// <summary>
		/// 单一客户单一证券占总市值集中度
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("单一客户单一证券占总市值集中度")]
		TORA_TSTP_IRST_SInvestorSSecurityValueTotalMKValue = '0',

		/// <summary>
		/// 单一客户融资规模占净资本比例
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("单一客户融资规模占净资本比例")]
		TORA_TSTP_IRST_SInvestorBDebtCorpNet = '1',

		/// <summary>
		/// 单一客户融券规模占净资本比例
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("单一客户融券规模占净资本比例")]
		TORA_TSTP_IRST_SInvestorSDebtCorpNet = '2',

		/// <summary>
		/// 单一客户融资融券规模占净资本比例
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("单一客户融资融券规模占净资本比例")]
		TORA_TSTP_IRST_SInvestorBSDebtCorpNet = '3',

		/// <summary>
		/// 单一客户融资规模上限控制
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("单一客户融资规模上限控制")]
		TORA_TSTP_IRST_SInvestorBDebtLimit = '4',

		/// <summary>
		/// 单一客户融券规模上限控制
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("单一客户融券规模上限控制")]
		TORA_TSTP_IRST_SInvestorSDebtLimit = '5',

		/// <summary>
		/// 单一客户融资融券规模上限控制
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("单一客户融资融券规模上限控制")]
		TORA_TSTP_IRST_SInvestorBSDebtLimit = '6',

		/// <summary>
		/// 单一客户科创板单一证券占总资产动态集中度设置
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("单一客户科创板单一证券占总资产动态集中度设置")]
		TORA_TSTP_IRST_SInvestorDynamicKCSSecurityValueInvAsset = '7',

		/// <summary>
		/// 单一客户当日可买金额占总资产比例设置
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("单一客户当日可买金额占总资产比例设置")]
		TORA_TSTP_IRST_SInvestorBuyAmountInvAsset = '8',
	};



	//投资者类型
	public enum TTORATstpInvestorTypeType
	{
		/// <summary>
		/// 自然人
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("自然人")]
		TORA_TSTP_CT_Person = '0',

		/// <summary>
		/// 法人
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("法人")]
		TORA_TSTP_CT_Company = '1',

		/// <summary>
		/// 自营
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("自营")]
		TORA_TSTP_CT_SelfOperate = '5',
	}



	/// <summary>
	/// The issue-mode codes '0', '1' and '2' map to 48, 49 and 50, with no aliases.
	/// </summary>
	public enum TTORATstpIssueModeType
	{
		/// <summary>
		/// 市值配售方式
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("市值配售方式")]
		TORA_TSTP_IMO_ValueLimit = '0',

		/// <summary>
		/// 增发定价方式
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("增发定价方式")]
		TORA_TSTP_IMO_AddIssue = '1',

		/// <summary>
		/// 信用申购方式
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("信用申购方式")]
		TORA_TSTP_IMO_Credit = '2',
	}



	/// <summary>
	/// The language codes '0', '1' and '2' map to 48, 49 and 50. Only simplified Chinese has an
	/// alias.
	/// </summary>
	public enum TTORATstpLangType
	{
		/// <summary>
		/// 简体中文
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("简体中文")]
		TORA_TSTP_LGT_ZHCN = '0',
		/// <summary>
		/// TORA_TSTP_LGT_Chinese equals TORA_TSTP_LGT_ZHCN, '0' (48).
		/// </summary>
		TORA_TSTP_LGT_Chinese = TORA_TSTP_LGT_ZHCN,

		/// <summary>
		/// 中文香港
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("中文香港")]
		TORA_TSTP_LGT_ZHHK = '1',

		/// <summary>
		/// 英文美国
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("英文美国")]
		TORA_TSTP_LGT_ENUS = '2',
	}



	/// <summary>
	/// The login account codes run from '0' to '9', that is 48 to 57. AccountType_SECURITY at the
	/// end is the integer 1, not the character '1' (49), so it is a value of its own and does not
	/// equal TORA_TSTP_LACT_AccountID.
	/// </summary>
	public enum TTORATstpLogInAccountTypeType
	{
		/// <summary>
		/// 用户代码
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("用户代码")]
		TORA_TSTP_LACT_UserID = '0',

		/// <summary>
		/// 资金账号
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("资金账号")]
		TORA_TSTP_LACT_AccountID = '1',

		/// <summary>
		/// 上海A股
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("上海A股")]
		TORA_TSTP_LACT_SHAStock = '2',

		/// <summary>
		/// 深圳A股
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("深圳A股")]
		TORA_TSTP_LACT_SZAStock = '3',

		/// <summary>
		/// 上海B股
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("上海B股")]
		TORA_TSTP_LACT_SHBStock = '4',

		/// <summary>
		/// 深圳B股
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("深圳B股")]
		TORA_TSTP_LACT_SZBStock = '5',

		/// <summary>
		/// 三板A
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("三板A")]
		TORA_TSTP_LACT_ThreeNewBoardA = '6',

		/// <summary>
		/// 三板B
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("三板B")]
		TORA_TSTP_LACT_ThreeNewBoardB = '7',

		/// <summary>
		/// 港股
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("港股")]
		TORA_TSTP_LACT_HKStock = '8',

		/// <summary>
		/// 统一用户代码
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("统一用户代码")]
		TORA_TSTP_LACT_UnifiedUserID = '9',
		// states the other parts use that no member above stands for
		AccountType_SECURITY = 1,
	}



	/// <summary>
	/// The login status codes are '1', '2' and '4', that is 49, 50 and 52. Casting 51 ('3') yields
	/// an unnamed value whose ToString prints "51".
	/// </summary>
	public enum TTORATstpLoginStatusType
	{
		/// <summary>
		/// 启用
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("启用")]
		TORA_TSTP_USTS_Enabled = '1',

		/// <summary>
		/// 禁用
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("禁用")]
		TORA_TSTP_USTS_Disabled = '2',

		/// <summary>
		/// 锁定
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("锁定")]
		TORA_TSTP_USTS_Locked = '4',
	}



	/// <summary>
	/// The two character-coded lot kinds are '0' (48) and '1' (49). The integer members below
	/// follow directly after them.
	/// </summary>
	public enum TTORATstpLotTypeType
	{
		/// <summary>
		/// 零股订单
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("零股订单")]
		TORA_TSTP_LT_OddLot = '0',

		/// <summary>
		/// 整手订单
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("整手订单")]
		TORA_TSTP_LT_RoundLot = '1',
		/// <summary>
		/// TORA_TSTP_LT_NormalLot, LOT_NORMAL and DisAllowOddOrder all equal the round-lot primary,
		/// '1' (49).
		/// </summary>
		TORA_TSTP_LT_NormalLot = TORA_TSTP_LT_RoundLot,
		LOT_NORMAL = TORA_TSTP_LT_RoundLot,
		DisAllowOddOrder = TORA_TSTP_LT_RoundLot,
		/// <summary>
		/// The literals 50 to 59 continue straight after 49: 50 to 57 are the codes of '2' to '9',
		/// 58 is ':' and 59 is ';'. TORA_TSTP_LT_Odd is 57, while the odd-lot primary
		/// TORA_TSTP_LT_OddLot is '0' (48), so the two are not equal.
		/// </summary>
		RT_LaT_Normal = 50,
		RT_LaT_Odd = 51,
		UN = 52,
		COMMON = 53,
		LotType_PT = 54,
		TORA_TSTP_LOT_CashBuy = 55,
		TORA_TSTP_LOT_LotOdd = 56,
		TORA_TSTP_LT_Odd = 57,
		PT_LotTypeNormal = 58,
		Even = 59,
	}



	//行情类型
	public enum TTORATstpMDSecurityStatType
	{
		//开盘前
		[Jallazo.Common.Utility.FieldDescription("开盘前")]
		TORA_TSTP_MSST_PreOpen = '0',

		//集合竞价
		[Jallazo.Common.Utility.FieldDescription("集合竞价")]
		TORA_TSTP_MSST_CallAuction = '1',

		//连续交易
		[Jallazo.Common.Utility.FieldDescription("连续交易")]
		TORA_TSTP_MSST_Continous = '2',

		//休市
		[Jallazo.Common.Utility.FieldDescription("休市")]
		TORA_TSTP_MSST_Pause = '3',

		//停牌
		[Jallazo.Common.Utility.FieldDescription("停牌")]
		TORA_TSTP_MSST_Suspend = '4',

		//长期停牌
		[Jallazo.Common.Utility.FieldDescription("长期停牌")]
		TORA_TSTP_MSST_LongSuspend = '5',

		//波动性中断
		[Jallazo.Common.Utility.FieldDescription("波动性中断")]
		TORA_TSTP_MSST_UndulationInt = '6',

		//熔断可恢复
		[Jallazo.Common.Utility.FieldDescription("熔断可恢复")]
		TORA_TSTP_MSST_CircuitBreak = '7',

		//熔断不可恢复
		[Jallazo.Common.Utility.FieldDescription("熔断不可恢复")]
		TORA_TSTP_MSST_CircuitBreakU = '8',

		//闭市
		[Jallazo.Common.Utility.FieldDescription("闭市")]
		TORA_TSTP_MSST_Close = '9',

		//其它
		[Jallazo.Common.Utility.FieldDescription("其它")]
		TORA_TSTP_MSST_Other = 'a',

		//收盘集合竞价
		[Jallazo.Common.Utility.FieldDescription("收盘集合竞价")]
		TORA_TSTP_MSST_CloseCallAuction = 'b',

		//集中撮合(盘后定价)
		[Jallazo.Common.Utility.FieldDescription("集中撮合(盘后定价)")]
		TORA_TSTP_MSST_CallMatch = 'c',

		//连续交易(盘后定价)
		[Jallazo.Common.Utility.FieldDescription("连续交易(盘后定价)")]
		TORA_TSTP_MSST_PostContinous = 'd',

		//闭市(盘后定价)
		[Jallazo.Common.Utility.FieldDescription("闭市(盘后定价)")]
		TORA_TSTP_MSST_PostClose = 'e',

		//开盘前(盘后定价)
		[Jallazo.Common.Utility.FieldDescription("开盘前(盘后定价)")]
		TORA_TSTP_MSST_PrePostOpen = 'f',
	};



	//行情订阅类型
	public enum TTORATstpMDSubModeType
	{
		/// <summary>
		/// TCP连接模式
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("TCP连接模式")]
		TORA_TSTP_MST_TCP = '0',

		/// <summary>
		/// UDP单播模式
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("UDP单播模式")]
		TORA_TSTP_MST_UDP = '1',

		/// <summary>
		/// UDP组播模式
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("UDP组播模式")]
		TORA_TSTP_MST_MCAST = '2',
	}



	//市场类型
	public enum TTORATstpMarketIDType
	{
		/// <summary>
		/// 通用(内部使用)
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("通用(内部使用)")]
		TORA_TSTP_MKD_COMMON = '0',

		/// <summary>
		/// 上海A股
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("上海A股")]
		TORA_TSTP_MKD_SHA = '1',
		/// <summary>
		/// SSE here is '1' (49), the Shanghai A-share market code. It matches the exchange enum's
		/// SSE only numerically, after a cast.
		/// </summary>
		SSE = TORA_TSTP_MKD_SHA,

		/// <summary>
		/// 深圳A股
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("深圳A股")]
		TORA_TSTP_MKD_SZA = '2',
		/// <summary>
		/// SZSE equals '2' (50), the Shenzhen A-share market code.
		/// </summary>
		SZSE = TORA_TSTP_MKD_SZA,

		/// <summary>
		/// 上海B股
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("上海B股")]
		TORA_TSTP_MKD_SHB = '3',

		/// <summary>
		/// 深圳B股
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("深圳B股")]
		TORA_TSTP_MKD_SZB = '4',

		/// <summary>
		/// 深圳三版A股
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("深圳三版A股")]
		TORA_TSTP_MKD_SZThreeA = '5',

		/// <summary>
		/// 深圳三版B股
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("深圳三版B股")]
		TORA_TSTP_MKD_SZThreeB = '6',

		/// <summary>
		/// 境外市场
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("境外市场")]
		TORA_TSTP_MKD_Foreign = '7',

		/// <summary>
		/// 深圳港股通市场
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("深圳港股通市场")]
		TORA_TSTP_MKD_SZHK = '8',
		/// <summary>
		/// SZHK equals '8' (56).
		/// </summary>
		SZHK = TORA_TSTP_MKD_SZHK,

		/// <summary>
		/// 上海港股通市场
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("上海港股通市场")]
		TORA_TSTP_MKD_SHHK = '9',
		/// <summary>
		/// SHHK equals '9' (57). The Beijing main board below continues at 'a' (97), leaving 58 to
		/// 96 unused.
		/// </summary>
		SHHK = TORA_TSTP_MKD_SHHK,

		//北京主板
		[Jallazo.Common.Utility.FieldDescription("北京主板")]
		TORA_TSTP_MKD_BJMain = 'a',
	}



	//市场状态类型
	public enum TTORATstpMarketStatusType
	{
		//未知
		[Jallazo.Common.Utility.FieldDescription("未知")]
		TORA_TSTP_MST_UnKnown = '#',

		//开盘前
		[Jallazo.Common.Utility.FieldDescription("开盘前")]
		TORA_TSTP_MST_BeforeTrading = '0',

		//连续交易
		[Jallazo.Common.Utility.FieldDescription("连续交易")]
		TORA_TSTP_MST_Continous = '1',

		//收盘
		[Jallazo.Common.Utility.FieldDescription("收盘")]
		TORA_TSTP_MST_Closed = '2',

		//开盘集合竞价
		[Jallazo.Common.Utility.FieldDescription("开盘集合竞价")]
		TORA_TSTP_MST_OpenCallAuction = '3',

		/// <summary>
		/// This attribute belongs to 'a' (97). The connect-market statuses run through 'o' (111),
		/// fifteen consecutive letters. They sit apart from the domestic codes '0' to '3' and from
		/// TORA_TSTP_MST_UnKnown, '#' (35).
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("(港股通)未开市")]
		TORA_TSTP_MST_SZSEHKUnopened = 'a',

		/// <summary>
		/// 港股通开盘集合竞价输入买卖盘
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("(港股通)开盘集合竞价输入买卖盘")]
		TORA_TSTP_MST_SZSEHKOpenCallAuctionInput = 'b',

		/// <summary>
		/// 港股通开盘集合竞价对盘前
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("(港股通)开盘集合竞价对盘前")]
		TORA_TSTP_MST_SZSEHKOpenCallAuctionBeforeMatch = 'c',

		/// <summary>
		/// 港股通开盘集合竞价对盘
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("(港股通)开盘集合竞价对盘")]
		TORA_TSTP_MST_SZSEHKOpenCallAuctionMatch = 'd',

		/// <summary>
		/// 港股通暂停
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("(港股通)暂停")]
		TORA_TSTP_MST_SZSEHKHalt = 'e',

		/// <summary>
		/// 港股通持续交易
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("(港股通)持续交易")]
		TORA_TSTP_MST_SZSEHKContinous = 'f',

		/// <summary>
		/// 港股通ExchangeIntervention
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("(港股通)Exchange Intervention")]
		TORA_TSTP_MST_SZSEHKExchangeIntervention = 'g',

		/// <summary>
		/// 港股通收盘集合竞价参考价定价
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("(港股通)收盘集合竞价参考价定价")]
		TORA_TSTP_MST_SZSEHKCloseCallAuctionReferencePrice = 'h',

		/// <summary>
		/// 港股通收盘集合竞价输入买卖盘
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("(港股通)收盘集合竞价输入买卖盘")]
		TORA_TSTP_MST_SZSEHKCloseCallAuctionInput = 'i',

		/// <summary>
		/// 港股通收盘集合竞价不可取消
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("(港股通)收盘集合竞价不可取消")]
		TORA_TSTP_MST_SZSEHKCloseCallAuctionCannotCancel = 'j',

		/// <summary>
		/// 港股通收盘集合竞价对盘
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("(港股通)收盘集合竞价对盘")]
		TORA_TSTP_MST_SZSEHKCloseCallAuctionMatch = 'k',

		/// <summary>
		/// 港股通收盘集合竞价随机收市
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("(港股通)收盘集合竞价随机收市")]
		TORA_TSTP_MST_SZSEHKCloseCallAuctionRandomClosed = 'l',

		/// <summary>
		/// 港股通取消买卖盘
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("(港股通)取消买卖盘")]
		TORA_TSTP_MST_SZSEHKCancel = 'm',

		/// <summary>
		/// 港股通收市
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("(港股通)收市")]
		TORA_TSTP_MST_SZSEHKClosed = 'n',

		/// <summary>
		/// 港股通全日收市
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("(港股通)全日收市")]
		TORA_TSTP_MST_SZSEHKWholeClosed = 'o',
	}



	//指令操作来源
	public enum TTORATstpOperateSourceType
	{
		/// <summary>
		/// 实时上场
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("实时上场")]
		TORA_TSTP_OPRTSRC_DBCommand = '0',

		/// <summary>
		/// API调用
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("API调用")]
		TORA_TSTP_OPRTSRC_SyncAPI = '1',

		/// <summary>
		/// 自动触发
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("自动触发")]
		TORA_TSTP_OPRTSRC_AutoTrigger = '2',

		/// <summary>
		/// API紧急上场
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("API紧急上场")]
		TORA_TSTP_OPRTSRC_EmergencyAPI = '3',
	}



	//来源
	public enum TTORATstpOperwayType
	{
		/// <summary>
		/// A space character, code 32. An operway value read as a blank character maps to this
		/// member.
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("空")]
		TORA_TSTP_OPERW_Non = ' ',

		/// <summary>
		/// The operway codes '0' to '4' cover 48 to 52.
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("电话委托")]
		TORA_TSTP_OPERW_Telephone = '0',

		[Jallazo.Common.Utility.FieldDescription("柜台委托")]
		TORA_TSTP_OPERW_OTC = '1',

		[Jallazo.Common.Utility.FieldDescription("移动客户端委托")]
		TORA_TSTP_OPERW_MobileClient = '2',

		/// <summary>
		/// The alias Client below equals this member, '3' (51).
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("PC客户端委托")]
		TORA_TSTP_OPERW_PCClient = '3',

		/// <summary>
		/// TORA_TSTP_OPERW_TY is '4' (52), the highest operway code.
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("TY委托")]
		TORA_TSTP_OPERW_TY = '4',
		// names the other parts use for the members above
		Client = TORA_TSTP_OPERW_PCClient,
	};



	/// <summary>
	/// The price-type codes run from '1' to '6', that is 49 to 54. No member uses '0', and none is
	/// 0, so a default value has no name.
	/// </summary>
	public enum TTORATstpOrderPriceTypeType
	{
		/// <summary>
		/// 任意价
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("任意价")]
		TORA_TSTP_OPT_AnyPrice = '1',

		/// <summary>
		/// 限价
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("限价")]
		TORA_TSTP_OPT_LimitPrice = '2',
		/// <summary>
		/// LimitPrice and its two prefixed aliases all equal '2' (50).
		/// </summary>
		LimitPrice = TORA_TSTP_OPT_LimitPrice,
		ORDERPRICETYPETYPE_LimitPrice = TORA_TSTP_OPT_LimitPrice,
		TORATstpOrderPriceTypeType_LimitPrice = TORA_TSTP_OPT_LimitPrice,

		/// <summary>
		/// 最优价
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("最优价")]
		TORA_TSTP_OPT_BestPrice = '3',
		/// <summary>
		/// BestPrice and ORDERPRICETYPETYPE_BestPrice equal '3' (51).
		/// </summary>
		BestPrice = TORA_TSTP_OPT_BestPrice,
		ORDERPRICETYPETYPE_BestPrice = TORA_TSTP_OPT_BestPrice,

		/// <summary>
		/// 盘后定价
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("盘后定价")]
		TORA_TSTP_OPT_FixPrice = '4',

		/// <summary>
		/// 五档价
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("五档价")]
		TORA_TSTP_OPT_FiveLevelPrice = '5',

		/// <summary>
		/// 本方最优
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("本方最优")]
		TORA_TSTP_OPT_HomeBestPrice = '6',
	}



	/// <summary>
	/// The order status codes '0' to '7' cover 48 to 55. '#' (35) and 'S' (83) are added, and the
	/// integers 84 to 86 follow at the end.
	/// </summary>
	public enum TTORATstpOrderStatusType
	{
		/// <summary>
		/// 预埋
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("预埋")]
		TORA_TSTP_OST_Cached = '0',

		/// <summary>
		/// 未知
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("未知")]
		TORA_TSTP_OST_Unknown = '1',

		/// <summary>
		/// 交易所已接收
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("交易所已接收")]
		TORA_TSTP_OST_Accepted = '2',
		/// <summary>
		/// Reported and TORATstpOS_Submitted both equal '2' (50), the accepted state.
		/// </summary>
		Reported = TORA_TSTP_OST_Accepted,
		TORATstpOS_Submitted = TORA_TSTP_OST_Accepted,

		/// <summary>
		/// 部分成交
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("部分成交")]
		TORA_TSTP_OST_PartTraded = '3',
		/// <summary>
		/// PartTradedEnqueued and TORA_TSTP_OST_PartTradedQueueing equal '3' (51).
		/// TORA_TSTP_OST_PartTradedNotQueueing below is 85, a different value.
		/// </summary>
		PartTradedEnqueued = TORA_TSTP_OST_PartTraded,
		TORA_TSTP_OST_PartTradedQueueing = TORA_TSTP_OST_PartTraded,

		/// <summary>
		/// 全部成交
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("全部成交")]
		TORA_TSTP_OST_AllTraded = '4',
		/// <summary>
		/// AllTraded and TORATstpOS_AllTraded equal '4' (52).
		/// </summary>
		AllTraded = TORA_TSTP_OST_AllTraded,
		TORATstpOS_AllTraded = TORA_TSTP_OST_AllTraded,

		/// <summary>
		/// 部成部撤
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("部成部撤")]
		TORA_TSTP_OST_PartTradeCanceled = '5',
		/// <summary>
		/// TORATstpOS_PartCanceled equals '5' (53).
		/// </summary>
		TORATstpOS_PartCanceled = TORA_TSTP_OST_PartTradeCanceled,

		/// <summary>
		/// 全部撤单
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("全部撤单")]
		TORA_TSTP_OST_AllCanceled = '6',
		/// <summary>
		/// Cancelled, TORATstpOS_Canceled and TORA_TSTP_OST_Canceled all equal '6' (54).
		/// TORA_TSTP_OST_CancleFailed ('S', 83) is not part of this group.
		/// </summary>
		Cancelled = TORA_TSTP_OST_AllCanceled,
		TORATstpOS_Canceled = TORA_TSTP_OST_AllCanceled,
		TORA_TSTP_OST_Canceled = TORA_TSTP_OST_AllCanceled,

		/// <summary>
		/// 交易所已拒绝
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("交易所已拒绝")]
		TORA_TSTP_OST_Rejected = '7',
		/// <summary>
		/// Rejected, TORATstpOS_OrderFail and TORA_TSTP_OST_Fail equal '7' (55), so a rejected
		/// order and a failed one share a single value.
		/// </summary>
		Rejected = TORA_TSTP_OST_Rejected,
		TORATstpOS_OrderFail = TORA_TSTP_OST_Rejected,
		TORA_TSTP_OST_Fail = TORA_TSTP_OST_Rejected,

		/// <summary>
		/// 发往交易核心
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("发往交易核心")]
		TORA_TSTP_OST_SendTradeEngine = '#',

		/// <summary>
		/// 撤单未成
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("撤单未成")]
		TORA_TSTP_OST_CancleFailed = 'S',
		/// <summary>
		/// The literals 84, 85 and 86 are the codes of 'T', 'U' and 'V', continuing after 'S' (83).
		/// PartTradedNotQueued (86) and TORA_TSTP_OST_PartTradedNotQueueing (85) are two different
		/// values despite their similar names.
		/// </summary>
		NotTouched = 84,
		TORA_TSTP_OST_PartTradedNotQueueing = 85,
		PartTradedNotQueued = 86,
	};
	/// <summary>
	/// The submit-status codes '0' to '5' map to 48 to 53. They overlap numerically with
	/// TTORATstpOrderStatusType, where 50 is '2' in both, but the two types compare only after a
	/// cast.
	/// </summary>
	public enum TTORATstpOrderSubmitStatusType
	{
		/// <summary>
		/// 未提交
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("未提交")]
		TORA_TSTP_OSS_InsertUnSubmit = '0',

		/// <summary>
		/// 已提交
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("已提交")]
		TORA_TSTP_OSS_InsertSubmitted = '1',

		/// <summary>
		/// 撤单未提交
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("撤单未提交")]
		TORA_TSTP_OSS_CancelUnSubmit = '2',

		/// <summary>
		/// 撤单已提交
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("撤单已提交")]
		TORA_TSTP_OSS_CancelSubmitted = '3',

		/// <summary>
		/// 撤单已被拒绝
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("撤单已被拒绝")]
		TORA_TSTP_OSS_CancelRejected = '4',

		/// <summary>
		/// 撤单已删除
		/// </summary>
		[Jallazo.Common.Utility.FieldDescription("撤单已删除")]
		TORA_TSTP_OSS_CancelDeleted = '5',
	}
}
