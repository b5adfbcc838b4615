/*
 * Defines code tables. Each enum maps a one-character code, stored as an int, to a member, and
 * FieldDescription from Jallazo.Common.Utility attaches the Chinese text shown for it. Many types
 * add alias members equal to a primary member, so code written with other naming schemes compiles
 * to the same number. Because aliases share values, Enum.GetName and ToString may return any one
 * of the equal names, so compare values rather than name strings. Several types reuse the same
 * numbers with different meanings, so convert between them member by member, not by numeric cast.
 */
using Jallazo.Common.Utility;

namespace Jallazo.Common
{
    /// <summary>
    /// Each code is a printable ASCII value, so it matches a single character, for example 0x31 is
    /// '1'. No member is 0, so default(SKLoginAccType) is not a defined value. The same holds for
    /// every labelled type below that has no 0x30-free zero member.
    /// </summary>
    public enum SKLoginAccType : int
    {
        /// <summary>
        /// Casting to char gives the code character: (char)SKLoginAccType.Credit is '3' and
        /// (char)SKLoginAccType.Future is '2'. An int 0x31 read from a message maps back to Stock
        /// by a plain cast.
        /// </summary>
        Stock = 0x31,
        Future = 0x32,
        Credit = 0x33,
    }


    /// <summary>
    /// Long and Short carry a second ChineseDescription label, while Net has only FieldDescription.
    /// A lookup through ChineseDescription finds nothing for Net.
    /// </summary>
    public enum TFtdcPosiDirectionType : int
    {
        /// <summary>
        /// One member can carry two different texts, so what is shown depends on which attribute
        /// the lookup reads. For example, THOST_FTDC_PD_Long gives 多仓 through FieldDescription and
        /// 权利仓 through ChineseDescription. The codes are the characters '1' to '3'.
        /// </summary>
        [FieldDescription("净")]
        THOST_FTDC_PD_Net = 0x31,

        /// 多头
        [FieldDescription("多仓")]
        [ChineseDescription("权利仓")]
        THOST_FTDC_PD_Long = 0x32,

        // 空头
        [FieldDescription("空仓")]
        [ChineseDescription("义务仓")]
        THOST_FTDC_PD_Short = 0x33,
    }

    /// <summary>
    /// Declaration order is not numeric order, and the Shenzhen codes 0x31 to 0x37 are numerically
    /// below the Shanghai ones. Sorting by value therefore reorders any list built from this type.
    /// Every value is unique, so a new member must take an unused code.
    /// </summary>
    public enum TTORATstpCreditSecurityTypeType : int
    {
        /// <summary>
        /// COMMON is 0x30 ('0'), not 0. default(TTORATstpCreditSecurityTypeType) is 0, which
        /// matches no member, so a field that was never set cannot be read as COMMON. A caller has
        /// to test for the unset value on its own.
        /// </summary>
        [FieldDescription("通用(内部使用)")]
        TORA_TSTP_CREDIT_STP_COMMON = 0x30,
        /// <summary>
        /// The Shanghai codes are lowercase letters from 0x61 ('a') to 0x78 ('x'). 0x6D and 0x6E
        /// are not taken, so SHETFOption at 0x6C is followed directly by SHStandard at 0x6F.
        /// </summary>
        [FieldDescription("上海A股")]
        TORA_TSTP_CREDIT_STP_SHAShares = 0x61,
        [FieldDescription("上海单市场股票ETF")]
        TORA_TSTP_CREDIT_STP_SHSingleMarketStockETF = 0x62,
        [FieldDescription("上海单市场实物债券ETF")]
        TORA_TSTP_CREDIT_STP_SHSingleMarketBondETF = 0x63,
        [FieldDescription("上海黄金ETF")]
        TORA_TSTP_CREDIT_STP_SHGoldETF = 0x64,
        [FieldDescription("上海货币ETF")]
        TORA_TSTP_CREDIT_STP_SHTradableMonetaryFund = 0x65,
        [FieldDescription("上海国债、地方债")]
        TORA_TSTP_CREDIT_STP_SHBondNation = 0x66,
        [FieldDescription("上海企业债")]
        TORA_TSTP_CREDIT_STP_SHBondCorporation = 0x67,
        [FieldDescription("上海公司债")]
        TORA_TSTP_CREDIT_STP_SHBondCompany = 0x68,
        /// <summary>
        /// Each product has separate Shanghai and Shenzhen codes. 可转债 is 0x69 ('i') for Shanghai
        /// but 0x47 ('G') for Shenzhen, so a mapping must keep the market as well as the product.
        /// </summary>
        [FieldDescription("上海可转债")]
        TORA_TSTP_CREDIT_STP_SHBondConversion = 0x69,
        [FieldDescription("上海分离债")]
        TORA_TSTP_CREDIT_STP_SHBondSeparation = 0x6A,
        [FieldDescription("上海A股期权")]
        TORA_TSTP_CREDIT_STP_SHASharesOption = 0x6B,
        [FieldDescription("上海ETF期权")]
        TORA_TSTP_CREDIT_STP_SHETFOption = 0x6C,
        [FieldDescription("上海标准券")]
        TORA_TSTP_CREDIT_STP_SHStandard = 0x6F,
        [FieldDescription("上海质押式回购")]
        TORA_TSTP_CREDIT_STP_SHRepo = 0x70,
        [FieldDescription("上海封闭式基金")]
        TORA_TSTP_CREDIT_STP_SHCEFund = 0x71,
        [FieldDescription("上海开放式基金")]
        TORA_TSTP_CREDIT_STP_SHOEFund = 0x72,
        [FieldDescription("上海跨市场ETF")]
        TORA_TSTP_CREDIT_STP_SHCrossMarketStockETF = 0x73,
        [FieldDescription("上海跨境ETF")]
        TORA_TSTP_CREDIT_STP_SHCrossBorderETF = 0x74,
        [FieldDescription("上海分级母基金")]
        TORA_TSTP_CREDIT_STP_SHMontherStructFund = 0x75,
        [FieldDescription("上海分级子基金")]
        TORA_TSTP_CREDIT_STP_SHSubStructFund = 0x76,
        [FieldDescription("上海实时申赎货币基金")]
        TORA_TSTP_CREDIT_STP_SHRealTimeMonetaryFund = 0x77,
        [FieldDescription("上海可交换债")]
        TORA_TSTP_CREDIT_STP_SHExchangeableBond = 0x78,
        /// <summary>
        /// SHLOF breaks the Shanghai letter run by taking 0x41 ('A'). That is the start of the
        /// uppercase range, which the Shenzhen codes then fill from 0x42 ('B') up to SZLOF at 0x5A
        /// ('Z').
        /// </summary>
        [FieldDescription("上海标准LOF基金")]
        TORA_TSTP_CREDIT_STP_SHLOF = 0x41,
        [FieldDescription("深圳主板A股")]
        TORA_TSTP_CREDIT_STP_SZMainAShares = 0x42,
        [FieldDescription("深圳中小企业板")]
        TORA_TSTP_CREDIT_STP_SZSME = 0x43,
        [FieldDescription("深圳国债、地方债")]
        TORA_TSTP_CREDIT_STP_SZBondNation = 0x44,
        [FieldDescription("深圳企业债")]
        TORA_TSTP_CREDIT_STP_SZBondCorporation = 0x45,
        [FieldDescription("深圳公司债")]
        TORA_TSTP_CREDIT_STP_SZBondCompany = 0x46,
        [FieldDescription("深圳可转债")]
        TORA_TSTP_CREDIT_STP_SZBondConversion = 0x47,
        [FieldDescription("深圳分离债")]
        TORA_TSTP_CREDIT_STP_SZBondSeparation = 0x48,
        /// <summary>
        /// The registration-system GEM codes 0x49 and 0x4A are separate from the older SZGEM (0x51)
        /// and SZGEMConversionBond (0x37). Code that handles GEM products has to list both sets.
        /// </summary>
        [FieldDescription("深圳创业板(注册制)")]
        TORA_TSTP_CREDIT_STP_SZGEMReg = 0x49,
        [FieldDescription("深圳创业板可转债(注册制)")]
        TORA_TSTP_CREDIT_STP_SZGEMConversionBondReg = 0x4A,
        [FieldDescription("深圳跨境ETF")]
        TORA_TSTP_CREDIT_STP_SZCrossBorderETF = 0x4B,
        [FieldDescription("深圳黄金ETF")]
        TORA_TSTP_CREDIT_STP_SZGoldETF = 0x4C,
        [FieldDescription("深圳现金债券ETF")]
        TORA_TSTP_CREDIT_STP_SZCashBondETF = 0x4D,
        [FieldDescription("深圳单市场股票ETF")]
        TORA_TSTP_CREDIT_STP_SZSingleMarketStockETF = 0x4E,
        [FieldDescription("深圳单市场实物债券ETF")]
        TORA_TSTP_CREDIT_STP_SZSingleMarketBondETF = 0x4F,
        [FieldDescription("深圳货币ETF")]
        TORA_TSTP_CREDIT_STP_SZMonetaryFundETF = 0x50,
        [FieldDescription("深圳创业板股票")]
        TORA_TSTP_CREDIT_STP_SZGEM = 0x51,
        [FieldDescription("深圳创业板可交换债")]
        TORA_TSTP_CREDIT_STP_SZGEMExchangeableBond = 0x52,
        [FieldDescription("深圳创业板可交换债(注册制)")]
        TORA_TSTP_CREDIT_STP_SZGEMExchangeableBondReg = 0x53,
        [FieldDescription("深圳标准券")]
        TORA_TSTP_CREDIT_STP_SZStandard = 0x54,
        [FieldDescription("深圳质押式回购")]
        TORA_TSTP_CREDIT_STP_SZRepo = 0x55,
        [FieldDescription("深圳封闭式基金")]
        TORA_TSTP_CREDIT_STP_SZCEFund = 0x56,
        [FieldDescription("深圳开放式基金")]
        TORA_TSTP_CREDIT_STP_SZOEFund = 0x57,
        [FieldDescription("深圳跨境开放式基金")]
        TORA_TSTP_CREDIT_STP_SZCrossBorderOEFund = 0x58,
        [FieldDescription("深圳跨市场市场股票ETF")]
        TORA_TSTP_CREDIT_STP_SZCrossMarketStockETF = 0x59,
        [FieldDescription("深圳标准LOF基金")]
        TORA_TSTP_CREDIT_STP_SZLOF = 0x5A,
        /// <summary>
        /// Once 'B' to 'Z' are used up, the remaining Shenzhen types take digits, from 0x31 ('1')
        /// here to 0x37 ('7') for SZGEMConversionBond. 0x30 belongs to COMMON.
        /// </summary>
        [FieldDescription("深圳跨境LOF基金")]
        TORA_TSTP_CREDIT_STP_SZCrossBorderLOF = 0x31,
        [FieldDescription("深圳传统分级母基金")]
        TORA_TSTP_CREDIT_STP_SZMontherStructFund = 0x32,
        [FieldDescription("深圳传统分级子基金")]
        TORA_TSTP_CREDIT_STP_SZSubStructFund = 0x33,
        [FieldDescription("深圳跨境分级母基金")]
        TORA_TSTP_CREDIT_STP_SZMontherCrossBorderStructFund = 0x34,
        [FieldDescription("深圳跨境分级子基金")]
        TORA_TSTP_CREDIT_STP_SZSubCrossBorderStructFund = 0x35,
        [FieldDescription("深圳可交换债")]
        TORA_TSTP_CREDIT_STP_SZExchangeableBond = 0x36,
        [FieldDescription("深圳创业板可转债")]
        TORA_TSTP_CREDIT_STP_SZGEMConversionBond = 0x37,
        /// <summary>
        /// Two STAR board members split one product class by days since listing. SHKC1 (0x23) is
        /// the lowest code in the type.
        /// </summary>
        [FieldDescription("科创板产品（上市后大于5个交易日）")]
        TORA_TSTP_CREDIT_STP_SHKC = 0x2A,
        [FieldDescription("科创板产品（上市后前5个交易日）")]
        TORA_TSTP_CREDIT_STP_SHKC1 = 0x23,
        /// <summary>
        /// The last four codes are punctuation characters: 0x23 ('#'), 0x2A ('*'), 0x2B ('+') and
        /// 0x2D ('-'). 0x2C (',') is not taken.
        /// </summary>
        [FieldDescription("上海沪伦通")]
        TORA_TSTP_CREDIT_STP_SHCDR = 0x2B,
        [FieldDescription("上海科创板存托凭证")]
        TORA_TSTP_CREDIT_STP_SHKCCDR = 0x2D,
    }

