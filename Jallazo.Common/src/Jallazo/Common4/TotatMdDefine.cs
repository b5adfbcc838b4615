/*
 * Defines the enum value sets for order type, order unit, plan type, product, investor class,
 * reference type, repayment direction, risk-scale security category, shareholder account type,
 * special privilege, time condition and trading status. Each member has an explicit integer value
 * and a FieldDescription attribute carrying its Chinese label. The enums hold no state and call
 * nothing; they are plain value sets. Values are assigned by hand and are not always in
 * declaration order, and the product and time-condition enums give one value to more than one
 * name. The using directive is there for the FieldDescription attribute.
 */
using Jallazo.Common.Utility;

namespace Jallazo.Common4
{
    /// <summary>
    /// Nine order kinds with consecutive values 48 through 56: normal, derived from a quote,
    /// derived from a combination, combination order, conditional order, swap, pre-placed (cached)
    /// order, night-session order and channel order. C# lets any int be cast to this type, so a
    /// value outside 48..56 casts without error but matches no member, and Enum.IsDefined returns
    /// false for it.
    /// </summary>
    public enum TTORATstpOrderTypeType
    {
        [FieldDescription("正常")]
        TORA_TSTP_ORDT_Normal = 48,

        [FieldDescription("报价衍生")]
        TORA_TSTP_ORDT_DeriveFromQuote = 49,

        [FieldDescription("组合衍生")]
        TORA_TSTP_ORDT_DeriveFromCombination = 50,

        [FieldDescription("组合报单")]
        TORA_TSTP_ORDT_Combination = 51,

        [FieldDescription("条件单")]
        TORA_TSTP_ORDT_ConditionalOrder = 52,

        [FieldDescription("互换单")]
        TORA_TSTP_ORDT_Swap = 53,

        [FieldDescription("预埋单")]
        TORA_TSTP_ORDT_Cache = 54,

        [FieldDescription("夜市委托")]
        TORA_TSTP_ORDT_Night = 55,

        [FieldDescription("通道委托")]
        TORA_TSTP_ORDT_Board = 56,
    }
    /// <summary>
    /// Quantity unit of an order, 48 through 51: lot (手), share (股), fund unit (份) and bond piece
    /// (张).
    /// </summary>
    public enum TTORATstpOrderUnitType
    {
        [FieldDescription("手")]
        TORA_TSTP_OUT_Shou = 48,

        [FieldDescription("股")]
        TORA_TSTP_OUT_Gu = 49,

        [FieldDescription("份")]
        TORA_TSTP_OUT_Fen = 50,

        [FieldDescription("张")]
        TORA_TSTP_OUT_Zhang = 51,
    }
    /// <summary>
    /// Only 48 and 49 name real plans, standard and smart. 50 and 51 are reserved placeholders, and
    /// 52 is labelled as an undefined type for internal use.
    /// </summary>
    public enum TTORATstpPlanTypeType
    {
        [FieldDescription("标准套餐")]
        TORA_TSTP_PLTP_Standard = 48,

        [FieldDescription("智能套餐")]
        TORA_TSTP_PLTP_Smart = 49,

        [FieldDescription("预留1")]
        TORA_TSTP_PLTP_Reserve1 = 50,

        [FieldDescription("预留2")]
        TORA_TSTP_PLTP_Reserve2 = 51,

        [FieldDescription("未定义类型（内部使用）")]
        TORA_TSTP_PLTP_Undefined = 52,
    }
    /// <summary>
    /// Holds two groups of codes in one type. The first group runs from 48 to 106 with gaps, for
    /// example no member has 50, 56 or 104. The second group below is written as char literals,
    /// which C# turns into their UTF-16 code numbers, so 'A' is 65 and 'S' is 83.
    /// </summary>
    public enum TTORATstpProductIDType
    {
        [FieldDescription("通用(内部使用)")]
        TORA_TSTP_PID_COMMON = 48,

        [FieldDescription("上海股票")]
        TORA_TSTP_PID_SHStock = 49,

