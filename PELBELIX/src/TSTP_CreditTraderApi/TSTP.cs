/*
 * Exposes null sentinels and a long list of single-character code values to C#. It does this
 * through static members of TSTP, each of which forwards to a matching TSTPPINVOKE entry point.
 * Nothing is stored on the managed side: every property read and every set_null or is_null call
 * crosses into native code and returns whatever that side reports. The set_null overloads that
 * take pointer wrappers write through a native pointer, then rethrow any exception queued in
 * TSTPPINVOKE.SWIGPendingException, so native failures surface as ordinary C# exceptions at the
 * call site. The code properties fall into groups named by the token after TORA_TSTP_. Every group
 * uses char, so the type system cannot tell one group's codes from another's.
 */
namespace TSTP_CreditTraderApi {
/// <summary>
/// Every member is static, so callers use the class name and need no instance. The codes are
/// read-only properties, not const fields, so none of them can be a switch case label; compare with
/// ==, or build a lookup at run time from the property values.
/// </summary>
public class TSTP {
  /// <summary>
  /// Int marker that the native side reports for its null value. The getter keeps no copy, so each
  /// read is a fresh native call. Read it through this property rather than writing the number into
  /// code. The int overloads of set_null and is_null below work on the same type.
  /// </summary>
  public static int INT_NULL_VAL { 
    get {
      return TSTPPINVOKE.INT_NULL_VAL_get();
    } 
  } 

  /// <summary>
  /// Typed double even though its name says FLOAT; it lines up with the double overloads of
  /// set_null and is_null. A C# == test against it matches only the exact value, while
  /// is_null(double) leaves the decision to the native side.
  /// </summary>
  public static double FLOAT_NULL_VAL { 
    get {
      return TSTPPINVOKE.FLOAT_NULL_VAL_get();
    } 
  } 

  /// <summary>
  /// Char marker reported by native code for the null value. It pairs by type with
  /// set_null(SWIGTYPE_p_char) and is_null(char).
  /// </summary>
  public static char CHAR_NULL_VAL { 
    get {
      return TSTPPINVOKE.CHAR_NULL_VAL_get();
    } 
  } 

  /// <summary>
  /// Typed short although its name says WORD. It lines up with set_null(SWIGTYPE_p_short) and
  /// is_null(short).
  /// </summary>
  public static short WORD_NULL_VAL { 
    get {
      return TSTPPINVOKE.WORD_NULL_VAL_get();
    } 
  } 

  /// <summary>
  /// A C# long is 64 bits. That is why this marker pairs with the SWIGTYPE_p_long_long overload of
  /// set_null and the long overload of is_null.
  /// </summary>
  public static long LONG_NULL_VAL { 
    get {
      return TSTPPINVOKE.LONG_NULL_VAL_get();
    } 
  } 