    /// <summary>
    /// Declared in descending order, so the declaration order of members is the reverse of numeric
    /// order.
    /// </summary>
    public enum TTORATstpSPActiveStatusType : int
    {
        /// <summary>
        /// Read as characters, the codes are '3', '2', '1' from top to bottom; for example,
        /// (char)TORA_TSTP_SP_USTS_Enabled is '1'. default 0 matches none of them.
        /// </summary>
        [FieldDescription("锁定")]
        TORA_TSTP_SP_USTS_Locked = 0x33,
        [FieldDescription("禁用")]
        TORA_TSTP_SP_USTS_Disabled = 0x32,
        [FieldDescription("启用")]
        TORA_TSTP_SP_USTS_Enabled = 0x31,
    }


    /// <summary>
    /// Single is 0x30 ('0') and Group is 0x31 ('1'). default 0 is neither, so an unset run mode is
    /// not Single.
    /// </summary>
    public enum TTORATstpSPApiRunModeType : int
    {
        [FieldDescription("集群")]
        TORA_TSTP_SP_ARM_Group = 0x31,
        [FieldDescription("单一")]
        TORA_TSTP_SP_ARM_Single = 0x30,
    }


    /// <summary>
    /// Password is '0', FingerPrint '1' and CertInfo '2'. The highest code is declared first, so
    /// Enum.GetValues, which returns values in ascending order, lists them in the reverse of
    /// declaration order.
    /// </summary>
    public enum TTORATstpSPAuthModeType : int
    {
        [FieldDescription("钥匙串")]
        TORA_TSTP_SP_AM_CertInfo = 0x32,
        [FieldDescription("指纹")]
        TORA_TSTP_SP_AM_FingerPrint = 0x31,
        [FieldDescription("密码")]
        TORA_TSTP_SP_AM_Password = 0x30,
    }

    /// <summary>
    /// The banks are declared in descending code order, and the codes jump from 0x39 to 0x61.
    /// </summary>
    public enum TTORATstpSPBankIDType : int
    {
        [FieldDescription("平安银行")]
        TORA_TSTP_SP_BKID_SPABANK = 0x63,
        [FieldDescription("中信银行")]
        TORA_TSTP_SP_BKID_CITIC = 0x62,
        /// <summary>
        /// After CEB at 0x39 ('9'), the codes continue at 0x61 ('a'), so GDB, CITIC and SPABANK are
        /// 'a', 'b' and 'c'. No bank uses 0x3A to 0x60.
        /// </summary>
        [FieldDescription("广东发展银行")]
        TORA_TSTP_SP_BKID_GDB = 0x61,
        [FieldDescription("中国光大银行")]
        TORA_TSTP_SP_BKID_CEB = 0x39,
        [FieldDescription("兴业银行")]
        TORA_TSTP_SP_BKID_CIB = 0x38,
        [FieldDescription("浦东发展银行")]
        TORA_TSTP_SP_BKID_SPDB = 0x37,
        [FieldDescription("中国交通银行")]
        TORA_TSTP_SP_BKID_BC = 0x36,
        [FieldDescription("中国招商银行")]
        TORA_TSTP_SP_BKID_CMBC = 0x35,
        [FieldDescription("中国银行")]
        TORA_TSTP_SP_BKID_BOC = 0x34,
        [FieldDescription("中国工商银行")]
        TORA_TSTP_SP_BKID_ICBC = 0x33,
        [FieldDescription("中国农业银行")]
        TORA_TSTP_SP_BKID_ABC = 0x32,
        /// <summary>
        /// The text shown comes from the label 中国建设银行, not from the member name. This member holds
        /// the lowest bank code, 0x31 ('1').
        /// </summary>
        [FieldDescription("中国建设银行")]
        TORA_TSTP_SP_BKID_TELTEVAN = 0x31,
    }


    /// <summary>
    /// These use the same numbers as SKLoginAccType (0x31 to 0x33), but 0x32 means 信用 here and
    /// Future there, so the two types are not interchangeable.
    /// </summary>
    public enum TTORATstpSPAccountTypeType : int
    {
        /// <summary>
        /// A plain cast from SKLoginAccType changes the meaning. SKLoginAccType.Credit (0x33)
        /// becomes TORA_TSTP_SP_FAT_Derivatives, and SKLoginAccType.Future (0x32) becomes
        /// TORA_TSTP_SP_FAT_Credit. Only Stock and Normal line up, at 0x31.
        /// </summary>
        [FieldDescription("衍生品")]
        TORA_TSTP_SP_FAT_Derivatives = 0x33,
        [FieldDescription("信用")]
        TORA_TSTP_SP_FAT_Credit = 0x32,
        [FieldDescription("普通")]
        TORA_TSTP_SP_FAT_Normal = 0x31,
    }


    /// <summary>
    /// Gross is 0x30 ('0') and Net is 0x31 ('1'); default 0 is neither.
    /// </summary>
    public enum TTORATstpSPBrokerageTypeType : int
    {
        [FieldDescription("净佣金")]
        TORA_TSTP_SP_BT_Net = 0x31,
        [FieldDescription("毛佣金")]
        TORA_TSTP_SP_BT_Gross = 0x30,
    }


    /// <summary>
    /// Initial and NotTouched share the label 运行, so looking a code up from its label cannot tell
    /// them apart.
    /// </summary>
    public enum TTORATstpCondOrderStatusType : int
    {
        /// <summary>
        /// Initial takes 0x23 ('#'), the only code here below '0'. It therefore sorts before
        /// NotTouched (0x30) even though both show 运行.
        /// </summary>
        [FieldDescription("运行")]
        TORA_TSTP_COST_Initial = 0x23,
        [FieldDescription("运行")]
        TORA_TSTP_COST_NotTouched = 0x30,
        /// <summary>
        /// Touched, Finished, Cancel and Failed carry on through the digits '1', '2', '3' and '4'
        /// (0x31 to 0x34).
        /// </summary>
        [FieldDescription("触发")]
        TORA_TSTP_COST_Touched = 0x31,
        [FieldDescription("结束")]
        TORA_TSTP_COST_Finished = 0x32,
        [FieldDescription("撤销")]
        TORA_TSTP_COST_Cancel = 0x33,
        [FieldDescription("错误")]
        TORA_TSTP_COST_Failed = 0x34,
        /// <summary>
        /// Rejected is another name for Failed, not a separate state. Rejected ==
        /// TORA_TSTP_COST_Failed is true, and a switch cannot list both as case labels because
        /// their values are equal.
        /// </summary>
        [FieldDescription("错误")]Rejected = TORA_TSTP_COST_Failed,
        /// <summary>
        /// Create uses 0x50, the same value as StServerS13CombOrderStatus.Create, but it belongs to
        /// a different type.
        /// </summary>
        [FieldDescription("创建")]
        Create = 0x50
    }