        [FieldDescription("上海基金")]
        TORA_TSTP_PID_SHFund = 51,

        [FieldDescription("上海债券")]
        TORA_TSTP_PID_SHBond = 52,

        [FieldDescription("上海标准券")]
        TORA_TSTP_PID_SHStandard = 53,

        [FieldDescription("上海质押式回购")]
        TORA_TSTP_PID_SHRepurchase = 54,

        [FieldDescription("深圳股票")]
        TORA_TSTP_PID_SZStock = 55,

        [FieldDescription("深圳基金")]
        TORA_TSTP_PID_SZFund = 57,

        [FieldDescription("深圳债券")]
        TORA_TSTP_PID_SZBond = 97,

        [FieldDescription("深圳标准券")]
        TORA_TSTP_PID_SZStandard = 98,

        [FieldDescription("深圳质押式回购")]
        TORA_TSTP_PID_SZRepurchase = 99,

        [FieldDescription("深港通港股主板")]
        TORA_TSTP_PID_SZSEHKMain = 100,

        [FieldDescription("深港通港股创业板")]
        TORA_TSTP_PID_SZSEHKGEM = 101,

        [FieldDescription("深港通港股扩充交易证券")]
        TORA_TSTP_PID_SZSEHKETS = 102,

        [FieldDescription("深港通港股NasdaqAMX市场")]
        TORA_TSTP_PID_SZSEHKNasdaqAMX = 103,

        [FieldDescription("上海科创板")]
        TORA_TSTP_PID_SHKC = 105,

        [FieldDescription("北京股票")]
        TORA_TSTP_PID_BJStock = 106,

        // 以下按证券品种区分，供 AppInstrumentData 判断股票、基金、债券、回购
        [FieldDescription("A股")]
        TSTP_PID_A = 'A',

        /// <summary>
        /// Letter case matters here: 'B' (66) is labelled Shenzhen bonds, while lowercase 'b' (98)
        /// further down is labelled Shanghai bonds.
        /// </summary>
        [FieldDescription("深圳债券")]
        TSTP_PID_B = 'B',

        [FieldDescription("深圳基金")]
        TSTP_PID_C = 'C',

        [FieldDescription("存托凭证")]
        TSTP_PID_CDR = 'D',

        [FieldDescription("上海基金")]
        TSTP_PID_Fund = 'F',

        [FieldDescription("创业板")]
        TSTP_PID_G = 'G',

        [FieldDescription("股票")]
        TSTP_PID_Stock = 'S',

        /// <summary>
        /// 'b' is 98, the same value as TORA_TSTP_PID_SZStandard above. Both names denote one
        /// value, so an equality test cannot tell them apart, and Enum.ToString on 98 may return
        /// either name.
        /// </summary>
        [FieldDescription("上海债券")]
        TSTP_PID_Bond = 'b',

        [FieldDescription("质押式回购")]
        TSTP_PID_RepoBond = 'r',

        /// <summary>
        /// 'g' is 103, the same value as TORA_TSTP_PID_SZSEHKNasdaqAMX, so the same
        /// two-names-one-value rule applies. 'r' (114) matches no other member.
        /// </summary>
        [FieldDescription("国债回购")]
        TSTP_PID_GRepoBond = 'g',
    }
    /// <summary>
    /// Investor classification with two values: 48 for non-professional and 49 for professional
    /// investors.
    /// </summary>
    public enum TTORATstpProfInvestorTypeType
    {
        [FieldDescription("非专业投资者")]
        TORA_TSTP_PIT_Normal = 48,

        [FieldDescription("专业投资者")]
        TORA_TSTP_PIT_Professional = 49,
    }
    /// <summary>
    /// Only two reference kinds, and their values are not adjacent: 49 is the maintenance
    /// collateral ratio, and 122 is the single-security STAR Market value summed over all clients.
    /// </summary>
    public enum TTORATstpReferenceTypeType
    {
        [FieldDescription("维持担保比例")]
        TORA_TSTP_RFT_CollateralRatio = 49,

