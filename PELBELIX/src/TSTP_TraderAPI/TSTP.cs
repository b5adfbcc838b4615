/*
 * Gives C# code a fixed set of sentinel values and char codes, all held by the static class TSTP.
 * None of its members stores a value: every property getter and method forwards to a matching
 * TSTPPINVOKE entry. The five *_NULL_VAL properties work with the set_null and is_null overloads.
 * set_null hands a SWIG pointer wrapper or a string to TSTPPINVOKE, and is_null asks TSTPPINVOKE
 * whether a plain value counts as unset. The remaining TORA_TSTP_ properties are char codes,
 * grouped by the token after TORA_TSTP_ (such as D_, OST_ or STP_), and each group is read through
 * separate getters. Nothing here is cached or declared const, so every read is a fresh call, no
 * read depends on another, and no code can use these values where C# demands compile-time
 * constants.
 */
namespace TSTP_TraderAPI {
/// <summary>
/// Every member is static, so callers write TSTP.Name and never need an instance; the class keeps
/// no state of its own that calls could share or change.
/// </summary>
public class TSTP {
  /// <summary>
  /// Sentinel for int values, fetched from TSTPPINVOKE.INT_NULL_VAL_get on every read. If a hot
  /// loop compares against it many times, copy it into a local first, because each property access
  /// repeats the call. It cannot be a const or a default parameter value, since C# requires those
  /// to be known when the code is compiled.
  /// </summary>
  public static int INT_NULL_VAL {
    get {
      return TSTPPINVOKE.INT_NULL_VAL_get();
    } 
  }

  /// <summary>
  /// Typed double even though the name says FLOAT. It goes with set_null(SWIGTYPE_p_double) and
  /// is_null(double). A C# float handed to is_null widens to double and lands in that same
  /// overload, because no float overload exists.
  /// </summary>
  public static double FLOAT_NULL_VAL {
    get {
      return TSTPPINVOKE.FLOAT_NULL_VAL_get();
    } 
  }

  /// <summary>
  /// Sentinel for char values, paired with set_null(SWIGTYPE_p_char) and is_null(char). C# char is
  /// a 16-bit UTF-16 unit, and this getter returns whatever TSTPPINVOKE.CHAR_NULL_VAL_get gives
  /// back, with no conversion here.
  /// </summary>
  public static char CHAR_NULL_VAL {
    get {
      return TSTPPINVOKE.CHAR_NULL_VAL_get();
    } 
  }

  /// <summary>
  /// Typed short, a signed 16-bit value, despite the WORD name. It goes with
  /// set_null(SWIGTYPE_p_short) and is_null(short), and that is the overload a byte or sbyte
  /// argument picks.
  /// </summary>
  public static short WORD_NULL_VAL {
    get {
      return TSTPPINVOKE.WORD_NULL_VAL_get();
    } 
  }

  /// <summary>
  /// Typed long, a 64-bit value, and paired with set_null(SWIGTYPE_p_long_long) and is_null(long).
  /// The pointer wrapper's name says long_long while the C# value type is long, so the two halves
  /// of the pair are spelled differently.
  /// </summary>
  public static long LONG_NULL_VAL {
    get {
      return TSTPPINVOKE.LONG_NULL_VAL_get();
    } 
  }

