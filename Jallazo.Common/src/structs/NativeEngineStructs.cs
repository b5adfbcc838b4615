/*
 * Declares the marshaled layouts of several records and a set of int enums whose members mostly
 * carry a FieldDescription label. Every string field uses ByValTStr with a SizeConst, so
 * marshaling writes it as an inline character buffer of that length, and a longer string is cut to
 * fit with a terminating null. No struct has a StructLayout attribute, so the C# defaults apply:
 * sequential layout, default packing and the ANSI character set. Under these defaults each char
 * field is one byte, and int and double fields are aligned to their own size. Several enums also
 * declare extra member names that reuse an existing value.
 */
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    /// <summary>
    /// Marshaled offsets, traced from the top: the three string buffers take 32 + 8 + 16 = 56
    /// bytes, iDirection occupies 56–59 and cPriceType is at 60. Three padding bytes then put
    /// dPrice at 64, so the double lands on an 8-byte boundary. Adding, removing, reordering or
    /// resizing any field shifts the offset of every later field.
    /// </summary>
    public struct stMomTpov
    {
        /// <summary>
        /// SizeConst 32 leaves room for 31 characters plus the terminating null, so a longer ID is
        /// cut when marshaled.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string szCombOrderID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8)]
        public string szExchangeID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string szSecurityID;
        public int iDirection;
        /// <summary>
        /// Under the default ANSI character set this marshals as one byte, so only characters that
        /// fit in one ANSI byte pass through unchanged.
        /// </summary>
        public char cPriceType;
        public double dPrice;
        /// <summary>
        /// cPriority sits at 72, right after dPrice at 64–71. Char buffers need no alignment, so
        /// szStartTime follows at 73.
        /// </summary>
        public char cPriority;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string szStartTime;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string szEndTime;
        /// <summary>
        /// szEndTime ends at byte 136, so three padding bytes push iInterTime to 140. The five ints
        /// then fill 140–159.
        /// </summary>
        public int iInterTime;
        public int iTarget;
        public int iTrade;
        public int iSend;
        public int iTurn;
        public char cStatus;
        public char cVIPType;
        public char cOrderType;
        public char cPriceLimitType;
        /// <summary>
        /// The four chars before this fill 160–163, so four padding bytes bring this double to 168.
        /// The three doubles then end at 191.
        /// </summary>
        public double dPriceUpperLimit;
        public double dPriceLowerLimit;
        public double dFloatRatio;
        public int iTick;
        public int iErrorNumber;
        public int iActualErrNum;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string szInfo;
        public int iInfo;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string szNode;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 768)]
        public string cusReqInfo;
        public int iDepth;
        /// <summary>
        /// iDepth ends at 1140, so four padding bytes put dRatio at 1144. That makes the marshaled
        /// struct 1152 bytes.
        /// </summary>
        public double dRatio;
    }
    /// <summary>
    /// Field list and offsets match stMomTpov up to cusReqInfo, which ends at byte 1136. Only the
    /// tail differs.
    /// </summary>
    public struct stMomTwap
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string szCombOrderID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8)]
        public string szExchangeID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string szSecurityID;
        public int iDirection;
        public char cPriceType;
        public double dPrice;
        public char cPriority;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string szStartTime;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string szEndTime;
        public int iInterTime;
        public int iTarget;
        public int iTrade;
        public int iSend;
        public int iTurn;
        public char cStatus;
        public char cVIPType;
        public char cOrderType;
        public char cPriceLimitType;
        public double dPriceUpperLimit;
        public double dPriceLowerLimit;
        public double dFloatRatio;
        public int iTick;
        public int iErrorNumber;
        public int iActualErrNum;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string szInfo;
        public int iInfo;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string szNode;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 768)]
        public string cusReqInfo;
        /// <summary>
        /// A single int tail ends at 1140, and the doubles make the struct 8-byte aligned, so the
        /// marshaled size rounds up to 1144.
        /// </summary>
        public int iVolumeMin;
    }
    /// <summary>
    /// Shares stMomTwap's leading fields and offsets through cusReqInfo; its own tail starts at
    /// 1136.
    /// </summary>
    public struct stMomTwapPlus
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string szCombOrderID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8)]
        public string szExchangeID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string szSecurityID;
        public int iDirection;
        public char cPriceType;
        public double dPrice;
        public char cPriority;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string szStartTime;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string szEndTime;
        public int iInterTime;
        public int iTarget;
        public int iTrade;
        public int iSend;
        public int iTurn;
        public char cStatus;
        public char cVIPType;
        public char cOrderType;
        public char cPriceLimitType;
        public double dPriceUpperLimit;
        public double dPriceLowerLimit;
        public double dFloatRatio;
        public int iTick;
        public int iErrorNumber;
        public int iActualErrNum;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string szInfo;
        public int iInfo;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string szNode;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 768)]
        public string cusReqInfo;
        public int iMaxVolume;
        public int iMinVolume;
        /// <summary>
        /// iMaxVolume and iMinVolume fill 1136–1143, and this char sits at 1144. Padding then
        /// rounds the struct to 1152 bytes.
        /// </summary>
        public char cFinalOrder;
    }
    /// <summary>
    /// The exchange is a single char here rather than the 8-byte string of the stMom structs. The
    /// 31-character szSecurityID follows it at 33, so szSecurityID ends exactly at byte 64.
    /// </summary>
    public struct stPosMan
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string szPosManID;
        public char cExchangeID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string szSecurityID;
        public char cDirection;
        /// <summary>
        /// cDirection sits at 64, so three padding bytes put this int at 68; cPriceType then lands
        /// at 72 and dLimitPrice at 80.
        /// </summary>
        public int iVolumeTotalOriginal;
        public char cPriceType;
        public double dLimitPrice;
        public double dRatio;
        public char cSmallType;
        /// <summary>
        /// SizeConst 9 holds eight characters plus the null; longer text is cut. The four 9-byte
        /// buffers fill 97–132.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szTime1;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szTime2;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szTime3;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szEndTime;
        public char cStatus;
        /// <summary>
        /// cStatus is at 133, so this int is padded to 136.
        /// </summary>
        public int iTrade1;
        public int iTrade3;
        public char cVIPType;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string szInvestorID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string szUserID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string szShareholderID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string szAccountID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string szInfo;
        /// <summary>
        /// szNode ends at byte 369, and the struct is padded to 376 to keep its 8-byte alignment.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string szNode;
    }
    /// <summary>
    /// Starts like stPosMan up to dRatio, which ends at 95. It then inserts iTick at 96, so every
    /// later offset differs from stPosMan.
    /// </summary>
    public struct stPosMan2
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string szPosManID;
        public char cExchangeID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string szSecurityID;
        public char cDirection;
        public int iVolumeTotalOriginal;
        public char cPriceType;
        public double dLimitPrice;
        public double dRatio;
        public int iTick;
        public char cSmallType;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szTime1;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szTime2;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szEndTime;
        /// <summary>
        /// With iTick added and only two time buffers before szEndTime, szEndTime ends exactly at
        /// 128. The four doubles therefore start there with no padding and fill 128–159.
        /// </summary>
        public double dPhase1Upper;
        public double dPhase1Lower;
        public double dPhase2Upper;
        public double dPhase2Lower;
        /// <summary>
        /// The two ints fill 160–167, cStatus is at 168, and iTrade1 is padded to 172.
        /// </summary>
        public int iPhase2InterTime;
        public int iPhase2MaxRound;
        public char cStatus;
        public int iTrade1;
        public int iTrade2;
        public char cVIPType;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string szInvestorID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string szUserID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string szShareholderID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string szAccountID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string szInfo;
        /// <summary>
        /// szNode ends at byte 405, so the marshaled struct rounds up to 408.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string szNode;
    }
    /// <summary>
    /// Only character buffers, so there is no padding: 64 + 128 = 192 bytes, holding at most 63 and
    /// 127 characters.
    /// </summary>
    public struct stRtnErrMsg
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string key;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string msg;
    }
    /// <summary>
    /// Offsets: sInstrumentID 0–31, cType 32, iTarget 36 and iTrade 40. dAutoOrderStandard is
    /// padded to 48, then cStatus 56, iSend 60, cTradeType 64 and dTriggerBasis 72, for 80 bytes in
    /// total.
    /// </summary>
    public struct stS01CombOrder
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string sInstrumentID;
        public char cType;
        public int iTarget;
        public int iTrade;
        public double dAutoOrderStandard;
        public char cStatus;
        public int iSend;
        public char cTradeType;
        public double dTriggerBasis;
    }
    /// <summary>
    /// Two 32-byte buffers and one int give 68 bytes. There are no doubles, so the alignment is 4
    /// and no tail padding is added.
    /// </summary>
    public struct stS01SpotBasket
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string sExchange;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string sStockID;
        public int iVolume;
    }
    /// <summary>
    /// A 31-byte buffer plus one char gives exactly 32 bytes. The field order is the reverse of the
    /// exchange/security pair in stPosMan.
    /// </summary>
    public struct stStockSubMarket
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string szSecurityID;
        public char cExchangeID;
    }
    /// <summary>
    /// Two 32-byte buffers, 64 bytes in total; each side holds at most 31 characters.
    /// </summary>
    public struct stStringMap
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string first;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string second;
    }
    /// <summary>
    /// The value buffer holds up to 511 characters; the whole struct marshals as 32 + 512 + 32 =
    /// 576 bytes.
    /// </summary>
    public struct stUserDefineMsg
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string szKey;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 512)]
        public string szValue;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string szID;
    }
}