        [FieldDescription("全体客户单一科创板市值")]
        TORA_TSTP_RFT_AllInvestorSKCValue = 122,
    }
    /// <summary>
    /// Repayment directions with values 48 through 52: sell collateral to repay, sell securities to
    /// repay, repay directly in cash, buy securities to return borrowed ones, and transfer
    /// securities for repayment.
    /// </summary>
    public enum TTORATstpRepayDirectionType
    {
        [FieldDescription("担保品卖出还款")]
        TORA_TSTP_RD_Sell = 48,

        [FieldDescription("卖券还款")]
        TORA_TSTP_RD_SellRepay = 49,

        [FieldDescription("直接还款")]
        TORA_TSTP_RD_CashRepay = 50,

        [FieldDescription("买券还券")]
        TORA_TSTP_RD_BuyRepay = 51,

        [FieldDescription("还券划转")]
        TORA_TSTP_RD_RepayTransfer = 52,
    }
    /// <summary>
    /// Values do not follow declaration order. The Shanghai entries start at 97 and run through
    /// 120, the Shenzhen list then runs from 65 to 90, continues at 49..57, and later members are
    /// scattered. No two members here share a value, so name lookups are unambiguous. Sorting by
    /// value does not reproduce this list, though.
    /// </summary>
    public enum TTORATstpRiskScaleIndicatorSecurityTypeType
    {
        [FieldDescription("通用(内部使用)")]
        TORA_TSTP_RSTP_COMMON = 48,

        [FieldDescription("上海A股")]
        TORA_TSTP_RSTP_SHAShares = 97,

        [FieldDescription("上海单市场股票ETF")]
        TORA_TSTP_RSTP_SHSingleMarketStockETF = 98,

        [FieldDescription("上海单市场实物债券ETF")]
        TORA_TSTP_RSTP_SHSingleMarketBondETF = 99,

        [FieldDescription("上海黄金ETF")]
        TORA_TSTP_RSTP_SHGoldETF = 100,

        [FieldDescription("上海货币ETF")]
        TORA_TSTP_RSTP_SHTradableMonetaryFund = 101,

        [FieldDescription("上海国债地方债")]
        TORA_TSTP_RSTP_SHBondNation = 102,

        [FieldDescription("上海企业债")]
        TORA_TSTP_RSTP_SHBondCorporation = 103,

        [FieldDescription("上海公司债")]
        TORA_TSTP_RSTP_SHBondCompany = 104,

        [FieldDescription("上海可转债")]
        TORA_TSTP_RSTP_SHBondConversion = 105,

        [FieldDescription("上海分离债")]
        TORA_TSTP_RSTP_SHBondSeparation = 106,

        [FieldDescription("上海标准券")]
        TORA_TSTP_RSTP_SHStandard = 111,

        [FieldDescription("上海质押式回购")]
        TORA_TSTP_RSTP_SHRepo = 112,

        [FieldDescription("上海封闭式基金")]
        TORA_TSTP_RSTP_SHCEFund = 113,

        [FieldDescription("上海开放式基金")]
        TORA_TSTP_RSTP_SHOEFund = 114,

        [FieldDescription("上海跨市场ETF")]
        TORA_TSTP_RSTP_SHCrossMarketStockETF = 115,

        [FieldDescription("上海跨境ETF")]
        TORA_TSTP_RSTP_SHCrossBorderETF = 116,

        [FieldDescription("上海分级母基金")]
        TORA_TSTP_RSTP_SHMontherStructFund = 117,

        [FieldDescription("上海分级子基金")]
        TORA_TSTP_RSTP_SHSubStructFund = 118,

        [FieldDescription("上海实时申赎货币基金")]
        TORA_TSTP_RSTP_SHRealTimeMonetaryFund = 119,

        [FieldDescription("上海可交换债")]
        TORA_TSTP_RSTP_SHExchangeableBond = 120,

        /// <summary>
        /// The Shanghai LOF code 65 sits numerically next to the Shenzhen codes 66..90, so a value
        /// range alone does not tell which exchange a category belongs to.
        /// </summary>
        [FieldDescription("上海标准LOF基金")]
        TORA_TSTP_RSTP_SHLOF = 65,