  /// <summary>
  /// Writes the native null marker into the int that v refers to. v is an opaque pointer wrapper,
  /// not a managed int, so a plain C# int variable cannot be passed here. After the native call,
  /// the pending-exception slot is checked; if it holds an exception, that exception is retrieved
  /// and thrown from this method. Without the check, a failure raised inside the native call would
  /// not be reported by this call.
  /// </summary>
  public static void set_null(SWIGTYPE_p_int v) {
    TSTPPINVOKE.set_null__SWIG_0(SWIGTYPE_p_int.getCPtr(v));
    if (TSTPPINVOKE.SWIGPendingException.Pending) throw TSTPPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hands the value to native code by copy and returns that side's answer unchanged. Unlike the
  /// pointer-taking set_null, no pending-exception check follows the call.
  /// </summary>
  public static bool is_null(int v) {
    return TSTPPINVOKE.is_null__SWIG_0(v);
  }

  /// <summary>
  /// Same pattern as the int overload, but the target is a native double reached through
  /// SWIGTYPE_p_double. The pending-exception check after the call turns a queued native error into
  /// a thrown C# exception.
  /// </summary>
  public static void set_null(SWIGTYPE_p_double v) {
    TSTPPINVOKE.set_null__SWIG_1(SWIGTYPE_p_double.getCPtr(v));
    if (TSTPPINVOKE.SWIGPendingException.Pending) throw TSTPPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Double check done natively. Prefer it over comparing with FLOAT_NULL_VAL by hand, since the
  /// rule for a match is applied where the marker is defined.
  /// </summary>
  public static bool is_null(double v) {
    return TSTPPINVOKE.is_null__SWIG_1(v);
  }

  /// <summary>
  /// Marks a native char as null through its pointer wrapper. Any queued native exception is
  /// rethrown immediately afterwards.
  /// </summary>
  public static void set_null(SWIGTYPE_p_char v) {
    TSTPPINVOKE.set_null__SWIG_2(SWIGTYPE_p_char.getCPtr(v));
    if (TSTPPINVOKE.SWIGPendingException.Pending) throw TSTPPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes a managed char to native code and returns the native verdict.
  /// </summary>
  public static bool is_null(char v) {
    return TSTPPINVOKE.is_null__SWIG_2(v);
  }

  /// <summary>
  /// The short variant. The target is reached through SWIGTYPE_p_short, and the same exception
  /// check follows.
  /// </summary>
  public static void set_null(SWIGTYPE_p_short v) {
    TSTPPINVOKE.set_null__SWIG_3(SWIGTYPE_p_short.getCPtr(v));
    if (TSTPPINVOKE.SWIGPendingException.Pending) throw TSTPPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native check for a short value. It goes with WORD_NULL_VAL by type.
  /// </summary>
  public static bool is_null(short v) {
    return TSTPPINVOKE.is_null__SWIG_3(v);
  }

  /// <summary>
  /// Targets a native long long through SWIGTYPE_p_long_long, while the matching is_null takes a C#
  /// long. Both are 64-bit, so the pairing needs no conversion.
  /// </summary>
  public static void set_null(SWIGTYPE_p_long_long v) {
    TSTPPINVOKE.set_null__SWIG_4(SWIGTYPE_p_long_long.getCPtr(v));
    if (TSTPPINVOKE.SWIGPendingException.Pending) throw TSTPPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// 64-bit check done natively and returned as bool.
  /// </summary>
  public static bool is_null(long v) {
    return TSTPPINVOKE.is_null__SWIG_4(v);
  }

  /// <summary>
  /// Takes a managed string instead of a pointer wrapper. Unlike the other set_null overloads, it
  /// has no SWIGPendingException check after the call. What happens to the caller's string depends
  /// on how TSTPPINVOKE marshals the argument.
  /// </summary>
  public static void set_null(string v) {
    TSTPPINVOKE.set_null__SWIG_5(v);
  }

  /// <summary>
  /// String check done natively. The answer for a null or empty string is whatever the native side
  /// returns.
  /// </summary>
  public static bool is_null(string v) {
    return TSTPPINVOKE.is_null__SWIG_5(v);
  }

  /// <summary>
  /// LACT group: UserID, AccountID, four exchange-and-class names, ThreeNewBoardA and B, HKStock,
  /// and UnifiedUserID. Like every code that follows, each is a getter-only char fetched by a
  /// native call on every read. A caller that reads one in a tight loop can keep it in a local.
  /// </summary>
  public static char TORA_TSTP_LACT_UserID { 
    get {
      return TSTPPINVOKE.TORA_TSTP_LACT_UserID_get();
    } 
  } 

  public static char TORA_TSTP_LACT_AccountID { 
    get {
      return TSTPPINVOKE.TORA_TSTP_LACT_AccountID_get();
    } 
  } 

  public static char TORA_TSTP_LACT_SHAStock { 
    get {
      return TSTPPINVOKE.TORA_TSTP_LACT_SHAStock_get();
    } 
  } 

  public static char TORA_TSTP_LACT_SZAStock { 
    get {
      return TSTPPINVOKE.TORA_TSTP_LACT_SZAStock_get();
    } 
  } 

  public static char TORA_TSTP_LACT_SHBStock { 
    get {
      return TSTPPINVOKE.TORA_TSTP_LACT_SHBStock_get();
    } 
  } 

  public static char TORA_TSTP_LACT_SZBStock { 
    get {
      return TSTPPINVOKE.TORA_TSTP_LACT_SZBStock_get();
    } 
  } 

  public static char TORA_TSTP_LACT_ThreeNewBoardA { 
    get {
      return TSTPPINVOKE.TORA_TSTP_LACT_ThreeNewBoardA_get();
    } 
  } 

  public static char TORA_TSTP_LACT_ThreeNewBoardB { 
    get {
      return TSTPPINVOKE.TORA_TSTP_LACT_ThreeNewBoardB_get();
    } 
  } 

  public static char TORA_TSTP_LACT_HKStock { 
    get {
      return TSTPPINVOKE.TORA_TSTP_LACT_HKStock_get();
    } 
  } 

  public static char TORA_TSTP_LACT_UnifiedUserID { 
    get {
      return TSTPPINVOKE.TORA_TSTP_LACT_UnifiedUserID_get();
    } 
  } 

  /// <summary>
  /// AM group: Password, FingerPrint, CertInfo and AgentKey. Each is a one-character code, not the
  /// credential itself.
  /// </summary>
  public static char TORA_TSTP_AM_Password { 
    get {
      return TSTPPINVOKE.TORA_TSTP_AM_Password_get();
    } 
  } 

  public static char TORA_TSTP_AM_FingerPrint { 
    get {
      return TSTPPINVOKE.TORA_TSTP_AM_FingerPrint_get();
    } 
  } 

  public static char TORA_TSTP_AM_CertInfo { 
    get {
      return TSTPPINVOKE.TORA_TSTP_AM_CertInfo_get();
    } 
  } 

  public static char TORA_TSTP_AM_AgentKey { 
    get {
      return TSTPPINVOKE.TORA_TSTP_AM_AgentKey_get();
    } 
  } 

  /// <summary>
  /// LGT group with three codes named after locale tags: ZHCN, ZHHK and ENUS.
  /// </summary>
  public static char TORA_TSTP_LGT_ZHCN { 
    get {
      return TSTPPINVOKE.TORA_TSTP_LGT_ZHCN_get();
    } 
  } 

  public static char TORA_TSTP_LGT_ZHHK { 
    get {
      return TSTPPINVOKE.TORA_TSTP_LGT_ZHHK_get();
    } 
  } 

  public static char TORA_TSTP_LGT_ENUS { 
    get {
      return TSTPPINVOKE.TORA_TSTP_LGT_ENUS_get();
    } 
  } 

  /// <summary>
  /// DVT group: PC and Mobile. OPERW further down also has PC- and mobile-named codes. Nothing in
  /// this class says the two groups share values, so compare each field only with codes from its
  /// own group.
  /// </summary>
  public static char TORA_TSTP_DVT_PC { 
    get {
      return TSTPPINVOKE.TORA_TSTP_DVT_PC_get();
    } 
  } 

  public static char TORA_TSTP_DVT_Mobile { 
    get {
      return TSTPPINVOKE.TORA_TSTP_DVT_Mobile_get();
    } 
  } 

  /// <summary>
  /// UTYPE group: BrokerUser, SuperUser and Investor.
  /// </summary>
  public static char TORA_TSTP_UTYPE_BrokerUser { 
    get {
      return TSTPPINVOKE.TORA_TSTP_UTYPE_BrokerUser_get();
    } 
  } 

  public static char TORA_TSTP_UTYPE_SuperUser { 
    get {
      return TSTPPINVOKE.TORA_TSTP_UTYPE_SuperUser_get();
    } 
  } 

  public static char TORA_TSTP_UTYPE_Investor { 
    get {
      return TSTPPINVOKE.TORA_TSTP_UTYPE_Investor_get();
    } 
  } 

  /// <summary>
  /// EXD group: COMM, SSE, SZSE and HK. MKD below has a COMMON code too, but the two groups are
  /// separate properties with separate native sources. Do not assume EXD_COMM equals MKD_COMMON.
  /// </summary>
  public static char TORA_TSTP_EXD_COMM { 
    get {
      return TSTPPINVOKE.TORA_TSTP_EXD_COMM_get();
    } 
  } 

  public static char TORA_TSTP_EXD_SSE { 
    get {
      return TSTPPINVOKE.TORA_TSTP_EXD_SSE_get();
    } 
  } 

  public static char TORA_TSTP_EXD_SZSE { 
    get {
      return TSTPPINVOKE.TORA_TSTP_EXD_SZSE_get();
    } 
  } 

  public static char TORA_TSTP_EXD_HK { 
    get {
      return TSTPPINVOKE.TORA_TSTP_EXD_HK_get();
    } 
  } 

  /// <summary>
  /// D group, one of the longest lists here: Buy and Sell, fund and ETF pur/red pairs, repurchase,
  /// collateral and pledge in/out, split and merge, and the credit codes. BC further down repeats
  /// many of the same names. This class does not link D_Buy to BC_Buy or any other pair, so
  /// translate between them only through an explicit comparison.
  /// </summary>
  public static char TORA_TSTP_D_Buy { 
    get {
      return TSTPPINVOKE.TORA_TSTP_D_Buy_get();
    } 
  } 

  public static char TORA_TSTP_D_Sell { 
    get {
      return TSTPPINVOKE.TORA_TSTP_D_Sell_get();
    } 
  } 

  public static char TORA_TSTP_D_ETFPur { 
    get {
      return TSTPPINVOKE.TORA_TSTP_D_ETFPur_get();
    } 
  } 

  public static char TORA_TSTP_D_ETFRed { 
    get {
      return TSTPPINVOKE.TORA_TSTP_D_ETFRed_get();
    } 
  } 

  public static char TORA_TSTP_D_IPO { 
    get {
      return TSTPPINVOKE.TORA_TSTP_D_IPO_get();
    } 
  } 

  public static char TORA_TSTP_D_Repurchase { 
    get {
      return TSTPPINVOKE.TORA_TSTP_D_Repurchase_get();
    } 
  } 

  public static char TORA_TSTP_D_ReverseRepur { 
    get {
      return TSTPPINVOKE.TORA_TSTP_D_ReverseRepur_get();
    } 
  } 

  public static char TORA_TSTP_D_OeFundPur { 
    get {
      return TSTPPINVOKE.TORA_TSTP_D_OeFundPur_get();
    } 
  } 

  public static char TORA_TSTP_D_OeFundRed { 
    get {
      return TSTPPINVOKE.TORA_TSTP_D_OeFundRed_get();
    } 
  } 

  public static char TORA_TSTP_D_CollateralIn { 
    get {
      return TSTPPINVOKE.TORA_TSTP_D_CollateralIn_get();
    } 
  } 

  public static char TORA_TSTP_D_CollateralOut { 
    get {
      return TSTPPINVOKE.TORA_TSTP_D_CollateralOut_get();
    } 
  } 

  public static char TORA_TSTP_D_PledgeIn { 
    get {
      return TSTPPINVOKE.TORA_TSTP_D_PledgeIn_get();
    } 
  } 

  public static char TORA_TSTP_D_PledgeOut { 
    get {
      return TSTPPINVOKE.TORA_TSTP_D_PledgeOut_get();
    } 
  } 

  public static char TORA_TSTP_D_Rationed { 
    get {
      return TSTPPINVOKE.TORA_TSTP_D_Rationed_get();
    } 
  } 

  public static char TORA_TSTP_D_Split { 
    get {
      return TSTPPINVOKE.TORA_TSTP_D_Split_get();
    } 
  } 

  public static char TORA_TSTP_D_Merge { 
    get {
      return TSTPPINVOKE.TORA_TSTP_D_Merge_get();
    } 
  } 

  /// <summary>
  /// From here the D group lists the credit-style codes: CreditBuy, CreditSell, SellRepay, BuyRepay
  /// and three transfer kinds. RD below reuses SellRepay, BuyRepay and RepayTransfer as names, but
  /// in a separate group.
  /// </summary>
  public static char TORA_TSTP_D_CreditBuy { 
    get {
      return TSTPPINVOKE.TORA_TSTP_D_CreditBuy_get();
    } 
  } 

  public static char TORA_TSTP_D_CreditSell { 
    get {
      return TSTPPINVOKE.TORA_TSTP_D_CreditSell_get();
    } 
  } 

  public static char TORA_TSTP_D_SellRepay { 
    get {
      return TSTPPINVOKE.TORA_TSTP_D_SellRepay_get();
    } 
  } 

  public static char TORA_TSTP_D_BuyRepay { 
    get {
      return TSTPPINVOKE.TORA_TSTP_D_BuyRepay_get();
    } 
  } 

  public static char TORA_TSTP_D_RepayTransfer { 
    get {
      return TSTPPINVOKE.TORA_TSTP_D_RepayTransfer_get();
    } 
  } 

  public static char TORA_TSTP_D_SurplusTransfer { 
    get {
      return TSTPPINVOKE.TORA_TSTP_D_SurplusTransfer_get();
    } 
  } 

  public static char TORA_TSTP_D_SourceTransfer { 
    get {
      return TSTPPINVOKE.TORA_TSTP_D_SourceTransfer_get();
    } 
  } 

  /// <summary>
  /// BondConvertStock, BondPutback and PutbackRelieve also appear in BC with the same names. The
  /// ETFOt pair appears there too.
  /// </summary>
  public static char TORA_TSTP_D_BondConvertStock { 
    get {
      return TSTPPINVOKE.TORA_TSTP_D_BondConvertStock_get();
    } 
  } 

  public static char TORA_TSTP_D_BondPutback { 
    get {
      return TSTPPINVOKE.TORA_TSTP_D_BondPutback_get();
    } 
  } 

  public static char TORA_TSTP_D_ETFOtPur { 
    get {
      return TSTPPINVOKE.TORA_TSTP_D_ETFOtPur_get();
    } 
  } 

  public static char TORA_TSTP_D_ETFOtRed { 
    get {
      return TSTPPINVOKE.TORA_TSTP_D_ETFOtRed_get();
    } 
  } 

  public static char TORA_TSTP_D_PutbackRelieve { 
    get {
      return TSTPPINVOKE.TORA_TSTP_D_PutbackRelieve_get();
    } 
  } 

  /// <summary>
  /// The IOI and TCR buy/sell pairs close the D group. They have no counterpart in BC, so a table
  /// that maps D codes to BC codes needs a rule for them.
  /// </summary>
  public static char TORA_TSTP_D_IOIBuy { 
    get {
      return TSTPPINVOKE.TORA_TSTP_D_IOIBuy_get();
    } 
  } 

  public static char TORA_TSTP_D_IOISell { 
    get {
      return TSTPPINVOKE.TORA_TSTP_D_IOISell_get();
    } 
  } 

  public static char TORA_TSTP_D_TCRBuy { 
    get {
      return TSTPPINVOKE.TORA_TSTP_D_TCRBuy_get();
    } 
  } 

  public static char TORA_TSTP_D_TCRSell { 
    get {
      return TSTPPINVOKE.TORA_TSTP_D_TCRSell_get();
    } 
  } 

  /// <summary>
  /// OPT group of six price kinds: AnyPrice, LimitPrice, BestPrice, FixPrice, FiveLevelPrice and
  /// HomeBestPrice.
  /// </summary>
  public static char TORA_TSTP_OPT_AnyPrice { 
    get {
      return TSTPPINVOKE.TORA_TSTP_OPT_AnyPrice_get();
    } 
  } 

  public static char TORA_TSTP_OPT_LimitPrice { 
    get {
      return TSTPPINVOKE.TORA_TSTP_OPT_LimitPrice_get();
    } 
  } 

  public static char TORA_TSTP_OPT_BestPrice { 
    get {
      return TSTPPINVOKE.TORA_TSTP_OPT_BestPrice_get();
    } 
  } 

  public static char TORA_TSTP_OPT_FixPrice { 
    get {
      return TSTPPINVOKE.TORA_TSTP_OPT_FixPrice_get();
    } 
  } 

  public static char TORA_TSTP_OPT_FiveLevelPrice { 
    get {
      return TSTPPINVOKE.TORA_TSTP_OPT_FiveLevelPrice_get();
    } 
  } 

  public static char TORA_TSTP_OPT_HomeBestPrice { 
    get {
      return TSTPPINVOKE.TORA_TSTP_OPT_HomeBestPrice_get();
    } 
  } 

  /// <summary>
  /// TC group: IOC, GFS, GFD, GTD, GTC and GFA. These are single chars, so a value read from native
  /// data is matched with == against these properties.
  /// </summary>
  public static char TORA_TSTP_TC_IOC { 
    get {
      return TSTPPINVOKE.TORA_TSTP_TC_IOC_get();
    } 
  } 

  public static char TORA_TSTP_TC_GFS { 
    get {
      return TSTPPINVOKE.TORA_TSTP_TC_GFS_get();
    } 
  } 

  public static char TORA_TSTP_TC_GFD { 
    get {
      return TSTPPINVOKE.TORA_TSTP_TC_GFD_get();
    } 
  } 

  public static char TORA_TSTP_TC_GTD { 
    get {
      return TSTPPINVOKE.TORA_TSTP_TC_GTD_get();
    } 
  } 

  public static char TORA_TSTP_TC_GTC { 
    get {
      return TSTPPINVOKE.TORA_TSTP_TC_GTC_get();
    } 
  } 

  public static char TORA_TSTP_TC_GFA { 
    get {
      return TSTPPINVOKE.TORA_TSTP_TC_GFA_get();
    } 
  } 

  /// <summary>
  /// VC group with three codes, AV, MV and CV, used as they stand.
  /// </summary>
  public static char TORA_TSTP_VC_AV { 
    get {
      return TSTPPINVOKE.TORA_TSTP_VC_AV_get();
    } 
  } 

  public static char TORA_TSTP_VC_MV { 
    get {
      return TSTPPINVOKE.TORA_TSTP_VC_MV_get();
    } 
  } 

  public static char TORA_TSTP_VC_CV { 
    get {
      return TSTPPINVOKE.TORA_TSTP_VC_CV_get();
    } 
  } 

  /// <summary>
  /// OPERW group: Non, Telephone, OTC, MobileClient, PCClient, TY and Channel. Non is a member like
  /// any other; whether it is also the default is not set here.
  /// </summary>
  public static char TORA_TSTP_OPERW_Non { 
    get {
      return TSTPPINVOKE.TORA_TSTP_OPERW_Non_get();
    } 
  } 

  public static char TORA_TSTP_OPERW_Telephone { 
    get {
      return TSTPPINVOKE.TORA_TSTP_OPERW_Telephone_get();
    } 
  } 

  public static char TORA_TSTP_OPERW_OTC { 
    get {
      return TSTPPINVOKE.TORA_TSTP_OPERW_OTC_get();
    } 
  } 

  public static char TORA_TSTP_OPERW_MobileClient { 
    get {
      return TSTPPINVOKE.TORA_TSTP_OPERW_MobileClient_get();
    } 
  } 

  public static char TORA_TSTP_OPERW_PCClient { 
    get {
      return TSTPPINVOKE.TORA_TSTP_OPERW_PCClient_get();
    } 
  } 

  public static char TORA_TSTP_OPERW_TY { 
    get {
      return TSTPPINVOKE.TORA_TSTP_OPERW_TY_get();
    } 
  } 

  public static char TORA_TSTP_OPERW_Channel { 
    get {
      return TSTPPINVOKE.TORA_TSTP_OPERW_Channel_get();
    } 
  } 

  /// <summary>
  /// LT group: OddLot and RoundLot.
  /// </summary>
  public static char TORA_TSTP_LT_OddLot { 
    get {
      return TSTPPINVOKE.TORA_TSTP_LT_OddLot_get();
    } 
  } 

  public static char TORA_TSTP_LT_RoundLot { 
    get {
      return TSTPPINVOKE.TORA_TSTP_LT_RoundLot_get();
    } 
  } 

  /// <summary>
  /// CCT group: None and SelfDeal.
  /// </summary>
  public static char TORA_TSTP_CCT_None { 
    get {
      return TSTPPINVOKE.TORA_TSTP_CCT_None_get();
    } 
  } 

  public static char TORA_TSTP_CCT_SelfDeal { 
    get {
      return TSTPPINVOKE.TORA_TSTP_CCT_SelfDeal_get();
    } 
  } 

  /// <summary>
  /// FCC group: NotForceClose, MoneyNotEnough, PositionOverFull and Other. TS below has a
  /// ForceClosing code, but the groups are unrelated in this class.
  /// </summary>
  public static char TORA_TSTP_FCC_NotForceClose { 
    get {
      return TSTPPINVOKE.TORA_TSTP_FCC_NotForceClose_get();
    } 
  } 

  public static char TORA_TSTP_FCC_MoneyNotEnough { 
    get {
      return TSTPPINVOKE.TORA_TSTP_FCC_MoneyNotEnough_get();
    } 
  } 

  public static char TORA_TSTP_FCC_PositionOverFull { 
    get {
      return TSTPPINVOKE.TORA_TSTP_FCC_PositionOverFull_get();
    } 
  } 

  public static char TORA_TSTP_FCC_Other { 
    get {
      return TSTPPINVOKE.TORA_TSTP_FCC_Other_get();
    } 
  } 

  /// <summary>
  /// CQT group with two codes: Normal and Special.
  /// </summary>
  public static char TORA_TSTP_CQT_Normal { 
    get {
      return TSTPPINVOKE.TORA_TSTP_CQT_Normal_get();
    } 
  } 

  public static char TORA_TSTP_CQT_Special { 
    get {
      return TSTPPINVOKE.TORA_TSTP_CQT_Special_get();
    } 
  } 

  /// <summary>
  /// OST group: Cached, Unknown, Accepted, PartTraded, AllTraded, PartTradeCanceled, AllCanceled,
  /// Rejected and SendTradeEngine. The names cover both in-progress and finished states. Which ones
  /// a record can move between is not defined here. SendTradeEngine also appears in TRANST and CTS
  /// as a separate property each.
  /// </summary>
  public static char TORA_TSTP_OST_Cached { 
    get {
      return TSTPPINVOKE.TORA_TSTP_OST_Cached_get();
    } 
  } 

  public static char TORA_TSTP_OST_Unknown { 
    get {
      return TSTPPINVOKE.TORA_TSTP_OST_Unknown_get();
    } 
  } 

  public static char TORA_TSTP_OST_Accepted { 
    get {
      return TSTPPINVOKE.TORA_TSTP_OST_Accepted_get();
    } 
  } 

  public static char TORA_TSTP_OST_PartTraded { 
    get {
      return TSTPPINVOKE.TORA_TSTP_OST_PartTraded_get();
    } 
  } 

  public static char TORA_TSTP_OST_AllTraded { 
    get {
      return TSTPPINVOKE.TORA_TSTP_OST_AllTraded_get();
    } 
  } 

  public static char TORA_TSTP_OST_PartTradeCanceled { 
    get {
      return TSTPPINVOKE.TORA_TSTP_OST_PartTradeCanceled_get();
    } 
  } 

  public static char TORA_TSTP_OST_AllCanceled { 
    get {
      return TSTPPINVOKE.TORA_TSTP_OST_AllCanceled_get();
    } 
  } 

  public static char TORA_TSTP_OST_Rejected { 
    get {
      return TSTPPINVOKE.TORA_TSTP_OST_Rejected_get();
    } 
  } 

  public static char TORA_TSTP_OST_SendTradeEngine { 
    get {
      return TSTPPINVOKE.TORA_TSTP_OST_SendTradeEngine_get();
    } 
  } 

  /// <summary>
  /// OSS group tracks insert and cancel submission: InsertUnSubmit, InsertSubmitted,
  /// CancelUnSubmit, CancelSubmitted, CancelRejected and CancelDeleted. Nothing in this class maps
  /// an OSS value to an OST value or back.
  /// </summary>
  public static char TORA_TSTP_OSS_InsertUnSubmit { 
    get {
      return TSTPPINVOKE.TORA_TSTP_OSS_InsertUnSubmit_get();
    } 
  } 

  public static char TORA_TSTP_OSS_InsertSubmitted { 
    get {
      return TSTPPINVOKE.TORA_TSTP_OSS_InsertSubmitted_get();
    } 
  } 

  public static char TORA_TSTP_OSS_CancelUnSubmit { 
    get {
      return TSTPPINVOKE.TORA_TSTP_OSS_CancelUnSubmit_get();
    } 
  } 

  public static char TORA_TSTP_OSS_CancelSubmitted { 
    get {
      return TSTPPINVOKE.TORA_TSTP_OSS_CancelSubmitted_get();
    } 
  } 

  public static char TORA_TSTP_OSS_CancelRejected { 
    get {
      return TSTPPINVOKE.TORA_TSTP_OSS_CancelRejected_get();
    } 
  } 

  public static char TORA_TSTP_OSS_CancelDeleted { 
    get {
      return TSTPPINVOKE.TORA_TSTP_OSS_CancelDeleted_get();
    } 
  } 

  /// <summary>
  /// CID group of three currency-named codes: CNY, HKD and USD.
  /// </summary>
  public static char TORA_TSTP_CID_CNY { 
    get {
      return TSTPPINVOKE.TORA_TSTP_CID_CNY_get();
    } 
  } 

  public static char TORA_TSTP_CID_HKD { 
    get {
      return TSTPPINVOKE.TORA_TSTP_CID_HKD_get();
    } 
  } 

  public static char TORA_TSTP_CID_USD { 
    get {
      return TSTPPINVOKE.TORA_TSTP_CID_USD_get();
    } 
  } 

  /// <summary>
  /// ORDT group: Normal, DeriveFromQuote, DeriveFromCombination, Combination, ConditionalOrder,
  /// Swap, Cache, Night and Board. CORDT below also has Normal, Cache and Board. The same name in
  /// two groups does not mean the same char, so test each field against its own group.
  /// </summary>
  public static char TORA_TSTP_ORDT_Normal { 
    get {
      return TSTPPINVOKE.TORA_TSTP_ORDT_Normal_get();
    } 
  } 

  public static char TORA_TSTP_ORDT_DeriveFromQuote { 
    get {
      return TSTPPINVOKE.TORA_TSTP_ORDT_DeriveFromQuote_get();
    } 
  } 

  public static char TORA_TSTP_ORDT_DeriveFromCombination { 
    get {
      return TSTPPINVOKE.TORA_TSTP_ORDT_DeriveFromCombination_get();
    } 
  } 

  public static char TORA_TSTP_ORDT_Combination { 
    get {
      return TSTPPINVOKE.TORA_TSTP_ORDT_Combination_get();
    } 
  } 

  public static char TORA_TSTP_ORDT_ConditionalOrder { 
    get {
      return TSTPPINVOKE.TORA_TSTP_ORDT_ConditionalOrder_get();
    } 
  } 

  public static char TORA_TSTP_ORDT_Swap { 
    get {
      return TSTPPINVOKE.TORA_TSTP_ORDT_Swap_get();
    } 
  } 

  public static char TORA_TSTP_ORDT_Cache { 
    get {
      return TSTPPINVOKE.TORA_TSTP_ORDT_Cache_get();
    } 
  } 

  public static char TORA_TSTP_ORDT_Night { 
    get {
      return TSTPPINVOKE.TORA_TSTP_ORDT_Night_get();
    } 
  } 

  public static char TORA_TSTP_ORDT_Board { 
    get {
      return TSTPPINVOKE.TORA_TSTP_ORDT_Board_get();
    } 
  } 

  /// <summary>
  /// EXOST group: None, then a three-step set for freezing (in progress, success, failed) and the
  /// same three for unfreezing. Six of its seven names follow that in-progress/success/failed
  /// pattern.
  /// </summary>
  public static char TORA_TSTP_EXOST_None { 
    get {
      return TSTPPINVOKE.TORA_TSTP_EXOST_None_get();
    } 
  } 

  public static char TORA_TSTP_EXOST_FreezingPosiQuota { 
    get {
      return TSTPPINVOKE.TORA_TSTP_EXOST_FreezingPosiQuota_get();
    } 
  } 

  public static char TORA_TSTP_EXOST_FreezePosiQuotaSuccess { 
    get {
      return TSTPPINVOKE.TORA_TSTP_EXOST_FreezePosiQuotaSuccess_get();
    } 
  } 

  public static char TORA_TSTP_EXOST_FreezePosiQuotaFailed { 
    get {
      return TSTPPINVOKE.TORA_TSTP_EXOST_FreezePosiQuotaFailed_get();
    } 
  } 

  public static char TORA_TSTP_EXOST_UnFreezingPosiQuota { 
    get {
      return TSTPPINVOKE.TORA_TSTP_EXOST_UnFreezingPosiQuota_get();
    } 
  } 

  public static char TORA_TSTP_EXOST_UnFreezePosiQuotaSuccess { 
    get {
      return TSTPPINVOKE.TORA_TSTP_EXOST_UnFreezePosiQuotaSuccess_get();
    } 
  } 

  public static char TORA_TSTP_EXOST_UnFreezePosiQuotaFailed { 
    get {
      return TSTPPINVOKE.TORA_TSTP_EXOST_UnFreezePosiQuotaFailed_get();
    } 
  } 

  /// <summary>
  /// AF group: Delete, Modify and ForceDelete.
  /// </summary>
  public static char TORA_TSTP_AF_Delete { 
    get {
      return TSTPPINVOKE.TORA_TSTP_AF_Delete_get();
    } 
  } 

  public static char TORA_TSTP_AF_Modify { 
    get {
      return TSTPPINVOKE.TORA_TSTP_AF_Modify_get();
    } 
  } 

  public static char TORA_TSTP_AF_ForceDelete { 
    get {
      return TSTPPINVOKE.TORA_TSTP_AF_ForceDelete_get();
    } 
  } 

  /// <summary>
  /// TOVT group: CustomVol and RelativeVol. TOPT below has its own Relative code for prices.
  /// </summary>
  public static char TORA_TSTP_TOVT_CustomVol { 
    get {
      return TSTPPINVOKE.TORA_TSTP_TOVT_CustomVol_get();
    } 
  } 

  public static char TORA_TSTP_TOVT_RelativeVol { 
    get {
      return TSTPPINVOKE.TORA_TSTP_TOVT_RelativeVol_get();
    } 
  } 

  /// <summary>
  /// TOPT group: CustomPrice, LastPrice, AskPrice1, BidPrice1 and Relative.
  /// </summary>
  public static char TORA_TSTP_TOPT_CustomPrice { 
    get {
      return TSTPPINVOKE.TORA_TSTP_TOPT_CustomPrice_get();
    } 
  } 

  public static char TORA_TSTP_TOPT_LastPrice { 
    get {
      return TSTPPINVOKE.TORA_TSTP_TOPT_LastPrice_get();
    } 
  } 

  public static char TORA_TSTP_TOPT_AskPrice1 { 
    get {
      return TSTPPINVOKE.TORA_TSTP_TOPT_AskPrice1_get();
    } 
  } 

  public static char TORA_TSTP_TOPT_BidPrice1 { 
    get {
      return TSTPPINVOKE.TORA_TSTP_TOPT_BidPrice1_get();
    } 
  } 

  public static char TORA_TSTP_TOPT_Relative { 
    get {
      return TSTPPINVOKE.TORA_TSTP_TOPT_Relative_get();
    } 
  } 

  /// <summary>
  /// CC group. It starts with four Touch kinds (Trade, Cancel, Time, Segment) and continues with
  /// six stop-price comparisons. The names make the last-price pair strict (GreaterThan,
  /// LesserThan) and the ask and bid pairs inclusive (GreaterEqual, LesserEqual). No comparison is
  /// evaluated in this class; these are only the codes that name them.
  /// </summary>
  public static char TORA_TSTP_CC_TradeTouch { 
    get {
      return TSTPPINVOKE.TORA_TSTP_CC_TradeTouch_get();
    } 
  } 

  public static char TORA_TSTP_CC_CancelTouch { 
    get {
      return TSTPPINVOKE.TORA_TSTP_CC_CancelTouch_get();
    } 
  } 

  public static char TORA_TSTP_CC_TimeTouch { 
    get {
      return TSTPPINVOKE.TORA_TSTP_CC_TimeTouch_get();
    } 
  } 

  public static char TORA_TSTP_CC_SegmentTouch { 
    get {
      return TSTPPINVOKE.TORA_TSTP_CC_SegmentTouch_get();
    } 
  } 

  public static char TORA_TSTP_CC_LastPriceGreaterThanStopPrice { 
    get {
      return TSTPPINVOKE.TORA_TSTP_CC_LastPriceGreaterThanStopPrice_get();
    } 
  } 

  public static char TORA_TSTP_CC_LastPriceLesserThanStopPrice { 
    get {
      return TSTPPINVOKE.TORA_TSTP_CC_LastPriceLesserThanStopPrice_get();
    } 
  } 

  public static char TORA_TSTP_CC_AskPriceGreaterEqualStopPrice { 
    get {
      return TSTPPINVOKE.TORA_TSTP_CC_AskPriceGreaterEqualStopPrice_get();
    } 
  } 

  public static char TORA_TSTP_CC_AskPriceLesserEqualStopPrice { 
    get {
      return TSTPPINVOKE.TORA_TSTP_CC_AskPriceLesserEqualStopPrice_get();
    } 
  } 

  public static char TORA_TSTP_CC_BidPriceGreaterEqualStopPrice { 
    get {
      return TSTPPINVOKE.TORA_TSTP_CC_BidPriceGreaterEqualStopPrice_get();
    } 
  } 

  public static char TORA_TSTP_CC_BidPriceLesserEqualStopPrice { 
    get {
      return TSTPPINVOKE.TORA_TSTP_CC_BidPriceLesserEqualStopPrice_get();
    } 
  } 

  /// <summary>
  /// COST group: Initial, NotTouched, Touched, Finished, Cancel and Failed.
  /// </summary>
  public static char TORA_TSTP_COST_Initial { 
    get {
      return TSTPPINVOKE.TORA_TSTP_COST_Initial_get();
    } 
  } 

  public static char TORA_TSTP_COST_NotTouched { 
    get {
      return TSTPPINVOKE.TORA_TSTP_COST_NotTouched_get();
    } 
  } 

  public static char TORA_TSTP_COST_Touched { 
    get {
      return TSTPPINVOKE.TORA_TSTP_COST_Touched_get();
    } 
  } 

  public static char TORA_TSTP_COST_Finished { 
    get {
      return TSTPPINVOKE.TORA_TSTP_COST_Finished_get();
    } 
  } 

  public static char TORA_TSTP_COST_Cancel { 
    get {
      return TSTPPINVOKE.TORA_TSTP_COST_Cancel_get();
    } 
  } 

  public static char TORA_TSTP_COST_Failed { 
    get {
      return TSTPPINVOKE.TORA_TSTP_COST_Failed_get();
    } 
  } 

  /// <summary>
  /// MKD group: COMMON, SHA, SZA, SHB, SZB, SZThreeA, SZThreeB, Foreign, SZHK and SHHK. LACT above
  /// has stock-account codes with similar SH/SZ and A/B naming, but this class does not tie the two
  /// groups together.
  /// </summary>
  public static char TORA_TSTP_MKD_COMMON { 
    get {
      return TSTPPINVOKE.TORA_TSTP_MKD_COMMON_get();
    } 
  } 

  public static char TORA_TSTP_MKD_SHA { 
    get {
      return TSTPPINVOKE.TORA_TSTP_MKD_SHA_get();
    } 
  } 

  public static char TORA_TSTP_MKD_SZA { 
    get {
      return TSTPPINVOKE.TORA_TSTP_MKD_SZA_get();
    } 
  } 

  public static char TORA_TSTP_MKD_SHB { 
    get {
      return TSTPPINVOKE.TORA_TSTP_MKD_SHB_get();
    } 
  } 

  public static char TORA_TSTP_MKD_SZB { 
    get {
      return TSTPPINVOKE.TORA_TSTP_MKD_SZB_get();
    } 
  } 

  public static char TORA_TSTP_MKD_SZThreeA { 
    get {
      return TSTPPINVOKE.TORA_TSTP_MKD_SZThreeA_get();
    } 
  } 

  public static char TORA_TSTP_MKD_SZThreeB { 
    get {
      return TSTPPINVOKE.TORA_TSTP_MKD_SZThreeB_get();
    } 
  } 

  public static char TORA_TSTP_MKD_Foreign { 
    get {
      return TSTPPINVOKE.TORA_TSTP_MKD_Foreign_get();
    } 
  } 

  public static char TORA_TSTP_MKD_SZHK { 
    get {
      return TSTPPINVOKE.TORA_TSTP_MKD_SZHK_get();
    } 
  } 

  public static char TORA_TSTP_MKD_SHHK { 
    get {
      return TSTPPINVOKE.TORA_TSTP_MKD_SHHK_get();
    } 
  } 

  /// <summary>
  /// MST group. It opens with five general codes: UnKnown, BeforeTrading, Continous, Closed and
  /// OpenCallAuction. The remaining members all carry an SZSEHK prefix, so a check for continuous
  /// trading that must cover both markets needs both Continous and SZSEHKContinous.
  /// </summary>
  public static char TORA_TSTP_MST_UnKnown { 
    get {
      return TSTPPINVOKE.TORA_TSTP_MST_UnKnown_get();
    } 
  } 

  public static char TORA_TSTP_MST_BeforeTrading { 
    get {
      return TSTPPINVOKE.TORA_TSTP_MST_BeforeTrading_get();
    } 
  } 

  public static char TORA_TSTP_MST_Continous { 
    get {
      return TSTPPINVOKE.TORA_TSTP_MST_Continous_get();
    } 
  } 

  public static char TORA_TSTP_MST_Closed { 
    get {
      return TSTPPINVOKE.TORA_TSTP_MST_Closed_get();
    } 
  } 

  public static char TORA_TSTP_MST_OpenCallAuction { 
    get {
      return TSTPPINVOKE.TORA_TSTP_MST_OpenCallAuction_get();
    } 
  } 

  /// <summary>
  /// SZSEHK-prefixed states, from Unopened through the open call auction steps, Halt, Continous,
  /// ExchangeIntervention, the close call auction steps, Cancel, Closed and WholeClosed.
  /// </summary>
  public static char TORA_TSTP_MST_SZSEHKUnopened { 
    get {
      return TSTPPINVOKE.TORA_TSTP_MST_SZSEHKUnopened_get();
    } 
  } 

  public static char TORA_TSTP_MST_SZSEHKOpenCallAuctionInput { 
    get {
      return TSTPPINVOKE.TORA_TSTP_MST_SZSEHKOpenCallAuctionInput_get();
    } 
  } 

  public static char TORA_TSTP_MST_SZSEHKOpenCallAuctionBeforeMatch { 
    get {
      return TSTPPINVOKE.TORA_TSTP_MST_SZSEHKOpenCallAuctionBeforeMatch_get();
    } 
  } 

  public static char TORA_TSTP_MST_SZSEHKOpenCallAuctionMatch { 
    get {
      return TSTPPINVOKE.TORA_TSTP_MST_SZSEHKOpenCallAuctionMatch_get();
    } 
  } 

  public static char TORA_TSTP_MST_SZSEHKHalt { 
    get {
      return TSTPPINVOKE.TORA_TSTP_MST_SZSEHKHalt_get();
    } 
  } 

  public static char TORA_TSTP_MST_SZSEHKContinous { 
    get {
      return TSTPPINVOKE.TORA_TSTP_MST_SZSEHKContinous_get();
    } 
  } 

  public static char TORA_TSTP_MST_SZSEHKExchangeIntervention { 
    get {
      return TSTPPINVOKE.TORA_TSTP_MST_SZSEHKExchangeIntervention_get();
    } 
  } 

  /// <summary>
  /// The close call auction codes come in a row: ReferencePrice, Input, CannotCancel, Match and
  /// RandomClosed, as the names give them.
  /// </summary>
  public static char TORA_TSTP_MST_SZSEHKCloseCallAuctionReferencePrice { 
    get {
      return TSTPPINVOKE.TORA_TSTP_MST_SZSEHKCloseCallAuctionReferencePrice_get();
    } 
  } 

  public static char TORA_TSTP_MST_SZSEHKCloseCallAuctionInput { 
    get {
      return TSTPPINVOKE.TORA_TSTP_MST_SZSEHKCloseCallAuctionInput_get();
    } 
  } 

  public static char TORA_TSTP_MST_SZSEHKCloseCallAuctionCannotCancel { 
    get {
      return TSTPPINVOKE.TORA_TSTP_MST_SZSEHKCloseCallAuctionCannotCancel_get();
    } 
  } 

  public static char TORA_TSTP_MST_SZSEHKCloseCallAuctionMatch { 
    get {
      return TSTPPINVOKE.TORA_TSTP_MST_SZSEHKCloseCallAuctionMatch_get();
    } 
  } 

  public static char TORA_TSTP_MST_SZSEHKCloseCallAuctionRandomClosed { 
    get {
      return TSTPPINVOKE.TORA_TSTP_MST_SZSEHKCloseCallAuctionRandomClosed_get();
    } 
  } 

  public static char TORA_TSTP_MST_SZSEHKCancel { 
    get {
      return TSTPPINVOKE.TORA_TSTP_MST_SZSEHKCancel_get();
    } 
  } 

  public static char TORA_TSTP_MST_SZSEHKClosed { 
    get {
      return TSTPPINVOKE.TORA_TSTP_MST_SZSEHKClosed_get();
    } 
  } 

  public static char TORA_TSTP_MST_SZSEHKWholeClosed { 
    get {
      return TSTPPINVOKE.TORA_TSTP_MST_SZSEHKWholeClosed_get();
    } 
  } 

  /// <summary>
  /// TRNSD group: In, Out, MoveIn, MoveOut, Freeze, UnFreeze, StockToBank, BankToStock, NodeMoveIn
  /// and NodeMoveOut. It ends with CashRepay and CashRepayInterestFee. RD below also has a
  /// CashRepay code, held as a separate property.
  /// </summary>
  public static char TORA_TSTP_TRNSD_In { 
    get {
      return TSTPPINVOKE.TORA_TSTP_TRNSD_In_get();
    } 
  } 

  public static char TORA_TSTP_TRNSD_Out { 
    get {
      return TSTPPINVOKE.TORA_TSTP_TRNSD_Out_get();
    } 
  } 

  public static char TORA_TSTP_TRNSD_MoveIn { 
    get {
      return TSTPPINVOKE.TORA_TSTP_TRNSD_MoveIn_get();
    } 
  } 

  public static char TORA_TSTP_TRNSD_MoveOut { 
    get {
      return TSTPPINVOKE.TORA_TSTP_TRNSD_MoveOut_get();
    } 
  } 

  public static char TORA_TSTP_TRNSD_Freeze { 
    get {
      return TSTPPINVOKE.TORA_TSTP_TRNSD_Freeze_get();
    } 
  } 

  public static char TORA_TSTP_TRNSD_UnFreeze { 
    get {
      return TSTPPINVOKE.TORA_TSTP_TRNSD_UnFreeze_get();
    } 
  } 

  public static char TORA_TSTP_TRNSD_StockToBank { 
    get {
      return TSTPPINVOKE.TORA_TSTP_TRNSD_StockToBank_get();
    } 
  } 

  public static char TORA_TSTP_TRNSD_BankToStock { 
    get {
      return TSTPPINVOKE.TORA_TSTP_TRNSD_BankToStock_get();
    } 
  } 

  public static char TORA_TSTP_TRNSD_NodeMoveIn { 
    get {
      return TSTPPINVOKE.TORA_TSTP_TRNSD_NodeMoveIn_get();
    } 
  } 

  public static char TORA_TSTP_TRNSD_NodeMoveOut { 
    get {
      return TSTPPINVOKE.TORA_TSTP_TRNSD_NodeMoveOut_get();
    } 
  } 

  public static char TORA_TSTP_TRNSD_CashRepay { 
    get {
      return TSTPPINVOKE.TORA_TSTP_TRNSD_CashRepay_get();
    } 
  } 

  public static char TORA_TSTP_TRNSD_CashRepayInterestFee { 
    get {
      return TSTPPINVOKE.TORA_TSTP_TRNSD_CashRepayInterestFee_get();
    } 
  } 

  /// <summary>
  /// BKID group. Each code is named by a short bank identifier used as it stands, plus TELTEVAN at
  /// the head of the list. New entries here only add a property; no table in this class lists the
  /// members.
  /// </summary>
  public static char TORA_TSTP_BKID_TELTEVAN { 
    get {
      return TSTPPINVOKE.TORA_TSTP_BKID_TELTEVAN_get();
    } 
  } 

  public static char TORA_TSTP_BKID_ABC { 
    get {
      return TSTPPINVOKE.TORA_TSTP_BKID_ABC_get();
    } 
  } 

  public static char TORA_TSTP_BKID_ICBC { 
    get {
      return TSTPPINVOKE.TORA_TSTP_BKID_ICBC_get();
    } 
  } 

  public static char TORA_TSTP_BKID_BOC { 
    get {
      return TSTPPINVOKE.TORA_TSTP_BKID_BOC_get();
    } 
  } 

  public static char TORA_TSTP_BKID_CMB { 
    get {
      return TSTPPINVOKE.TORA_TSTP_BKID_CMB_get();
    } 
  } 

  public static char TORA_TSTP_BKID_BC { 
    get {
      return TSTPPINVOKE.TORA_TSTP_BKID_BC_get();
    } 
  } 

  public static char TORA_TSTP_BKID_SPDB { 
    get {
      return TSTPPINVOKE.TORA_TSTP_BKID_SPDB_get();
    } 
  } 

  public static char TORA_TSTP_BKID_CIB { 
    get {
      return TSTPPINVOKE.TORA_TSTP_BKID_CIB_get();
    } 
  } 

  public static char TORA_TSTP_BKID_CEB { 
    get {
      return TSTPPINVOKE.TORA_TSTP_BKID_CEB_get();
    } 
  } 

  public static char TORA_TSTP_BKID_GDB { 
    get {
      return TSTPPINVOKE.TORA_TSTP_BKID_GDB_get();
    } 
  } 

  public static char TORA_TSTP_BKID_NJCB { 
    get {
      return TSTPPINVOKE.TORA_TSTP_BKID_NJCB_get();
    } 
  } 

  public static char TORA_TSTP_BKID_SHCB { 
    get {
      return TSTPPINVOKE.TORA_TSTP_BKID_SHCB_get();
    } 
  } 

  public static char TORA_TSTP_BKID_CITICB { 
    get {
      return TSTPPINVOKE.TORA_TSTP_BKID_CITICB_get();
    } 
  } 

  public static char TORA_TSTP_BKID_HXB { 
    get {
      return TSTPPINVOKE.TORA_TSTP_BKID_HXB_get();
    } 
  } 

  public static char TORA_TSTP_BKID_CMBC { 
    get {
      return TSTPPINVOKE.TORA_TSTP_BKID_CMBC_get();
    } 
  } 

  public static char TORA_TSTP_BKID_PACB { 
    get {
      return TSTPPINVOKE.TORA_TSTP_BKID_PACB_get();
    } 
  } 

  public static char TORA_TSTP_BKID_NBCB { 
    get {
      return TSTPPINVOKE.TORA_TSTP_BKID_NBCB_get();
    } 
  } 

  public static char TORA_TSTP_BKID_BOB { 
    get {
      return TSTPPINVOKE.TORA_TSTP_BKID_BOB_get();
    } 
  } 

  public static char TORA_TSTP_BKID_PSBC { 
    get {
      return TSTPPINVOKE.TORA_TSTP_BKID_PSBC_get();
    } 
  } 

  /// <summary>
  /// TRANST group: TranferHandling, TransferSuccess, TransferFail, RepealHandling, RepealSuccess,
  /// RepealFail, ExternalAccepted and SendTradeEngine. The name TranferHandling is spelled as it
  /// stands and must be used that way by callers.
  /// </summary>
  public static char TORA_TSTP_TRANST_TranferHandling { 
    get {
      return TSTPPINVOKE.TORA_TSTP_TRANST_TranferHandling_get();
    } 
  } 

  public static char TORA_TSTP_TRANST_TransferSuccess { 
    get {
      return TSTPPINVOKE.TORA_TSTP_TRANST_TransferSuccess_get();
    } 
  } 

  public static char TORA_TSTP_TRANST_TransferFail { 
    get {
      return TSTPPINVOKE.TORA_TSTP_TRANST_TransferFail_get();
    } 
  } 

  public static char TORA_TSTP_TRANST_RepealHandling { 
    get {
      return TSTPPINVOKE.TORA_TSTP_TRANST_RepealHandling_get();
    } 
  } 

  public static char TORA_TSTP_TRANST_RepealSuccess { 
    get {
      return TSTPPINVOKE.TORA_TSTP_TRANST_RepealSuccess_get();
    } 
  } 

  public static char TORA_TSTP_TRANST_RepealFail { 
    get {
      return TSTPPINVOKE.TORA_TSTP_TRANST_RepealFail_get();
    } 
  } 

  public static char TORA_TSTP_TRANST_ExternalAccepted { 
    get {
      return TSTPPINVOKE.TORA_TSTP_TRANST_ExternalAccepted_get();
    } 
  } 

  public static char TORA_TSTP_TRANST_SendTradeEngine { 
    get {
      return TSTPPINVOKE.TORA_TSTP_TRANST_SendTradeEngine_get();
    } 
  } 

  /// <summary>
  /// TPT group: ALL, History, TodayBS, TodayPR and TodaySM.
  /// </summary>
  public static char TORA_TSTP_TPT_ALL { 
    get {
      return TSTPPINVOKE.TORA_TSTP_TPT_ALL_get();
    } 
  } 

  public static char TORA_TSTP_TPT_History { 
    get {
      return TSTPPINVOKE.TORA_TSTP_TPT_History_get();
    } 
  } 

  public static char TORA_TSTP_TPT_TodayBS { 
    get {
      return TSTPPINVOKE.TORA_TSTP_TPT_TodayBS_get();
    } 
  } 

  public static char TORA_TSTP_TPT_TodayPR { 
    get {
      return TSTPPINVOKE.TORA_TSTP_TPT_TodayPR_get();
    } 
  } 

  public static char TORA_TSTP_TPT_TodaySM { 
    get {
      return TSTPPINVOKE.TORA_TSTP_TPT_TodaySM_get();
    } 
  } 

  /// <summary>
  /// CTS group: SendTradeEngine, SendStock, RepealStock, SendOffer, Accepted, Cancelled, Failed and
  /// RepealStockFail.
  /// </summary>
  public static char TORA_TSTP_CTS_SendTradeEngine { 
    get {
      return TSTPPINVOKE.TORA_TSTP_CTS_SendTradeEngine_get();
    } 
  } 

  public static char TORA_TSTP_CTS_SendStock { 
    get {
      return TSTPPINVOKE.TORA_TSTP_CTS_SendStock_get();
    } 
  } 

  public static char TORA_TSTP_CTS_RepealStock { 
    get {
      return TSTPPINVOKE.TORA_TSTP_CTS_RepealStock_get();
    } 
  } 

  public static char TORA_TSTP_CTS_SendOffer { 
    get {
      return TSTPPINVOKE.TORA_TSTP_CTS_SendOffer_get();
    } 
  } 

  public static char TORA_TSTP_CTS_Accepted { 
    get {
      return TSTPPINVOKE.TORA_TSTP_CTS_Accepted_get();
    } 
  } 

  public static char TORA_TSTP_CTS_Cancelled { 
    get {
      return TSTPPINVOKE.TORA_TSTP_CTS_Cancelled_get();
    } 
  } 

  public static char TORA_TSTP_CTS_Failed { 
    get {
      return TSTPPINVOKE.TORA_TSTP_CTS_Failed_get();
    } 
  } 

  public static char TORA_TSTP_CTS_RepealStockFail { 
    get {
      return TSTPPINVOKE.TORA_TSTP_CTS_RepealStockFail_get();
    } 
  } 

  /// <summary>
  /// CT group: Person, Company and SelfOperate.
  /// </summary>
  public static char TORA_TSTP_CT_Person { 
    get {
      return TSTPPINVOKE.TORA_TSTP_CT_Person_get();
    } 
  } 

  public static char TORA_TSTP_CT_Company { 
    get {
      return TSTPPINVOKE.TORA_TSTP_CT_Company_get();
    } 
  } 

  public static char TORA_TSTP_CT_SelfOperate { 
    get {
      return TSTPPINVOKE.TORA_TSTP_CT_SelfOperate_get();
    } 
  } 

  /// <summary>
  /// ETST group of four: Handling, Success, Fail and Cancel.
  /// </summary>
  public static char TORA_TSTP_ETST_Handling { 
    get {
      return TSTPPINVOKE.TORA_TSTP_ETST_Handling_get();
    } 
  } 

  public static char TORA_TSTP_ETST_Success { 
    get {
      return TSTPPINVOKE.TORA_TSTP_ETST_Success_get();
    } 
  } 

  public static char TORA_TSTP_ETST_Fail { 
    get {
      return TSTPPINVOKE.TORA_TSTP_ETST_Fail_get();
    } 
  } 

  public static char TORA_TSTP_ETST_Cancel { 
    get {
      return TSTPPINVOKE.TORA_TSTP_ETST_Cancel_get();
    } 
  } 

  /// <summary>
  /// PLTP group: Standard, Smart, Reserve1, Reserve2 and Undefined. The Reserve codes are members
  /// like the rest and read their values from native code the same way.
  /// </summary>
  public static char TORA_TSTP_PLTP_Standard { 
    get {
      return TSTPPINVOKE.TORA_TSTP_PLTP_Standard_get();
    } 
  } 

  public static char TORA_TSTP_PLTP_Smart { 
    get {
      return TSTPPINVOKE.TORA_TSTP_PLTP_Smart_get();
    } 
  } 

  public static char TORA_TSTP_PLTP_Reserve1 { 
    get {
      return TSTPPINVOKE.TORA_TSTP_PLTP_Reserve1_get();
    } 
  } 

  public static char TORA_TSTP_PLTP_Reserve2 { 
    get {
      return TSTPPINVOKE.TORA_TSTP_PLTP_Reserve2_get();
    } 
  } 

  public static char TORA_TSTP_PLTP_Undefined { 
    get {
      return TSTPPINVOKE.TORA_TSTP_PLTP_Undefined_get();
    } 
  } 

  /// <summary>
  /// DS group: Asynchronous, Synchronizing, Synchronized, AllSynchronized and PreSync.
  /// </summary>
  public static char TORA_TSTP_DS_Asynchronous { 
    get {
      return TSTPPINVOKE.TORA_TSTP_DS_Asynchronous_get();
    } 
  } 

  public static char TORA_TSTP_DS_Synchronizing { 
    get {
      return TSTPPINVOKE.TORA_TSTP_DS_Synchronizing_get();
    } 
  } 

  public static char TORA_TSTP_DS_Synchronized { 
    get {
      return TSTPPINVOKE.TORA_TSTP_DS_Synchronized_get();
    } 
  } 

  public static char TORA_TSTP_DS_AllSynchronized { 
    get {
      return TSTPPINVOKE.TORA_TSTP_DS_AllSynchronized_get();
    } 
  } 

  public static char TORA_TSTP_DS_PreSync { 
    get {
      return TSTPPINVOKE.TORA_TSTP_DS_PreSync_get();
    } 
  } 

  /// <summary>
  /// PID group: COMMON, then SH- and SZ-prefixed Stock, Fund, Bond, Standard and Repurchase codes.
  /// After those come four SZSEHK codes (Main, GEM, ETS, NasdaqAMX) and SHKC. STP below repeats
  /// COMMON and SHKC as names in its own group.
  /// </summary>
  public static char TORA_TSTP_PID_COMMON { 
    get {
      return TSTPPINVOKE.TORA_TSTP_PID_COMMON_get();
    } 
  } 

  public static char TORA_TSTP_PID_SHStock { 
    get {
      return TSTPPINVOKE.TORA_TSTP_PID_SHStock_get();
    } 
  } 

  public static char TORA_TSTP_PID_SHFund { 
    get {
      return TSTPPINVOKE.TORA_TSTP_PID_SHFund_get();
    } 
  } 

  public static char TORA_TSTP_PID_SHBond { 
    get {
      return TSTPPINVOKE.TORA_TSTP_PID_SHBond_get();
    } 
  } 

  public static char TORA_TSTP_PID_SHStandard { 
    get {
      return TSTPPINVOKE.TORA_TSTP_PID_SHStandard_get();
    } 
  } 

  public static char TORA_TSTP_PID_SHRepurchase { 
    get {
      return TSTPPINVOKE.TORA_TSTP_PID_SHRepurchase_get();
    } 
  } 

  public static char TORA_TSTP_PID_SZStock { 
    get {
      return TSTPPINVOKE.TORA_TSTP_PID_SZStock_get();
    } 
  } 

  public static char TORA_TSTP_PID_SZFund { 
    get {
      return TSTPPINVOKE.TORA_TSTP_PID_SZFund_get();
    } 
  } 

  public static char TORA_TSTP_PID_SZBond { 
    get {
      return TSTPPINVOKE.TORA_TSTP_PID_SZBond_get();
    } 
  } 

  public static char TORA_TSTP_PID_SZStandard { 
    get {
      return TSTPPINVOKE.TORA_TSTP_PID_SZStandard_get();
    } 
  } 

  public static char TORA_TSTP_PID_SZRepurchase { 
    get {
      return TSTPPINVOKE.TORA_TSTP_PID_SZRepurchase_get();
    } 
  } 

  public static char TORA_TSTP_PID_SZSEHKMain { 
    get {
      return TSTPPINVOKE.TORA_TSTP_PID_SZSEHKMain_get();
    } 
  } 

  public static char TORA_TSTP_PID_SZSEHKGEM { 
    get {
      return TSTPPINVOKE.TORA_TSTP_PID_SZSEHKGEM_get();
    } 
  } 

  public static char TORA_TSTP_PID_SZSEHKETS { 
    get {
      return TSTPPINVOKE.TORA_TSTP_PID_SZSEHKETS_get();
    } 
  } 

  public static char TORA_TSTP_PID_SZSEHKNasdaqAMX { 
    get {
      return TSTPPINVOKE.TORA_TSTP_PID_SZSEHKNasdaqAMX_get();
    } 
  } 

  public static char TORA_TSTP_PID_SHKC { 
    get {
      return TSTPPINVOKE.TORA_TSTP_PID_SHKC_get();
    } 
  } 

  /// <summary>
  /// STP group, the longest here. Its codes carry SH, SZ or SZSEHK prefixes followed by a product
  /// name such as AShares, ETF kinds, bond kinds, Repo, fund kinds, CDR and LOF. Prefix order in
  /// the list is not strict: SH and SZ entries are mixed again near the end. Code that picks a
  /// market from the prefix must therefore test names, not positions.
  /// </summary>
  public static char TORA_TSTP_STP_COMMON { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_COMMON_get();
    } 
  } 

  public static char TORA_TSTP_STP_SHAShares { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SHAShares_get();
    } 
  } 

  public static char TORA_TSTP_STP_SHSingleMarketStockETF { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SHSingleMarketStockETF_get();
    } 
  } 

  public static char TORA_TSTP_STP_SHSingleMarketBondETF { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SHSingleMarketBondETF_get();
    } 
  } 

  public static char TORA_TSTP_STP_SHGoldETF { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SHGoldETF_get();
    } 
  } 