    /// <summary>
    /// Values fall into three bands. The first is single-character codes at 0x30–0x39, 0x61–0x62
    /// and 0x6F–0x70. The second is codes written in decimal from 99 up. The third starts at 0x100
    /// (256); those values do not fit in one byte, so they cannot travel as a single-byte character
    /// unchanged.
    /// </summary>
    public enum TTORATstpContingentConditionType : int
    {
        /// <summary>
        /// 0x30 to 0x33 are the event triggers, '0' to '3'. The six price comparisons follow at
        /// 0x34 ('4') to 0x39 ('9').
        /// </summary>
        [FieldDescription("成交触发")]
        TORA_TSTP_CC_TradeTouch = 0x30,
        [FieldDescription("撤单触发")]
        TORA_TSTP_CC_CancelTouch = 0x31,
        [FieldDescription("时间触发")]
        TORA_TSTP_CC_TimeTouch = 0x32,
        [FieldDescription("交易时段触发")]
        TORA_TSTP_CC_SegmentTouch = 0x33,
        /// <summary>
        /// Every alias below that names a last-price greater or greater-equal test resolves to this
        /// one value, 0x34, with the text 最新价 ≥. That includes
        /// TORA_TSTP_CC_LastPriceGreaterEqualStopPrice and bLastPriceGT.
        /// </summary>
        [FieldDescription("最新价 ≥")]
        TORA_TSTP_CC_LastPriceGreaterThanStopPrice = 0x34,
        [FieldDescription("最新价 ≤")]
        TORA_TSTP_CC_LastPriceLesserThanStopPrice = 0x35,
        [FieldDescription("卖一价 ≥")]
        TORA_TSTP_CC_AskPriceGreaterEqualStopPrice = 0x36,
        [FieldDescription("卖一价 ≤")]
        TORA_TSTP_CC_AskPriceLesserEqualStopPrice = 0x37,
        [FieldDescription("买一价 ≥")]
        TORA_TSTP_CC_BidPriceGreaterEqualStopPrice = 0x38,
        [FieldDescription("买一价 ≤")]
        TORA_TSTP_CC_BidPriceLesserEqualStopPrice = 0x39,
        /// <summary>
        /// Declaration order is not code order here. The percent triggers take 0x6F ('o') and 0x70
        /// ('p'), while the queue-volume triggers declared after them take 0x61 ('a') and 0x62
        /// ('b').
        /// </summary>
        [FieldDescription("当日涨跌幅>=")]
        TORA_TSTP_CC_PricePencentGreaterThanPrice = 0x6F,
        [FieldDescription("当日涨跌幅<=")]
        TORA_TSTP_CC_PricePencentLesserThanPrice = 0x70,
        [FieldDescription("排队量 ≥")]
        TORA_TSTP_CC_Const_CondOrder_CC_VolumeGreaterThan = 0x61,
        [FieldDescription("排队量 ≤")]
        TORA_TSTP_CC_Const_CondOrder_CC_VolumeLessThan = 0x62,
        // 取值同 Jallazo.Common.structs.TTORATstpContingentConditionType
        [FieldDescription("冲高回落")]
        TORA_TSTP_CC_Const_CondOrder_CC_DynamicRiseAndFall = 99,
        /// <summary>
        /// From here the codes are written in decimal: 99 is 0x63 ('c') and 100 is 0x64 ('d').
        /// </summary>
        [FieldDescription("止跌回升")]
        TORA_TSTP_CC_Const_CondOrder_CC_DynamicFallAndRebound = 100,
        [FieldDescription("排队量 ≤")]
        TORA_TSTP_CC_Const_CondOrder_CC_BreakLimitUp = 110,
        [FieldDescription("排队量 ≤")]
        TORA_TSTP_CC_Const_CondOrder_CC_BreakLimitDown = 111,
        [FieldDescription("回落")]
        TORA_TSTP_CC_Const_CondOrder2_CC_RiseAndFall = 112,
        [FieldDescription("反弹")]
        TORA_TSTP_CC_Const_CondOrder2_CC_FallAndRebound = 113,
        [FieldDescription("跌停封单量加大")]
        TORA_TSTP_CC_Const_CondOrder2_CC_IncreaseLimitDown = 114,
        // states the other parts use that no member above stands for
        CTOMOwnerOrder = 0x100,
        /// <summary>
        /// From 0x100 on, the members carry no FieldDescription and each has its own value. The run
        /// skips 0x105, 0x106, 0x111, 0x12E and 0x134, so check that a new member's value is not
        /// already taken.
        /// </summary>
        CTOMChildOrder = 0x101,
        TTORA_CC_BiddingVolume = 0x102,
        TTORA_CC_TimePriceRate1 = 0x103,
        TTORA_CC_BiddingPriceVolumeDvalue = 0x104,
        BidPriceGreaterEqualLowerLimitPriceQueueListed = 0x107,
        TRIG_ON_SECTION_LOWEST = 0x108,
        TRIG_ON_SECTION_HIGHEST = 0x109,
        Ma5Cross = 0x10a,
        LowerLimitQueOutAutoCancel = 0x10b,
        /// <summary>
        /// NotTouched and Touched here are 0x10C and 0x10D. They are not the 0x30 and 0x31 of the
        /// same-named members in JallazoContingentOrderStatus, so convert between the two types by
        /// name, not by cast.
        /// </summary>
        NotTouched = 0x10c,
        Touched = 0x10d,
        /// <summary>
        /// ApiToraTstpContingentConditionTypeImmediately (0x10E) and TTORA_CC_Immediately (0x12A)
        /// are different values despite their similar names. Neither equals
        /// TFtdcContingentConditionType.THOST_FTDC_CC_Immediately (0x31).
        /// </summary>
        ApiToraTstpContingentConditionTypeImmediately = 0x10e,
        ApiToraTstpContingentConditionTypePreMinPriceIsBetterThan = 0x10f,
        CTOMSingleStkOrder = 0x110,
        /// <summary>
        /// The numbered pairs are not adjacent: TTORA_CC_TimePriceRate1 is 0x103 and
        /// TTORA_CC_TimePriceRate2 is 0x112.
        /// </summary>
        TTORA_CC_TimePriceRate2 = 0x112,
        TTORA_CC_BiddingQueueOverStock = 0x113,
        TTORA_CC_BiddingPriceVolumeDvalueExEqual = 0x114,
        RoundUpBreakThrough = 0x115,
        RoundDownBreakThrough = 0x116,
        UpBreakThrough = 0x117,
        DownBreakThrough = 0x118,
        PassiveUpBreakThrough = 0x119,
        PassiveDownBreakThrough = 0x11a,
        AlwaysTrue = 0x11b,
        EstimationDownBuyLimitPriceInFrontVolume = 0x11c,
        BidPriceLesserEqualUpperLimitPriceQueueListed = 0x11d,
        BidPriceGreaterEqualLowerLimitPriceTradeOut = 0x11e,
        CreditProgramStartTrigger = 0x11f,
        /// <summary>
        /// Ma20Cross (0x120) and Ma5Cross (0x10A) are unrelated values, so a test for one never
        /// matches the other.
        /// </summary>
        Ma20Cross = 0x120,
        UpperLimitQueOutAutoCancel = 0x121,
        ContinueLowerLimitQueOutAutoCancel = 0x122,
        PriceOnActiveOrderBookEqualBarrier = 0x123,
        PriceOnPassiveOrderBookEqualBarrier = 0x124,
        CmortAskPriceREqualStopPrice = 0x125,
        CmortBidPriceREqualStopPrice = 0x126,
        AB_BidVolumeAfterAskVolume = 0x127,
        AB_AskVolumeAfterBidVolume = 0x128,
        NoenRelativeTime = 0x129,
        TTORA_CC_Immediately = 0x12a,
        TTORA_CC_BiddingVolumeExEqual = 0x12b,
        TTORA_CC_BiddingRoute = 0x12c,
        TTORA_CC_BiddingRouteExEqual = 0x12d,
        Trigger = 0x12f,
        VolumeTrigger = 0x130,
        STARTSTRATEGY = 0x131,
        STARTSTRDELAY = 0x132,
        ImmediatelyVolume = 0x133,
        Charmon = 0x135,
        Backfill = 0x136,
        InstantaneousStrength = 0x137,
        PriceChange5Deatils = 0x138,
        PriceChange4Details = 0x139,
        SkPriceUpBuy = 0x13a,
        /// <summary>
        /// The last two codes jump to 0x200 and 0x201; no member uses 0x13B to 0x1FF.
        /// </summary>
        BidPriceMaxThanSale1PriceM = 0x200,
        SalePriceMinThanBid1PriceM = 0x201,
        // names the other parts use for the members above
        [FieldDescription("时间触发")] THOST_FTDC_CC_DateTimerTimer = TORA_TSTP_CC_TimeTouch,
        /// <summary>
        /// Each alias repeats the text of the member it equals, so the shown text stays the same
        /// whichever name a value resolves to. Enum.GetName on 0x32 may return any one of the six
        /// names for it.
        /// </summary>
        [FieldDescription("时间触发")] TTORA_CC_Time = TORA_TSTP_CC_TimeTouch,
        [FieldDescription("时间触发")] TimeTriggered = TORA_TSTP_CC_TimeTouch,
        [FieldDescription("时间触发")] Time = TORA_TSTP_CC_TimeTouch,
        [FieldDescription("时间触发")] ApiToraTstpContingentConditionTypeTime = TORA_TSTP_CC_TimeTouch,
        [FieldDescription("最新价 ≥")] LastPriceGreaterThanStopPrice = TORA_TSTP_CC_LastPriceGreaterThanStopPrice,
        /// <summary>
        /// LastPriceGreaterEqualStopPrice here is 0x34. The member with the same name in
        /// JallazoContingentConditionType is 0x32, so a value with this name must be converted by
        /// name, not by number.
        /// </summary>
        [FieldDescription("最新价 ≥")] LastPriceGreaterEqualStopPrice = TORA_TSTP_CC_LastPriceGreaterThanStopPrice,
        [FieldDescription("最新价 ≥")] TTORA_CC_LastPriceGreaterEqualThanStopPrice = TORA_TSTP_CC_LastPriceGreaterThanStopPrice,
        [FieldDescription("最新价 ≥")] LastPriceGreaterOrEqualThan = TORA_TSTP_CC_LastPriceGreaterThanStopPrice,
        [FieldDescription("最新价 ≥")] T_HandT_LastPriceGreaterequalThanStopPrice = TORA_TSTP_CC_LastPriceGreaterThanStopPrice,
        [FieldDescription("最新价 ≥")] CC_LastPriceMoreThanStopPrice = TORA_TSTP_CC_LastPriceGreaterThanStopPrice,
        [FieldDescription("最新价 ≥")] TAP_ContingentCondition_TriggerPx_GreaterEqualThan = TORA_TSTP_CC_LastPriceGreaterThanStopPrice,
        [FieldDescription("最新价 ≥")] Contingent_LastPriceGreaterEqualStopPrice = TORA_TSTP_CC_LastPriceGreaterThanStopPrice,
        [FieldDescription("最新价 ≥")] THOST_FTDC_CC_GreaterEqualThan = TORA_TSTP_CC_LastPriceGreaterThanStopPrice,
        [FieldDescription("最新价 ≥")] THOST_FTDC_CC_LastPriceGreaterEqualStopLoss = TORA_TSTP_CC_LastPriceGreaterThanStopPrice,
        /// <summary>
        /// Code written with the GreaterEqual spelling gets 0x34, the same value as
        /// TORA_TSTP_CC_LastPriceGreaterThanStopPrice, so tests on either name accept the same
        /// trigger.
        /// </summary>
        [FieldDescription("最新价 ≥")] TORA_TSTP_CC_LastPriceGreaterEqualStopPrice = TORA_TSTP_CC_LastPriceGreaterThanStopPrice,
        [FieldDescription("最新价 ≥")] TAP_ContingentCondition_TriggerPx_GreaterThan = TORA_TSTP_CC_LastPriceGreaterThanStopPrice,
        [FieldDescription("最新价 ≥")] TAP_ContingentCondition_LastPrice_GreaterEqualStopPrice = TORA_TSTP_CC_LastPriceGreaterThanStopPrice,
        [FieldDescription("最新价 ≥")] bLastPriceGT = TORA_TSTP_CC_LastPriceGreaterThanStopPrice,
        [FieldDescription("最新价 ≥")] LastPriceGT = TORA_TSTP_CC_LastPriceGreaterThanStopPrice,
        /// <summary>
        /// The last-price ≤ aliases from here to LastPriceLesserThanStopLoss all resolve to 0x35
        /// and show 最新价 ≤.
        /// </summary>
        [FieldDescription("最新价 ≤")] LastPriceLesserThanStopPrice = TORA_TSTP_CC_LastPriceLesserThanStopPrice,
        [FieldDescription("最新价 ≤")] LastPriceLesserEqualStopPrice = TORA_TSTP_CC_LastPriceLesserThanStopPrice,
        [FieldDescription("最新价 ≤")] TTORA_CC_PriceLesserEqualThanStopPrice = TORA_TSTP_CC_LastPriceLesserThanStopPrice,
        [FieldDescription("最新价 ≤")] LastPriceLesserOrEqualThan = TORA_TSTP_CC_LastPriceLesserThanStopPrice,
        [FieldDescription("最新价 ≤")] T_HandT_LastPriceLesserequalThanStopPrice = TORA_TSTP_CC_LastPriceLesserThanStopPrice,
        [FieldDescription("最新价 ≤")] THOST_FTDC_CC_LesserOrEqualThan = TORA_TSTP_CC_LastPriceLesserThanStopPrice,
        [FieldDescription("最新价 ≤")] TORA_TSTP_CC_LastPriceLesserEqualStopPrice = TORA_TSTP_CC_LastPriceLesserThanStopPrice,
        [FieldDescription("最新价 ≤")] CC_LastPriceLessThanStopPrice = TORA_TSTP_CC_LastPriceLesserThanStopPrice,
        [FieldDescription("最新价 ≤")] TAP_ContingentCondition_TriggerPx_LessEqualThan = TORA_TSTP_CC_LastPriceLesserThanStopPrice,
        [FieldDescription("最新价 ≤")] TAP_ContingentCondition_TriggerPx_LessThan = TORA_TSTP_CC_LastPriceLesserThanStopPrice,
        [FieldDescription("最新价 ≤")] TAP_ContingentCondition_LastPrice_LesserEqualStopPrice = TORA_TSTP_CC_LastPriceLesserThanStopPrice,
        [FieldDescription("最新价 ≤")] Contingent_LastPriceLesserEqualStopPrice = TORA_TSTP_CC_LastPriceLesserThanStopPrice,
        [FieldDescription("最新价 ≤")] bLastPriceLT = TORA_TSTP_CC_LastPriceLesserThanStopPrice,
        [FieldDescription("最新价 ≤")] LastPriceLT = TORA_TSTP_CC_LastPriceLesserThanStopPrice,
        [FieldDescription("最新价 ≤")] LastPriceLesserThanStopLoss = TORA_TSTP_CC_LastPriceLesserThanStopPrice,
        /// <summary>
        /// The ask-side ≥ aliases resolve to 0x36 and the ≤ group that follows resolves to 0x37.
        /// The bid-side aliases below follow the same pattern, with 0x38 and 0x39.
        /// </summary>
        [FieldDescription("卖一价 ≥")] CC_AskPriceMoreThanStopPrice = TORA_TSTP_CC_AskPriceGreaterEqualStopPrice,
        [FieldDescription("卖一价 ≥")] Contingent_AskPriceGreaterEqualStopPrice = TORA_TSTP_CC_AskPriceGreaterEqualStopPrice,
        [FieldDescription("卖一价 ≥")] T_HandT_AskPriceGreaterequalThanStopPrice = TORA_TSTP_CC_AskPriceGreaterEqualStopPrice,
        [FieldDescription("卖一价 ≥")] AskPriceGreaterEqualStopPrice = TORA_TSTP_CC_AskPriceGreaterEqualStopPrice,
        [FieldDescription("卖一价 ≥")] AskPriceGreaterEqualThanStopPrice = TORA_TSTP_CC_AskPriceGreaterEqualStopPrice,
        [FieldDescription("卖一价 ≥")] bAskPriceGT = TORA_TSTP_CC_AskPriceGreaterEqualStopPrice,
        [FieldDescription("卖一价 ≥")] AskPrice1GT = TORA_TSTP_CC_AskPriceGreaterEqualStopPrice,
        [FieldDescription("卖一价 ≤")] CC_AskPriceLessThanStopPrice = TORA_TSTP_CC_AskPriceLesserEqualStopPrice,
        [FieldDescription("卖一价 ≤")] Contingent_AskPriceLesserEqualStopPrice = TORA_TSTP_CC_AskPriceLesserEqualStopPrice,
        [FieldDescription("卖一价 ≤")] T_HandT_AskPriceLesserequalThanStopPrice = TORA_TSTP_CC_AskPriceLesserEqualStopPrice,
        [FieldDescription("卖一价 ≤")] AskPriceLesserEqualStopPrice = TORA_TSTP_CC_AskPriceLesserEqualStopPrice,
        [FieldDescription("卖一价 ≤")] AskPriceLesserEqualThanStopPrice = TORA_TSTP_CC_AskPriceLesserEqualStopPrice,
        [FieldDescription("卖一价 ≤")] bAskPriceLT = TORA_TSTP_CC_AskPriceLesserEqualStopPrice,
        [FieldDescription("卖一价 ≤")] AskPrice1LT = TORA_TSTP_CC_AskPriceLesserEqualStopPrice,
        [FieldDescription("买一价 ≥")] CC_BidPriceMoreThanStopPrice = TORA_TSTP_CC_BidPriceGreaterEqualStopPrice,
        [FieldDescription("买一价 ≥")] Contingent_BidPriceGreaterEqualStopPrice = TORA_TSTP_CC_BidPriceGreaterEqualStopPrice,
        [FieldDescription("买一价 ≥")] T_HandT_BidPriceGreaterequalThanStopPrice = TORA_TSTP_CC_BidPriceGreaterEqualStopPrice,
        /// <summary>
        /// BidPriceGreaterEqualStopPrice here is 0x38. In JallazoContingentConditionType the same
        /// name is 0x36, which is 卖一价 ≥ in this type.
        /// </summary>
        [FieldDescription("买一价 ≥")] BidPriceGreaterEqualStopPrice = TORA_TSTP_CC_BidPriceGreaterEqualStopPrice,
        [FieldDescription("买一价 ≥")] BidPriceGreaterEqualThanStopPrice = TORA_TSTP_CC_BidPriceGreaterEqualStopPrice,
        [FieldDescription("买一价 ≥")] bBidPriceGT = TORA_TSTP_CC_BidPriceGreaterEqualStopPrice,
        [FieldDescription("买一价 ≥")] BidPrice1GT = TORA_TSTP_CC_BidPriceGreaterEqualStopPrice,
        [FieldDescription("买一价 ≤")] CC_BidPriceLessThanStopPrice = TORA_TSTP_CC_BidPriceLesserEqualStopPrice,
        [FieldDescription("买一价 ≤")] Contingent_BidPriceLesserEqualStopPrice = TORA_TSTP_CC_BidPriceLesserEqualStopPrice,
        [FieldDescription("买一价 ≤")] T_HandT_BidPriceLesserequalThanStopPrice = TORA_TSTP_CC_BidPriceLesserEqualStopPrice,
        [FieldDescription("买一价 ≤")] BidPriceLesserEqualStopPrice = TORA_TSTP_CC_BidPriceLesserEqualStopPrice,
        /// <summary>
        /// BidPriceLesserThanStopPrice here equals the ≤ code 0x39 and shows 买一价 ≤.
        /// TFtdcContingentConditionType keeps &lt; (0x46) and ≤ (0x48) apart, so this value's text
        /// matches THOST_FTDC_CC_BidPriceLesserEqualStopPrice there.
        /// </summary>
        [FieldDescription("买一价 ≤")] BidPriceLesserThanStopPrice = TORA_TSTP_CC_BidPriceLesserEqualStopPrice,
        [FieldDescription("买一价 ≤")] bBidPriceLT = TORA_TSTP_CC_BidPriceLesserEqualStopPrice,
        [FieldDescription("买一价 ≤")] BidPrice1LT = TORA_TSTP_CC_BidPriceLesserEqualStopPrice,
        /// <summary>
        /// THOST_FTDC_CC_BidQueue is 0x61, the queue-volume ≥ trigger of this type.
        /// TFtdcContingentConditionType has no 0x61, so this value has no counterpart there.
        /// </summary>
        [FieldDescription("排队量 ≥")] THOST_FTDC_CC_BidQueue = TORA_TSTP_CC_Const_CondOrder_CC_VolumeGreaterThan,
        /// <summary>
        /// Both rebound aliases equal 100 (0x64), the decimal 止跌回升 code.
        /// </summary>
        [FieldDescription("止跌回升")] TORATstpContingentConditionType_Rebound = TORA_TSTP_CC_Const_CondOrder_CC_DynamicFallAndRebound,
        [FieldDescription("止跌回升")] ReboundTick = TORA_TSTP_CC_Const_CondOrder_CC_DynamicFallAndRebound,
        [FieldDescription("排队量 ≤")] TORA_TSTP_CC_StopUp = TORA_TSTP_CC_Const_CondOrder_CC_BreakLimitUp,
        [FieldDescription("排队量 ≤")] TORA_TSTP_CC_StopDown = TORA_TSTP_CC_Const_CondOrder_CC_BreakLimitDown,
    }