        [FieldDescription("深圳主板A股")]
        TORA_TSTP_RSTP_SZMainAShares = 66,

        [FieldDescription("深圳中小企业板")]
        TORA_TSTP_RSTP_SZSME = 67,

        [FieldDescription("深圳国债、地方债")]
        TORA_TSTP_RSTP_SZBondNation = 68,

        [FieldDescription("深圳企业债")]
        TORA_TSTP_RSTP_SZBondCorporation = 69,

        [FieldDescription("深圳公司债")]
        TORA_TSTP_RSTP_SZBondCompany = 70,

        [FieldDescription("深圳可转债")]
        TORA_TSTP_RSTP_SZBondConversion = 71,

        [FieldDescription("深圳分离债")]
        TORA_TSTP_RSTP_SZBondSeparation = 72,

        [FieldDescription("深圳创业板(注册制)")]
        TORA_TSTP_RSTP_SZGEMReg = 73,

        [FieldDescription("深圳创业板可转债(注册制)")]
        TORA_TSTP_RSTP_SZGEMConversionBondReg = 74,

        [FieldDescription("深圳跨境ETF")]
        TORA_TSTP_RSTP_SZCrossBorderETF = 75,

        [FieldDescription("深圳黄金ETF")]
        TORA_TSTP_RSTP_SZGoldETF = 76,

        [FieldDescription("深圳现金债券ETF")]
        TORA_TSTP_RSTP_SZCashBondETF = 77,

        [FieldDescription("深圳单市场股票ETF")]
        TORA_TSTP_RSTP_SZSingleMarketStockETF = 78,

        [FieldDescription("深圳单市场实物债券ETF")]
        TORA_TSTP_RSTP_SZSingleMarketBondETF = 79,

        [FieldDescription("深圳货币ETF")]
        TORA_TSTP_RSTP_SZMonetaryFundETF = 80,

        [FieldDescription("深圳创业板")]
        TORA_TSTP_RSTP_SZGEM = 81,

        [FieldDescription("深圳创业板可交换债")]
        TORA_TSTP_RSTP_SZGEMExchangeableBond = 82,

        [FieldDescription("深圳创业板可交换债(注册制)")]
        TORA_TSTP_RSTP_SZGEMExchangeableBondReg = 83,

        [FieldDescription("深圳标准券")]
        TORA_TSTP_RSTP_SZStandard = 84,

        [FieldDescription("深圳质押式回购")]
        TORA_TSTP_RSTP_SZRepo = 85,

        [FieldDescription("深圳封闭式基金")]
        TORA_TSTP_RSTP_SZCEFund = 86,

        [FieldDescription("深圳开放式基金")]
        TORA_TSTP_RSTP_SZOEFund = 87,

        [FieldDescription("深圳跨境开放式基金")]
        TORA_TSTP_RSTP_SZCrossBorderOEFund = 88,

        [FieldDescription("深圳跨市场股票ETF")]
        TORA_TSTP_RSTP_SZCrossMarketStockETF = 89,

        [FieldDescription("深圳标准LOF基金")]
        TORA_TSTP_RSTP_SZLOF = 90,

        [FieldDescription("深圳跨境LOF基金")]
        TORA_TSTP_RSTP_SZCrossBorderLOF = 49,

        [FieldDescription("深圳传统分级母基金")]
        TORA_TSTP_RSTP_SZMontherStructFund = 50,

        [FieldDescription("深圳传统分级子基金")]
        TORA_TSTP_RSTP_SZSubStructFund = 51,

        [FieldDescription("深圳跨境分级母基金")]
        TORA_TSTP_RSTP_SZMontherCrossBorderStructFund = 52,

        [FieldDescription("深圳跨境分级子基金")]
        TORA_TSTP_RSTP_SZSubCrossBorderStructFund = 53,

        [FieldDescription("深圳可交换债")]
        TORA_TSTP_RSTP_SZExchangeableBond = 54,