  /// <summary>
  /// Passes the handle unwrapped from v by SWIGTYPE_p_int.getCPtr to TSTPPINVOKE.set_null__SWIG_0,
  /// the entry that handles int storage. Each pointer overload routes to its own numbered entry: 0
  /// for int, 1 double, 2 char, 3 short, 4 long long, and 5 for the string overload. Mixing up a
  /// suffix would send one type's storage to another type's routine, so keep that mapping exact
  /// when touching these lines.
  /// </summary>
  public static void set_null(SWIGTYPE_p_int v) {
    TSTPPINVOKE.set_null__SWIG_0(SWIGTYPE_p_int.getCPtr(v));
    // If TSTPPINVOKE recorded an exception during the call, Pending is set. Retrieve() then
    // returns that exception and it is thrown here, so the failure surfaces as an exception from
    // set_null itself. The check sits directly after the call so that the pending state it reads
    // belongs to this call.
    if (TSTPPINVOKE.SWIGPendingException.Pending) throw TSTPPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The test itself runs in TSTPPINVOKE.is_null__SWIG_0; this wrapper adds no comparison. An int
  /// literal binds to this overload: is_null(0) resolves here, not to the short or long overloads,
  /// because int is an exact match.
  /// </summary>
  public static bool is_null(int v) {
    return TSTPPINVOKE.is_null__SWIG_0(v);
  }

  /// <summary>
  /// Same steps as the int overload, but the handle comes from SWIGTYPE_p_double.getCPtr and goes
  /// to entry 1. A pending exception from the call is rethrown on the next line in the same way.
  /// </summary>
  public static void set_null(SWIGTYPE_p_double v) {
    TSTPPINVOKE.set_null__SWIG_1(SWIGTYPE_p_double.getCPtr(v));
    if (TSTPPINVOKE.SWIGPendingException.Pending) throw TSTPPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Chosen for double arguments and also for float ones. For example, is_null(1.5f) widens 1.5f to
  /// double and calls is_null__SWIG_1, since double is the only overload a float converts to.
  /// </summary>
  public static bool is_null(double v) {
    return TSTPPINVOKE.is_null__SWIG_1(v);
  }

  /// <summary>
  /// Unwraps v with SWIGTYPE_p_char.getCPtr and calls entry 2, then rethrows any exception left
  /// pending by that call.
  /// </summary>
  public static void set_null(SWIGTYPE_p_char v) {
    TSTPPINVOKE.set_null__SWIG_2(SWIGTYPE_p_char.getCPtr(v));
    if (TSTPPINVOKE.SWIGPendingException.Pending) throw TSTPPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A char argument binds here exactly, even though char also converts implicitly to int, short is
  /// not a candidate, and exact matches win. So is_null(TSTP.TORA_TSTP_D_Buy) calls
  /// is_null__SWIG_2, not the int entry.
  /// </summary>
  public static bool is_null(char v) {
    return TSTPPINVOKE.is_null__SWIG_2(v);
  }

  /// <summary>
  /// Unwraps v with SWIGTYPE_p_short.getCPtr and calls entry 3. The following pending-exception
  /// check works like the one in the int overload.
  /// </summary>
  public static void set_null(SWIGTYPE_p_short v) {
    TSTPPINVOKE.set_null__SWIG_3(SWIGTYPE_p_short.getCPtr(v));
    if (TSTPPINVOKE.SWIGPendingException.Pending) throw TSTPPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Receives short arguments, and byte arguments too. Trace is_null((byte)7): byte converts
  /// implicitly to short, int, long and double. Among those, short is the best target because short
  /// converts onward to the other three. So the call resolves to is_null__SWIG_3.
  /// </summary>
  public static bool is_null(short v) {
    return TSTPPINVOKE.is_null__SWIG_3(v);
  }

  /// <summary>
  /// Takes the long_long pointer wrapper, unwraps it with getCPtr and calls entry 4. A pending
  /// exception from that call is rethrown straight after.
  /// </summary>
  public static void set_null(SWIGTYPE_p_long_long v) {
    TSTPPINVOKE.set_null__SWIG_4(SWIGTYPE_p_long_long.getCPtr(v));
    if (TSTPPINVOKE.SWIGPendingException.Pending) throw TSTPPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Receives long arguments and any uint. For example, is_null(5u) prefers long over double, since
  /// long converts to double but not the reverse, so the call goes to is_null__SWIG_4.
  /// </summary>
  public static bool is_null(long v) {
    return TSTPPINVOKE.is_null__SWIG_4(v);
  }

  /// <summary>
  /// Takes the string itself instead of a SWIG pointer wrapper and passes it to set_null__SWIG_5. A
  /// bare set_null(null) does not compile: null fits this overload and every SWIGTYPE_p_ overload
  /// equally well, so the call is ambiguous. Cast the argument, for example set_null((string)null),
  /// to pick one. .NET strings are immutable, so the caller's string object keeps its contents in
  /// C#.
  /// </summary>
  public static void set_null(string v) {
    TSTPPINVOKE.set_null__SWIG_5(v);
  }

  /// <summary>
  /// The only is_null overload that takes a reference type, so is_null(null) compiles and binds
  /// here, calling is_null__SWIG_5. As with the other overloads, the verdict comes from
  /// TSTPPINVOKE.
  /// </summary>
  public static bool is_null(string v) {
    return TSTPPINVOKE.is_null__SWIG_5(v);
  }

  /// <summary>
  /// First of eleven LACT_ codes, running from UserID through BJAStock. Each code has its own
  /// getter, so the code shown here does not prove that two names in a group hold different chars.
  /// If a switch or lookup relies on them being distinct, check that once at startup. The names
  /// SHAStock, SZAStock, SHBStock and SZBStock echo the MKD_ members SHA, SZA, SHB and SZB, but
  /// those are separate getters too.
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

  public static char TORA_TSTP_LACT_BJAStock {
    get {
      return TSTPPINVOKE.TORA_TSTP_LACT_BJAStock_get();
    } 
  }

  /// <summary>
  /// Four AM_ codes: Password, FingerPrint, CertInfo and AgentKey. Every code in this class is a
  /// plain char, so the compiler cannot stop a code from one group being passed where another
  /// group's code belongs. Only the prefix in the name tells them apart.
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
  /// Three LGT_ codes: ZHCN, ZHHK and ENUS. They are read like every other code, through a getter
  /// call on each access.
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
  /// Two DVT_ codes, PC and Mobile. The OPERW_ group has MobileClient and PCClient, which are
  /// separate getters and are not shown to match these values.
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
  /// Three UTYPE_ codes: BrokerUser, SuperUser and Investor.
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
  /// Five EXD_ codes: COMM, SSE, SZSE, HK and BSE. MKD_, PID_ and STP_ each have a COMMON member,
  /// which this group names COMM. All of them are separate getters with no shown link to one
  /// another.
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

  public static char TORA_TSTP_EXD_BSE {
    get {
      return TSTPPINVOKE.TORA_TSTP_EXD_BSE_get();
    } 
  }

  /// <summary>
  /// First of 34 D_ codes, from Buy to TenderRelieve. These are properties, not const fields, so
  /// none of them can be a case label in a C# switch. Dispatch on them with if/else chains, or with
  /// switch arms guarded by when, such as case var c when c == TSTP.TORA_TSTP_D_Buy. Twenty-seven
  /// of these suffixes also appear in the BC_ group, which starts further down.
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
  /// IOIBuy and the five members after it, plus IPO further up, are the seven D_ suffixes that have
  /// no BC_ member of the same name. Code that maps D_ values to BC_ values therefore needs an
  /// explicit case for each of them.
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

  public static char TORA_TSTP_D_TenderAccept {
    get {
      return TSTPPINVOKE.TORA_TSTP_D_TenderAccept_get();
    } 
  }

  public static char TORA_TSTP_D_TenderRelieve {
    get {
      return TSTPPINVOKE.TORA_TSTP_D_TenderRelieve_get();
    } 
  }

  /// <summary>
  /// Six OPT_ codes: AnyPrice, LimitPrice, BestPrice, FixPrice, FiveLevelPrice and HomeBestPrice.
  /// PPT_LimitPrice, near the end of the class, shares the LimitPrice suffix but is a separate
  /// getter.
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
  /// Six TC_ codes: IOC, GFS, GFD, GTD, GTC and GFA. Each is a fresh call into TSTPPINVOKE.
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
  /// Three VC_ codes: AV, MV and CV.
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
  /// Seven OPERW_ codes, from Non through Channel. The member is spelled Non, so references must
  /// use that exact name.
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
  /// Two LT_ codes, OddLot and RoundLot.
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
  /// Two CCT_ codes, None and SelfDeal.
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
  /// Four FCC_ codes: NotForceClose, MoneyNotEnough, PositionOverFull and Other.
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
  /// Two CQT_ codes, Normal and Special. Normal is also a member name in ORDT_, TS_, PIT_, SIDT_,
  /// CORDT_, FAT_ and FUT_. Always qualify with the full prefix, because each of these is a
  /// different getter.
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
  /// Nine OST_ codes, from Cached to SendTradeEngine. TRANST_ also has a SendTradeEngine member,
  /// and CORDS_ has a Cached member. The matching suffixes come from separate getters and are not
  /// shown to carry equal values.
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
  /// Six OSS_ codes split into two families: InsertUnSubmit and InsertSubmitted, then
  /// CancelUnSubmit, CancelSubmitted, CancelRejected and CancelDeleted.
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
  /// Three CID_ codes: CNY, HKD and USD.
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
  /// Nine ORDT_ codes, from Normal to Board. CORDT_ has Normal, Cache and Board as well. Those come
  /// from the CORDT_ getters, so a value read from one group should not be assumed to match a name
  /// in the other.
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
  /// Three AF_ codes: Delete, Modify and ForceDelete.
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
  /// Two TOVT_ codes, CustomVol and RelativeVol. Their Custom/Relative naming matches
  /// TOPT_CustomPrice and TOPT_Relative below.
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
  /// Five TOPT_ codes: CustomPrice, LastPrice, AskPrice1, BidPrice1 and Relative.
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
  /// Ten CC_ codes. The first four end in Touch, and the other six compare LastPrice, AskPrice or
  /// BidPrice with StopPrice. The LastPrice pair is named GreaterThan and LesserThan, while the Ask
  /// and Bid pairs are named GreaterEqual and LesserEqual. Each name is its own code, so choose the
  /// exact member rather than one that sounds close.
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
  /// Six COST_ codes: Initial, NotTouched, Touched, Finished, Cancel and Failed.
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
  /// Eleven MKD_ codes, from COMMON to BJMain, including SZHK and SHHK.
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

  public static char TORA_TSTP_MKD_BJMain {
    get {
      return TSTPPINVOKE.TORA_TSTP_MKD_BJMain_get();
    } 
  }

  /// <summary>
  /// MST_ holds twenty codes. The first five are UnKnown, BeforeTrading, Continous, Closed and
  /// OpenCallAuction. The member names are spelled UnKnown and Continous, so references must use
  /// those exact spellings.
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
  /// The remaining fifteen MST_ codes all carry the SZSEHK prefix, from Unopened through
  /// WholeClosed. MST_SZSEHKContinous and MST_SZSEHKClosed are separate getters from MST_Continous
  /// and MST_Closed, so a check for one does not cover the other.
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
  /// Twelve TRNSD_ codes, from In to CashRepayInterestFee. They come in pairs such as In/Out,
  /// MoveIn/MoveOut, Freeze/UnFreeze, StockToBank/BankToStock and NodeMoveIn/NodeMoveOut.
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
  /// Nineteen BKID_ codes, from TELTEVAN to PSBC. As everywhere else, each getter runs on every
  /// read, so build any lookup table from them once, not on each use.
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
  /// Eight TRANST_ codes. The first member is spelled TranferHandling, without the s found in
  /// TransferSuccess and TransferFail. References must use that exact spelling.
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
  /// Five TPT_ codes: ALL, History, TodayBS, TodayPR and TodaySM.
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
  /// Five DS_ codes: Asynchronous, Synchronizing, Synchronized, AllSynchronized and PreSync.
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
  /// Twenty-two PID_ codes, starting with COMMON. The SZSEHK and SSEHK subsets each have the same
  /// four suffixes (Main, GEM, ETS and NasdaqAMX). BJStock and BJBond close the group.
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

  public static char TORA_TSTP_PID_BJStock {
    get {
      return TSTPPINVOKE.TORA_TSTP_PID_BJStock_get();
    } 
  }

  public static char TORA_TSTP_PID_SSEHKMain {
    get {
      return TSTPPINVOKE.TORA_TSTP_PID_SSEHKMain_get();
    } 
  }

  public static char TORA_TSTP_PID_SSEHKGEM {
    get {
      return TSTPPINVOKE.TORA_TSTP_PID_SSEHKGEM_get();
    } 
  }

  public static char TORA_TSTP_PID_SSEHKETS {
    get {
      return TSTPPINVOKE.TORA_TSTP_PID_SSEHKETS_get();
    } 
  }

  public static char TORA_TSTP_PID_SSEHKNasdaqAMX {
    get {
      return TSTPPINVOKE.TORA_TSTP_PID_SSEHKNasdaqAMX_get();
    } 
  }

  public static char TORA_TSTP_PID_BJBond {
    get {
      return TSTPPINVOKE.TORA_TSTP_PID_BJBond_get();
    } 
  }

  /// <summary>
  /// STP_ is the largest group, with eighty-six codes from COMMON to SZMultiAssetETF. SH-prefixed
  /// members come first, then SZ-prefixed ones, followed by mixed later entries. No method here
  /// groups, validates or enumerates them, so any membership test has to list the names explicitly.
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

  /// <summary>
  /// The names here and at SZMontherStructFund are spelled Monther. FUT_Mother, near the end of the
  /// class, uses the spelling Mother. These are separate codes with separate spellings.
  /// </summary>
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
  /// SZ-prefixed STP_ members begin here. Several suffixes repeat the SH members above, such as
  /// BondNation, CEFund, OEFund and LOF. They are still separate getters, so an SH check never
  /// matches the SZ member of the same suffix.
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
  /// Five STP_SZSEHK codes: Bond, BasketWarrant, Equity, Trust and Warrant. STP_SSEHK, further
  /// down, repeats the same five suffixes with its own getters.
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

  /// <summary>
  /// SHKC1 is a distinct member from SHKC just above it. Use the name exactly as written.
  /// </summary>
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

  /// <summary>
  /// BJStock is also a member name in PID_ and SPLT_. The three are separate getters, so a code
  /// taken from one group is not shown to equal the name in another.
  /// </summary>
  public static char TORA_TSTP_STP_BJStock {
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_BJStock_get();
    } 
  }

  public static char TORA_TSTP_STP_SHKCExchangeableBond {
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SHKCExchangeableBond_get();
    } 
  }

  public static char TORA_TSTP_STP_SSEHKBond {
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SSEHKBond_get();
    } 
  }

  public static char TORA_TSTP_STP_SSEHKBasketWarrant {
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SSEHKBasketWarrant_get();
    } 
  }

  public static char TORA_TSTP_STP_SSEHKEquity {
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SSEHKEquity_get();
    } 
  }