    /// <summary>
    /// Several codes here mean different things in other trigger types. 0x62 is 主体 here but 排队量 ≤
    /// in TTORATstpContingentConditionType, so a numeric cast between the two changes the meaning.
    /// </summary>
    public enum TTORATstpCreditContingentConditionType : int
    {
        /// <summary>
        /// The CC2 codes 0x62 ('b') and 0x63 ('c') are declared first, but the single-condition
        /// codes start at 0x30. 0x63 is 客体 here, while the same number, written as decimal 99, is
        /// 冲高回落 in TTORATstpContingentConditionType.
        /// </summary>
        [FieldDescription("主体")]
        TORA_TSTP_CREDIT_CC2_CondTouch = 0x62,
        [FieldDescription("客体")]
        TORA_TSTP_CREDIT_CC2_CondTouched = 0x63,
        /// <summary>
        /// From 0x30 to 0x39 the codes match TTORATstpContingentConditionType one for one; for
        /// example, 0x34 is 最新价 ≥ in both. This range and the two percent triggers keep their
        /// meaning across a numeric cast.
        /// </summary>
        [FieldDescription("成交触发")]
        TORA_TSTP_CREDIT_CC_TradeTouch = 0x30,
        [FieldDescription("撤单触发")]
        TORA_TSTP_CREDIT_CC_CancelTouch = 0x31,
        /// <summary>
        /// The time trigger is 0x32 here and in TTORATstpContingentConditionType, and
        /// TORA_TSTP_FCC_ScheduleOrder below is one more name for it.
        /// </summary>
        [FieldDescription("时间触发")]
        TORA_TSTP_CREDIT_CC_TimeTouch = 0x32,
        [FieldDescription("交易时段触发")]
        TORA_TSTP_CREDIT_CC_SegmentTouch = 0x33,
        [FieldDescription("最新价 ≥")]
        TORA_TSTP_CREDIT_CC_LastPriceGreaterThanStopPrice = 0x34,
        [FieldDescription("最新价 ≤")]
        TORA_TSTP_CREDIT_CC_LastPriceLesserThanStopPrice = 0x35,
        [FieldDescription("卖一价 ≥")]
        TORA_TSTP_CREDIT_CC_AskPriceGreaterEqualStopPrice = 0x36,
        [FieldDescription("卖一价 ≤")]
        TORA_TSTP_CREDIT_CC_AskPriceLesserEqualStopPrice = 0x37,
        [FieldDescription("买一价 ≥")]
        TORA_TSTP_CREDIT_CC_BidPriceGreaterEqualStopPrice = 0x38,
        [FieldDescription("买一价 ≤")]
        TORA_TSTP_CREDIT_CC_BidPriceLesserEqualStopPrice = 0x39,
        /// <summary>
        /// These two members have the non-credit prefix, but their values 0x6F and 0x70 match the
        /// percent triggers in TTORATstpContingentConditionType.
        /// </summary>
        [FieldDescription("当日涨跌幅>=")]
        TORA_TSTP_CC_PricePencentGreaterThanPrice = 0x6F,
        [FieldDescription("当日涨跌幅<=")]
        TORA_TSTP_CC_PricePencentLesserThanPrice = 0x70,
        // states the other parts use that no member above stands for
        TORA_TSTP_FCC_StopOrder = 0x100,
        /// <summary>
        /// Values from 0x100 mean something else in TTORATstpContingentConditionType. 0x100 is
        /// TORA_TSTP_FCC_StopOrder here but CTOMOwnerOrder there, and 0x102 is BuyRebound here but
        /// TTORA_CC_BiddingVolume there.
        /// </summary>
        TORA_TSTP_FCC_MarketOrder = 0x101,
        BuyRebound = 0x102,
        SellRebound = 0x103,
        TSTP_CCT_CrtLossCrossTrg = 0x104,
        TSTP_CCT_CrtProfitCrossTrg = 0x105,
        // names the other parts use for the members above
        [FieldDescription("时间触发")] TORA_TSTP_FCC_ScheduleOrder = TORA_TSTP_CREDIT_CC_TimeTouch,
        /// <summary>
        /// Names that mention Buy or Sell are still plain aliases of a price test:
        /// BuyTriggerPriceHigher and TSTP_CCT_LastPriceGreaterEqualThan are both 0x34.
        /// </summary>
        [FieldDescription("最新价 ≥")] BuyTriggerPriceHigher = TORA_TSTP_CREDIT_CC_LastPriceGreaterThanStopPrice,
        [FieldDescription("最新价 ≥")] TSTP_CCT_LastPriceGreaterEqualThan = TORA_TSTP_CREDIT_CC_LastPriceGreaterThanStopPrice,
        /// <summary>
        /// BuyTriggerPriceLower and TSTP_CCT_LastPriceLesserEqualThan both equal 0x35, the
        /// last-price ≤ test.
        /// </summary>
        [FieldDescription("最新价 ≤")] BuyTriggerPriceLower = TORA_TSTP_CREDIT_CC_LastPriceLesserThanStopPrice,
        [FieldDescription("最新价 ≤")] TSTP_CCT_LastPriceLesserEqualThan = TORA_TSTP_CREDIT_CC_LastPriceLesserThanStopPrice,
        /// <summary>
        /// SellPriceGreaterEqual and BuyTriggerAskPrice1Higher both equal 0x36, and the ask ≤ pair
        /// below both equal 0x37, whichever side their names mention.
        /// </summary>
        [FieldDescription("卖一价 ≥")] SellPriceGreaterEqual = TORA_TSTP_CREDIT_CC_AskPriceGreaterEqualStopPrice,
        [FieldDescription("卖一价 ≥")] BuyTriggerAskPrice1Higher = TORA_TSTP_CREDIT_CC_AskPriceGreaterEqualStopPrice,
        [FieldDescription("卖一价 ≤")] SellPriceLesserEqual = TORA_TSTP_CREDIT_CC_AskPriceLesserEqualStopPrice,
        [FieldDescription("卖一价 ≤")] BuyTriggerAskPrice1Lower = TORA_TSTP_CREDIT_CC_AskPriceLesserEqualStopPrice,
        /// <summary>
        /// BuyPriceGreaterEqual and SellTriggerBidPrice1Higher both equal 0x38, and the bid ≤ pair
        /// below both equal 0x39.
        /// </summary>
        [FieldDescription("买一价 ≥")] BuyPriceGreaterEqual = TORA_TSTP_CREDIT_CC_BidPriceGreaterEqualStopPrice,
        [FieldDescription("买一价 ≥")] SellTriggerBidPrice1Higher = TORA_TSTP_CREDIT_CC_BidPriceGreaterEqualStopPrice,
        [FieldDescription("买一价 ≤")] BuyPriceLesserEqual = TORA_TSTP_CREDIT_CC_BidPriceLesserEqualStopPrice,
        [FieldDescription("买一价 ≤")] SellTriggerBidPrice1Lower = TORA_TSTP_CREDIT_CC_BidPriceLesserEqualStopPrice,
    }

    /// <summary>
    /// 0x62 and 0x63 reuse the values and names of the CC2 members in
    /// TTORATstpCreditContingentConditionType. 0x61 is the added 无条件 case.
    /// </summary>
    public enum SKContingentCondition2Type : int
    {
        /// <summary>
        /// The 无条件 case here is 0x61 ('a'), while ToraCredit_ContingentConditionType.Null is '\0',
        /// so the empty case needs an explicit mapping between them.
        /// TTORATstpCreditContingentConditionType has no 0x61 member, so casting TORA_TSTP_CC_NA
        /// into it gives an unnamed value.
        /// </summary>
        [FieldDescription("无条件")]
        TORA_TSTP_CC_NA = 0x61,
        [FieldDescription("主体")]
        TORA_TSTP_CREDIT_CC2_CondTouch = 0x62,
        [FieldDescription("客体")]
        TORA_TSTP_CREDIT_CC2_CondTouched = 0x63,
    }