namespace Jallazo.Common4
{
    /// <summary>
    /// Member values are character codes: cast to char, 49, 50 and 52 give '1', '2' and '4'. No
    /// member has 51, so (APEXTradeMarketType)51 is still a legal value. Enum.IsDefined returns
    /// false for it, and ToString prints the number.
    /// </summary>
    public enum APEXTradeMarketType : int
    {
        [Common.Utility.FieldDescription("SH")]
        dict_jys_sh = 49,
        [Common.Utility.FieldDescription("SZ")]
        dict_jys_sz = 50,
        [Common.Utility.FieldDescription("BJ")]
        dict_jys_bj = 52,
    }
    /// <summary>
    /// Values form two runs, 48–53 and 97–100. An int between them, such as 54, casts without error
    /// but matches no member.
    /// </summary>
    public enum TTORACTPTstpOrderStatusType : int
    {
        [Common.Utility.FieldDescription("全部成交")]
        TORA_TSTP_OST_AllTraded = 48,
        [Common.Utility.FieldDescription("部分成交还在队列中")]
        TORA_TSTP_OST_PartTraded = 49,
        [Common.Utility.FieldDescription("部分成交不在队列中")]
        TORA_TSTP_OST_PartTradedQueue = 50,
        [Common.Utility.FieldDescription("未成交还在队列中")]
        TORA_TSTP_OST_NoTraded = 51,
        [Common.Utility.FieldDescription("未成交不在队列中")]
        TORA_TSTP_OST_NoTradedQueue = 52,
        [Common.Utility.FieldDescription("撤单")]
        TORA_TSTP_OST_Canceled = 53,
        [Common.Utility.FieldDescription("未知")]
        TORA_TSTP_OST_Unknown = 97,
        [Common.Utility.FieldDescription("尚未触发")]
        TORA_TSTP_OST_Nottriggered = 98,
        [Common.Utility.FieldDescription("已触发")]
        TORA_TSTP_OST_Triggered = 99,
        [Common.Utility.FieldDescription("预埋")]
        TORA_TSTP_OST_Cached = 100,
    }
    /// <summary>
    /// Three consecutive codes, 49–51. 48 is not used, so a zeroed field of this type has no name.
    /// </summary>
    public enum TTORATstpAccountTypeType : int
    {
        [Common.Utility.FieldDescription("普通")]
        TORA_TSTP_FAT_Normal = 49,
        [Common.Utility.FieldDescription("信用")]
        TORA_TSTP_FAT_Credit = 50,
        [Common.Utility.FieldDescription("衍生品")]
        TORA_TSTP_FAT_Derivatives = 51,
    }
    /// <summary>
    /// The codes skip 49 and 50, so only 48, 51 and 52 are defined.
    /// </summary>
    public enum TTORATstpActionFlagType : int
    {
        [Common.Utility.FieldDescription("删除")]
        TORA_TSTP_AF_Delete = 48,
        [Common.Utility.FieldDescription("修改")]
        TORA_TSTP_AF_Modify = 51,
        [Common.Utility.FieldDescription("强制删除")]
        TORA_TSTP_AF_ForceDelete = 52,
    }
    /// <summary>
    /// The Password alias below shares value 48 with TORA_TSTP_AM_Password. Converting 48 back to a
    /// name may return either one, so compare values, not names.
    /// </summary>
    public enum TTORATstpAuthModeType : int
    {
        [Common.Utility.FieldDescription("密码")]
        TORA_TSTP_AM_Password = 48,
        [Common.Utility.FieldDescription("指纹")]
        TORA_TSTP_AM_FingerPrint = 49,
        [Common.Utility.FieldDescription("钥匙串")]
        TORA_TSTP_AM_CertInfo = 50,
        // names the other parts use for the members above
        Password = TORA_TSTP_AM_Password,
    }
    /// <summary>
    /// Codes run 49–57 and then 97–106, which are '1'–'9' followed by 'a'–'j' when cast to char. 48
    /// is not used.
    /// </summary>
    public enum TTORATstpBankIDType : int
    {
        [Common.Utility.FieldDescription("中国建设银行")]
        TORA_TSTP_BKID_TELTEVAN = 49,
        [Common.Utility.FieldDescription("中国农业银行")]
        TORA_TSTP_BKID_ABC = 50,
        [Common.Utility.FieldDescription("中国工商银行")]
        TORA_TSTP_BKID_ICBC = 51,
        [Common.Utility.FieldDescription("中国银行")]
        TORA_TSTP_BKID_BOC = 52,
        [Common.Utility.FieldDescription("中国招商银行")]
        TORA_TSTP_BKID_CMB = 53,
        [Common.Utility.FieldDescription("中国交通银行")]
        TORA_TSTP_BKID_BC = 54,
        [Common.Utility.FieldDescription("浦东发展银行")]
        TORA_TSTP_BKID_SPDB = 55,
        [Common.Utility.FieldDescription("兴业银行")]
        TORA_TSTP_BKID_CIB = 56,
        [Common.Utility.FieldDescription("中国光大银行")]
        TORA_TSTP_BKID_CEB = 57,
        [Common.Utility.FieldDescription("广东发展银行")]
        TORA_TSTP_BKID_GDB = 97,
        [Common.Utility.FieldDescription("南京银行")]
        TORA_TSTP_BKID_NJCB = 98,
        [Common.Utility.FieldDescription("上海银行")]
        TORA_TSTP_BKID_SHCB = 99,
        [Common.Utility.FieldDescription("中信银行")]
        TORA_TSTP_BKID_CITICB = 100,
        [Common.Utility.FieldDescription("华夏银行")]
        TORA_TSTP_BKID_HXB = 101,
        [Common.Utility.FieldDescription("民生银行")]
        TORA_TSTP_BKID_CMBC = 102,
        [Common.Utility.FieldDescription("平安银行")]
        TORA_TSTP_BKID_PACB = 103,
        [Common.Utility.FieldDescription("宁波银行")]
        TORA_TSTP_BKID_NBCB = 104,
        [Common.Utility.FieldDescription("北京银行")]
        TORA_TSTP_BKID_BOB = 105,
        [Common.Utility.FieldDescription("邮储银行")]
        TORA_TSTP_BKID_PSBC = 106,
    }
    /// <summary>
    /// No member has 55 or 99, so those values cast without error but have no name.
    /// </summary>
    public enum TTORATstpBizClassType : int
    {
        [Common.Utility.FieldDescription("买入")]
        TORA_TSTP_BC_Buy = 48,
        [Common.Utility.FieldDescription("卖出")]
        TORA_TSTP_BC_Sell = 49,
        [Common.Utility.FieldDescription("ETF申购")]
        TORA_TSTP_BC_ETFPur = 50,
        [Common.Utility.FieldDescription("ETF赎回")]
        TORA_TSTP_BC_ETFRed = 51,
        [Common.Utility.FieldDescription("新股申购")]
        TORA_TSTP_BC_SubscribingShares = 52,
        [Common.Utility.FieldDescription("正回购")]
        TORA_TSTP_BC_Repurchase = 53,
        [Common.Utility.FieldDescription("逆回购")]
        TORA_TSTP_BC_ReverseRepur = 54,
        [Common.Utility.FieldDescription("开放式基金申购")]
        TORA_TSTP_BC_OeFundPur = 56,
        [Common.Utility.FieldDescription("开放式基金赎回")]
        TORA_TSTP_BC_OeFundRed = 57,
        [Common.Utility.FieldDescription("担保品划入")]
        TORA_TSTP_BC_CollateralIn = 97,
        [Common.Utility.FieldDescription("担保品划出")]
        TORA_TSTP_BC_CollateralOut = 98,
        [Common.Utility.FieldDescription("质押入库")]
        TORA_TSTP_BC_PledgeIn = 100,
        [Common.Utility.FieldDescription("质押出库")]
        TORA_TSTP_BC_PledgeOut = 101,
        [Common.Utility.FieldDescription("配股配债")]
        TORA_TSTP_BC_Rationed = 102,
        [Common.Utility.FieldDescription("开放式基金拆分")]
        TORA_TSTP_BC_Split = 103,
        [Common.Utility.FieldDescription("开放式基金合并")]
        TORA_TSTP_BC_Merge = 104,
        [Common.Utility.FieldDescription("融资买入")]
        TORA_TSTP_BC_CreditBuy = 105,
        [Common.Utility.FieldDescription("融券卖出")]
        TORA_TSTP_BC_CreditSell = 106,
        [Common.Utility.FieldDescription("卖券还款")]
        TORA_TSTP_BC_SellRepay = 107,
        [Common.Utility.FieldDescription("买券还券")]
        TORA_TSTP_BC_BuyRepay = 108,
        [Common.Utility.FieldDescription("还券划转")]
        TORA_TSTP_BC_RepayTransfer = 109,
        [Common.Utility.FieldDescription("余券划转")]
        TORA_TSTP_BC_SurplusTransfer = 110,
        [Common.Utility.FieldDescription("源券划转")]
        TORA_TSTP_BC_SourceTransfer = 111,
        [Common.Utility.FieldDescription("卖券强平还款(内部使用)")]
        TORA_TSTP_BC_ForceSellRepay = 112,
        [Common.Utility.FieldDescription("买券强平还券(内部使用)")]
        TORA_TSTP_BC_ForceBuyRepay = 113,
        [Common.Utility.FieldDescription("负债展期(内部使用)")]
        TORA_TSTP_BC_DebtExtend = 114,
        [Common.Utility.FieldDescription("转托管")]
        TORA_TSTP_BC_CustodyTransfer = 115,
        [Common.Utility.FieldDescription("债券转股")]
        TORA_TSTP_BC_BondConvertStock = 116,
        [Common.Utility.FieldDescription("债券回售")]
        TORA_TSTP_BC_BondPutback = 117,
        [Common.Utility.FieldDescription("ETF实物申购")]
        TORA_TSTP_BC_ETFOtPur = 118,
        [Common.Utility.FieldDescription("ETF实物赎回")]
        TORA_TSTP_BC_ETFOtRed = 119,
        [Common.Utility.FieldDescription("回售撤销")]
        TORA_TSTP_BC_PutbackRelieve = 120,
        // names the other parts use for the members above
        Buy = TORA_TSTP_BC_Buy,
        /// <summary>
        /// PT_BizSecurityTrading, Cash, Buy and TORA_TSTP_BC_Buy all equal 48. ToString or
        /// Enum.GetName for 48 may return any of them, while Enum.GetNames lists each alias
        /// separately.
        /// </summary>
        PT_BizSecurityTrading = TORA_TSTP_BC_Buy,
        Sell = TORA_TSTP_BC_Sell,
        /// <summary>
        /// Purchase and Redemption are the same values as the ETF purchase and redemption codes, 50
        /// and 51, not separate operations.
        /// </summary>
        Purchase = TORA_TSTP_BC_ETFPur,
        Redemption = TORA_TSTP_BC_ETFRed,
        /// <summary>
        /// Equals 53 and Reverse equals 54, matching the two repurchase members above.
        /// </summary>
        PT_BizRepurchasingAgree = TORA_TSTP_BC_Repurchase,
        Cash = TORA_TSTP_BC_Buy,
        Reverse = TORA_TSTP_BC_ReverseRepur,
    }
    /// <summary>
    /// Only two codes, 48 and 49.
    /// </summary>
    public enum TTORATstpBrokerageTypeType : int
    {
        [Common.Utility.FieldDescription("毛佣金")]
        TORA_TSTP_BT_Gross = 48,
        [Common.Utility.FieldDescription("净佣金")]
        TORA_TSTP_BT_Net = 49,
    }
    /// <summary>
    /// Five consecutive codes, 48–52; a cast from char '0'–'4' gives these members in order.
    /// </summary>
    public enum TTORATstpCancelOrderStatusType : int
    {
        [Common.Utility.FieldDescription("预埋")]
        TORA_TSTP_CORDS_Cached = 48,
        [Common.Utility.FieldDescription("已提交")]
        TORA_TSTP_CORDS_Submitted = 49,
        [Common.Utility.FieldDescription("成功")]
        TORA_TSTP_CORDS_Success = 50,
        [Common.Utility.FieldDescription("拒绝")]
        TORA_TSTP_CORDS_Rejected = 51,
        [Common.Utility.FieldDescription("已删除")]
        TORA_TSTP_CORDS_Deleted = 52,
    }
    /// <summary>
    /// Codes 48–51 in declaration order.
    /// </summary>
    public enum TTORATstpCancelOrderTypeType : int
    {
        [Common.Utility.FieldDescription("普通撤单")]
        TORA_TSTP_CORDT_Normal = 48,
        [Common.Utility.FieldDescription("强制撤单")]
        TORA_TSTP_CORDT_Force = 49,
        [Common.Utility.FieldDescription("预埋撤单")]
        TORA_TSTP_CORDT_Cache = 50,
        [Common.Utility.FieldDescription("通道撤单")]
        TORA_TSTP_CORDT_Board = 51,
    }
    /// <summary>
    /// False is 48 and True is 49, which are the characters '0' and '1'. C# has no cast from this
    /// enum to bool, so test against a member.
    /// </summary>
    public enum TTORATstpCharBoolType : int
    {
        [Common.Utility.FieldDescription("否")]
        TORA_TSTP_CB_False = 48,
        [Common.Utility.FieldDescription("是")]
        TORA_TSTP_CB_True = 49,
    }
    /// <summary>
    /// Two codes, 48 and 49.
    /// </summary>
    public enum TTORATstpCondCheckType : int
    {
        [Common.Utility.FieldDescription("不做任何检查")]
        TORA_TSTP_CCT_None = 48,
        [Common.Utility.FieldDescription("自成交检查")]
        TORA_TSTP_CCT_SelfDeal = 49,
    }
    public enum TTORATstpCreditDebtStatusType : int
    {
        [Common.Utility.FieldDescription("未了结")]
        TORA_TSTP_CDBS_Valid = 48,
        [Common.Utility.FieldDescription("已了结")]
        TORA_TSTP_CDBS_Fulfill = 49,
    }
    /// <summary>
    /// The first member is 32, below the 48–49 pair used by the other two.
    /// </summary>
    public enum TTORATstpCreditDebtTypeType : int
    {
        [Common.Utility.FieldDescription("通用（内部使用）")]
        TORA_TSTP_CDBT_Comm = 32,
        [Common.Utility.FieldDescription("融资")]
        TORA_TSTP_CDBT_Buy = 48,
        [Common.Utility.FieldDescription("融券")]
        TORA_TSTP_CDBT_Sell = 49,
    }
    public enum TTORATstpCreditQuotaTypeType : int
    {
        [Common.Utility.FieldDescription("普通")]
        TORA_TSTP_CQT_Normal = 48,
        [Common.Utility.FieldDescription("专项")]
        TORA_TSTP_CQT_Special = 49,
    }
    /// <summary>
    /// Starts at 35, below the 48–54 run of described members. AllOK and AllFail reuse 51 and 53,
    /// so they are the same values as Accepted and Failed.
    /// </summary>
    public enum TTORATstpCreditTransferStatusType : int
    {
        [Common.Utility.FieldDescription("发往交易核心")]
        TORA_TSTP_CTS_SendTradeEngine = 35,
        [Common.Utility.FieldDescription("发往现货系统")]
        TORA_TSTP_CTS_SendStock = 48,
        [Common.Utility.FieldDescription("冲正现货系统")]
        TORA_TSTP_CTS_RepealStock = 49,
        [Common.Utility.FieldDescription("发往报盘")]
        TORA_TSTP_CTS_SendOffer = 50,
        [Common.Utility.FieldDescription("交易所已接收")]
        TORA_TSTP_CTS_Accepted = 51,
        AllOK = TORA_TSTP_CTS_Accepted,
        [Common.Utility.FieldDescription("全撤")]
        TORA_TSTP_CTS_Cancelled = 52,
        [Common.Utility.FieldDescription("废单")]
        TORA_TSTP_CTS_Failed = 53,
        AllFail = TORA_TSTP_CTS_Failed,
        [Common.Utility.FieldDescription("冲正现货失败")]
        TORA_TSTP_CTS_RepealStockFail = 54,
        /// <summary>
        /// Transfer, PartFail and NoTransfer take new values 55–57 and carry no FieldDescription
        /// attribute, unlike the members above.
        /// </summary>
        Transfer = 55,
        PartFail = 56,
        NoTransfer = 57,
    }
    /// <summary>
    /// Three codes, 49–51, with no member at 48.
    /// </summary>
    public enum TTORATstpCurrencyIDType : int
    {
        [Common.Utility.FieldDescription("RMB")]
        TORA_TSTP_CID_CNY = 49,
        [Common.Utility.FieldDescription("HKD")]
        TORA_TSTP_CID_HKD = 50,
        [Common.Utility.FieldDescription("USD")]
        TORA_TSTP_CID_USD = 51,
    }
    /// <summary>
    /// Four consecutive codes, 49–52; 48 matches no member.
    /// </summary>
    public enum TTORATstpDataSyncStatusType : int
    {
        [Common.Utility.FieldDescription("未同步")]
        TORA_TSTP_DS_Asynchronous = 49,
        [Common.Utility.FieldDescription("同步中")]
        TORA_TSTP_DS_Synchronizing = 50,
        [Common.Utility.FieldDescription("已同步")]
        TORA_TSTP_DS_Synchronized = 51,
        [Common.Utility.FieldDescription("全部同步完成")]
        TORA_TSTP_DS_AllSynchronized = 52,
    }
}