  public static char TORA_TSTP_STP_SHTradableMonetaryFund { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SHTradableMonetaryFund_get();
    } 
  } 

  public static char TORA_TSTP_STP_SHBondNation { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SHBondNation_get();
    } 
  } 

  public static char TORA_TSTP_STP_SHBondCorporation { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SHBondCorporation_get();
    } 
  } 

  public static char TORA_TSTP_STP_SHBondCompany { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SHBondCompany_get();
    } 
  } 

  public static char TORA_TSTP_STP_SHBondConversion { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SHBondConversion_get();
    } 
  } 

  public static char TORA_TSTP_STP_SHBondSeparation { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SHBondSeparation_get();
    } 
  } 

  public static char TORA_TSTP_STP_SHStandard { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SHStandard_get();
    } 
  } 

  public static char TORA_TSTP_STP_SHRepo { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SHRepo_get();
    } 
  } 

  public static char TORA_TSTP_STP_SHCEFund { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SHCEFund_get();
    } 
  } 

  public static char TORA_TSTP_STP_SHOEFund { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SHOEFund_get();
    } 
  } 

  public static char TORA_TSTP_STP_SHCrossMarketStockETF { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SHCrossMarketStockETF_get();
    } 
  } 

  public static char TORA_TSTP_STP_SHCrossBorderETF { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SHCrossBorderETF_get();
    } 
  } 

  public static char TORA_TSTP_STP_SHMontherStructFund { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SHMontherStructFund_get();
    } 
  } 

  public static char TORA_TSTP_STP_SHSubStructFund { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SHSubStructFund_get();
    } 
  } 

  public static char TORA_TSTP_STP_SHRealTimeMonetaryFund { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SHRealTimeMonetaryFund_get();
    } 
  } 

  public static char TORA_TSTP_STP_SHExchangeableBond { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SHExchangeableBond_get();
    } 
  } 

  public static char TORA_TSTP_STP_SHLOF { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SHLOF_get();
    } 
  } 

  /// <summary>
  /// The first run of SZ-prefixed codes starts here with SZMainAShares and SZSME and continues
  /// through the SZ bond, GEM, ETF, fund and LOF kinds.
  /// </summary>
  public static char TORA_TSTP_STP_SZMainAShares { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SZMainAShares_get();
    } 
  } 

  public static char TORA_TSTP_STP_SZSME { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SZSME_get();
    } 
  } 

  public static char TORA_TSTP_STP_SZBondNation { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SZBondNation_get();
    } 
  } 

  public static char TORA_TSTP_STP_SZBondCorporation { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SZBondCorporation_get();
    } 
  } 

  public static char TORA_TSTP_STP_SZBondCompany { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SZBondCompany_get();
    } 
  } 

  public static char TORA_TSTP_STP_SZBondConversion { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SZBondConversion_get();
    } 
  } 

  public static char TORA_TSTP_STP_SZBondSeparation { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SZBondSeparation_get();
    } 
  } 

  public static char TORA_TSTP_STP_SZGEMReg { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SZGEMReg_get();
    } 
  } 

  public static char TORA_TSTP_STP_SZGEMBondConversionReg { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SZGEMBondConversionReg_get();
    } 
  } 

  public static char TORA_TSTP_STP_SZCrossBorderETF { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SZCrossBorderETF_get();
    } 
  } 

  public static char TORA_TSTP_STP_SZGoldETF { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SZGoldETF_get();
    } 
  } 

  public static char TORA_TSTP_STP_SZCashBondETF { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SZCashBondETF_get();
    } 
  } 

  public static char TORA_TSTP_STP_SZSingleMarketStockETF { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SZSingleMarketStockETF_get();
    } 
  } 

  public static char TORA_TSTP_STP_SZSingleMarketBondETF { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SZSingleMarketBondETF_get();
    } 
  } 

  public static char TORA_TSTP_STP_SZMonetaryFundETF { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SZMonetaryFundETF_get();
    } 
  } 

  public static char TORA_TSTP_STP_SZGEM { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SZGEM_get();
    } 
  } 

  public static char TORA_TSTP_STP_SZGEMExchangeableBond { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SZGEMExchangeableBond_get();
    } 
  } 

  public static char TORA_TSTP_STP_SZGEMExchangeableBondReg { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SZGEMExchangeableBondReg_get();
    } 
  } 

  public static char TORA_TSTP_STP_SZStandard { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SZStandard_get();
    } 
  } 

  public static char TORA_TSTP_STP_SZRepo { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SZRepo_get();
    } 
  } 

  public static char TORA_TSTP_STP_SZCEFund { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SZCEFund_get();
    } 
  } 

  public static char TORA_TSTP_STP_SZOEFund { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SZOEFund_get();
    } 
  } 

  public static char TORA_TSTP_STP_SZCrossBorderOEFund { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SZCrossBorderOEFund_get();
    } 
  } 

  public static char TORA_TSTP_STP_SZCrossMarketStockETF { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SZCrossMarketStockETF_get();
    } 
  } 

  public static char TORA_TSTP_STP_SZLOF { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SZLOF_get();
    } 
  } 

  public static char TORA_TSTP_STP_SZCrossBorderLOF { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SZCrossBorderLOF_get();
    } 
  } 

  public static char TORA_TSTP_STP_SZMontherStructFund { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SZMontherStructFund_get();
    } 
  } 

  public static char TORA_TSTP_STP_SZSubStructFund { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SZSubStructFund_get();
    } 
  } 

  public static char TORA_TSTP_STP_SZMontherCrossBorderStructFund { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SZMontherCrossBorderStructFund_get();
    } 
  } 

  public static char TORA_TSTP_STP_SZSubCrossBorderStructFund { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SZSubCrossBorderStructFund_get();
    } 
  } 

  public static char TORA_TSTP_STP_SZExchangeableBond { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SZExchangeableBond_get();
    } 
  } 

  public static char TORA_TSTP_STP_SZGEMBondConversion { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SZGEMBondConversion_get();
    } 
  } 

  /// <summary>
  /// The SZSEHK-prefixed product codes: Bond, BasketWarrant, Equity, Trust and Warrant.
  /// </summary>
  public static char TORA_TSTP_STP_SZSEHKBond { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SZSEHKBond_get();
    } 
  } 

  public static char TORA_TSTP_STP_SZSEHKBasketWarrant { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SZSEHKBasketWarrant_get();
    } 
  } 

  public static char TORA_TSTP_STP_SZSEHKEquity { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SZSEHKEquity_get();
    } 
  } 

  public static char TORA_TSTP_STP_SZSEHKTrust { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SZSEHKTrust_get();
    } 
  } 

  public static char TORA_TSTP_STP_SZSEHKWarrant { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SZSEHKWarrant_get();
    } 
  } 

  /// <summary>
  /// From SHCDR onward, SH and SZ codes alternate or mix, covering CDR, KC, infrastructure fund,
  /// oriented conversion bond, cross-market bond ETF and multi-asset ETF kinds.
  /// </summary>
  public static char TORA_TSTP_STP_SHCDR { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SHCDR_get();
    } 
  } 

  public static char TORA_TSTP_STP_SHKC { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SHKC_get();
    } 
  } 

  public static char TORA_TSTP_STP_SHKC1 { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SHKC1_get();
    } 
  } 

  public static char TORA_TSTP_STP_SHKCCDR { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SHKCCDR_get();
    } 
  } 

  public static char TORA_TSTP_STP_SZCDR { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SZCDR_get();
    } 
  } 

  public static char TORA_TSTP_STP_SZGEMCDR { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SZGEMCDR_get();
    } 
  } 

  public static char TORA_TSTP_STP_SZGEMCDRReg { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SZGEMCDRReg_get();
    } 
  } 

  public static char TORA_TSTP_STP_SZCommFuturesETF { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SZCommFuturesETF_get();
    } 
  } 

  public static char TORA_TSTP_STP_SZInfrastructureFund { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SZInfrastructureFund_get();
    } 
  } 

  public static char TORA_TSTP_STP_SHKCETF { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SHKCETF_get();
    } 
  } 

  public static char TORA_TSTP_STP_SHKCLOF { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SHKCLOF_get();
    } 
  } 

  public static char TORA_TSTP_STP_SHKCBondConversion { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SHKCBondConversion_get();
    } 
  } 

  public static char TORA_TSTP_STP_SHOrientedConversionBond { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SHOrientedConversionBond_get();
    } 
  } 

  public static char TORA_TSTP_STP_SZOrientedConversionBond { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SZOrientedConversionBond_get();
    } 
  } 

  public static char TORA_TSTP_STP_SHInfrastructureFund { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SHInfrastructureFund_get();
    } 
  } 

  public static char TORA_TSTP_STP_SHKCExchangeableBond { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SHKCExchangeableBond_get();
    } 
  } 

  public static char TORA_TSTP_STP_SHCrossMarketBondETF { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SHCrossMarketBondETF_get();
    } 
  } 

  public static char TORA_TSTP_STP_SZCrossMarketBondETF { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SZCrossMarketBondETF_get();
    } 
  } 

  public static char TORA_TSTP_STP_SHMultiAssetETF { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SHMultiAssetETF_get();
    } 
  } 

  public static char TORA_TSTP_STP_SZMultiAssetETF { 
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SZMultiAssetETF_get();
    } 
  } 

  /// <summary>
  /// OUT group of four codes: Shou, Gu, Fen and Zhang, used as they stand.
  /// </summary>
  public static char TORA_TSTP_OUT_Shou { 
    get {
      return TSTPPINVOKE.TORA_TSTP_OUT_Shou_get();
    } 
  } 

  public static char TORA_TSTP_OUT_Gu { 
    get {
      return TSTPPINVOKE.TORA_TSTP_OUT_Gu_get();
    } 
  } 

  public static char TORA_TSTP_OUT_Fen { 
    get {
      return TSTPPINVOKE.TORA_TSTP_OUT_Fen_get();
    } 
  } 

  public static char TORA_TSTP_OUT_Zhang { 
    get {
      return TSTPPINVOKE.TORA_TSTP_OUT_Zhang_get();
    } 
  } 

  /// <summary>
  /// IMO group: ValueLimit, AddIssue and Credit.
  /// </summary>
  public static char TORA_TSTP_IMO_ValueLimit { 
    get {
      return TSTPPINVOKE.TORA_TSTP_IMO_ValueLimit_get();
    } 
  } 

  public static char TORA_TSTP_IMO_AddIssue { 
    get {
      return TSTPPINVOKE.TORA_TSTP_IMO_AddIssue_get();
    } 
  } 

  public static char TORA_TSTP_IMO_Credit { 
    get {
      return TSTPPINVOKE.TORA_TSTP_IMO_Credit_get();
    } 
  } 

  /// <summary>
  /// USTS group: Enabled, Disabled and Locked.
  /// </summary>
  public static char TORA_TSTP_USTS_Enabled { 
    get {
      return TSTPPINVOKE.TORA_TSTP_USTS_Enabled_get();
    } 
  } 

  public static char TORA_TSTP_USTS_Disabled { 
    get {
      return TSTPPINVOKE.TORA_TSTP_USTS_Disabled_get();
    } 
  } 

  public static char TORA_TSTP_USTS_Locked { 
    get {
      return TSTPPINVOKE.TORA_TSTP_USTS_Locked_get();
    } 
  } 

  /// <summary>
  /// ICT group of identity document kinds, from EID and IDCard through passports, permits, licence
  /// and registration numbers, to OtherCard. OtherCard is listed last but is otherwise an ordinary
  /// member.
  /// </summary>
  public static char TORA_TSTP_ICT_EID { 
    get {
      return TSTPPINVOKE.TORA_TSTP_ICT_EID_get();
    } 
  } 

  public static char TORA_TSTP_ICT_IDCard { 
    get {
      return TSTPPINVOKE.TORA_TSTP_ICT_IDCard_get();
    } 
  } 

  public static char TORA_TSTP_ICT_OfficerIDCard { 
    get {
      return TSTPPINVOKE.TORA_TSTP_ICT_OfficerIDCard_get();
    } 
  } 

  public static char TORA_TSTP_ICT_PoliceIDCard { 
    get {
      return TSTPPINVOKE.TORA_TSTP_ICT_PoliceIDCard_get();
    } 
  } 

  public static char TORA_TSTP_ICT_SoldierIDCard { 
    get {
      return TSTPPINVOKE.TORA_TSTP_ICT_SoldierIDCard_get();
    } 
  } 

  public static char TORA_TSTP_ICT_HouseholdRegister { 
    get {
      return TSTPPINVOKE.TORA_TSTP_ICT_HouseholdRegister_get();
    } 
  } 

  public static char TORA_TSTP_ICT_Passport { 
    get {
      return TSTPPINVOKE.TORA_TSTP_ICT_Passport_get();
    } 
  } 

  public static char TORA_TSTP_ICT_TaiwanCompatriotIDCard { 
    get {
      return TSTPPINVOKE.TORA_TSTP_ICT_TaiwanCompatriotIDCard_get();
    } 
  } 

  public static char TORA_TSTP_ICT_HomeComingCard { 
    get {
      return TSTPPINVOKE.TORA_TSTP_ICT_HomeComingCard_get();
    } 
  } 

  public static char TORA_TSTP_ICT_LicenseNo { 
    get {
      return TSTPPINVOKE.TORA_TSTP_ICT_LicenseNo_get();
    } 
  } 

  public static char TORA_TSTP_ICT_TaxNo { 
    get {
      return TSTPPINVOKE.TORA_TSTP_ICT_TaxNo_get();
    } 
  } 

  public static char TORA_TSTP_ICT_HMMainlandTravelPermit { 
    get {
      return TSTPPINVOKE.TORA_TSTP_ICT_HMMainlandTravelPermit_get();
    } 
  } 

  public static char TORA_TSTP_ICT_TwMainlandTravelPermit { 
    get {
      return TSTPPINVOKE.TORA_TSTP_ICT_TwMainlandTravelPermit_get();
    } 
  } 

  public static char TORA_TSTP_ICT_DrivingLicense { 
    get {
      return TSTPPINVOKE.TORA_TSTP_ICT_DrivingLicense_get();
    } 
  } 

  public static char TORA_TSTP_ICT_SocialID { 
    get {
      return TSTPPINVOKE.TORA_TSTP_ICT_SocialID_get();
    } 
  } 

  public static char TORA_TSTP_ICT_LocalID { 
    get {
      return TSTPPINVOKE.TORA_TSTP_ICT_LocalID_get();
    } 
  } 

  public static char TORA_TSTP_ICT_BusinessRegistration { 
    get {
      return TSTPPINVOKE.TORA_TSTP_ICT_BusinessRegistration_get();
    } 
  } 

  public static char TORA_TSTP_ICT_HKMCIDCard { 
    get {
      return TSTPPINVOKE.TORA_TSTP_ICT_HKMCIDCard_get();
    } 
  } 

  public static char TORA_TSTP_ICT_AccountsPermits { 
    get {
      return TSTPPINVOKE.TORA_TSTP_ICT_AccountsPermits_get();
    } 
  } 

  public static char TORA_TSTP_ICT_OtherCard { 
    get {
      return TSTPPINVOKE.TORA_TSTP_ICT_OtherCard_get();
    } 
  } 

  /// <summary>
  /// TS group: Normal, ForceClosing and Exception.
  /// </summary>
  public static char TORA_TSTP_TS_Normal { 
    get {
      return TSTPPINVOKE.TORA_TSTP_TS_Normal_get();
    } 
  } 

  public static char TORA_TSTP_TS_ForceClosing { 
    get {
      return TSTPPINVOKE.TORA_TSTP_TS_ForceClosing_get();
    } 
  } 

  public static char TORA_TSTP_TS_Exception { 
    get {
      return TSTPPINVOKE.TORA_TSTP_TS_Exception_get();
    } 
  } 

  /// <summary>
  /// PIT group with two codes: Normal and Professional.
  /// </summary>
  public static char TORA_TSTP_PIT_Normal { 
    get {
      return TSTPPINVOKE.TORA_TSTP_PIT_Normal_get();
    } 
  } 

  public static char TORA_TSTP_PIT_Professional { 
    get {
      return TSTPPINVOKE.TORA_TSTP_PIT_Professional_get();
    } 
  } 

  /// <summary>
  /// SIDT group: Speculation, Arbitrage, Hedge, Normal, Credit and Derivatives. FAT below repeats
  /// Normal, Credit and Derivatives as names, each as a separate native value.
  /// </summary>
  public static char TORA_TSTP_SIDT_Speculation { 
    get {
      return TSTPPINVOKE.TORA_TSTP_SIDT_Speculation_get();
    } 
  } 

  public static char TORA_TSTP_SIDT_Arbitrage { 
    get {
      return TSTPPINVOKE.TORA_TSTP_SIDT_Arbitrage_get();
    } 
  } 

  public static char TORA_TSTP_SIDT_Hedge { 
    get {
      return TSTPPINVOKE.TORA_TSTP_SIDT_Hedge_get();
    } 
  } 

  public static char TORA_TSTP_SIDT_Normal { 
    get {
      return TSTPPINVOKE.TORA_TSTP_SIDT_Normal_get();
    } 
  } 

  public static char TORA_TSTP_SIDT_Credit { 
    get {
      return TSTPPINVOKE.TORA_TSTP_SIDT_Credit_get();
    } 
  } 

  public static char TORA_TSTP_SIDT_Derivatives { 
    get {
      return TSTPPINVOKE.TORA_TSTP_SIDT_Derivatives_get();
    } 
  } 

  /// <summary>
  /// CORDS group: Cached, Submitted, Success, Rejected and Deleted. OST has its own Cached and
  /// Rejected codes; the two groups are kept apart here.
  /// </summary>
  public static char TORA_TSTP_CORDS_Cached { 
    get {
      return TSTPPINVOKE.TORA_TSTP_CORDS_Cached_get();
    } 
  } 

  public static char TORA_TSTP_CORDS_Submitted { 
    get {
      return TSTPPINVOKE.TORA_TSTP_CORDS_Submitted_get();
    } 
  } 

  public static char TORA_TSTP_CORDS_Success { 
    get {
      return TSTPPINVOKE.TORA_TSTP_CORDS_Success_get();
    } 
  } 

  public static char TORA_TSTP_CORDS_Rejected { 
    get {
      return TSTPPINVOKE.TORA_TSTP_CORDS_Rejected_get();
    } 
  } 

  public static char TORA_TSTP_CORDS_Deleted { 
    get {
      return TSTPPINVOKE.TORA_TSTP_CORDS_Deleted_get();
    } 
  } 

  /// <summary>
  /// CORDT group: Normal, Force, Cache and Board. Compare CORDT fields against these, not against
  /// the ORDT codes with the same names.
  /// </summary>
  public static char TORA_TSTP_CORDT_Normal { 
    get {
      return TSTPPINVOKE.TORA_TSTP_CORDT_Normal_get();
    } 
  } 

  public static char TORA_TSTP_CORDT_Force { 
    get {
      return TSTPPINVOKE.TORA_TSTP_CORDT_Force_get();
    } 
  } 

  public static char TORA_TSTP_CORDT_Cache { 
    get {
      return TSTPPINVOKE.TORA_TSTP_CORDT_Cache_get();
    } 
  } 

  public static char TORA_TSTP_CORDT_Board { 
    get {
      return TSTPPINVOKE.TORA_TSTP_CORDT_Board_get();
    } 
  } 

  /// <summary>
  /// FAT group: Normal, Credit and Derivatives.
  /// </summary>
  public static char TORA_TSTP_FAT_Normal { 
    get {
      return TSTPPINVOKE.TORA_TSTP_FAT_Normal_get();
    } 
  } 

  public static char TORA_TSTP_FAT_Credit { 
    get {
      return TSTPPINVOKE.TORA_TSTP_FAT_Credit_get();
    } 
  } 

  public static char TORA_TSTP_FAT_Derivatives { 
    get {
      return TSTPPINVOKE.TORA_TSTP_FAT_Derivatives_get();
    } 
  } 

  /// <summary>
  /// BC group. It repeats most D names, uses SubscribingShares where D has IPO, and adds
  /// ForceSellRepay, ForceBuyRepay, DebtExtend and CustodyTransfer. It has no IOI or TCR codes.
  /// Each BC property calls its own native getter, so it is not derived from the D property of the
  /// same name.
  /// </summary>
  public static char TORA_TSTP_BC_Buy { 
    get {
      return TSTPPINVOKE.TORA_TSTP_BC_Buy_get();
    } 
  } 

  public static char TORA_TSTP_BC_Sell { 
    get {
      return TSTPPINVOKE.TORA_TSTP_BC_Sell_get();
    } 
  } 

  public static char TORA_TSTP_BC_ETFPur { 
    get {
      return TSTPPINVOKE.TORA_TSTP_BC_ETFPur_get();
    } 
  } 

  public static char TORA_TSTP_BC_ETFRed { 
    get {
      return TSTPPINVOKE.TORA_TSTP_BC_ETFRed_get();
    } 
  } 

  public static char TORA_TSTP_BC_SubscribingShares { 
    get {
      return TSTPPINVOKE.TORA_TSTP_BC_SubscribingShares_get();
    } 
  } 

  public static char TORA_TSTP_BC_Repurchase { 
    get {
      return TSTPPINVOKE.TORA_TSTP_BC_Repurchase_get();
    } 
  } 

  public static char TORA_TSTP_BC_ReverseRepur { 
    get {
      return TSTPPINVOKE.TORA_TSTP_BC_ReverseRepur_get();
    } 
  } 

  public static char TORA_TSTP_BC_OeFundPur { 
    get {
      return TSTPPINVOKE.TORA_TSTP_BC_OeFundPur_get();
    } 
  } 

  public static char TORA_TSTP_BC_OeFundRed { 
    get {
      return TSTPPINVOKE.TORA_TSTP_BC_OeFundRed_get();
    } 
  } 

  public static char TORA_TSTP_BC_CollateralIn { 
    get {
      return TSTPPINVOKE.TORA_TSTP_BC_CollateralIn_get();
    } 
  } 

  public static char TORA_TSTP_BC_CollateralOut { 
    get {
      return TSTPPINVOKE.TORA_TSTP_BC_CollateralOut_get();
    } 
  } 

  public static char TORA_TSTP_BC_PledgeIn { 
    get {
      return TSTPPINVOKE.TORA_TSTP_BC_PledgeIn_get();
    } 
  } 

  public static char TORA_TSTP_BC_PledgeOut { 
    get {
      return TSTPPINVOKE.TORA_TSTP_BC_PledgeOut_get();
    } 
  } 

  public static char TORA_TSTP_BC_Rationed { 
    get {
      return TSTPPINVOKE.TORA_TSTP_BC_Rationed_get();
    } 
  } 

  public static char TORA_TSTP_BC_Split { 
    get {
      return TSTPPINVOKE.TORA_TSTP_BC_Split_get();
    } 
  } 

  public static char TORA_TSTP_BC_Merge { 
    get {
      return TSTPPINVOKE.TORA_TSTP_BC_Merge_get();
    } 
  } 

  public static char TORA_TSTP_BC_CreditBuy { 
    get {
      return TSTPPINVOKE.TORA_TSTP_BC_CreditBuy_get();
    } 
  } 

  public static char TORA_TSTP_BC_CreditSell { 
    get {
      return TSTPPINVOKE.TORA_TSTP_BC_CreditSell_get();
    } 
  } 

  public static char TORA_TSTP_BC_SellRepay { 
    get {
      return TSTPPINVOKE.TORA_TSTP_BC_SellRepay_get();
    } 
  } 

  public static char TORA_TSTP_BC_BuyRepay { 
    get {
      return TSTPPINVOKE.TORA_TSTP_BC_BuyRepay_get();
    } 
  } 

  public static char TORA_TSTP_BC_RepayTransfer { 
    get {
      return TSTPPINVOKE.TORA_TSTP_BC_RepayTransfer_get();
    } 
  } 

  public static char TORA_TSTP_BC_SurplusTransfer { 
    get {
      return TSTPPINVOKE.TORA_TSTP_BC_SurplusTransfer_get();
    } 
  } 

  public static char TORA_TSTP_BC_SourceTransfer { 
    get {
      return TSTPPINVOKE.TORA_TSTP_BC_SourceTransfer_get();
    } 
  } 

  /// <summary>
  /// The four codes here (ForceSellRepay, ForceBuyRepay, DebtExtend, CustodyTransfer) exist only in
  /// BC, not in D.
  /// </summary>
  public static char TORA_TSTP_BC_ForceSellRepay { 
    get {
      return TSTPPINVOKE.TORA_TSTP_BC_ForceSellRepay_get();
    } 
  } 

  public static char TORA_TSTP_BC_ForceBuyRepay { 
    get {
      return TSTPPINVOKE.TORA_TSTP_BC_ForceBuyRepay_get();
    } 
  } 

  public static char TORA_TSTP_BC_DebtExtend { 
    get {
      return TSTPPINVOKE.TORA_TSTP_BC_DebtExtend_get();
    } 
  } 

  public static char TORA_TSTP_BC_CustodyTransfer { 
    get {
      return TSTPPINVOKE.TORA_TSTP_BC_CustodyTransfer_get();
    } 
  } 

  public static char TORA_TSTP_BC_BondConvertStock { 
    get {
      return TSTPPINVOKE.TORA_TSTP_BC_BondConvertStock_get();
    } 
  } 

  public static char TORA_TSTP_BC_BondPutback { 
    get {
      return TSTPPINVOKE.TORA_TSTP_BC_BondPutback_get();
    } 
  } 

  public static char TORA_TSTP_BC_ETFOtPur { 
    get {
      return TSTPPINVOKE.TORA_TSTP_BC_ETFOtPur_get();
    } 
  } 

  public static char TORA_TSTP_BC_ETFOtRed { 
    get {
      return TSTPPINVOKE.TORA_TSTP_BC_ETFOtRed_get();
    } 
  } 

  public static char TORA_TSTP_BC_PutbackRelieve { 
    get {
      return TSTPPINVOKE.TORA_TSTP_BC_PutbackRelieve_get();
    } 
  } 

  /// <summary>
  /// BT group with two codes: Gross and Net.
  /// </summary>
  public static char TORA_TSTP_BT_Gross { 
    get {
      return TSTPPINVOKE.TORA_TSTP_BT_Gross_get();
    } 
  } 

  public static char TORA_TSTP_BT_Net { 
    get {
      return TSTPPINVOKE.TORA_TSTP_BT_Net_get();
    } 
  } 

  /// <summary>
  /// OPRTSRC group: DBCommand, SyncAPI, AutoTrigger and EmergencyAPI.
  /// </summary>
  public static char TORA_TSTP_OPRTSRC_DBCommand { 
    get {
      return TSTPPINVOKE.TORA_TSTP_OPRTSRC_DBCommand_get();
    } 
  } 

  public static char TORA_TSTP_OPRTSRC_SyncAPI { 
    get {
      return TSTPPINVOKE.TORA_TSTP_OPRTSRC_SyncAPI_get();
    } 
  } 

  public static char TORA_TSTP_OPRTSRC_AutoTrigger { 
    get {
      return TSTPPINVOKE.TORA_TSTP_OPRTSRC_AutoTrigger_get();
    } 
  } 

  public static char TORA_TSTP_OPRTSRC_EmergencyAPI { 
    get {
      return TSTPPINVOKE.TORA_TSTP_OPRTSRC_EmergencyAPI_get();
    } 
  } 

  /// <summary>
  /// SPLT group: GEM, RiskWarning, Delisting, SZSEHK, SHKC, GEMRegistration, StructFund,
  /// ConvertBond, InfrastructureFund, OrientedConvertBond, Main, DelConvertBond and SHKCU.
  /// </summary>
  public static char TORA_TSTP_SPLT_GEM { 
    get {
      return TSTPPINVOKE.TORA_TSTP_SPLT_GEM_get();
    } 
  } 

  public static char TORA_TSTP_SPLT_RiskWarning { 
    get {
      return TSTPPINVOKE.TORA_TSTP_SPLT_RiskWarning_get();
    } 
  } 

  public static char TORA_TSTP_SPLT_Delisting { 
    get {
      return TSTPPINVOKE.TORA_TSTP_SPLT_Delisting_get();
    } 
  } 

  public static char TORA_TSTP_SPLT_SZSEHK { 
    get {
      return TSTPPINVOKE.TORA_TSTP_SPLT_SZSEHK_get();
    } 
  } 

  public static char TORA_TSTP_SPLT_SHKC { 
    get {
      return TSTPPINVOKE.TORA_TSTP_SPLT_SHKC_get();
    } 
  } 

  public static char TORA_TSTP_SPLT_GEMRegistration { 
    get {
      return TSTPPINVOKE.TORA_TSTP_SPLT_GEMRegistration_get();
    } 
  } 

  public static char TORA_TSTP_SPLT_StructFund { 
    get {
      return TSTPPINVOKE.TORA_TSTP_SPLT_StructFund_get();
    } 
  } 

  public static char TORA_TSTP_SPLT_ConvertBond { 
    get {
      return TSTPPINVOKE.TORA_TSTP_SPLT_ConvertBond_get();
    } 
  } 

  public static char TORA_TSTP_SPLT_InfrastructureFund { 
    get {
      return TSTPPINVOKE.TORA_TSTP_SPLT_InfrastructureFund_get();
    } 
  } 

  public static char TORA_TSTP_SPLT_OrientedConvertBond { 
    get {
      return TSTPPINVOKE.TORA_TSTP_SPLT_OrientedConvertBond_get();
    } 
  } 

  public static char TORA_TSTP_SPLT_Main { 
    get {
      return TSTPPINVOKE.TORA_TSTP_SPLT_Main_get();
    } 
  } 

  public static char TORA_TSTP_SPLT_DelConvertBond { 
    get {
      return TSTPPINVOKE.TORA_TSTP_SPLT_DelConvertBond_get();
    } 
  } 

  public static char TORA_TSTP_SPLT_SHKCU { 
    get {
      return TSTPPINVOKE.TORA_TSTP_SPLT_SHKCU_get();
    } 
  } 

  /// <summary>
  /// CDBT group: Comm, Buy and Sell. A third group with Buy and Sell names besides D and BC, kept
  /// as separate properties.
  /// </summary>
  public static char TORA_TSTP_CDBT_Comm { 
    get {
      return TSTPPINVOKE.TORA_TSTP_CDBT_Comm_get();
    } 
  } 

  public static char TORA_TSTP_CDBT_Buy { 
    get {
      return TSTPPINVOKE.TORA_TSTP_CDBT_Buy_get();
    } 
  } 

  public static char TORA_TSTP_CDBT_Sell { 
    get {
      return TSTPPINVOKE.TORA_TSTP_CDBT_Sell_get();
    } 
  } 

  /// <summary>
  /// CDBS group with two codes: Valid and Fulfill.
  /// </summary>
  public static char TORA_TSTP_CDBS_Valid { 
    get {
      return TSTPPINVOKE.TORA_TSTP_CDBS_Valid_get();
    } 
  } 

  public static char TORA_TSTP_CDBS_Fulfill { 
    get {
      return TSTPPINVOKE.TORA_TSTP_CDBS_Fulfill_get();
    } 
  } 

  /// <summary>
  /// RD group: Sell, SellRepay, CashRepay, BuyRepay and RepayTransfer. Several of these names also
  /// occur in D, BC and TRNSD; this group has its own native getters for them.
  /// </summary>
  public static char TORA_TSTP_RD_Sell { 
    get {
      return TSTPPINVOKE.TORA_TSTP_RD_Sell_get();
    } 
  } 

  public static char TORA_TSTP_RD_SellRepay { 
    get {
      return TSTPPINVOKE.TORA_TSTP_RD_SellRepay_get();
    } 
  } 

  public static char TORA_TSTP_RD_CashRepay { 
    get {
      return TSTPPINVOKE.TORA_TSTP_RD_CashRepay_get();
    } 
  } 

  public static char TORA_TSTP_RD_BuyRepay { 
    get {
      return TSTPPINVOKE.TORA_TSTP_RD_BuyRepay_get();
    } 
  } 

  public static char TORA_TSTP_RD_RepayTransfer { 
    get {
      return TSTPPINVOKE.TORA_TSTP_RD_RepayTransfer_get();
    } 
  } 

  /// <summary>
  /// IRST group, long, with names built from parts such as SInvestor, KC, GEMReg, SSecurity,
  /// DebtLimit, NetShort/NetLong and ValueInvAsset/ValueNetAsset. The names differ by small tokens
  /// like KC0 and KC1, or B, S and BS, so a typo in a caller can silently select another valid
  /// code; the compiler accepts any of them as char.
  /// </summary>
  public static char TORA_TSTP_IRST_SInvestorSSecurityCBVolumeCirShare { 
    get {
      return TSTPPINVOKE.TORA_TSTP_IRST_SInvestorSSecurityCBVolumeCirShare_get();
    } 
  } 

  public static char TORA_TSTP_IRST_SInvestorSSecurityCSVolumeCirShare { 
    get {
      return TSTPPINVOKE.TORA_TSTP_IRST_SInvestorSSecurityCSVolumeCirShare_get();
    } 
  } 

  public static char TORA_TSTP_IRST_SInvestorKCValueLimit { 
    get {
      return TSTPPINVOKE.TORA_TSTP_IRST_SInvestorKCValueLimit_get();
    } 
  } 

  public static char TORA_TSTP_IRST_SInvestorSSecurityValueLimit { 
    get {
      return TSTPPINVOKE.TORA_TSTP_IRST_SInvestorSSecurityValueLimit_get();
    } 
  } 

  public static char TORA_TSTP_IRST_SInvestorKCBDebtLimit { 
    get {
      return TSTPPINVOKE.TORA_TSTP_IRST_SInvestorKCBDebtLimit_get();
    } 
  } 

  public static char TORA_TSTP_IRST_SInvestorKCSDebtLimit { 
    get {
      return TSTPPINVOKE.TORA_TSTP_IRST_SInvestorKCSDebtLimit_get();
    } 
  } 

  /// <summary>
  /// KC0 and KC1 debt-limit codes sit beside the plain KC ones. Each is its own property and native
  /// value.
  /// </summary>
  public static char TORA_TSTP_IRST_SInvestorKC0BDebtLimit { 
    get {
      return TSTPPINVOKE.TORA_TSTP_IRST_SInvestorKC0BDebtLimit_get();
    } 
  } 

  public static char TORA_TSTP_IRST_SInvestorKC0SDebtLimit { 
    get {
      return TSTPPINVOKE.TORA_TSTP_IRST_SInvestorKC0SDebtLimit_get();
    } 
  } 

  public static char TORA_TSTP_IRST_SInvestorKC1BDebtLimit { 
    get {
      return TSTPPINVOKE.TORA_TSTP_IRST_SInvestorKC1BDebtLimit_get();
    } 
  } 

  public static char TORA_TSTP_IRST_SInvestorKC1SDebtLimit { 
    get {
      return TSTPPINVOKE.TORA_TSTP_IRST_SInvestorKC1SDebtLimit_get();
    } 
  } 

  public static char TORA_TSTP_IRST_SInvestorSSecurityNetShortValueInvAsset { 
    get {
      return TSTPPINVOKE.TORA_TSTP_IRST_SInvestorSSecurityNetShortValueInvAsset_get();
    } 
  } 

  public static char TORA_TSTP_IRST_SInvestorSSecurityNetLongValueInvAsset { 
    get {
      return TSTPPINVOKE.TORA_TSTP_IRST_SInvestorSSecurityNetLongValueInvAsset_get();
    } 
  } 

  public static char TORA_TSTP_IRST_SInvestorSSecurityNetShortValueNetAsset { 
    get {
      return TSTPPINVOKE.TORA_TSTP_IRST_SInvestorSSecurityNetShortValueNetAsset_get();
    } 
  } 

  /// <summary>
  /// The value, net-short and net-long codes here differ only by the KC, KC1, GEM or GEMReg token
  /// and by whether the name ends in InvAsset or NetAsset.
  /// </summary>
  public static char TORA_TSTP_IRST_SInvestorKCAndGEMRegValueInvAsset { 
    get {
      return TSTPPINVOKE.TORA_TSTP_IRST_SInvestorKCAndGEMRegValueInvAsset_get();
    } 
  } 

  public static char TORA_TSTP_IRST_SInvestorKCAndGEMReg0ValueInvAsset { 
    get {
      return TSTPPINVOKE.TORA_TSTP_IRST_SInvestorKCAndGEMReg0ValueInvAsset_get();
    } 
  } 

  public static char TORA_TSTP_IRST_SInvestorKCAndGEMReg1ValueInvAsset { 
    get {
      return TSTPPINVOKE.TORA_TSTP_IRST_SInvestorKCAndGEMReg1ValueInvAsset_get();
    } 
  } 

  public static char TORA_TSTP_IRST_SInvestorGEMAndGEMRegNetShortValueNetAsset { 
    get {
      return TSTPPINVOKE.TORA_TSTP_IRST_SInvestorGEMAndGEMRegNetShortValueNetAsset_get();
    } 
  } 

  public static char TORA_TSTP_IRST_SInvestorGEMRegNetShortValueNetAsset { 
    get {
      return TSTPPINVOKE.TORA_TSTP_IRST_SInvestorGEMRegNetShortValueNetAsset_get();
    } 
  } 

  public static char TORA_TSTP_IRST_SInvestorKCValueInvAsset { 
    get {
      return TSTPPINVOKE.TORA_TSTP_IRST_SInvestorKCValueInvAsset_get();
    } 
  } 

  public static char TORA_TSTP_IRST_SInvestorKC1ValueInvAsset { 
    get {
      return TSTPPINVOKE.TORA_TSTP_IRST_SInvestorKC1ValueInvAsset_get();
    } 
  } 

  public static char TORA_TSTP_IRST_SInvestorKCValueInvAssetForExtend { 
    get {
      return TSTPPINVOKE.TORA_TSTP_IRST_SInvestorKCValueInvAssetForExtend_get();
    } 
  } 

  public static char TORA_TSTP_IRST_SInvestorKCNetShortValueNetAsset { 
    get {
      return TSTPPINVOKE.TORA_TSTP_IRST_SInvestorKCNetShortValueNetAsset_get();
    } 
  } 

  public static char TORA_TSTP_IRST_SInvestorKCNetShortValueInvAsset { 
    get {
      return TSTPPINVOKE.TORA_TSTP_IRST_SInvestorKCNetShortValueInvAsset_get();
    } 
  } 

  public static char TORA_TSTP_IRST_SInvestorKC1NetShortValueInvAsset { 
    get {
      return TSTPPINVOKE.TORA_TSTP_IRST_SInvestorKC1NetShortValueInvAsset_get();
    } 
  } 

  public static char TORA_TSTP_IRST_SInvestorKCNetLongValueNetAsset { 
    get {
      return TSTPPINVOKE.TORA_TSTP_IRST_SInvestorKCNetLongValueNetAsset_get();
    } 
  } 

  public static char TORA_TSTP_IRST_SInvestorKCNetLongValueInvAsset { 
    get {
      return TSTPPINVOKE.TORA_TSTP_IRST_SInvestorKCNetLongValueInvAsset_get();
    } 
  } 

  public static char TORA_TSTP_IRST_SInvestorKC1NetLongValueInvAsset { 
    get {
      return TSTPPINVOKE.TORA_TSTP_IRST_SInvestorKC1NetLongValueInvAsset_get();
    } 
  } 

  public static char TORA_TSTP_IRST_SInvestorSSecurityValueInvAsset { 
    get {
      return TSTPPINVOKE.TORA_TSTP_IRST_SInvestorSSecurityValueInvAsset_get();
    } 
  } 

  public static char TORA_TSTP_IRST_SInvestorSSecurityValueTotalMKValue { 
    get {
      return TSTPPINVOKE.TORA_TSTP_IRST_SInvestorSSecurityValueTotalMKValue_get();
    } 
  } 

  /// <summary>
  /// The corporate-net and debt-limit codes come in B, S and BS variants. The group closes with
  /// DynamicKCSSecurityValueInvAsset and BuyAmountInvAsset.
  /// </summary>
  public static char TORA_TSTP_IRST_SInvestorBDebtCorpNet { 
    get {
      return TSTPPINVOKE.TORA_TSTP_IRST_SInvestorBDebtCorpNet_get();
    } 
  } 

  public static char TORA_TSTP_IRST_SInvestorSDebtCorpNet { 
    get {
      return TSTPPINVOKE.TORA_TSTP_IRST_SInvestorSDebtCorpNet_get();
    } 
  } 

  public static char TORA_TSTP_IRST_SInvestorBSDebtCorpNet { 
    get {
      return TSTPPINVOKE.TORA_TSTP_IRST_SInvestorBSDebtCorpNet_get();
    } 
  } 

  public static char TORA_TSTP_IRST_SInvestorBDebtLimit { 
    get {
      return TSTPPINVOKE.TORA_TSTP_IRST_SInvestorBDebtLimit_get();
    } 
  } 

  public static char TORA_TSTP_IRST_SInvestorSDebtLimit { 
    get {
      return TSTPPINVOKE.TORA_TSTP_IRST_SInvestorSDebtLimit_get();
    } 
  } 

  public static char TORA_TSTP_IRST_SInvestorBSDebtLimit { 
    get {
      return TSTPPINVOKE.TORA_TSTP_IRST_SInvestorBSDebtLimit_get();
    } 
  } 

  public static char TORA_TSTP_IRST_SInvestorDynamicKCSSecurityValueInvAsset { 
    get {
      return TSTPPINVOKE.TORA_TSTP_IRST_SInvestorDynamicKCSSecurityValueInvAsset_get();
    } 
  } 

  public static char TORA_TSTP_IRST_SInvestorBuyAmountInvAsset { 
    get {
      return TSTPPINVOKE.TORA_TSTP_IRST_SInvestorBuyAmountInvAsset_get();
    } 
  } 

  /// <summary>
  /// CB group: False and True. These are chars, not C# bool values. Test a field with == against
  /// CB_True or CB_False rather than casting it to bool.
  /// </summary>
  public static char TORA_TSTP_CB_False { 
    get {
      return TSTPPINVOKE.TORA_TSTP_CB_False_get();
    } 
  } 

  public static char TORA_TSTP_CB_True { 
    get {
      return TSTPPINVOKE.TORA_TSTP_CB_True_get();
    } 
  } 

  /// <summary>
  /// RFT group with two codes: CollateralRatio and AllInvestorSKCValue.
  /// </summary>
  public static char TORA_TSTP_RFT_CollateralRatio { 
    get {
      return TSTPPINVOKE.TORA_TSTP_RFT_CollateralRatio_get();
    } 
  } 

  public static char TORA_TSTP_RFT_AllInvestorSKCValue { 
    get {
      return TSTPPINVOKE.TORA_TSTP_RFT_AllInvestorSKCValue_get();
    } 
  } 

  /// <summary>
  /// RSCT group: None, SecurityNew and SecurityNotNew.
  /// </summary>
  public static char TORA_TSTP_RSCT_None { 
    get {
      return TSTPPINVOKE.TORA_TSTP_RSCT_None_get();
    } 
  } 

  public static char TORA_TSTP_RSCT_SecurityNew { 
    get {
      return TSTPPINVOKE.TORA_TSTP_RSCT_SecurityNew_get();
    } 
  } 

  public static char TORA_TSTP_RSCT_SecurityNotNew { 
    get {
      return TSTPPINVOKE.TORA_TSTP_RSCT_SecurityNotNew_get();
    } 
  } 

  /// <summary>
  /// TCM group: TCP, UDP, PROXY and TCPDIRECT. These are codes to pass to or compare with native
  /// settings; no connection is made or configured in this class.
  /// </summary>
  public static char TORA_TSTP_TCM_TCP { 
    get {
      return TSTPPINVOKE.TORA_TSTP_TCM_TCP_get();
    } 
  } 

  public static char TORA_TSTP_TCM_UDP { 
    get {
      return TSTPPINVOKE.TORA_TSTP_TCM_UDP_get();
    } 
  } 

  public static char TORA_TSTP_TCM_PROXY { 
    get {
      return TSTPPINVOKE.TORA_TSTP_TCM_PROXY_get();
    } 
  } 

  public static char TORA_TSTP_TCM_TCPDIRECT { 
    get {
      return TSTPPINVOKE.TORA_TSTP_TCM_TCPDIRECT_get();
    } 
  } 

}

}
