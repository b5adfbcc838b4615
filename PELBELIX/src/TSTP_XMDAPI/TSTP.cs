/*
 * Exposes sentinel "null" values, null-setting and null-testing helpers, and a long list of
 * single-character code constants, all read from the native side through TSTPPINVOKE. No value is
 * stored in managed code: every property read and every helper call crosses into native code and
 * returns whatever it yields. The set_null overloads write through a pointer wrapper and then
 * rethrow any error the native call left pending. Callers use the NULL_VAL properties or is_null
 * to tell an unset field from a real value, and compare char fields against the code properties.
 */
namespace TSTP_XMDAPI {
/// <summary>
/// Holds only static members and no fields, so there is no shared state and no call order to
/// follow.
/// </summary>
public class TSTP {
  /// <summary>
  /// Each read is a fresh interop call; in a tight loop, read it once into a local and compare
  /// against that.
  /// </summary>
  public static int INT_NULL_VAL { 
    get {
      return TSTPPINVOKE.INT_NULL_VAL_get();
    } 
  } 
  
  /// <summary>
  /// Used for double fields; a float argument to is_null also widens to double and lands on the
  /// double overload.
  /// </summary>
  public static double FLOAT_NULL_VAL { 
    get {
      return TSTPPINVOKE.FLOAT_NULL_VAL_get();
    } 
  } 
  
  /// <summary>
  /// The value is a C# char, a 16-bit UTF-16 unit, and is returned as the native call gives it.
  /// </summary>
  public static char CHAR_NULL_VAL { 
    get {
      return TSTPPINVOKE.CHAR_NULL_VAL_get();
    } 
  } 
  
  /// <summary>
  /// Pairs with the short overloads, so fields read as short are checked against this value.
  /// </summary>
  public static short WORD_NULL_VAL { 
    get {
      return TSTPPINVOKE.WORD_NULL_VAL_get();
    } 
  } 
  
  /// <summary>
  /// Pairs with is_null(long) and with set_null taking a SWIGTYPE_p_long_long wrapper.
  /// </summary>
  public static long LONG_NULL_VAL { 
    get {
      return TSTPPINVOKE.LONG_NULL_VAL_get();
    } 
  } 
  
  /// <summary>
  /// Writes the int sentinel into the memory the wrapper points at; the managed wrapper holds only
  /// an address, so the change shows wherever that memory is read.
  /// </summary>
  public static void set_null(SWIGTYPE_p_int v) {
    // getCPtr turns the wrapper into the raw handle the native entry point expects.
    TSTPPINVOKE.set_null__SWIG_0(SWIGTYPE_p_int.getCPtr(v));
    // The native side cannot throw across the boundary, so it records an error and this check
    // rethrows it here, after the call returns. Without this line a failed write would go
    // unnoticed.
    if (TSTPPINVOKE.SWIGPendingException.Pending) throw TSTPPINVOKE.SWIGPendingException.Retrieve();
  }
  
  /// <summary>
  /// Overload choice follows C# rules: is_null(5) picks this int version, is_null(5L) the long one,
  /// and an int literal never reaches the short overload without a cast.
  /// </summary>
  public static bool is_null(int v) {
    return TSTPPINVOKE.is_null__SWIG_0(v);
  }
  
  /// <summary>
  /// Same write-then-rethrow steps as the int overload, using the double wrapper and the _SWIG_1
  /// entry point.
  /// </summary>
  public static void set_null(SWIGTYPE_p_double v) {
    TSTPPINVOKE.set_null__SWIG_1(SWIGTYPE_p_double.getCPtr(v));
    if (TSTPPINVOKE.SWIGPendingException.Pending) throw TSTPPINVOKE.SWIGPendingException.Retrieve();
  }
  
  /// <summary>
  /// Takes the value itself, not a pointer, so it only tests and never changes anything.
  /// </summary>
  public static bool is_null(double v) {
    return TSTPPINVOKE.is_null__SWIG_1(v);
  }
  
  /// <summary>
  /// The wrapper points at a single char slot, as in the other pointer overloads.
  /// </summary>
  public static void set_null(SWIGTYPE_p_char v) {
    TSTPPINVOKE.set_null__SWIG_2(SWIGTYPE_p_char.getCPtr(v));
    if (TSTPPINVOKE.SWIGPendingException.Pending) throw TSTPPINVOKE.SWIGPendingException.Retrieve();
  }
  