    /// <summary>
    /// These are plain sequential integers with no labels. Init is 0, so an unset SKOperationType
    /// reads as Init.
    /// </summary>
    public enum SKOperationType : int
    {
        /// <summary>
        /// The primary codes run without gaps from 0x00 to 0x18 (24), so every int in that range
        /// casts to a named member.
        /// </summary>
        Init = 0x00,
        Create = 0x01,
        AddAndCreate = 0x02,
        Add = 0x03,
        Del = 0x04,
        Upt = 0x05,
        Mannual = 0x06,
        Run = 0x07,
        Stop = 0x08,
        Qry = 0x09,
        Defined = 0x0A,
        Cancel = 0x0B,
        End = 0x0C,
        None = 0x0D,
        // states the other parts use that no member above stands for
        Trade = 0x0E,
        /// <summary>
        /// Confirm through Suspend continue directly after Trade at 0x0E. Suspend (0x18) is the
        /// highest value in the type, and no alias below adds a new one.
        /// </summary>
        Confirm = 0x0F,
        Queue = 0x10,
        Register = 0x11,
        UnRegister = 0x12,
        /// <summary>
        /// The four Vwap states take 0x13 to 0x16 in the order create, start, update, end.
        /// </summary>
        CreateVwapSerial = 0x13,
        StartVwapSerial = 0x14,
        UptateVwapSerial = 0x15,
        EndVwapSerial = 0x16,
        e_SKOpReactivate = 0x17,
        Suspend = 0x18,
        // names the other parts use for the members above
        RESET = Init,
        /// <summary>
        /// Every name from here on equals a primary member. Enum.GetValues therefore lists repeated
        /// values, and ToString on a value such as 0x03 may return any of its many names, so store
        /// and compare the number, never the name string.
        /// </summary>
        REQSReset = Init,
        Reset = Init,
        New = Create,
        CreateStrategy = Create,
        CreateComb = Create,
        /// <summary>
        /// Clone and NEWT_NO_NOTICE equal Add (0x03), not Create (0x01), even though they sit among
        /// the Create names, so a test against Create does not match them.
        /// </summary>
        Clone = Add,
        NEWT_NO_NOTICE = Add,
        SKOperationTypeNew = Create,
        RealNew = Create,
        CreateComboOrder = Create,
        NEW = Create,
        CreateCombOrder = Create,
        OPRT_CreateOnly = Create,
        Qh_Record_New = Create,
        SK_OPERATION_TYPE_NEWTACTICS = Create,
        CreateAndCheckByUser = Create,
        SP_NEW = Create,
        /// <summary>
        /// NewCmbOrder is also Add (0x03), while the nearby NewComb and CreateCombOrder are Create
        /// (0x01).
        /// </summary>
        NewCmbOrder = Add,
        OmNew = Create,
        SK_Comb_Create = Create,
        NewOrder = Create,
        ClosingOrderCreate = Create,
        SK_NEW = Create,
        OrderCreate = Create,
        GenPolicyOrder = Create,
        OPT_NewCondOrder = Create,
        CreateS04 = Create,
        NewComb = Create,
        SK_OPR_New = Create,
        kSK_OprtOrderCreate = Create,
        OP_CREATE = Create,
        NewInstance = Create,
        CreateComberOrder = Create,
        SK_Order_Create = Create,
        Created = Create,
        CombOrder_AddNew = Create,
        SKOperationTypeCreate = Create,
        NewSecurityUd = Create,
        CreateNaTiveCond = Create,
        /// <summary>
        /// These names are AddAndCreate (0x02), a value distinct from both Create and Add.
        /// </summary>
        CreateAndRun = AddAndCreate,
        CreateAndRunOrder = AddAndCreate,
        NEW_START_2S3 = AddAndCreate,
        SKOperationType_ADDANDRUN = AddAndCreate,
        CreateAndActive = AddAndCreate,
        OPRT_Create = AddAndCreate,
        AddAndRun = AddAndCreate,
        SK_ADDANDRUN = AddAndCreate,
        ADD_RUNS07 = AddAndCreate,
        SK_POS_MAN_ADD_AND_RUN = AddAndCreate,
        /// <summary>
        /// The names for Add (0x03) begin here and run to 添加. C# accepts Chinese identifiers, so 添加
        /// is an ordinary alias.
        /// </summary>
        Insert = Add,
        ADD = Add,
        SKOperation_Add = Add,
        AddData = Add,
        eAdd = Add,
        INSERT = Add,
        Commit = Add,
        SK_ADD = Add,
        SKOperationType_AddData = Add,
        ADDNEW = Add,
        SK_AddS01 = Add,
        PlaceOrder = Add,
        OTAdd = Add,
        OPERATION_INSERT = Add,
        OptAddOrder = Add,
        e_SKOpInsert = Add,
        COMM_OP_ADD = Add,
        Operate_Add = Add,
        AddItem = Add,
        SKInsertType = Add,
        add = Add,
        SKOT_ADD = Add,
        OPERATE_TYPE_INSERT = Add,
        SK_OPERATION_ADD = Add,
        AddSubscription = Add,
        SK_GS_ADD_GRID_TRADE = Add,
        SK_OPRT_ADD = Add,
        SKOpen = Add,
        UpdateSeseInfo = Add,
        SKOT_IMPORT = Add,
        AddS07 = Add,
        BasketItemAdd = Add,
        AddCombOrder = Add,
        SK_NORM_ORDER_ADD = Add,
        ADD_DEBT = Add,
        SK_OPRT_PLUS = Add,
        SKOP_Add = Add,
        OT_Add = Add,
        AddS05Comb = Add,
        S05_ReqCombOrderInsert = Add,
        OrderNew = Add,
        SKOT_BATCH_IMPORT = Add,
        BasketArbit = Add,
        AddSkStrategy = Add,
        AddS22Order = Add,
        AddS30Order = Add,
        DeepOrder = Add,
        SKOperationType_ADD = Add,
        OptOrderOnly = Add,
        SKOPRT_StockAutoDebtAdd = Add,
        binding报盘 = Add,
        SK_OPRT_ADD_COMB_ORDER = Add,
        Recommit = Add,
        TWAP = Add,
        SKInsertTypeS03 = Add,
        CombOrder_AddAttrs = Add,
        AddComb = Add,
        SK_SPINALORDER = Add,
        SK_OP_INSERT = Add,
        ADD_ITEM_CMD = Add,
        ADD_AUTO_ORDER_ITEM_CMD = Add,
        ADDING = Add,
        SK_US_TYPE_OPRT_INSERT = Add,
        SK_US_TYPE_OPRT_ADD = Add,
        InsertS05Comb = Add,
        S05_INS = Add,
        Submit = Add,
        INST_ADD = Add,
        ORDER_ADD = Add,
        AddCommand = Add,
        INSERT_DEEP = Add,
        Insert_ForAssetBusiness = Add,
        AddS04Order = Add,
        AddS24Order = Add,
        OP_RESEND_S07DEEP = Add,
        SKOPRT_QFICommandAdd = Add,
        SKOPT_ADD = Add,
        FROM_BASKET = Add,
        AddOrder = Add,
        SKILLEGALAdd = Add,
        MDI_ALGORITHM = Add,
        SK_Add = Add,
        SKOperationTypeInsert = Add,
        SK_S05CombOrder_Insert = Add,
        CombOrder = Add,
        OT_Spot = Add,
        SK_BASKETOPER = Add,
        TRADE_INSERT = Add,
        AddGBasketSub = Add,
        Apply = Add,
        apply = Add,
        CInsertDeepOrder = Add,
        CInsert = Add,
        Send = Add,
        SK_OPT_CondOrderInsert = Add,
        UdSecurityAdd = Add,
        Mixed_Insert_Order = Add,
        ChildOrder = Add,
        添加 = Add,
        /// <summary>
        /// The names for Del (0x04) run from here to 删除. Clear, Hide and Destroy are among them, so
        /// each counts as a Del request by value.
        /// </summary>
        Delete = Del,
        DELETE = Del,
        DelData = Del,
        SKOperation_Del = Del,
        DeleteCombOrder = Del,
        SK_DEL = Del,
        DEL = Del,
        eDel = Del,
        SKOperationType_DeleteData = Del,
        SK_DelS01 = Del,
        SK_OPERATION_TYPE_Del = Del,
        DeleteStrategy = Del,
        DelComb = Del,
        SP_DEL = Del,
        OptDelOrder = Del,
        DeleteADD = Del,
        OTDel = Del,
        SKOperationType_DEL = Del,
        OPERATION_Del = Del,
        SK_OPERATION_TYPE_DelGridTrade = Del,
        COMM_OP_DEL = Del,
        COMM_OP_REM = Del,
        OPRT_Delete = Del,
        Operate_Del = Del,
        REMOVE = Del,
        DeleteComboOrder = Del,
        e_SKOpDelete = Del,
        COMM_OP_DEL_PLAN = Del,
        OPERATE_TYPE_DELETE = Del,
        SK_DELETE = Del,
        Del2 = Del,
        SK_OPERATION_DEL = Del,
        DeleteSubscription = Del,
        SK_GS_DELETE_GRID_TRADE = Del,
        SC = Del,
        del = Del,
        DeleteItem = Del,
        Clear = Del,
        SK_OPERATION_TYPE_Erase = Del,
        Remove = Del,
        SK_OPRT_DEL = Del,
        SK_OPR_Del = Del,
        OpTypeRemove = Del,
        SK_OPRT_DELETE = Del,
        ERASING = Del,
        DEL_DEBT = Del,
        Destroy = Del,
        BasketItemDelete = Del,
        SK_US_TYPE_OPRT_DELETE = Del,
        RemoveS05Comb = Del,
        SK_PARAMETER_DELETE = Del,
        Record = Del,
        eDelFail = Del,
        SK_OPERATION_TYPE_DelCondOrder = Del,
        DelSkStrategy = Del,
        CLR_DEBT = Del,
        DelS22Order = Del,
        DelS30Order = Del,
        SKOPRT_StockAutoDebtDel = Del,
        SKOP_Del = Del,
        eEliminate = Del,
        S05_DEL = Del,
        DeleteS = Del,
        DeleteB = Del,
        INST_DEL = Del,
        SKOperationTypeDelete = Del,
        GT_OperationDelete = Del,
        Deleted = Del,
        DeleteS04 = Del,
        DelCommand = Del,
        Hide = Del,
        DelS04Order = Del,
        DelS24Order = Del,
        OP_DEL_S07DEEP = Del,
        SK_POS_MAN_DELETE = Del,
        SKOPRT_QFICommandDel = Del,
        DelS5CombOrder = Del,
        OP_DELETE = Del,
        SKAPIDelete = Del,
        CombOrder_Delete = Del,
        OE_OPT_DROP_COMBORDER = Del,
        delete = Del,
        SKOperationType_Remove = Del,
        DelGBasket = Del,
        SKTypeDel = Del,
        deleteSKUserMsg = Del,
        UdSecurityRemove = Del,
        S05_ReqCombOrderDelete = Del,
        delOrPause = Del,
        RmvSecurityUd = Del,
        Qh_Record_Delete = Del,
        SKO_OPRT_DELETE = Del,
        删除 = Del,
        /// <summary>
        /// The names for Upt (0x05) begin here. Save, Set and UpdateOrInsert all carry the same
        /// value, 0x05.
        /// </summary>
        Update = Upt,
        Modify = Upt,
        SKOperation_Mod = Upt,
        eUpd = Upt,
        ModifyData = Upt,
        UPDATE = Upt,
        UpdateCombOrder = Upt,
        SK_UPDATE = Upt,
        SK_OPERATION_TYPE_ModifyPrice = Upt,
        MODIFY = Upt,
        UpdateStrategy = Upt,
        ChangeParam = Upt,
        SP_UPT = Upt,
        OptUpdateOrder = Upt,
        OPRT_Modify = Upt,
        SKOperationType_UPDATE = Upt,
        OPERATION_Update = Upt,
        eUpdCmd = Upt,
        Uptate = Upt,
        COMM_OP_UPT = Upt,
        COMM_OP_UPT_SETTINGS = Upt,
        ModifyOrder = Upt,
        upd = Upt,
        Updated = Upt,
        Upd = Upt,
        UpdateComboOrder = Upt,
        UPT = Upt,
        COMM_OP_UPT_GRIDID = Upt,
        COMM_OP_UPT_PLAN = Upt,
        OPERATE_TYPE_UPDATE = Upt,
        SK_OPERATION_UPT = Upt,
        Operate_Upt = Upt,
        UpdateSubscription = Upt,
        SK_UPT = Upt,
        OTUpdate = Upt,
        SK_GS_UPDATE_GRID_TRADE = Upt,
        EDIT = Upt,
        ModifyParam = Upt,
        Set = Upt,
        SK_US_TYPE_OPRT_UPDATE = Upt,
        eChangeSKUserDef = Upt,
        SKOT_UPDATE = Upt,
        Edit = Upt,
        OpTypeUpdate = Upt,
        SK_OPRT_UPDATE = Upt,
        SKOperationType_UpdateData = Upt,
        e_SKOpModify = Upt,
        SK_UptS01 = Upt,
        ModOrder = Upt,
        SKUpdateType = Upt,
        UpdateS05Comb = Upt,
        SK_PARAMETER_WRITE = Add,
        UpdateOrInsert = Upt,
        Save = Upt,
        Allocate = Upt,
        UpdateSkStrategy = Upt,
        UPT_DEBT = Upt,
        UpdateS22Order = Upt,
        UpdateS30Order = Upt,
        SK_OPRT_UPD = Upt,
        SKOPRT_StockAutoDebtModify = Upt,
        UPD = Upt,
        UpdateCmbOrder = Upt,
        Upated = Upt,
        PARAMS_UPDATE = Upt,
        SKOperationTypeUpdate = Upt,
        MODIFYING = Upt,
        SK_ADJUST = Upt,
        S05_ReqCombOrderUpdate = Upt,
        OPERATION_CHANGE = Upt,
        UpdateS04 = Upt,
        SK_OPRT_MODFIY = Upt,
        UpdateS04Order = Upt,
        UpdateS24Order = Upt,
        MKTVAL_BAG = Upt,
        SK_POS_MAN_UPDATE = Upt,
        SK_OPR_Edit = Upt,
        tshDBClickComborder = Upt,
        ModifyS05CombOrder = Upt,
        Updating = Upt,
        change = Upt,
        /// <summary>
        /// WithdrawAndAppend, ReplaceOrder and S07_CombOrderAddVolume equal Upt (0x05), not Cancel
        /// or Add.
        /// </summary>
        WithdrawAndAppend = Upt,
        ModifyOrderCloseWindow = Upt,
        eTimes = Upt,
        AllocateCombOrder_Edit = Upt,
        EditInstance = Upt,
        EDITFORM = Upt,
        SK_Comb_Modify = Upt,
        Change = Upt,
        SKOP_Update = Upt,
        SK_NORM_ORDER_EDIT = Upt,
        ChangeComb = Upt,
        ReplaceOrder = Upt,
        SKOperationType_Save = Upt,
        UPDATE_NEW = Upt,
        RtnOrderUpdated = Upt,
        S07_CombOrderAddVolume = Upt,
        ModifyAddShare = Upt,
        OrderTWAPAdd = Upt,
        update = Upt,
        改变 = Upt,
        编辑 = Upt,
        /// <summary>
        /// Manual and the names after it equal Mannual (0x06), so Manual == Mannual is true.
        /// </summary>
        Manual = Mannual,
        ManualOrder = Mannual,
        SKOperationType_HandleOrder = Mannual,
        MANUAL = Mannual,
        SK_ManualS01 = Mannual,
        Handle = Mannual,
        手工单 = Mannual,
        /// <summary>
        /// The names for Run (0x07) begin here. Resume, Recover and Touch also equal Run, so this
        /// type cannot tell a resumed item from a started one.
        /// </summary>
        Start = Run,
        RUN = Run,
        StartData = Run,
        SKOperation_Start = Run,
        SK_RUN = Run,
        RunCombOrder = Run,
        eResume = Run,
        StartStrategy = Run,
        RunComb = Run,
        SP_RUN = Run,
        Touch = Run,
        OptPlayOrder = Run,
        START = Run,
        Active = Run,
        SKOperationType_RUN = Run,
        OPERATION_Run = Run,
        COMM_OP_RUN = Run,
        OPRT_Start = Run,
        Operate_Run = Run,
        REQSRunning = Run,
        RunComboOrder = Run,
        COMM_OP_RUN_PLAN = Run,
        OPERATE_TYPE_RUN = Run,
        SK_OPERATION_RUN = Run,
        RunSubscription = Run,
        SK_GS_RUN_GRID_TRADE = Run,
        SKOperation_Restore = Run,
        STS_RUNNING = Run,
        Recover = Run,
        SKOperationType_Start = Run,
        SK_RunS01 = Run,
        Execute = Run,
        Fire = Run,
        INSERT_RESUME = Run,
        DeepResume = Run,
        OTRun = Run,
        Exec = Run,
        StartSkStrategy = Run,
        RUN_DEBT = Run,
        RunS22Order = Run,
        RunS30Order = Run,
        e_SKOpStart = Run,
        SK_OPRT_RUN = Run,
        SKOPRT_StockAutoDebtRun = Run,
        tshForceStartComborder = Run,
        OE_OPT_RUN = Run,
        SK_OP_EXEC = Run,
        CStart = Run,
        OpeningDoneOrder = Run,
        SK_EXEC = Run,
        Resume = Run,
        RunPolicyOrder = Run,
        RunOperate = Run,
        OT_STATIC_ORDER_RESUME = Run,
        RunS04 = Run,
        RunS04Order = Run,
        RunS24Order = Run,
        RESUME = Run,
        SK_POS_MAN_RUN = Run,
        SK_OPR_Run = Run,
        kSK_OprtOrderStart = Run,
        tshRunON = Run,
        RunS05CombOrder = Run,
        SKAPIBegin = Run,
        SK_OPRT_RUN_COMB_ORDE = Run,
        TSKRunCombOrder = Run,
        ActionSuanFa = Run,
        SKOP_Run = Run,
        SK_US_TYPE_OPRT_START = Run,
        exec = Run,
        ExecS05Comb = Run,
        QFII_START = Run,
        S07_ContinueRun = Run,
        OrderResume = Run,
        sk_Active = Run,
        执行 = Run,
        /// <summary>
        /// Pause and Stop share 0x08, so this type cannot tell a pause from a stop.
        /// </summary>
        Pause = Stop,
        STOP = Stop,
        StopData = Stop,
        Freeze = Stop,
        SKOperation_Stop = Stop,
        StopCombOrder = Stop,
        SK_STOP = Stop,
        ePause = Stop,
        PauseStrategy = Stop,
        StopComb = Stop,
        SP_STOP = Stop,
        OptPauseOrder = Stop,
        SKOperationType_STOP = Stop,
        OPERATION_Stop = Stop,
        COMM_OP_STP = Stop,
        COMM_OP_PAS = Stop,
        OPRT_Stop = Stop,
        Operate_Stop = Stop,
        REQSPause = Stop,
        PAUSE = Stop,
        StopComboOrder = Stop,
        OPERATE_TYPE_STOP = Stop,
        SK_OPERATION_STOP = Stop,
        StopSubscription = Stop,
        SK_GS_STOP_GRID_TRADE = Stop,
        SKOperationType_Stop = Stop,
        SK_StopS01 = Stop,
        INSERT_PAUSE = Stop,
        /// <summary>
        /// SK_SUSPEND equals Stop (0x08), not Suspend (0x18); the two names give different values.
        /// </summary>
        SK_SUSPEND = Stop,
        DeepPause = Stop,
        OTStop = Stop,
        StopS22Order = Stop,
        StopS30Order = Stop,
        e_SKOpStop = Stop,
        S21OprtStop = Stop,
        S15OprtStop = Stop,
        Deactive = Stop,
        C15OprtStop = Stop,
        Lock = Stop,
        OT_STATIC_ORDER_PAUSE = Stop,
        StopS04 = Stop,
        SKSuspendCombo = Stop,
        StopS04Order = Stop,
        StopS24Order = Stop,
        ImmediateStop = Stop,
        ImmediateStopPause = Stop,
        TimeoutStop = Stop,
        SK_POS_MAN_STOP = Stop,
        SK_OPR_Stop = Stop,
        kSK_OprtOrderStop = Stop,
        tshForcePauseComborder = Stop,
        S5StopCombOrder = Stop,
        SKAPIMarketStop = Stop,
        SKAPIStop = Stop,
        SK_OPRT_SUSPEND_COMB_ORDER = Stop,
        TSKStopCombOrder = Stop,
        SuanfaZhanting = Stop,
        CombOrder_Suspend = Stop,
        SKOP_Stop = Stop,
        StopOrder = Stop,
        StopAddOrder = Stop,
        OE_OPT_PAUSE = Stop,
        OE_OPT_TASK_URGENT_COMB_REST = Stop,
        API_Stop = Stop,
        ForceStop = Stop,
        SK_OP_PAUSE1 = Stop,
        SK_US_TYPE_OPRT_STOP = Stop,
        stop = Stop,
        PauseS05Comb = Stop,
        QFII_STOP = Stop,
        S05_ReqCombOrderStop = Stop,
        S07_SuspendRun = Stop,
        pause = Stop,
        OrderPause = Stop,
        停止 = Stop,
        /// <summary>
        /// The names for Qry (0x09) begin here and include read-style names such as GetData, as
        /// well as SK_HEARTBEAT.
        /// </summary>
        Query = Qry,
        SKOperation_Find = Qry,
        QryVolume = Qry,
        QUERY = Qry,
        SKOperation_Refresh = Qry,
        QryOrder = Qry,
        e_SKOpQueryAll = Qry,
        QryWithDrawVolume = Qry,
        QryWithDrawErr = Qry,
        QryOrderMayErr = Qry,
        SKOT_QUERY = Qry,
        SK_USER_CHECK = Qry,
        OTQry = Qry,
        PilotOrder = Qry,
        DeepQryOrder = Qry,
        SKOPRT_StockAutoDebtQry = Qry,
        GetData = Qry,
        GetDeepOrder = Qry,
        CQuery = Qry,
        S05_QRY = Qry,
        Quote = Qry,
        MaxVolume = Qry,
        Mixed_Verify_Order = Qry,
        MkQ = Qry,
        OP_QRY_DEEP_ORDER = Qry,
        QueryDeepOrder = Qry,
        QryData = Qry,
        QueryOperate = Qry,
        QryOrderDetail = Qry,
        QryCommand = Qry,
        QUERY_DEEP = Qry,
        QueryAssetInfo = Qry,
        LoadCombOrder = Qry,
        QryPortStatic = Qry,
        QryOneIndictor = Qry,
        QryChilds = Qry,
        QryOrderChild = Qry,
        SK_QRY = Qry,
        QUY_DEBT = Qry,
        SK_OPRT_QRY = Qry,
        Operate_Query = Qry,
        Qur = Qry,
        OPERATION_QRY = Qry,
        SK_HEARTBEAT = Qry,
        SKOPRT_QFICommandQry = Qry,
        TSKQryStockAheadQueue = Qry,
        CalculationVolAndReload = Qry,
        SK_STOCk_CREDIT_QUERY = Qry,
        QuestOrder = Qry,
        SK_US_TYPE_OPRT_GET = Qry,
        UdSecurityAll = Qry,
        RefreshOrder = Qry,
        SelSecurityUd = Qry,
        OrderMaximumVolumeQuery = Qry,
        /// <summary>
        /// AppUserDefinOrder through SK_STRATEGY are the only names for Defined (0x0A).
        /// </summary>
        AppUserDefinOrder = Defined,
        UserDefine = Defined,
        SelfOrder = Defined,
        SK_STRATEGY = Defined,
        /// <summary>
        /// The names for Cancel (0x0B) begin here. Invalid, Refuse and Withdraw are among them and
        /// compare equal to Cancel.
        /// </summary>
        CANCEL = Cancel,
        SKOperation_CancelOrder = Cancel,
        eCancelSKOrder = Cancel,
        Cancle = Cancel,
        SKOT_REVOKE = Cancel,
        Invalid = Cancel,
        CD = Cancel,
        SKOperation_Cancel = Cancel,
        SK_CANCEL = Cancel,
        CancelOrder = Cancel,
        Withdraw = Cancel,
        CCancel = Cancel,
        CancelData = Cancel,
        INSERT_CANCLE = Cancel,
        e_SKOpCancelCondOrder = Cancel,
        DeepCancleOrder = Cancel,
        OTCancel = Cancel,
        CondCancel = Cancel,
        S21OprtCancel = Cancel,
        S15OprtCancel = Cancel,
        C15OprtCancel = Cancel,
        Qh_Record_Cancel = Cancel,
        CancelCtp = Cancel,
        CancelTora = Cancel,
        GT_OperationCancel = Cancel,
        OT_STATIC_ORDER_CANCEL = Cancel,
        stCancelOrder = Cancel,
        SKCancelCombo = Cancel,
        CanlS30Order = Cancel,
        OP_CANCEL_S07DEEP = Cancel,
        Refuse = Cancel,
        TSKCancelCombOrder = Cancel,
        SK_OP_CANCEL = Cancel,
        cancel = Cancel,
        SKOperationType_Cancel = Cancel,
        CancelOrderOrPause = Cancel,
        Mixed_Cancel_Order = Cancel,
        OrderPauseCancel = Cancel,
        /// <summary>
        /// The names for End (0x0C) begin here; Force and SKFrozenCombo also equal End.
        /// </summary>
        Finish = End,
        END = End,
        OKData = End,
        SK_END = End,
        COMM_OP_END = End,
        FinishCombOrder = End,
        Ended = End,
        SP_END = End,
        OPRT_End = End,
        Operate_Liquidation = End,
        SK_GS_END_GRID_TRADE = End,
        eRelease = End,
        EndComborder = End,
        REQSFinish = End,
        EndSuanfa = End,
        FINISH = End,
        SKFrozenCombo = End,
        Force = End,
        BallBackComb = End,
        OPERATE_TYPE_END = End,
        SKOperationType_END = End,
        OPERATION_End = End,
        SK_OPERATION_END = End,
        OverSubscription = End,
        OperEndOrder = End,
        EndGridTrade = End,
        eReleaseTss = End,
        EndSkStrategy = End,
        END_DEBT = End,
        EndS22Order = End,
        EndS30Order = End,
        SK_OPRT_END = End,
        EndOrder = End,
        SKOPRT_StockAutoDebtEnd = End,
        CompletedOrderCreate = End,
        ExecuteFinish = End,
        SKCompleteCombo = End,
        EndS24Order = End,
        ClsS30Order = End,
        PsvS30Order = End,
        kSK_OprtOrderEnd = End,
        FinishS05CombOrder = End,
        IMMEDIATE_END = End,
        /// <summary>
        /// Normal, OP_ERROR and Nothing all equal None (0x0D), so none of them can be told apart
        /// from None by value.
        /// </summary>
        Normal = None,
        NONE = None,
        SK_US_TYPE_OPRT_NULL = None,
        OTNull = None,
        OP_ERROR = None,
        Nothing = None,
        SK_OPT_None = None,
        /// <summary>
        /// The last names map to the added states Trade (0x0E), Confirm (0x0F) and Queue (0x10).
        /// Register, UnRegister, the Vwap states, e_SKOpReactivate and Suspend have no other names.
        /// </summary>
        OrderTrade = Trade,
        CJ = Trade,
        S21OprtAllPushRspTrades = Trade,
        S15OprtAllPushRspTrades = Trade,
        C15OprtAllPushRspTrades = Trade,
        SK_OPERATION_TYPE_Auth = Confirm,
        SK_OPRT_CONFIRM = Confirm,
        Confirmed = Confirm,
        Approve = Confirm,
        QueueSwitch = Queue,
    }