  public static char TORA_TSTP_STP_SSEHKTrust {
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SSEHKTrust_get();
    } 
  }

  public static char TORA_TSTP_STP_SSEHKWarrant {
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_SSEHKWarrant_get();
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

  public static char TORA_TSTP_STP_BJBondCompany {
    get {
      return TSTPPINVOKE.TORA_TSTP_STP_BJBondCompany_get();
    } 
  }

  /// <summary>
  /// SHMultiAssetETF and the following SZMultiAssetETF are the last STP_ codes.
  /// </summary>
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
  /// Four OUT_ codes: Shou, Gu, Fen and Zhang.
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
  /// Five IMO_ codes: ValueLimit, AddIssue, Credit, Fixed and Auction.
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

  public static char TORA_TSTP_IMO_Fixed {
    get {
      return TSTPPINVOKE.TORA_TSTP_IMO_Fixed_get();
    } 
  }

  public static char TORA_TSTP_IMO_Auction {
    get {
      return TSTPPINVOKE.TORA_TSTP_IMO_Auction_get();
    } 
  }

  /// <summary>
  /// Three USTS_ codes: Enabled, Disabled and Locked.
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
  /// Four CT_ codes: Person, Company, SelfOperate and Test.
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

  public static char TORA_TSTP_CT_Test {
    get {
      return TSTPPINVOKE.TORA_TSTP_CT_Test_get();
    } 
  }

  /// <summary>
  /// Twenty ICT_ codes, from EID to OtherCard. Each is a separate getter.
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
  /// Three TS_ codes: Normal, ForceClosing and Exception.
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
  /// Two PIT_ codes, Normal and Professional.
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
  /// Five PLTP_ codes, including Reserve1, Reserve2 and Undefined, which are read like the rest.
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
  /// Six SIDT_ codes. Normal, Credit and Derivatives also appear as the three FAT_ members below,
  /// but they come from separate getters.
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
  /// Four CORDS_ codes: Cached, Submitted, Success and Rejected.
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

  /// <summary>
  /// Four CORDT_ codes: Normal, Force, Cache and Board.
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
  /// Three FAT_ codes: Normal, Credit and Derivatives.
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
  /// Thirty-two BC_ codes. Twenty-seven share suffixes with D_, but BC_ has SubscribingShares where
  /// D_ has IPO. Mapping between the two groups needs an explicit pair for each name, because no
  /// getter links them.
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
  /// ForceSellRepay, ForceBuyRepay, DebtExtend, CustodyTransfer and SubscribingShares are the five
  /// BC_ suffixes with no D_ counterpart.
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
  /// Two BT_ codes, Gross and Net.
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
  /// Four OPRTSRC_ codes: DBCommand, SyncAPI, AutoTrigger and EmergencyAPI.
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
  /// Fourteen SPLT_ codes, from GEM to SHKCU. SHKC and SHKCU are separate members.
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

  public static char TORA_TSTP_SPLT_HK {
    get {
      return TSTPPINVOKE.TORA_TSTP_SPLT_HK_get();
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

  public static char TORA_TSTP_SPLT_BJStock {
    get {
      return TSTPPINVOKE.TORA_TSTP_SPLT_BJStock_get();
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
  /// Two CRT_ codes, IS and OS.
  /// </summary>
  public static char TORA_TSTP_CRT_IS {
    get {
      return TSTPPINVOKE.TORA_TSTP_CRT_IS_get();
    } 
  }

  public static char TORA_TSTP_CRT_OS {
    get {
      return TSTPPINVOKE.TORA_TSTP_CRT_OS_get();
    } 
  }

  /// <summary>
  /// Five ETFCTSTAT_ codes: Forbidden, Allow, Force, CBAllow and CBForce.
  /// </summary>
  public static char TORA_TSTP_ETFCTSTAT_Forbidden {
    get {
      return TSTPPINVOKE.TORA_TSTP_ETFCTSTAT_Forbidden_get();
    } 
  }

  public static char TORA_TSTP_ETFCTSTAT_Allow {
    get {
      return TSTPPINVOKE.TORA_TSTP_ETFCTSTAT_Allow_get();
    } 
  }

  public static char TORA_TSTP_ETFCTSTAT_Force {
    get {
      return TSTPPINVOKE.TORA_TSTP_ETFCTSTAT_Force_get();
    } 
  }

  public static char TORA_TSTP_ETFCTSTAT_CBAllow {
    get {
      return TSTPPINVOKE.TORA_TSTP_ETFCTSTAT_CBAllow_get();
    } 
  }

  public static char TORA_TSTP_ETFCTSTAT_CBForce {
    get {
      return TSTPPINVOKE.TORA_TSTP_ETFCTSTAT_CBForce_get();
    } 
  }

  /// <summary>
  /// Four PTID_ codes: Stock, Bond, Option and Fund.
  /// </summary>
  public static char TORA_TSTP_PTID_Stock {
    get {
      return TSTPPINVOKE.TORA_TSTP_PTID_Stock_get();
    } 
  }

  public static char TORA_TSTP_PTID_Bond {
    get {
      return TSTPPINVOKE.TORA_TSTP_PTID_Bond_get();
    } 
  }

  public static char TORA_TSTP_PTID_Option {
    get {
      return TSTPPINVOKE.TORA_TSTP_PTID_Option_get();
    } 
  }

  public static char TORA_TSTP_PTID_Fund {
    get {
      return TSTPPINVOKE.TORA_TSTP_PTID_Fund_get();
    } 
  }

  /// <summary>
  /// Two PPT_ codes, LimitPrice and PriceTick.
  /// </summary>
  public static char TORA_TSTP_PPT_LimitPrice {
    get {
      return TSTPPINVOKE.TORA_TSTP_PPT_LimitPrice_get();
    } 
  }

  public static char TORA_TSTP_PPT_PriceTick {
    get {
      return TSTPPINVOKE.TORA_TSTP_PPT_PriceTick_get();
    } 
  }

  /// <summary>
  /// Three FUT_ codes: Normal, Mother and Sub.
  /// </summary>
  public static char TORA_TSTP_FUT_Normal {
    get {
      return TSTPPINVOKE.TORA_TSTP_FUT_Normal_get();
    } 
  }

  public static char TORA_TSTP_FUT_Mother {
    get {
      return TSTPPINVOKE.TORA_TSTP_FUT_Mother_get();
    } 
  }

  public static char TORA_TSTP_FUT_Sub {
    get {
      return TSTPPINVOKE.TORA_TSTP_FUT_Sub_get();
    } 
  }

  /// <summary>
  /// Five TRT_ codes: ETF, Basket, CashSubs, Delivery and Repeal. TRT_Repeal is a separate getter
  /// from the TRANST_ Repeal* members.
  /// </summary>
  public static char TORA_TSTP_TRT_ETF {
    get {
      return TSTPPINVOKE.TORA_TSTP_TRT_ETF_get();
    } 
  }

  public static char TORA_TSTP_TRT_Basket {
    get {
      return TSTPPINVOKE.TORA_TSTP_TRT_Basket_get();
    } 
  }

  public static char TORA_TSTP_TRT_CashSubs {
    get {
      return TSTPPINVOKE.TORA_TSTP_TRT_CashSubs_get();
    } 
  }

  public static char TORA_TSTP_TRT_Delivery {
    get {
      return TSTPPINVOKE.TORA_TSTP_TRT_Delivery_get();
    } 
  }

  public static char TORA_TSTP_TRT_Repeal {
    get {
      return TSTPPINVOKE.TORA_TSTP_TRT_Repeal_get();
    } 
  }

  /// <summary>
  /// Four TCM_ codes: TCP, UDP, PROXY and TCPDIRECT. They are the last getters in the class and
  /// follow the same pattern of one TSTPPINVOKE call per read.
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