  /// <summary>
  /// is_null('A') resolves here, not to the string overload, because the argument is a char.
  /// </summary>
  public static bool is_null(char v) {
    return TSTPPINVOKE.is_null__SWIG_2(v);
  }
  
  /// <summary>
  /// Same write-then-rethrow steps as the int overload, for short-sized memory.
  /// </summary>
  public static void set_null(SWIGTYPE_p_short v) {
    TSTPPINVOKE.set_null__SWIG_3(SWIGTYPE_p_short.getCPtr(v));
    if (TSTPPINVOKE.SWIGPendingException.Pending) throw TSTPPINVOKE.SWIGPendingException.Retrieve();
  }
  
  /// <summary>
  /// To test a short field, pass a short-typed value such as a variable or a cast; is_null(0)
  /// resolves to the int overload and compares against the int sentinel.
  /// </summary>
  public static bool is_null(short v) {
    return TSTPPINVOKE.is_null__SWIG_3(v);
  }
  
  /// <summary>
  /// Same write-then-rethrow steps as the int overload, using the long long wrapper and the _SWIG_4
  /// entry point.
  /// </summary>
  public static void set_null(SWIGTYPE_p_long_long v) {
    TSTPPINVOKE.set_null__SWIG_4(SWIGTYPE_p_long_long.getCPtr(v));
    if (TSTPPINVOKE.SWIGPendingException.Pending) throw TSTPPINVOKE.SWIGPendingException.Retrieve();
  }
  
  /// <summary>
  /// C# long is 64 bits, matching the long long pointer type used by the setter above.
  /// </summary>
  public static bool is_null(long v) {
    return TSTPPINVOKE.is_null__SWIG_4(v);
  }
  
  /// <summary>
  /// The string is marshalled to the native call by value, and unlike the pointer overloads no
  /// pending-exception check follows.
  /// </summary>
  public static void set_null(string v) {
    TSTPPINVOKE.set_null__SWIG_5(v);
  }
  
  /// <summary>
  /// Text fields are checked here; a char argument picks the char overload instead.
  /// </summary>
  public static bool is_null(string v) {
    return TSTPPINVOKE.is_null__SWIG_5(v);
  }
  
  /// <summary>
  /// The properties from here to the end of the class each return one char code from its own native
  /// getter. Codes sharing a prefix, such as the LACT group, form one set of alternatives; compare
  /// a field against these properties rather than against literal characters.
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
  /// Start of the AM group; as with all groups, the actual characters come from native code and are
  /// not repeated here.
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
  
  /// <summary>
  /// LGT group of three codes.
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
  /// DT group with two members, PC and Mobile.
  /// </summary>
  public static char TORA_TSTP_DT_PC { 
    get {
      return TSTPPINVOKE.TORA_TSTP_DT_PC_get();
    } 
  } 
  
  public static char TORA_TSTP_DT_Mobile { 
    get {
      return TSTPPINVOKE.TORA_TSTP_DT_Mobile_get();
    } 
  } 
  
  /// <summary>
  /// UTYPE group of three codes.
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
  /// EXD group; a field holding one of these is compared by equality, e.g. field ==
  /// TSTP.TORA_TSTP_EXD_SSE.
  /// </summary>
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
  
  public static char TORA_TSTP_EXD_BSE { 
    get {
      return TSTPPINVOKE.TORA_TSTP_EXD_BSE_get();
    } 
  } 
  
  /// <summary>
  /// MKD group; its members are separate properties from the EXD group above and are not checked
  /// against each other here.
  /// </summary>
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
  
  public static char TORA_TSTP_MKD_BJMain { 
    get {
      return TSTPPINVOKE.TORA_TSTP_MKD_BJMain_get();
    } 
  } 
  
  /// <summary>
  /// MSST group, running through PrePostOpen; each member is read independently, and nothing here
  /// orders them.
  /// </summary>
  public static char TORA_TSTP_MSST_PreOpen { 
    get {
      return TSTPPINVOKE.TORA_TSTP_MSST_PreOpen_get();
    } 
  } 
  
  public static char TORA_TSTP_MSST_CallAuction { 
    get {
      return TSTPPINVOKE.TORA_TSTP_MSST_CallAuction_get();
    } 
  } 
  