        [FieldDescription("深圳创业板可转债")]
        TORA_TSTP_RSTP_SZGEMConversionBond = 55,

        [FieldDescription("深港通港股债券")]
        TORA_TSTP_RSTP_SZSEHKBond = 56,

        [FieldDescription("深港通港股一篮子权证")]
        TORA_TSTP_RSTP_SZSEHKBasketWarrant = 57,

        [FieldDescription("深港通港股股本")]
        TORA_TSTP_RSTP_SZSEHKEquity = 121,

        [FieldDescription("深港通港股信托")]
        TORA_TSTP_RSTP_SZSEHKTrust = 122,

        [FieldDescription("深港通港股权证")]
        TORA_TSTP_RSTP_SZSEHKWarrant = 35,

        [FieldDescription("上海存托凭证")]
        TORA_TSTP_RSTP_SHCDR = 43,

        [FieldDescription("上海科创板股票")]
        TORA_TSTP_RSTP_SHKC = 42,

        /// <summary>
        /// Separate from TORA_TSTP_RSTP_SHKC (42). Per its label, this code covers STAR Market
        /// products during their first five trading days after listing.
        /// </summary>
        [FieldDescription("科创板产品（上市后前5个交易日）")]
        TORA_TSTP_RSTP_SHKC1 = 94,

        [FieldDescription("上海科创板存托凭证")]
        TORA_TSTP_RSTP_SHKCCDR = 45,

        [FieldDescription("深圳主板、中小板创新企业股票或存托凭证")]
        TORA_TSTP_RSTP_SZCDR = 107,

        [FieldDescription("深圳创业板创新企业股票或存托凭证")]
        TORA_TSTP_RSTP_SZGEMCDR = 108,

        [FieldDescription("深圳创业板创新企业股票或存托凭证(注册制)")]
        TORA_TSTP_RSTP_SZGEMCDRReg = 109,

        [FieldDescription("深圳商品期货ETF")]
        TORA_TSTP_RSTP_SZCommFuturesETF = 110,

        [FieldDescription("深圳基础设施基金")]
        TORA_TSTP_RSTP_SZInfrastructureFund = 61,

        [FieldDescription("上海科创板ETF")]
        TORA_TSTP_RSTP_SHKCETF = 64,

        [FieldDescription("上海科创板LOF")]
        TORA_TSTP_RSTP_SHKCLOF = 37,

        [FieldDescription("上海科创板可转债")]
        TORA_TSTP_RSTP_SHKCBondConversion = 36,

        [FieldDescription("上海定向可转债")]
        TORA_TSTP_RSTP_SHOrientedConversionBond = 60,

        [FieldDescription("深圳定向可转债")]
        TORA_TSTP_RSTP_SZOrientedConversionBond = 62,

        /// <summary>
        /// These two split ChiNext registration-system securities into more than five trading days
        /// (40) and the first five trading days (41). Both are distinct from
        /// TORA_TSTP_RSTP_SZGEMReg (73).
        /// </summary>
        [FieldDescription("深圳创业板(注册制)(大于5个交易日)")]
        TORA_TSTP_RSTP_SZGEMReg0 = 40,

        [FieldDescription("深圳创业板(注册制)(前5个交易日)")]
        TORA_TSTP_RSTP_SZGEMReg1 = 41,
    }
    /// <summary>
    /// Shareholder account purposes fall into two bands: speculation, arbitrage and hedge use
    /// 49..51, while normal, credit and derivatives accounts use 97..99.
    /// </summary>
    public enum TTORATstpShareholderIDTypeType
    {
        [FieldDescription("投机")]
        TORA_TSTP_SIDT_Speculation = 49,

        [FieldDescription("套利")]
        TORA_TSTP_SIDT_Arbitrage = 50,

        [FieldDescription("套保")]
        TORA_TSTP_SIDT_Hedge = 51,

        [FieldDescription("普通")]
        TORA_TSTP_SIDT_Normal = 97,

        [FieldDescription("信用")]
        TORA_TSTP_SIDT_Credit = 98,