    /// <summary>
    /// SKConditional is 0, so an unset value reads as SKConditional.
    /// </summary>
    public enum SKUserDefMsgType : int
    {
        SKConditional = 0x00,
        /// <summary>
        /// The values are 0 to 2 in declaration order. Every alias below equals one of these three.
        /// </summary>
        SKStkCombCond = 0x01,
        SKCrtCombCond = 0x02,
        // names the other parts use for the members above
        SINGLE_INST = SKConditional,
        SK_USER_DEF_COND_ORDER = SKConditional,
        /// <summary>
        /// StockBuyNow equals SKConditional (0), so it also equals the default value of an unset
        /// field.
        /// </summary>
        StockBuyNow = SKConditional,
        SKTYPE_STSK = SKConditional,
        /// <summary>
        /// COMB_INST_STK through SKTYPE_STSKCOMB all equal SKStkCombCond (1).
        /// </summary>
        COMB_INST_STK = SKStkCombCond,
        SK_USER_DEF_CASH_STOCK_COMB_COND_ORDER = SKStkCombCond,
        Stk = SKStkCombCond,
        SKTYPE_STSKCOMB = SKStkCombCond,
        /// <summary>
        /// COMB_INST_CRT, SK_USER_DEF_CREDIT_LINE_COMB_COND_ORDER, Crt and SKTYPE_CRTSKCOMB all
        /// equal SKCrtCombCond (2).
        /// </summary>
        COMB_INST_CRT = SKCrtCombCond,
        SK_USER_DEF_CREDIT_LINE_COMB_COND_ORDER = SKCrtCombCond,
        Crt = SKCrtCombCond,
        SKTYPE_CRTSKCOMB = SKCrtCombCond,
    }