  public static char TORA_TSTP_MSST_Continous { 
    get {
      return TSTPPINVOKE.TORA_TSTP_MSST_Continous_get();
    } 
  } 
  
  public static char TORA_TSTP_MSST_Pause { 
    get {
      return TSTPPINVOKE.TORA_TSTP_MSST_Pause_get();
    } 
  } 
  
  public static char TORA_TSTP_MSST_Suspend { 
    get {
      return TSTPPINVOKE.TORA_TSTP_MSST_Suspend_get();
    } 
  } 
  
  public static char TORA_TSTP_MSST_LongSuspend { 
    get {
      return TSTPPINVOKE.TORA_TSTP_MSST_LongSuspend_get();
    } 
  } 
  
  public static char TORA_TSTP_MSST_UndulationInt { 
    get {
      return TSTPPINVOKE.TORA_TSTP_MSST_UndulationInt_get();
    } 
  } 
  
  public static char TORA_TSTP_MSST_CircuitBreak { 
    get {
      return TSTPPINVOKE.TORA_TSTP_MSST_CircuitBreak_get();
    } 
  } 
  
  public static char TORA_TSTP_MSST_CircuitBreakU { 
    get {
      return TSTPPINVOKE.TORA_TSTP_MSST_CircuitBreakU_get();
    } 
  } 
  
  public static char TORA_TSTP_MSST_Close { 
    get {
      return TSTPPINVOKE.TORA_TSTP_MSST_Close_get();
    } 
  } 
  
  public static char TORA_TSTP_MSST_Other { 
    get {
      return TSTPPINVOKE.TORA_TSTP_MSST_Other_get();
    } 
  } 
  
  public static char TORA_TSTP_MSST_CloseCallAuction { 
    get {
      return TSTPPINVOKE.TORA_TSTP_MSST_CloseCallAuction_get();
    } 
  } 
  
  public static char TORA_TSTP_MSST_CallMatch { 
    get {
      return TSTPPINVOKE.TORA_TSTP_MSST_CallMatch_get();
    } 
  } 
  
  public static char TORA_TSTP_MSST_PostContinous { 
    get {
      return TSTPPINVOKE.TORA_TSTP_MSST_PostContinous_get();
    } 
  } 
  
  public static char TORA_TSTP_MSST_PostClose { 
    get {
      return TSTPPINVOKE.TORA_TSTP_MSST_PostClose_get();
    } 
  } 
  
  public static char TORA_TSTP_MSST_PrePostOpen { 
    get {
      return TSTPPINVOKE.TORA_TSTP_MSST_PrePostOpen_get();
    } 
  } 
  
  /// <summary>
  /// EF group of four codes, ToBeContinued through NOP.
  /// </summary>
  public static char TORA_TSTP_EF_ToBeContinued { 
    get {
      return TSTPPINVOKE.TORA_TSTP_EF_ToBeContinued_get();
    } 
  } 
  
  public static char TORA_TSTP_EF_BatchEnd { 
    get {
      return TSTPPINVOKE.TORA_TSTP_EF_BatchEnd_get();
    } 
  } 
  
  public static char TORA_TSTP_EF_Completed { 
    get {
      return TSTPPINVOKE.TORA_TSTP_EF_Completed_get();
    } 
  } 
  
  public static char TORA_TSTP_EF_NOP { 
    get {
      return TSTPPINVOKE.TORA_TSTP_EF_NOP_get();
    } 
  } 
  
  /// <summary>
  /// MST group, which runs to the end of the class, including the SZSEHK members below.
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
  /// TCP, UDP and MCAST share the MST prefix and are read the same way as the market-state codes
  /// above.
  /// </summary>
  public static char TORA_TSTP_MST_TCP { 
    get {
      return TSTPPINVOKE.TORA_TSTP_MST_TCP_get();
    } 
  } 
  
  public static char TORA_TSTP_MST_UDP { 
    get {
      return TSTPPINVOKE.TORA_TSTP_MST_UDP_get();
    } 
  } 
  
  public static char TORA_TSTP_MST_MCAST { 
    get {
      return TSTPPINVOKE.TORA_TSTP_MST_MCAST_get();
    } 
  } 
  
} 

}