        [FieldDescription("衍生品")]
        TORA_TSTP_SIDT_Derivatives = 99,
    }
    /// <summary>
    /// Special trading permissions with consecutive values 48 through 57, one per board or product
    /// family, from ChiNext to oriented convertible bonds.
    /// </summary>
    public enum TTORATstpSpecPrivilegeTypeType
    {
        [FieldDescription("创业板")]
        TORA_TSTP_SPLT_GEM = 48,

        [FieldDescription("风险警示板")]
        TORA_TSTP_SPLT_RiskWarning = 49,

        [FieldDescription("退市整理板")]
        TORA_TSTP_SPLT_Delisting = 50,

        [FieldDescription("港股通")]
        TORA_TSTP_SPLT_SZSEHK = 51,

        [FieldDescription("科创板")]
        TORA_TSTP_SPLT_SHKC = 52,

        [FieldDescription("创业板注册制")]
        TORA_TSTP_SPLT_GEMRegistration = 53,

        [FieldDescription("分级基金")]
        TORA_TSTP_SPLT_StructFund = 54,

        [FieldDescription("可转债")]
        TORA_TSTP_SPLT_ConvertBond = 55,

        [FieldDescription("基础设施基金")]
        TORA_TSTP_SPLT_InfrastructureFund = 56,

        [FieldDescription("定向可转债")]
        TORA_TSTP_SPLT_OrientedConvertBond = 57,
    }
    /// <summary>
    /// Six time-in-force conditions with values 49 through 54: immediate-or-cancel, good for the
    /// session, good for the day, good till a date, good till cancelled and good for the auction.
    /// The alias members after them reuse two of these values.
    /// </summary>
    public enum TTORATstpTimeConditionType
    {
        [FieldDescription("立即完成，否则撤销")]
        TORA_TSTP_TC_IOC = 49,

        [FieldDescription("本节有效")]
        TORA_TSTP_TC_GFS = 50,

        [FieldDescription("当日有效")]
        TORA_TSTP_TC_GFD = 51,

        [FieldDescription("指定日期前有效")]
        TORA_TSTP_TC_GTD = 52,

        [FieldDescription("撤销前有效")]
        TORA_TSTP_TC_GTC = 53,

        [FieldDescription("集合竞价有效")]
        TORA_TSTP_TC_GFA = 54,
        // names the other parts use for the members above
        [FieldDescription("立即完成，否则撤销")] Immediately = TORA_TSTP_TC_IOC,
        /// <summary>
        /// Every IOC alias has the value 49, so they all compare equal to TORA_TSTP_TC_IOC. A
        /// switch cannot list two of them as separate case labels, because C# rejects duplicate
        /// case values. Enum.ToString on 49 returns one of the five names, and which one is not
        /// specified.
        /// </summary>
        [FieldDescription("立即完成，否则撤销")] TIMECONDITIONTYPE_IOC = TORA_TSTP_TC_IOC,
        [FieldDescription("立即完成，否则撤销")] ImmediateOrCancel = TORA_TSTP_TC_IOC,
        [FieldDescription("立即完成，否则撤销")] ImmediateComplete = TORA_TSTP_TC_IOC,
        /// <summary>
        /// Both GFD aliases have the value 51, the same as TORA_TSTP_TC_GFD, so they follow the
        /// same equality and switch rules as the IOC aliases.
        /// </summary>
        [FieldDescription("当日有效")] GFD = TORA_TSTP_TC_GFD,
        [FieldDescription("当日有效")] TIMECONDITIONTYPE_GFD = TORA_TSTP_TC_GFD,
    }
    /// <summary>
    /// Account trading state with values 49 through 51: normal, being force-closed, and exception.
    /// </summary>
    public enum TTORATstpTradingStatusType
    {
        [FieldDescription("正常")]
        TORA_TSTP_TS_Normal = 49,

        [FieldDescription("正在强平")]
        TORA_TSTP_TS_ForceClosing = 50,

        [FieldDescription("异常")]
        TORA_TSTP_TS_Exception = 51,
    }

}