    /// <summary>
    /// These status codes are letter characters, not consecutive digits. Create shares 0x50 with
    /// TTORATstpCondOrderStatusType.Create.
    /// </summary>
    public enum StServerS13CombOrderStatus : int
    {
        /// <summary>
        /// Create is 'P' (0x50). The other base states are letters too: Running 'R' (0x52), Stopped
        /// 'S' (0x53), Finished 'E' (0x45) and Failed 'F' (0x46).
        /// </summary>
        [FieldDescription("新建")]
        Create = 0x50,
        /// <summary>
        /// S13OStatusInit, like APPENDED below, is another name for Create and repeats its 新建 text.
        /// </summary>
        [FieldDescription("新建")]S13OStatusInit = Create,
        [FieldDescription("发送中")]
        Sending = 0x43,
        [FieldDescription("未执行")]
        UnTrigger = 0x49,
        [FieldDescription("运行")]
        Running = 0x52,
        [FieldDescription("运行")]S13OStatusRunning = Running,
        [FieldDescription("暂停")]
        Stopped = 0x53,
        [FieldDescription("暂停")]S13OStatusStopped = Stopped,
        /// <summary>
        /// Triggered is 0x54 ('T'), but the 触发 state of TTORATstpCondOrderStatusType is 0x31, so
        /// statuses from the two types need an explicit map.
        /// </summary>
        [FieldDescription("触发")]
        Triggered = 0x54,
        [FieldDescription("结束")]
        Finished = 0x45,
        [FieldDescription("结束")]S13OStatusFinished = Finished,
        /// <summary>
        /// Mannual here is 0x4D ('M'), while SKOperationType.Mannual is 0x06; the shared name does
        /// not mean a shared value.
        /// </summary>
        [FieldDescription("手工单")]
        Mannual = 0x4D,
        [FieldDescription("失败")]
        Failed = 0x46,
        /// <summary>
        /// TriggerFail (0x47, 'G') is a value of its own, separate from Failed (0x46).
        /// </summary>
        [FieldDescription("触发失败")]
        TriggerFail = 0x47,
        /// <summary>
        /// The algorithm states take the lowest letters: AlgoTmp 'A' (0x41), BuildAlgo 'B' (0x42)
        /// and AlgoAccepted 'D' (0x44). 'C' (0x43) is Sending.
        /// </summary>
        [FieldDescription("算法准备中")]
        BuildAlgo = 0x42,
        [FieldDescription("算法暂存")]
        AlgoTmp = 0x41,
        [FieldDescription("算法准备完毕")]
        AlgoAccepted = 0x44,
        // 同一状态的另一组名称
        [FieldDescription("新建")]
        APPENDED = Create,
        [FieldDescription("发送中")]
        SENDING = Sending,
        [FieldDescription("运行")]
        RUNING = Running,
        /// <summary>
        /// STOPPING equals UnTrigger (0x49, 'I') and shows 未执行. It is not Stopped (0x53), so a test
        /// against Stopped does not match it.
        /// </summary>
        [FieldDescription("未执行")]
        STOPPING = UnTrigger,
        [FieldDescription("暂停")]
        STOPED = Stopped,
        [FieldDescription("结束")]
        FINISHED = Finished,
        [FieldDescription("失败")]
        FAILED = Failed,
        /// <summary>
        /// From here the values are decimal and carry no text, running from 85 (0x55, 'U') to 95
        /// (0x5F, '_'). The member named P is 'U'; 'P' belongs to Create. Likewise, F (89) is 'Y',
        /// while 'F' is Failed.
        /// </summary>
        P = 85,
        S13OStatusRuningReq = 86,
        S13OStatusTrading = 87,
        S13OStatusPauseing = 88,
        F = 89,
        RELS = 90,
        RunedAdded = 91,
        tshExecutingFromHand = 92,
        S13OStatusStopFailed = 93,
        ACTIVED = 94,
        C = 95,
    }



    /// <summary>
    /// These price triggers use 0x32 to 0x37, while the same labels sit at 0x34 to 0x39 in
    /// TTORATstpContingentConditionType. Convert between the two by member, not by casting the
    /// number. For example, LastPriceGreaterEqualStopPrice (0x32) cast to the other type becomes
    /// TimeTouch.
    /// </summary>
    public enum JallazoContingentConditionType
    {
        /// <summary>
        /// No member is 0x30 or 0x31. The six price tests fill 0x32 ('2') to 0x37 ('7') in the
        /// order last, ask, bid, with ≥ before ≤.
        /// </summary>
        [FieldDescription("最新价 ≥")]
        LastPriceGreaterEqualStopPrice = 0x32,
        [FieldDescription("最新价 ≤")]
        LastPriceLesserEqualStopPrice = 0x33,
        [FieldDescription("卖一价 ≥")]
        AskPriceGreaterEqualStopPrice = 0x34,
        [FieldDescription("卖一价 ≤")]
        AskPriceLesserEqualStopPrice = 0x35,
        [FieldDescription("买一价 ≥")]
        BidPriceGreaterEqualStopPrice = 0x36,
        [FieldDescription("买一价 ≤")]
        BidPriceLesserEqualStopPrice = 0x37,
        // names the other parts use for the members above
        [FieldDescription("最新价 ≥")] AppCCPriceGE = LastPriceGreaterEqualStopPrice,
        /// <summary>
        /// The AppCC names add no values: (int)AppCCBidPriceLE is 0x37, the same as
        /// BidPriceLesserEqualStopPrice.
        /// </summary>
        [FieldDescription("最新价 ≤")] AppCCPriceLE = LastPriceLesserEqualStopPrice,
        [FieldDescription("卖一价 ≥")] AppCCAskPriceGE = AskPriceGreaterEqualStopPrice,
        [FieldDescription("卖一价 ≤")] AppCCAskPriceLE = AskPriceLesserEqualStopPrice,
        [FieldDescription("买一价 ≥")] AppCCBidPriceGE = BidPriceGreaterEqualStopPrice,
        [FieldDescription("买一价 ≤")] AppCCBidPriceLE = BidPriceLesserEqualStopPrice,
    }

    /// <summary>
    /// The codes run from 0x31 to 0x39 and then jump to 0x41, the ASCII 'A' after '9'. 0x47 is not
    /// used, so BidPriceLesserEqualStopPrice is 0x48.
    /// </summary>
    public enum TFtdcContingentConditionType
    {
        /// <summary>
        /// This type keeps strict &gt; and &lt; apart from ≥ and ≤, giving four codes per price
        /// field. For example, 最新价 &gt; is 0x35 and 最新价 ≥ is 0x36. A ≥ trigger from the TORA types
        /// therefore matches the ≥ member here by text.
        /// </summary>
        [FieldDescription("立即")]
        THOST_FTDC_CC_Immediately = 0x31,
        /// <summary>
        /// Touch (0x32) shows 止损, TouchProfit (0x33) shows 止赢 and ParkedOrder (0x34) shows 预埋单. The
        /// price comparisons start at 0x35.
        /// </summary>
        [FieldDescription("止损")]
        THOST_FTDC_CC_Touch = 0x32,
        [FieldDescription("止赢")]
        THOST_FTDC_CC_TouchProfit = 0x33,
        [FieldDescription("预埋单")]
        THOST_FTDC_CC_ParkedOrder = 0x34,
        [FieldDescription("最新价 >")]
        THOST_FTDC_CC_LastPriceGreaterThanStopPrice = 0x35,
        [FieldDescription("最新价 ≥")]
        THOST_FTDC_CC_LastPriceGreaterEqualStopPrice = 0x36,
        [FieldDescription("最新价 <")]
        THOST_FTDC_CC_LastPriceLesserThanStopPrice = 0x37,
        [FieldDescription("最新价 ≤")]
        THOST_FTDC_CC_LastPriceLesserEqualStopPrice = 0x38,
        [FieldDescription("卖一价 >")]
        THOST_FTDC_CC_AskPriceGreaterThanStopPrice = 0x39,
        [FieldDescription("卖一价 ≥")]
        THOST_FTDC_CC_AskPriceGreaterEqualStopPrice = 0x41,
        [FieldDescription("卖一价 <")]
        THOST_FTDC_CC_AskPriceLesserThanStopPrice = 0x42,
        [FieldDescription("卖一价 ≤")]
        THOST_FTDC_CC_AskPriceLesserEqualStopPrice = 0x43,
        [FieldDescription("买一价 >")]
        THOST_FTDC_CC_BidPriceGreaterThanStopPrice = 0x44,
        [FieldDescription("买一价 ≥")]
        THOST_FTDC_CC_BidPriceGreaterEqualStopPrice = 0x45,
        [FieldDescription("买一价 <")]
        THOST_FTDC_CC_BidPriceLesserThanStopPrice = 0x46,
        [FieldDescription("买一价 ≤")]
        THOST_FTDC_CC_BidPriceLesserEqualStopPrice = 0x48
    }


    /// <summary>
    /// The codes run from '0' to '6' (0x30 to 0x36) in declaration order. Open is '0', so default 0
    /// is not Open.
    /// </summary>
    public enum TFtdcOffsetFlagType
    {
        [FieldDescription("开仓")]
        THOST_FTDC_OF_Open = 0x30,
        [FieldDescription("平仓")]
        THOST_FTDC_OF_Close = 0x31,
        [FieldDescription("强平")]
        THOST_FTDC_OF_ForceClose = 0x32,
        [FieldDescription("平今")]
        THOST_FTDC_OF_CloseToday = 0x33,
        [FieldDescription("平昨")]
        THOST_FTDC_OF_CloseYesterday = 0x34,
        [FieldDescription("强减")]
        THOST_FTDC_OF_ForceOff = 0x35,
        [FieldDescription("本地强平")]
        THOST_FTDC_OF_LocalForceClose = 0x36
    }

    /// <summary>
    /// Only 0x30 and 0x31 carry the same meaning as in TTORATstpCondOrderStatusType. At 0x32 and
    /// 0x33 the meanings differ (触发失败 vs 结束, 已撤单 vs 撤销), so map these values explicitly rather than
    /// casting them.
    /// </summary>
    public enum JallazoContingentOrderStatus
    {
        /// <summary>
        /// The codes are '0' to '3'; default 0 matches none of them.
        /// </summary>
        [FieldDescription("未触发")]
        NotTouched = 0x30,
        [FieldDescription("已触发")]
        Touched = 0x31,
        [FieldDescription("触发失败")]
        TouchFailed = 0x32,
        [FieldDescription("已撤单")]
        Canceled = 0x33,
    }

    /// <summary>
    /// UserID is 0x30, so the account kinds map to the characters '0' through '9' in order.
    /// </summary>
    public enum StockLoginAccountType
    {
        [FieldDescription("用户代码")]
        TORA_TSTP_LACT_UserID = 0x30,
        [FieldDescription("资金账号")]
        TORA_TSTP_LACT_AccountID = 0x31,
        [FieldDescription("上海A股")]
        TORA_TSTP_LACT_SHAStock = 0x32,
        [FieldDescription("深圳A股")]
        TORA_TSTP_LACT_SZAStock = 0x33,
        [FieldDescription("上海B股")]
        TORA_TSTP_LACT_SHBStock = 0x34,
        [FieldDescription("深圳B股")]
        TORA_TSTP_LACT_SZBStock = 0x35,
        [FieldDescription("三板A")]
        TORA_TSTP_LACT_ThreeNewBoardA = 0x36,
        [FieldDescription("三板B")]
        TORA_TSTP_LACT_ThreeNewBoardB = 0x37,
        [FieldDescription("港股")]
        TORA_TSTP_LACT_HKStock = 0x38,
        /// <summary>
        /// UnifiedUserID closes the digit range at '9' (0x39).
        /// </summary>
        [FieldDescription("统一用户代码")]
        TORA_TSTP_LACT_UnifiedUserID = 0x39
    }

    /// <summary>
    /// The trailing notes name the characters: 0x30 is '0' and 0x31 is '1'.
    /// </summary>
    public enum JallazoContingentDirection
    {
        /// <summary>
        /// TFtdcOffsetFlagType uses the same 0x30 and 0x31 for 开仓 and 平仓, so the number alone
        /// cannot tell a direction from an offset flag.
        /// </summary>
        [FieldDescription("买入")]
        Buy = 0x30,//买为0
        [FieldDescription("卖出")]
        Sell = 0x31//卖为1
    }

    /// <summary>
    /// This type keeps only three of the TFtdcOffsetFlagType codes, at the same values (0x30, 0x31,
    /// 0x33). It leaves out 0x32, so the values can be cast one way into TFtdcOffsetFlagType.
    /// </summary>
    public enum JallazoContingentCombOffsetFlag
    {
        [FieldDescription("开仓")]
        Open = 0x30,
        [FieldDescription("平仓")]
        Close = 0x31,
        /// <summary>
        /// CloseToday casts to THOST_FTDC_OF_CloseToday because both are 0x33. Casting
        /// THOST_FTDC_OF_ForceClose (0x32) the other way gives a number with no member here.
        /// </summary>
        [FieldDescription("平今")]
        CloseToday = 0x33
    }

    /// <summary>
    /// Codes are single uppercase letters in no particular order, and each is used once. A new
    /// action needs a letter not already taken.
    /// </summary>
    public enum TQCVDOptionOpenCloseType
    {
        /// <summary>
        /// The letters already taken are A B C D E F G H I J L M O Q R S T X Y Z; K, N, P, U, V and
        /// W are free.
        /// </summary>
        [FieldDescription("垫券申报")]
        QCVD_Option_OC_DQSB = 0x41,
        [FieldDescription("还券申报")]
        QCVD_Option_OC_HQSB = 0x42,
        [FieldDescription("待清偿扣划返还")]
        QCVD_Option_OC_DQCKHFH = 0x44,
        [FieldDescription("待清偿扣划自营申报")]
        QCVD_Option_OC_DQCKHZYSB = 0x48,
        [FieldDescription("待清偿扣划客户申报")]
        QCVD_Option_OC_DQCKHKHSB = 0x4A,
        [FieldDescription("组合")]
        QCVD_Option_OC_ZH = 0x53,
        [FieldDescription("拆分")]
        QCVD_Option_OC_CF = 0x49,
        [FieldDescription("平仓")]
        QCVD_Option_OC_PC = 0x43,
        [FieldDescription("行权")]
        QCVD_Option_OC_XQ = 0x45,
        [FieldDescription("合约持仓调整")]
        QCVD_Option_OC_HYCCTZ = 0x47,
        [FieldDescription("开仓")]
        QCVD_Option_OC_KC = 0x4F,
        [FieldDescription("处置申报返还")]
        QCVD_Option_OC_CZSBFH = 0x52,
        [FieldDescription("处置申报处理")]
        QCVD_Option_OC_CZSBCL = 0x54,
        [FieldDescription("交收通知")]
        QCVD_Option_OC_JSTZ = 0x58,
        [FieldDescription("解锁")]
        QCVD_Option_OC_JS = 0x59,
        [FieldDescription("锁定")]
        QCVD_Option_OC_SD = 0x5A,
        [FieldDescription("保证金余额查询")]
        QCVD_Option_OC_BZJYECX = 0x51,
        [FieldDescription("非交易变动信息")]
        QCVD_Option_OC_FJYBDXX = 0x46,
        [FieldDescription("组合行权")]
        QCVD_Option_OC_ZHXQ = 0x4D,
        [FieldDescription("询价")]
        QCVD_Option_OC_XJ = 0x4C,
    }


    /// <summary>
    /// AskPrice5 sits at 0x30, below AskPrice1, so the five own-side levels are not in ascending
    /// code order. WithPrice (0x63) is declared before LastPrice (0x62).
    /// </summary>
    public enum SuanfaPriceType
    {
        /// <summary>
        /// The label comes from FieldDescription, not from the member name; Bid members show 对手价
        /// and Ask members show 本方价.
        /// </summary>
        [FieldDescription("对手价一")]
        BidPrice1 = 0x31,
        /// <summary>
        /// The levels follow the digits. BidPrice n is '0' plus n, so BidPrice3 is 0x33. AskPrice1
        /// to AskPrice4 are '5' plus n, so AskPrice2 is 0x37, and AskPrice5 wraps round to '0'.
        /// </summary>
        [FieldDescription("对手价二")]
        BidPrice2 = 0x32,
        [FieldDescription("对手价三")]
        BidPrice3 = 0x33,
        [FieldDescription("对手价四")]
        BidPrice4 = 0x34,
        [FieldDescription("对手价五")]
        BidPrice5 = 0x35,
        [FieldDescription("本方价一")]
        AskPrice1 = 0x36,
        [FieldDescription("本方价二")]
        AskPrice2 = 0x37,
        [FieldDescription("本方价三")]
        AskPrice3 = 0x38,
        [FieldDescription("本方价四")]
        AskPrice4 = 0x39,
        [FieldDescription("本方价五")]
        AskPrice5 = 0x30,
        /// <summary>
        /// WuDangJia (0x61, 'a'), LastPrice (0x62, 'b') and WithPrice (0x63, 'c') lie outside the
        /// digit range used by the level prices.
        /// </summary>
        [FieldDescription("五档转撤销")]
        WuDangJia = 0x61,
        [FieldDescription("指定价")]
        WithPrice = 0x63,
        [FieldDescription("最新价")]
        LastPrice = 0x62
    }

    /// <summary>
    /// Values run 0x30 to 0x34 in declaration order; the CB members are the cross-market variants
    /// of Allow and Force.
    /// </summary>
    public enum TTORATstpETFCurrenceReplaceStatusType : int
    {
        /// <summary>
        /// Forbidden is 0x30 ('0'), so default 0 is not Forbidden and an unset field matches no
        /// member.
        /// </summary>
        [FieldDescription("禁止")]
        TORA_TSTP_ETFCTSTAT_Forbidden = 0x30,
        [FieldDescription("允许")]
        TORA_TSTP_ETFCTSTAT_Allow = 0x31,
        [FieldDescription("必须")]
        TORA_TSTP_ETFCTSTAT_Force = 0x32,
        /// <summary>
        /// CBAllow (0x33) and CBForce (0x34) follow Force (0x32) in order. Each is its own value,
        /// not an alias of Allow or Force.
        /// </summary>
        [FieldDescription("跨市退补")]
        TORA_TSTP_ETFCTSTAT_CBAllow = 0x33,
        [FieldDescription("跨市必须")]
        TORA_TSTP_ETFCTSTAT_CBForce = 0x34,
    }
}
