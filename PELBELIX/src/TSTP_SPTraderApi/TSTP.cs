/*
 * Exposes, as static members of one class, sentinel null values, null-test helpers and a large set
 * of single-character code values used by the trader API's fields. Each property getter fetches
 * its value by calling the matching TSTPPINVOKE accessor every time it is read, and the class
 * stores nothing, so the values are whatever that bridge reports at run time. The set_null
 * overloads pass a pointer wrapper, or a string, across the bridge so the target can be marked
 * null, and the is_null overloads return the bridge's verdict on a value. After each
 * pointer-taking call the code checks SWIGPendingException and rethrows anything recorded during
 * the call. None of the code values are C# constants, so they cannot be used as switch case
 * labels, attribute arguments or default parameter values.
 */
namespace TSTP_SPTraderApi {
/// <summary>
/// Apart from an empty public constructor every member is static, so reach them as TSTP.Name. Codes
/// fall into groups by the tag after the shared prefix (EXD, DS, PT and so on); compare a field
/// only with members of its own group, because an identical suffix in another group is a separate
/// property whose value this class does not relate.
/// </summary>
public class TSTP {
  /// <summary>
  /// The int sentinel. Each read crosses the bridge again, so when testing many values in a loop,
  /// read it once into a local and compare with ==.
  /// </summary>
  public static int INT_NULL_VAL {
    get { return TSTPPINVOKE.INT_NULL_VAL_get(); }
  }

  /// <summary>
  /// Despite FLOAT in the name, the type is double, matching the double overloads of set_null and
  /// is_null. Calling is_null(double) leaves the test to the bridge instead of relying on exact
  /// floating-point equality in C#.
  /// </summary>
  public static double FLOAT_NULL_VAL {
    get { return TSTPPINVOKE.FLOAT_NULL_VAL_get(); }
  }

  /// <summary>
  /// A C# char is a 16-bit UTF-16 unit, the same type as every code value in this class. Compare
  /// with ==, or pass the value to is_null(char).
  /// </summary>
  public static char CHAR_NULL_VAL {
    get { return TSTPPINVOKE.CHAR_NULL_VAL_get(); }
  }

  /// <summary>
  /// WORD is surfaced as C# short, a signed 16-bit value ranging from -32768 to 32767. Pass shorts
  /// to is_null(short), because an int argument would select the int overload instead.
  /// </summary>
  public static short WORD_NULL_VAL {
    get { return TSTPPINVOKE.WORD_NULL_VAL_get(); }
  }

  /// <summary>
  /// C# long is 64-bit. It pairs with is_null(long) and with the set_null overload that takes
  /// SWIGTYPE_p_long_long.
  /// </summary>
  public static long LONG_NULL_VAL {
    get { return TSTPPINVOKE.LONG_NULL_VAL_get(); }
  }

  /// <summary>
  /// Takes a pointer wrapper rather than a value, so the bridge can change the int it refers to.
  /// getCPtr unwraps v into the handle form the bridge accepts, so v must wrap a valid pointer for
  /// the duration of the call.
  /// </summary>
  public static void set_null(SWIGTYPE_p_int v) {
    TSTPPINVOKE.set_null__SWIG_0(SWIGTYPE_p_int.getCPtr(v));
    // Errors raised during the bridged call are recorded in SWIGPendingException instead of
    // crossing the boundary. Checking Pending right after the call rethrows them here, in the
    // method that caused them. Moving or removing this check would leave the error pending for
    // some later check.
    if (TSTPPINVOKE.SWIGPendingException.Pending) throw TSTPPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the int by value and returns the bridge's answer. Overload resolution selects this
  /// version for int variables and plain integer literals; for example, is_null(0) calls this
  /// overload, not the short, long or char one.
  /// </summary>
  public static bool is_null(int v) {
    return TSTPPINVOKE.is_null__SWIG_0(v);
  }

  /// <summary>
  /// Same pattern as the int pointer overload, but the target is a double reached through
  /// SWIGTYPE_p_double.
  /// </summary>
  public static void set_null(SWIGTYPE_p_double v) {
    TSTPPINVOKE.set_null__SWIG_1(SWIGTYPE_p_double.getCPtr(v));
    // The same post-call check as in the int overload. It must stay directly after the bridged
    // call so the exception belongs to this call.
    if (TSTPPINVOKE.SWIGPendingException.Pending) throw TSTPPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Selected for double arguments and for literals with a decimal point, such as is_null(1.0). An
  /// int variable still picks is_null(int), since an exact match beats the implicit conversion to
  /// double.
  /// </summary>
  public static bool is_null(double v) {
    return TSTPPINVOKE.is_null__SWIG_1(v);
  }

  /// <summary>
  /// char-target version. The wrapper stands for a pointer to a char on the other side of the
  /// bridge, not for a C# char variable.
  /// </summary>
  public static void set_null(SWIGTYPE_p_char v) {
    TSTPPINVOKE.set_null__SWIG_2(SWIGTYPE_p_char.getCPtr(v));
    // Rethrows any exception recorded during the char call, in the same way as the other pointer
    // overloads.
    if (TSTPPINVOKE.SWIGPendingException.Pending) throw TSTPPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Selected for char arguments, such as is_null(TSTP.CHAR_NULL_VAL) or any code value in this
  /// class, because each of those is typed char.
  /// </summary>
  public static bool is_null(char v) {
    return TSTPPINVOKE.is_null__SWIG_2(v);
  }

  /// <summary>
  /// short-target version, following the same unwrap, call and check sequence as the other pointer
  /// overloads.
  /// </summary>
  public static void set_null(SWIGTYPE_p_short v) {
    TSTPPINVOKE.set_null__SWIG_3(SWIGTYPE_p_short.getCPtr(v));
    // Post-call exception check for the short overload; keep it immediately after the bridged
    // call.
    if (TSTPPINVOKE.SWIGPendingException.Pending) throw TSTPPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Selected for short arguments, and also for byte, because short is the closest parameter type a
  /// byte converts to. An int must be cast first, and the cast wraps out-of-range values: an int
  /// variable holding 40000 becomes -25536 in the default unchecked context.
  /// </summary>
  public static bool is_null(short v) {
    return TSTPPINVOKE.is_null__SWIG_3(v);
  }

  /// <summary>
  /// The wrapper is named for long long, while the value overload below takes C# long; both are
  /// 64-bit in C#.
  /// </summary>
  public static void set_null(SWIGTYPE_p_long_long v) {
    TSTPPINVOKE.set_null__SWIG_4(SWIGTYPE_p_long_long.getCPtr(v));
    // Rethrows any error recorded by the long long call before returning to the caller.
    if (TSTPPINVOKE.SWIGPendingException.Pending) throw TSTPPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Selected for long arguments and L-suffixed literals such as is_null(5L). An int variable would
  /// go to is_null(int), so widen it explicitly with (long) when testing a 64-bit field.
  /// </summary>
  public static bool is_null(long v) {
    return TSTPPINVOKE.is_null__SWIG_4(v);
  }

  /// <summary>
  /// The string version passes the string itself rather than a pointer wrapper. Within this method,
  /// no SWIGPendingException check follows the call.
  /// </summary>
  public static void set_null(string v) {
    TSTPPINVOKE.set_null__SWIG_5(v);
  }

  /// <summary>
  /// A null argument binds to this overload, because string is the only reference-type parameter
  /// among the is_null overloads. How a null reference is judged is left to the bridge.
  /// </summary>
  public static bool is_null(string v) {
    return TSTPPINVOKE.is_null__SWIG_5(v);
  }

  /// <summary>
  /// EXD group, four codes. Because values are read at run time, dispatch with if/else or with a
  /// switch using guards, e.g. case var c when c == TSTP.TORA_TSTP_SP_EXD_SSE.
  /// </summary>
  public static char TORA_TSTP_SP_EXD_COMM {
    get { return TSTPPINVOKE.TORA_TSTP_SP_EXD_COMM_get(); }
  }

  public static char TORA_TSTP_SP_EXD_SSE {
    get { return TSTPPINVOKE.TORA_TSTP_SP_EXD_SSE_get(); }
  }

  public static char TORA_TSTP_SP_EXD_SZSE {
    get { return TSTPPINVOKE.TORA_TSTP_SP_EXD_SZSE_get(); }
  }

  public static char TORA_TSTP_SP_EXD_HK {
    get { return TSTPPINVOKE.TORA_TSTP_SP_EXD_HK_get(); }
  }

  /// <summary>
  /// DS group, five codes. Nothing in this class fixes an order among these char values, so test
  /// them with == and not with &lt; or &gt;, even where the names read like a sequence.
  /// </summary>
  public static char TORA_TSTP_SP_DS_Asynchronous {
    get { return TSTPPINVOKE.TORA_TSTP_SP_DS_Asynchronous_get(); }
  }

  public static char TORA_TSTP_SP_DS_Synchronizing {
    get { return TSTPPINVOKE.TORA_TSTP_SP_DS_Synchronizing_get(); }
  }

  public static char TORA_TSTP_SP_DS_Synchronized {
    get { return TSTPPINVOKE.TORA_TSTP_SP_DS_Synchronized_get(); }
  }

  public static char TORA_TSTP_SP_DS_AllSynchronized {
    get { return TSTPPINVOKE.TORA_TSTP_SP_DS_AllSynchronized_get(); }
  }

  public static char TORA_TSTP_SP_DS_PreSync {
    get { return TSTPPINVOKE.TORA_TSTP_SP_DS_PreSync_get(); }
  }

  /// <summary>
  /// PT group, two codes, Net and Gross. The BT group further down uses the same two suffixes as
  /// separate properties, so keep the two groups apart when matching.
  /// </summary>
  public static char TORA_TSTP_SP_PT_Net {
    get { return TSTPPINVOKE.TORA_TSTP_SP_PT_Net_get(); }
  }

  public static char TORA_TSTP_SP_PT_Gross {
    get { return TSTPPINVOKE.TORA_TSTP_SP_PT_Gross_get(); }
  }

  /// <summary>
  /// CTS group, two codes. CBD further down has Combine and Split under different spellings; it is
  /// a separate group, not an alias of this one.
  /// </summary>
  public static char TORA_TSTP_SP_CTS_Combined {
    get { return TSTPPINVOKE.TORA_TSTP_SP_CTS_Combined_get(); }
  }

  public static char TORA_TSTP_SP_CTS_Splitted {
    get { return TSTPPINVOKE.TORA_TSTP_SP_CTS_Splitted_get(); }
  }

  /// <summary>
  /// LGT group, three codes. A char field can hold values outside the group, so give any comparison
  /// chain over these three a fallback branch.
  /// </summary>
  public static char TORA_TSTP_SP_LGT_ZHCN {
    get { return TSTPPINVOKE.TORA_TSTP_SP_LGT_ZHCN_get(); }
  }

  public static char TORA_TSTP_SP_LGT_ZHHK {
    get { return TSTPPINVOKE.TORA_TSTP_SP_LGT_ZHHK_get(); }
  }

  public static char TORA_TSTP_SP_LGT_ENUS {
    get { return TSTPPINVOKE.TORA_TSTP_SP_LGT_ENUS_get(); }
  }

  /// <summary>
  /// BKID group, twelve codes. For this many members, building a Dictionary&lt;char, T&gt; once
  /// from these getters avoids up to twelve bridged calls per lookup. Dictionary.Add throws on a
  /// duplicate key, which would also expose two codes that share a value.
  /// </summary>
  public static char TORA_TSTP_SP_BKID_TELTEVAN {
    get { return TSTPPINVOKE.TORA_TSTP_SP_BKID_TELTEVAN_get(); }
  }

  public static char TORA_TSTP_SP_BKID_ABC {
    get { return TSTPPINVOKE.TORA_TSTP_SP_BKID_ABC_get(); }
  }

  public static char TORA_TSTP_SP_BKID_ICBC {
    get { return TSTPPINVOKE.TORA_TSTP_SP_BKID_ICBC_get(); }
  }

  public static char TORA_TSTP_SP_BKID_BOC {
    get { return TSTPPINVOKE.TORA_TSTP_SP_BKID_BOC_get(); }
  }

  public static char TORA_TSTP_SP_BKID_CMBC {
    get { return TSTPPINVOKE.TORA_TSTP_SP_BKID_CMBC_get(); }
  }

  public static char TORA_TSTP_SP_BKID_BC {
    get { return TSTPPINVOKE.TORA_TSTP_SP_BKID_BC_get(); }
  }

  public static char TORA_TSTP_SP_BKID_SPDB {
    get { return TSTPPINVOKE.TORA_TSTP_SP_BKID_SPDB_get(); }
  }

  public static char TORA_TSTP_SP_BKID_CIB {
    get { return TSTPPINVOKE.TORA_TSTP_SP_BKID_CIB_get(); }
  }

  public static char TORA_TSTP_SP_BKID_CEB {
    get { return TSTPPINVOKE.TORA_TSTP_SP_BKID_CEB_get(); }
  }

  public static char TORA_TSTP_SP_BKID_GDB {
    get { return TSTPPINVOKE.TORA_TSTP_SP_BKID_GDB_get(); }
  }

  public static char TORA_TSTP_SP_BKID_CITIC {
    get { return TSTPPINVOKE.TORA_TSTP_SP_BKID_CITIC_get(); }
  }

  public static char TORA_TSTP_SP_BKID_SPABANK {
    get { return TSTPPINVOKE.TORA_TSTP_SP_BKID_SPABANK_get(); }
  }

  /// <summary>
  /// CID group, three codes. The values are single chars, so a field of this group is compared with
  /// the getter, never with the suffix text itself.
  /// </summary>
  public static char TORA_TSTP_SP_CID_CNY {
    get { return TSTPPINVOKE.TORA_TSTP_SP_CID_CNY_get(); }
  }

  public static char TORA_TSTP_SP_CID_HKD {
    get { return TSTPPINVOKE.TORA_TSTP_SP_CID_HKD_get(); }
  }

  public static char TORA_TSTP_SP_CID_USD {
    get { return TSTPPINVOKE.TORA_TSTP_SP_CID_USD_get(); }
  }

  /// <summary>
  /// USTS group, three codes. Lock-like suffixes also appear in the OF, SSTR and LT groups as
  /// separate properties; Locked here is spelled differently from their Lock.
  /// </summary>
  public static char TORA_TSTP_SP_USTS_Enabled {
    get { return TSTPPINVOKE.TORA_TSTP_SP_USTS_Enabled_get(); }
  }

  public static char TORA_TSTP_SP_USTS_Disabled {
    get { return TSTPPINVOKE.TORA_TSTP_SP_USTS_Disabled_get(); }
  }

  public static char TORA_TSTP_SP_USTS_Locked {
    get { return TSTPPINVOKE.TORA_TSTP_SP_USTS_Locked_get(); }
  }

  /// <summary>
  /// AM group, three codes. Each comparison such as field == TSTP.TORA_TSTP_SP_AM_Password makes
  /// one call through TSTPPINVOKE, so a three-way test made inline costs up to three calls.
  /// </summary>
  public static char TORA_TSTP_SP_AM_Password {
    get { return TSTPPINVOKE.TORA_TSTP_SP_AM_Password_get(); }
  }

  public static char TORA_TSTP_SP_AM_FingerPrint {
    get { return TSTPPINVOKE.TORA_TSTP_SP_AM_FingerPrint_get(); }
  }

  public static char TORA_TSTP_SP_AM_CertInfo {
    get { return TSTPPINVOKE.TORA_TSTP_SP_AM_CertInfo_get(); }
  }

  /// <summary>
  /// DT group, two codes. A two-way if/else that treats every other char as the second member would
  /// hide unexpected values, so compare both explicitly.
  /// </summary>
  public static char TORA_TSTP_SP_DT_PC {
    get { return TSTPPINVOKE.TORA_TSTP_SP_DT_PC_get(); }
  }

  public static char TORA_TSTP_SP_DT_Mobile {
    get { return TSTPPINVOKE.TORA_TSTP_SP_DT_Mobile_get(); }
  }

  /// <summary>
  /// OUT group, four codes; the suffixes are used exactly as written.
  /// </summary>
  public static char TORA_TSTP_SP_OUT_Shou {
    get { return TSTPPINVOKE.TORA_TSTP_SP_OUT_Shou_get(); }
  }

  public static char TORA_TSTP_SP_OUT_Gu {
    get { return TSTPPINVOKE.TORA_TSTP_SP_OUT_Gu_get(); }
  }

  public static char TORA_TSTP_SP_OUT_Fen {
    get { return TSTPPINVOKE.TORA_TSTP_SP_OUT_Fen_get(); }
  }

  public static char TORA_TSTP_SP_OUT_Zhang {
    get { return TSTPPINVOKE.TORA_TSTP_SP_OUT_Zhang_get(); }
  }

  /// <summary>
  /// CT group, three codes. The CT tag is distinct from CTS above and CCT further down, even though
  /// the names share letters.
  /// </summary>
  public static char TORA_TSTP_SP_CT_Person {
    get { return TSTPPINVOKE.TORA_TSTP_SP_CT_Person_get(); }
  }

  public static char TORA_TSTP_SP_CT_Company {
    get { return TSTPPINVOKE.TORA_TSTP_SP_CT_Company_get(); }
  }

  public static char TORA_TSTP_SP_CT_SelfOperate {
    get { return TSTPPINVOKE.TORA_TSTP_SP_CT_SelfOperate_get(); }
  }

  /// <summary>
  /// ICT group, twenty codes, the largest group in the class. A lookup table built once from these
  /// getters keeps matching a field to one bridged read per code rather than one per comparison.
  /// </summary>
  public static char TORA_TSTP_SP_ICT_EID {
    get { return TSTPPINVOKE.TORA_TSTP_SP_ICT_EID_get(); }
  }

  public static char TORA_TSTP_SP_ICT_IDCard {
    get { return TSTPPINVOKE.TORA_TSTP_SP_ICT_IDCard_get(); }
  }

  public static char TORA_TSTP_SP_ICT_OfficerIDCard {
    get { return TSTPPINVOKE.TORA_TSTP_SP_ICT_OfficerIDCard_get(); }
  }

  public static char TORA_TSTP_SP_ICT_PoliceIDCard {
    get { return TSTPPINVOKE.TORA_TSTP_SP_ICT_PoliceIDCard_get(); }
  }

  public static char TORA_TSTP_SP_ICT_SoldierIDCard {
    get { return TSTPPINVOKE.TORA_TSTP_SP_ICT_SoldierIDCard_get(); }
  }

  public static char TORA_TSTP_SP_ICT_HouseholdRegister {
    get { return TSTPPINVOKE.TORA_TSTP_SP_ICT_HouseholdRegister_get(); }
  }

  public static char TORA_TSTP_SP_ICT_Passport {
    get { return TSTPPINVOKE.TORA_TSTP_SP_ICT_Passport_get(); }
  }

  public static char TORA_TSTP_SP_ICT_TaiwanCompatriotIDCard {
    get { return TSTPPINVOKE.TORA_TSTP_SP_ICT_TaiwanCompatriotIDCard_get(); }
  }

  public static char TORA_TSTP_SP_ICT_HomeComingCard {
    get { return TSTPPINVOKE.TORA_TSTP_SP_ICT_HomeComingCard_get(); }
  }

  public static char TORA_TSTP_SP_ICT_LicenseNo {
    get { return TSTPPINVOKE.TORA_TSTP_SP_ICT_LicenseNo_get(); }
  }

  public static char TORA_TSTP_SP_ICT_TaxNo {
    get { return TSTPPINVOKE.TORA_TSTP_SP_ICT_TaxNo_get(); }
  }

  public static char TORA_TSTP_SP_ICT_HMMainlandTravelPermit {
    get { return TSTPPINVOKE.TORA_TSTP_SP_ICT_HMMainlandTravelPermit_get(); }
  }

  public static char TORA_TSTP_SP_ICT_TwMainlandTravelPermit {
    get { return TSTPPINVOKE.TORA_TSTP_SP_ICT_TwMainlandTravelPermit_get(); }
  }

  public static char TORA_TSTP_SP_ICT_DrivingLicense {
    get { return TSTPPINVOKE.TORA_TSTP_SP_ICT_DrivingLicense_get(); }
  }

  public static char TORA_TSTP_SP_ICT_SocialID {
    get { return TSTPPINVOKE.TORA_TSTP_SP_ICT_SocialID_get(); }
  }

  public static char TORA_TSTP_SP_ICT_LocalID {
    get { return TSTPPINVOKE.TORA_TSTP_SP_ICT_LocalID_get(); }
  }

  public static char TORA_TSTP_SP_ICT_BusinessRegistration {
    get { return TSTPPINVOKE.TORA_TSTP_SP_ICT_BusinessRegistration_get(); }
  }

  public static char TORA_TSTP_SP_ICT_HKMCIDCard {
    get { return TSTPPINVOKE.TORA_TSTP_SP_ICT_HKMCIDCard_get(); }
  }

  public static char TORA_TSTP_SP_ICT_AccountsPermits {
    get { return TSTPPINVOKE.TORA_TSTP_SP_ICT_AccountsPermits_get(); }
  }

  public static char TORA_TSTP_SP_ICT_OtherCard {
    get { return TSTPPINVOKE.TORA_TSTP_SP_ICT_OtherCard_get(); }
  }

  /// <summary>
  /// FAT group, three codes. SHID further down repeats the Normal, Credit and Derivatives suffixes
  /// and adds Unknown; those are separate properties.
  /// </summary>
  public static char TORA_TSTP_SP_FAT_Normal {
    get { return TSTPPINVOKE.TORA_TSTP_SP_FAT_Normal_get(); }
  }

  public static char TORA_TSTP_SP_FAT_Credit {
    get { return TSTPPINVOKE.TORA_TSTP_SP_FAT_Credit_get(); }
  }

  public static char TORA_TSTP_SP_FAT_Derivatives {
    get { return TSTPPINVOKE.TORA_TSTP_SP_FAT_Derivatives_get(); }
  }

  /// <summary>
  /// D group, three codes. Non here differs in case from NON in the OST group, and the two are
  /// separate properties.
  /// </summary>
  public static char TORA_TSTP_SP_D_Buy {
    get { return TSTPPINVOKE.TORA_TSTP_SP_D_Buy_get(); }
  }

  public static char TORA_TSTP_SP_D_Sell {
    get { return TSTPPINVOKE.TORA_TSTP_SP_D_Sell_get(); }
  }

  public static char TORA_TSTP_SP_D_Non {
    get { return TSTPPINVOKE.TORA_TSTP_SP_D_Non_get(); }
  }

  /// <summary>
  /// CBD group, three codes. OF also has Combine and Split members; match a field against the group
  /// it belongs to.
  /// </summary>
  public static char TORA_TSTP_SP_CBD_Combine {
    get { return TSTPPINVOKE.TORA_TSTP_SP_CBD_Combine_get(); }
  }

  public static char TORA_TSTP_SP_CBD_Split {
    get { return TSTPPINVOKE.TORA_TSTP_SP_CBD_Split_get(); }
  }

  public static char TORA_TSTP_SP_CBD_ForceSplit {
    get { return TSTPPINVOKE.TORA_TSTP_SP_CBD_ForceSplit_get(); }
  }

  /// <summary>
  /// BT group, two codes, with the same suffixes as PT above in the opposite order.
  /// </summary>
  public static char TORA_TSTP_SP_BT_Gross {
    get { return TSTPPINVOKE.TORA_TSTP_SP_BT_Gross_get(); }
  }

  public static char TORA_TSTP_SP_BT_Net {
    get { return TSTPPINVOKE.TORA_TSTP_SP_BT_Net_get(); }
  }

  /// <summary>
  /// UTYPE group, three codes.
  /// </summary>
  public static char TORA_TSTP_SP_UTYPE_BrokerUser {
    get { return TSTPPINVOKE.TORA_TSTP_SP_UTYPE_BrokerUser_get(); }
  }

  public static char TORA_TSTP_SP_UTYPE_SuperUser {
    get { return TSTPPINVOKE.TORA_TSTP_SP_UTYPE_SuperUser_get(); }
  }

  public static char TORA_TSTP_SP_UTYPE_Investor {
    get { return TSTPPINVOKE.TORA_TSTP_SP_UTYPE_Investor_get(); }
  }

  /// <summary>
  /// OPRTSRC group, three codes. Like every code getter, each read returns a char fetched from
  /// TSTPPINVOKE at that moment.
  /// </summary>
  public static char TORA_TSTP_SP_OPRTSRC_DBCommand {
    get { return TSTPPINVOKE.TORA_TSTP_SP_OPRTSRC_DBCommand_get(); }
  }

  public static char TORA_TSTP_SP_OPRTSRC_SyncAPI {
    get { return TSTPPINVOKE.TORA_TSTP_SP_OPRTSRC_SyncAPI_get(); }
  }

  public static char TORA_TSTP_SP_OPRTSRC_RealTimeAuto {
    get { return TSTPPINVOKE.TORA_TSTP_SP_OPRTSRC_RealTimeAuto_get(); }
  }

  /// <summary>
  /// OPERW group, five codes; the TY suffix is used as written.
  /// </summary>
  public static char TORA_TSTP_SP_OPERW_Telephone {
    get { return TSTPPINVOKE.TORA_TSTP_SP_OPERW_Telephone_get(); }
  }

  public static char TORA_TSTP_SP_OPERW_OTC {
    get { return TSTPPINVOKE.TORA_TSTP_SP_OPERW_OTC_get(); }
  }

  public static char TORA_TSTP_SP_OPERW_MobileClient {
    get { return TSTPPINVOKE.TORA_TSTP_SP_OPERW_MobileClient_get(); }
  }

  public static char TORA_TSTP_SP_OPERW_PCClient {
    get { return TSTPPINVOKE.TORA_TSTP_SP_OPERW_PCClient_get(); }
  }

  public static char TORA_TSTP_SP_OPERW_TY {
    get { return TSTPPINVOKE.TORA_TSTP_SP_OPERW_TY_get(); }
  }

  /// <summary>
  /// OPT group, nine codes. Suffixes like AskPrice1 and BidPrice1 are member names only; the values
  /// are single chars, not numbers.
  /// </summary>
  public static char TORA_TSTP_SP_OPT_AnyPrice {
    get { return TSTPPINVOKE.TORA_TSTP_SP_OPT_AnyPrice_get(); }
  }

  public static char TORA_TSTP_SP_OPT_LimitPrice {
    get { return TSTPPINVOKE.TORA_TSTP_SP_OPT_LimitPrice_get(); }
  }

  public static char TORA_TSTP_SP_OPT_BestPrice {
    get { return TSTPPINVOKE.TORA_TSTP_SP_OPT_BestPrice_get(); }
  }

  public static char TORA_TSTP_SP_OPT_LastPrice {
    get { return TSTPPINVOKE.TORA_TSTP_SP_OPT_LastPrice_get(); }
  }

  public static char TORA_TSTP_SP_OPT_Relative {
    get { return TSTPPINVOKE.TORA_TSTP_SP_OPT_Relative_get(); }
  }

  public static char TORA_TSTP_SP_OPT_AskPrice1 {
    get { return TSTPPINVOKE.TORA_TSTP_SP_OPT_AskPrice1_get(); }
  }

  public static char TORA_TSTP_SP_OPT_BidPrice1 {
    get { return TSTPPINVOKE.TORA_TSTP_SP_OPT_BidPrice1_get(); }
  }

  public static char TORA_TSTP_SP_OPT_FiveLevelPrice {
    get { return TSTPPINVOKE.TORA_TSTP_SP_OPT_FiveLevelPrice_get(); }
  }

  public static char TORA_TSTP_SP_OPT_HomeBestPrice {
    get { return TSTPPINVOKE.TORA_TSTP_SP_OPT_HomeBestPrice_get(); }
  }

  /// <summary>
  /// TC group, six codes. The two-letter and three-letter suffixes stand as named and are not
  /// interpreted here.
  /// </summary>
  public static char TORA_TSTP_SP_TC_IOC {
    get { return TSTPPINVOKE.TORA_TSTP_SP_TC_IOC_get(); }
  }

  public static char TORA_TSTP_SP_TC_GFS {
    get { return TSTPPINVOKE.TORA_TSTP_SP_TC_GFS_get(); }
  }

  public static char TORA_TSTP_SP_TC_GFD {
    get { return TSTPPINVOKE.TORA_TSTP_SP_TC_GFD_get(); }
  }

  public static char TORA_TSTP_SP_TC_GTD {
    get { return TSTPPINVOKE.TORA_TSTP_SP_TC_GTD_get(); }
  }

  public static char TORA_TSTP_SP_TC_GTC {
    get { return TSTPPINVOKE.TORA_TSTP_SP_TC_GTC_get(); }
  }

  public static char TORA_TSTP_SP_TC_GFA {
    get { return TSTPPINVOKE.TORA_TSTP_SP_TC_GFA_get(); }
  }

  /// <summary>
  /// VC group, three codes.
  /// </summary>
  public static char TORA_TSTP_SP_VC_AV {
    get { return TSTPPINVOKE.TORA_TSTP_SP_VC_AV_get(); }
  }

  public static char TORA_TSTP_SP_VC_MV {
    get { return TSTPPINVOKE.TORA_TSTP_SP_VC_MV_get(); }
  }

  public static char TORA_TSTP_SP_VC_CV {
    get { return TSTPPINVOKE.TORA_TSTP_SP_VC_CV_get(); }
  }

  /// <summary>
  /// FCC group, seven codes. Other is a named member of its own, so a fallback after all seven
  /// comparisons is still needed for chars matching none of them.
  /// </summary>
  public static char TORA_TSTP_SP_FCC_NotForceClose {
    get { return TSTPPINVOKE.TORA_TSTP_SP_FCC_NotForceClose_get(); }
  }

  public static char TORA_TSTP_SP_FCC_LackDeposit {
    get { return TSTPPINVOKE.TORA_TSTP_SP_FCC_LackDeposit_get(); }
  }

  public static char TORA_TSTP_SP_FCC_ClientOverPositionLimit {
    get { return TSTPPINVOKE.TORA_TSTP_SP_FCC_ClientOverPositionLimit_get(); }
  }

  public static char TORA_TSTP_SP_FCC_MemberOverPositionLimit {
    get { return TSTPPINVOKE.TORA_TSTP_SP_FCC_MemberOverPositionLimit_get(); }
  }

  public static char TORA_TSTP_SP_FCC_NotMultiple {
    get { return TSTPPINVOKE.TORA_TSTP_SP_FCC_NotMultiple_get(); }
  }

  public static char TORA_TSTP_SP_FCC_Violation {
    get { return TSTPPINVOKE.TORA_TSTP_SP_FCC_Violation_get(); }
  }

  public static char TORA_TSTP_SP_FCC_Other {
    get { return TSTPPINVOKE.TORA_TSTP_SP_FCC_Other_get(); }
  }

  /// <summary>
  /// CORDS group, three codes. Canceled has one l here, while OST, EXERS and SDS spell Cancelled
  /// with two, so the exact spelling matters when typing the name.
  /// </summary>
  public static char TORA_TSTP_SP_CORDS_Submitted {
    get { return TSTPPINVOKE.TORA_TSTP_SP_CORDS_Submitted_get(); }
  }

  public static char TORA_TSTP_SP_CORDS_Canceled {
    get { return TSTPPINVOKE.TORA_TSTP_SP_CORDS_Canceled_get(); }
  }

  public static char TORA_TSTP_SP_CORDS_Fail {
    get { return TSTPPINVOKE.TORA_TSTP_SP_CORDS_Fail_get(); }
  }

  /// <summary>
  /// TRNSD group, eight codes. It shares the In, Out, MoveIn and MoveOut suffixes with the SSTR
  /// group below, but they are distinct properties.
  /// </summary>
  public static char TORA_TSTP_SP_TRNSD_In {
    get { return TSTPPINVOKE.TORA_TSTP_SP_TRNSD_In_get(); }
  }

  public static char TORA_TSTP_SP_TRNSD_Out {
    get { return TSTPPINVOKE.TORA_TSTP_SP_TRNSD_Out_get(); }
  }

  public static char TORA_TSTP_SP_TRNSD_MoveIn {
    get { return TSTPPINVOKE.TORA_TSTP_SP_TRNSD_MoveIn_get(); }
  }

  public static char TORA_TSTP_SP_TRNSD_MoveOut {
    get { return TSTPPINVOKE.TORA_TSTP_SP_TRNSD_MoveOut_get(); }
  }

  public static char TORA_TSTP_SP_TRNSD_Freeze {
    get { return TSTPPINVOKE.TORA_TSTP_SP_TRNSD_Freeze_get(); }
  }

  public static char TORA_TSTP_SP_TRNSD_UnFreeze {
    get { return TSTPPINVOKE.TORA_TSTP_SP_TRNSD_UnFreeze_get(); }
  }

  public static char TORA_TSTP_SP_TRNSD_TransferIn {
    get { return TSTPPINVOKE.TORA_TSTP_SP_TRNSD_TransferIn_get(); }
  }

  public static char TORA_TSTP_SP_TRNSD_TransferOut {
    get { return TSTPPINVOKE.TORA_TSTP_SP_TRNSD_TransferOut_get(); }
  }

  /// <summary>
  /// SSTR group, nineteen codes. Several suffixes come in threes, such as Lock, LockRepeal and
  /// LockCancel; each is a separate code, so testing for the base suffix alone misses the other
  /// two.
  /// </summary>
  public static char TORA_TSTP_SP_SSTR_In {
    get { return TSTPPINVOKE.TORA_TSTP_SP_SSTR_In_get(); }
  }

  public static char TORA_TSTP_SP_SSTR_Out {
    get { return TSTPPINVOKE.TORA_TSTP_SP_SSTR_Out_get(); }
  }

  public static char TORA_TSTP_SP_SSTR_MoveIn {
    get { return TSTPPINVOKE.TORA_TSTP_SP_SSTR_MoveIn_get(); }
  }

  public static char TORA_TSTP_SP_SSTR_MoveOut {
    get { return TSTPPINVOKE.TORA_TSTP_SP_SSTR_MoveOut_get(); }
  }

  public static char TORA_TSTP_SP_SSTR_Lock {
    get { return TSTPPINVOKE.TORA_TSTP_SP_SSTR_Lock_get(); }
  }

  public static char TORA_TSTP_SP_SSTR_LockRepeal {
    get { return TSTPPINVOKE.TORA_TSTP_SP_SSTR_LockRepeal_get(); }
  }

  public static char TORA_TSTP_SP_SSTR_LockCancel {
    get { return TSTPPINVOKE.TORA_TSTP_SP_SSTR_LockCancel_get(); }
  }

  public static char TORA_TSTP_SP_SSTR_UnLock {
    get { return TSTPPINVOKE.TORA_TSTP_SP_SSTR_UnLock_get(); }
  }

  public static char TORA_TSTP_SP_SSTR_Exercise {
    get { return TSTPPINVOKE.TORA_TSTP_SP_SSTR_Exercise_get(); }
  }

  public static char TORA_TSTP_SP_SSTR_ExerciseRepeal {
    get { return TSTPPINVOKE.TORA_TSTP_SP_SSTR_ExerciseRepeal_get(); }
  }

  public static char TORA_TSTP_SP_SSTR_ExerciseCancel {
    get { return TSTPPINVOKE.TORA_TSTP_SP_SSTR_ExerciseCancel_get(); }
  }

  public static char TORA_TSTP_SP_SSTR_MarginToCover {
    get { return TSTPPINVOKE.TORA_TSTP_SP_SSTR_MarginToCover_get(); }
  }

  public static char TORA_TSTP_SP_SSTR_MarginToCoverRepeal {
    get { return TSTPPINVOKE.TORA_TSTP_SP_SSTR_MarginToCoverRepeal_get(); }
  }

  public static char TORA_TSTP_SP_SSTR_MarginToCoverCancel {
    get { return TSTPPINVOKE.TORA_TSTP_SP_SSTR_MarginToCoverCancel_get(); }
  }

  public static char TORA_TSTP_SP_SSTR_CoverToMargin {
    get { return TSTPPINVOKE.TORA_TSTP_SP_SSTR_CoverToMargin_get(); }
  }

  public static char TORA_TSTP_SP_SSTR_CoverOpen {
    get { return TSTPPINVOKE.TORA_TSTP_SP_SSTR_CoverOpen_get(); }
  }

  public static char TORA_TSTP_SP_SSTR_CoverOpenRepeal {
    get { return TSTPPINVOKE.TORA_TSTP_SP_SSTR_CoverOpenRepeal_get(); }
  }

  public static char TORA_TSTP_SP_SSTR_CoverOpenCancel {
    get { return TSTPPINVOKE.TORA_TSTP_SP_SSTR_CoverOpenCancel_get(); }
  }

  public static char TORA_TSTP_SP_SSTR_CoverClose {
    get { return TSTPPINVOKE.TORA_TSTP_SP_SSTR_CoverClose_get(); }
  }

  /// <summary>
  /// TRANST group, seven codes, with Handling, Success and Fail suffixes for both Transfer and
  /// Repeal, plus ExternalAccepted.
  /// </summary>
  public static char TORA_TSTP_SP_TRANST_TransferHandling {
    get { return TSTPPINVOKE.TORA_TSTP_SP_TRANST_TransferHandling_get(); }
  }

  public static char TORA_TSTP_SP_TRANST_TransferSuccess {
    get { return TSTPPINVOKE.TORA_TSTP_SP_TRANST_TransferSuccess_get(); }
  }

  public static char TORA_TSTP_SP_TRANST_TransferFail {
    get { return TSTPPINVOKE.TORA_TSTP_SP_TRANST_TransferFail_get(); }
  }

  public static char TORA_TSTP_SP_TRANST_RepealHandling {
    get { return TSTPPINVOKE.TORA_TSTP_SP_TRANST_RepealHandling_get(); }
  }

  public static char TORA_TSTP_SP_TRANST_RepealSuccess {
    get { return TSTPPINVOKE.TORA_TSTP_SP_TRANST_RepealSuccess_get(); }
  }

  public static char TORA_TSTP_SP_TRANST_RepealFail {
    get { return TSTPPINVOKE.TORA_TSTP_SP_TRANST_RepealFail_get(); }
  }

  public static char TORA_TSTP_SP_TRANST_ExternalAccepted {
    get { return TSTPPINVOKE.TORA_TSTP_SP_TRANST_ExternalAccepted_get(); }
  }

  /// <summary>
  /// TPT group, four codes, including an ALL member alongside the three specific ones.
  /// </summary>
  public static char TORA_TSTP_SP_TPT_ALL {
    get { return TSTPPINVOKE.TORA_TSTP_SP_TPT_ALL_get(); }
  }

  public static char TORA_TSTP_SP_TPT_History {
    get { return TSTPPINVOKE.TORA_TSTP_SP_TPT_History_get(); }
  }

  public static char TORA_TSTP_SP_TPT_TodayBS {
    get { return TSTPPINVOKE.TORA_TSTP_SP_TPT_TodayBS_get(); }
  }

  public static char TORA_TSTP_SP_TPT_TodayPR {
    get { return TSTPPINVOKE.TORA_TSTP_SP_TPT_TodayPR_get(); }
  }

  /// <summary>
  /// OST group, eleven codes. SendStock also appears in LST and EXERS, and Failed appears in COST;
  /// all of these are separate properties.
  /// </summary>
  public static char TORA_TSTP_SP_OST_Handled {
    get { return TSTPPINVOKE.TORA_TSTP_SP_OST_Handled_get(); }
  }

  public static char TORA_TSTP_SP_OST_Accepted {
    get { return TSTPPINVOKE.TORA_TSTP_SP_OST_Accepted_get(); }
  }

  public static char TORA_TSTP_SP_OST_PartTraded {
    get { return TSTPPINVOKE.TORA_TSTP_SP_OST_PartTraded_get(); }
  }

  public static char TORA_TSTP_SP_OST_AllTraded {
    get { return TSTPPINVOKE.TORA_TSTP_SP_OST_AllTraded_get(); }
  }

  public static char TORA_TSTP_SP_OST_PartTradedCancelled {
    get { return TSTPPINVOKE.TORA_TSTP_SP_OST_PartTradedCancelled_get(); }
  }

  public static char TORA_TSTP_SP_OST_Cancelled {
    get { return TSTPPINVOKE.TORA_TSTP_SP_OST_Cancelled_get(); }
  }

  public static char TORA_TSTP_SP_OST_Failed {
    get { return TSTPPINVOKE.TORA_TSTP_SP_OST_Failed_get(); }
  }

  public static char TORA_TSTP_SP_OST_Cached {
    get { return TSTPPINVOKE.TORA_TSTP_SP_OST_Cached_get(); }
  }

  public static char TORA_TSTP_SP_OST_SendStock {
    get { return TSTPPINVOKE.TORA_TSTP_SP_OST_SendStock_get(); }
  }

  public static char TORA_TSTP_SP_OST_SendTradeKernel {
    get { return TSTPPINVOKE.TORA_TSTP_SP_OST_SendTradeKernel_get(); }
  }

  public static char TORA_TSTP_SP_OST_NON {
    get { return TSTPPINVOKE.TORA_TSTP_SP_OST_NON_get(); }
  }

  /// <summary>
  /// OOS group, six codes. Insert and Cancel variants are separate members, e.g. InsertRejected and
  /// CancelRejected.
  /// </summary>
  public static char TORA_TSTP_SP_OOS_InsertSubmitted {
    get { return TSTPPINVOKE.TORA_TSTP_SP_OOS_InsertSubmitted_get(); }
  }

  public static char TORA_TSTP_SP_OOS_CancelSubmitted {
    get { return TSTPPINVOKE.TORA_TSTP_SP_OOS_CancelSubmitted_get(); }
  }

  public static char TORA_TSTP_SP_OOS_Accepted {
    get { return TSTPPINVOKE.TORA_TSTP_SP_OOS_Accepted_get(); }
  }

  public static char TORA_TSTP_SP_OOS_InsertRejected {
    get { return TSTPPINVOKE.TORA_TSTP_SP_OOS_InsertRejected_get(); }
  }

  public static char TORA_TSTP_SP_OOS_CancelRejected {
    get { return TSTPPINVOKE.TORA_TSTP_SP_OOS_CancelRejected_get(); }
  }

  public static char TORA_TSTP_SP_OOS_UnSubmitted {
    get { return TSTPPINVOKE.TORA_TSTP_SP_OOS_UnSubmitted_get(); }
  }

  /// <summary>
  /// OF group, thirteen codes. It shares Lock, UnLock, Combine, Split and Exercise suffixes with
  /// other groups; match against the members of this group only.
  /// </summary>
  public static char TORA_TSTP_SP_OF_Open {
    get { return TSTPPINVOKE.TORA_TSTP_SP_OF_Open_get(); }
  }

  public static char TORA_TSTP_SP_OF_Close {
    get { return TSTPPINVOKE.TORA_TSTP_SP_OF_Close_get(); }
  }

  public static char TORA_TSTP_SP_OF_ForceClose {
    get { return TSTPPINVOKE.TORA_TSTP_SP_OF_ForceClose_get(); }
  }

  public static char TORA_TSTP_SP_OF_CloseToday {
    get { return TSTPPINVOKE.TORA_TSTP_SP_OF_CloseToday_get(); }
  }

  public static char TORA_TSTP_SP_OF_CloseYesterday {
    get { return TSTPPINVOKE.TORA_TSTP_SP_OF_CloseYesterday_get(); }
  }

  public static char TORA_TSTP_SP_OF_ForceOff {
    get { return TSTPPINVOKE.TORA_TSTP_SP_OF_ForceOff_get(); }
  }

  public static char TORA_TSTP_SP_OF_LocalForceClose {
    get { return TSTPPINVOKE.TORA_TSTP_SP_OF_LocalForceClose_get(); }
  }

  public static char TORA_TSTP_SP_OF_Exercise {
    get { return TSTPPINVOKE.TORA_TSTP_SP_OF_Exercise_get(); }
  }

  public static char TORA_TSTP_SP_OF_Lock {
    get { return TSTPPINVOKE.TORA_TSTP_SP_OF_Lock_get(); }
  }

  public static char TORA_TSTP_SP_OF_UnLock {
    get { return TSTPPINVOKE.TORA_TSTP_SP_OF_UnLock_get(); }
  }

  public static char TORA_TSTP_SP_OF_Combine {
    get { return TSTPPINVOKE.TORA_TSTP_SP_OF_Combine_get(); }
  }

  public static char TORA_TSTP_SP_OF_Split {
    get { return TSTPPINVOKE.TORA_TSTP_SP_OF_Split_get(); }
  }

  public static char TORA_TSTP_SP_OF_UnilateralClose {
    get { return TSTPPINVOKE.TORA_TSTP_SP_OF_UnilateralClose_get(); }
  }

  /// <summary>
  /// HF group, five codes. Covered also appears in the CVF group below as a separate property.
  /// </summary>
  public static char TORA_TSTP_SP_HF_Speculation {
    get { return TSTPPINVOKE.TORA_TSTP_SP_HF_Speculation_get(); }
  }

  public static char TORA_TSTP_SP_HF_Arbitrage {
    get { return TSTPPINVOKE.TORA_TSTP_SP_HF_Arbitrage_get(); }
  }

  public static char TORA_TSTP_SP_HF_Hedge {
    get { return TSTPPINVOKE.TORA_TSTP_SP_HF_Hedge_get(); }
  }

  public static char TORA_TSTP_SP_HF_Covered {
    get { return TSTPPINVOKE.TORA_TSTP_SP_HF_Covered_get(); }
  }

  public static char TORA_TSTP_SP_HF_MarketMaker {
    get { return TSTPPINVOKE.TORA_TSTP_SP_HF_MarketMaker_get(); }
  }

  /// <summary>
  /// OAF group, two codes.
  /// </summary>
  public static char TORA_TSTP_SP_OAF_Delete {
    get { return TSTPPINVOKE.TORA_TSTP_SP_OAF_Delete_get(); }
  }

  public static char TORA_TSTP_SP_OAF_ForceDelete {
    get { return TSTPPINVOKE.TORA_TSTP_SP_OAF_ForceDelete_get(); }
  }

  /// <summary>
  /// EXCD group, two codes.
  /// </summary>
  public static char TORA_TSTP_SP_EXCD_Active {
    get { return TSTPPINVOKE.TORA_TSTP_SP_EXCD_Active_get(); }
  }

  public static char TORA_TSTP_SP_EXCD_Passive {
    get { return TSTPPINVOKE.TORA_TSTP_SP_EXCD_Passive_get(); }
  }

  /// <summary>
  /// CVF group, two codes, Uncovered and Covered.
  /// </summary>
  public static char TORA_TSTP_SP_CVF_Uncovered {
    get { return TSTPPINVOKE.TORA_TSTP_SP_CVF_Uncovered_get(); }
  }

  public static char TORA_TSTP_SP_CVF_Covered {
    get { return TSTPPINVOKE.TORA_TSTP_SP_CVF_Covered_get(); }
  }

  /// <summary>
  /// First of two groups tagged MST, with three codes. The later MST group starting at UnKnown is
  /// unrelated by name, so always use the full member name when matching.
  /// </summary>
  public static char TORA_TSTP_SP_MST_TCP {
    get { return TSTPPINVOKE.TORA_TSTP_SP_MST_TCP_get(); }
  }

  public static char TORA_TSTP_SP_MST_UDP {
    get { return TSTPPINVOKE.TORA_TSTP_SP_MST_UDP_get(); }
  }

  public static char TORA_TSTP_SP_MST_MCAST {
    get { return TSTPPINVOKE.TORA_TSTP_SP_MST_MCAST_get(); }
  }

  /// <summary>
  /// SHID group, four codes, including an Unknown member alongside the three suffixes shared with
  /// FAT.
  /// </summary>
  public static char TORA_TSTP_SP_SHID_Unknown {
    get { return TSTPPINVOKE.TORA_TSTP_SP_SHID_Unknown_get(); }
  }

  public static char TORA_TSTP_SP_SHID_Normal {
    get { return TSTPPINVOKE.TORA_TSTP_SP_SHID_Normal_get(); }
  }

  public static char TORA_TSTP_SP_SHID_Credit {
    get { return TSTPPINVOKE.TORA_TSTP_SP_SHID_Credit_get(); }
  }

  public static char TORA_TSTP_SP_SHID_Derivatives {
    get { return TSTPPINVOKE.TORA_TSTP_SP_SHID_Derivatives_get(); }
  }

  /// <summary>
  /// STM group, three codes.
  /// </summary>
  public static char TORA_TSTP_SP_STM_Continental {
    get { return TSTPPINVOKE.TORA_TSTP_SP_STM_Continental_get(); }
  }

  public static char TORA_TSTP_SP_STM_American {
    get { return TSTPPINVOKE.TORA_TSTP_SP_STM_American_get(); }
  }

  public static char TORA_TSTP_SP_STM_Bermuda {
    get { return TSTPPINVOKE.TORA_TSTP_SP_STM_Bermuda_get(); }
  }

  /// <summary>
  /// CP group, two codes.
  /// </summary>
  public static char TORA_TSTP_SP_CP_CallOptions {
    get { return TSTPPINVOKE.TORA_TSTP_SP_CP_CallOptions_get(); }
  }

  public static char TORA_TSTP_SP_CP_PutOptions {
    get { return TSTPPINVOKE.TORA_TSTP_SP_CP_PutOptions_get(); }
  }

  /// <summary>
  /// PID group, nine codes, starting with COMMON. STP and MKD below also begin with a COMMON
  /// member, and each is a separate property.
  /// </summary>
  public static char TORA_TSTP_SP_PID_COMMON {
    get { return TSTPPINVOKE.TORA_TSTP_SP_PID_COMMON_get(); }
  }

  public static char TORA_TSTP_SP_PID_SHStock {
    get { return TSTPPINVOKE.TORA_TSTP_SP_PID_SHStock_get(); }
  }

  public static char TORA_TSTP_SP_PID_SHFund {
    get { return TSTPPINVOKE.TORA_TSTP_SP_PID_SHFund_get(); }
  }

  public static char TORA_TSTP_SP_PID_SHBond {
    get { return TSTPPINVOKE.TORA_TSTP_SP_PID_SHBond_get(); }
  }

  public static char TORA_TSTP_SP_PID_SZStock {
    get { return TSTPPINVOKE.TORA_TSTP_SP_PID_SZStock_get(); }
  }

  public static char TORA_TSTP_SP_PID_SZFund {
    get { return TSTPPINVOKE.TORA_TSTP_SP_PID_SZFund_get(); }
  }

  public static char TORA_TSTP_SP_PID_SZBond {
    get { return TSTPPINVOKE.TORA_TSTP_SP_PID_SZBond_get(); }
  }

  public static char TORA_TSTP_SP_PID_SHStockOption {
    get { return TSTPPINVOKE.TORA_TSTP_SP_PID_SHStockOption_get(); }
  }

  public static char TORA_TSTP_SP_PID_SZStockOption {
    get { return TSTPPINVOKE.TORA_TSTP_SP_PID_SZStockOption_get(); }
  }

  /// <summary>
  /// STP group, eleven codes. The suffixes, including the Call and Pull pairs, are used exactly as
  /// spelled.
  /// </summary>
  public static char TORA_TSTP_SP_STP_COMMON {
    get { return TSTPPINVOKE.TORA_TSTP_SP_STP_COMMON_get(); }
  }

  public static char TORA_TSTP_SP_STP_SHCallAStockOption {
    get { return TSTPPINVOKE.TORA_TSTP_SP_STP_SHCallAStockOption_get(); }
  }

  public static char TORA_TSTP_SP_STP_SHPullAStockOption {
    get { return TSTPPINVOKE.TORA_TSTP_SP_STP_SHPullAStockOption_get(); }
  }

  public static char TORA_TSTP_SP_STP_SHCallFundStockOption {
    get { return TSTPPINVOKE.TORA_TSTP_SP_STP_SHCallFundStockOption_get(); }
  }

  public static char TORA_TSTP_SP_STP_SHPullFundStockOption {
    get { return TSTPPINVOKE.TORA_TSTP_SP_STP_SHPullFundStockOption_get(); }
  }

  public static char TORA_TSTP_SP_STP_SZCallAStockOption {
    get { return TSTPPINVOKE.TORA_TSTP_SP_STP_SZCallAStockOption_get(); }
  }

  public static char TORA_TSTP_SP_STP_SZPullAStockOption {
    get { return TSTPPINVOKE.TORA_TSTP_SP_STP_SZPullAStockOption_get(); }
  }

  public static char TORA_TSTP_SP_STP_SZCallFundStockOption {
    get { return TSTPPINVOKE.TORA_TSTP_SP_STP_SZCallFundStockOption_get(); }
  }

  public static char TORA_TSTP_SP_STP_SZPullFundStockOption {
    get { return TSTPPINVOKE.TORA_TSTP_SP_STP_SZPullFundStockOption_get(); }
  }

  public static char TORA_TSTP_SP_STP_SHCombOption {
    get { return TSTPPINVOKE.TORA_TSTP_SP_STP_SHCombOption_get(); }
  }

  public static char TORA_TSTP_SP_STP_SZCombOption {
    get { return TSTPPINVOKE.TORA_TSTP_SP_STP_SZCombOption_get(); }
  }

  /// <summary>
  /// BC group, thirteen codes. It includes an Invalid member, which is one of the group's codes and
  /// is not the same as CHAR_NULL_VAL as far as this class shows.
  /// </summary>
  public static char TORA_TSTP_SP_BC_BuyOpen {
    get { return TSTPPINVOKE.TORA_TSTP_SP_BC_BuyOpen_get(); }
  }

  public static char TORA_TSTP_SP_BC_BuyClose {
    get { return TSTPPINVOKE.TORA_TSTP_SP_BC_BuyClose_get(); }
  }

  public static char TORA_TSTP_SP_BC_SellOpen {
    get { return TSTPPINVOKE.TORA_TSTP_SP_BC_SellOpen_get(); }
  }

  public static char TORA_TSTP_SP_BC_SellClose {
    get { return TSTPPINVOKE.TORA_TSTP_SP_BC_SellClose_get(); }
  }

  public static char TORA_TSTP_SP_BC_CoveredOpen {
    get { return TSTPPINVOKE.TORA_TSTP_SP_BC_CoveredOpen_get(); }
  }

  public static char TORA_TSTP_SP_BC_CoveredClose {
    get { return TSTPPINVOKE.TORA_TSTP_SP_BC_CoveredClose_get(); }
  }

  public static char TORA_TSTP_SP_BC_ExecOrder {
    get { return TSTPPINVOKE.TORA_TSTP_SP_BC_ExecOrder_get(); }
  }

  public static char TORA_TSTP_SP_BC_UnilateralBuyClose {
    get { return TSTPPINVOKE.TORA_TSTP_SP_BC_UnilateralBuyClose_get(); }
  }

  public static char TORA_TSTP_SP_BC_Invalid {
    get { return TSTPPINVOKE.TORA_TSTP_SP_BC_Invalid_get(); }
  }

  public static char TORA_TSTP_SP_BC_QuoteBuyOpen {
    get { return TSTPPINVOKE.TORA_TSTP_SP_BC_QuoteBuyOpen_get(); }
  }

  public static char TORA_TSTP_SP_BC_QuoteBuyClose {
    get { return TSTPPINVOKE.TORA_TSTP_SP_BC_QuoteBuyClose_get(); }
  }

  public static char TORA_TSTP_SP_BC_QuoteSellOpen {
    get { return TSTPPINVOKE.TORA_TSTP_SP_BC_QuoteSellOpen_get(); }
  }

  public static char TORA_TSTP_SP_BC_QuoteSellClose {
    get { return TSTPPINVOKE.TORA_TSTP_SP_BC_QuoteSellClose_get(); }
  }

  /// <summary>
  /// SFT group, five codes.
  /// </summary>
  public static char TORA_TSTP_SP_SFT_Stock {
    get { return TSTPPINVOKE.TORA_TSTP_SP_SFT_Stock_get(); }
  }

  public static char TORA_TSTP_SP_SFT_Option {
    get { return TSTPPINVOKE.TORA_TSTP_SP_SFT_Option_get(); }
  }

  public static char TORA_TSTP_SP_SFT_Credit {
    get { return TSTPPINVOKE.TORA_TSTP_SP_SFT_Credit_get(); }
  }

  public static char TORA_TSTP_SP_SFT_MarketData {
    get { return TSTPPINVOKE.TORA_TSTP_SP_SFT_MarketData_get(); }
  }

  public static char TORA_TSTP_SP_SFT_Lev2MarketData {
    get { return TSTPPINVOKE.TORA_TSTP_SP_SFT_Lev2MarketData_get(); }
  }

  /// <summary>
  /// PD group, three codes. Net also appears in the PT and BT groups as a separate property.
  /// </summary>
  public static char TORA_TSTP_SP_PD_Net {
    get { return TSTPPINVOKE.TORA_TSTP_SP_PD_Net_get(); }
  }

  public static char TORA_TSTP_SP_PD_Long {
    get { return TSTPPINVOKE.TORA_TSTP_SP_PD_Long_get(); }
  }

  public static char TORA_TSTP_SP_PD_Short {
    get { return TSTPPINVOKE.TORA_TSTP_SP_PD_Short_get(); }
  }

  /// <summary>
  /// MKD group, eight codes; tags such as SZThreeA are used as written.
  /// </summary>
  public static char TORA_TSTP_SP_MKD_COMMON {
    get { return TSTPPINVOKE.TORA_TSTP_SP_MKD_COMMON_get(); }
  }

  public static char TORA_TSTP_SP_MKD_SHA {
    get { return TSTPPINVOKE.TORA_TSTP_SP_MKD_SHA_get(); }
  }

  public static char TORA_TSTP_SP_MKD_SZA {
    get { return TSTPPINVOKE.TORA_TSTP_SP_MKD_SZA_get(); }
  }

  public static char TORA_TSTP_SP_MKD_SHB {
    get { return TSTPPINVOKE.TORA_TSTP_SP_MKD_SHB_get(); }
  }

  public static char TORA_TSTP_SP_MKD_SZB {
    get { return TSTPPINVOKE.TORA_TSTP_SP_MKD_SZB_get(); }
  }

  public static char TORA_TSTP_SP_MKD_SZThreeA {
    get { return TSTPPINVOKE.TORA_TSTP_SP_MKD_SZThreeA_get(); }
  }

  public static char TORA_TSTP_SP_MKD_SZThreeB {
    get { return TSTPPINVOKE.TORA_TSTP_SP_MKD_SZThreeB_get(); }
  }

  public static char TORA_TSTP_SP_MKD_Foreign {
    get { return TSTPPINVOKE.TORA_TSTP_SP_MKD_Foreign_get(); }
  }

  /// <summary>
  /// LACT group, ten codes. A switch-like dispatch over ten members is easiest kept correct as a
  /// table built once from these getters.
  /// </summary>
  public static char TORA_TSTP_SP_LACT_UserID {
    get { return TSTPPINVOKE.TORA_TSTP_SP_LACT_UserID_get(); }
  }

  public static char TORA_TSTP_SP_LACT_AccountID {
    get { return TSTPPINVOKE.TORA_TSTP_SP_LACT_AccountID_get(); }
  }

  public static char TORA_TSTP_SP_LACT_SHAStock {
    get { return TSTPPINVOKE.TORA_TSTP_SP_LACT_SHAStock_get(); }
  }

  public static char TORA_TSTP_SP_LACT_SZAStock {
    get { return TSTPPINVOKE.TORA_TSTP_SP_LACT_SZAStock_get(); }
  }

  public static char TORA_TSTP_SP_LACT_SHBStock {
    get { return TSTPPINVOKE.TORA_TSTP_SP_LACT_SHBStock_get(); }
  }

  public static char TORA_TSTP_SP_LACT_SZBStock {
    get { return TSTPPINVOKE.TORA_TSTP_SP_LACT_SZBStock_get(); }
  }

  public static char TORA_TSTP_SP_LACT_ThreeNewBoardA {
    get { return TSTPPINVOKE.TORA_TSTP_SP_LACT_ThreeNewBoardA_get(); }
  }

  public static char TORA_TSTP_SP_LACT_ThreeNewBoardB {
    get { return TSTPPINVOKE.TORA_TSTP_SP_LACT_ThreeNewBoardB_get(); }
  }

  public static char TORA_TSTP_SP_LACT_HKStock {
    get { return TSTPPINVOKE.TORA_TSTP_SP_LACT_HKStock_get(); }
  }

  public static char TORA_TSTP_SP_LACT_UnifiedUserID {
    get { return TSTPPINVOKE.TORA_TSTP_SP_LACT_UnifiedUserID_get(); }
  }

  /// <summary>
  /// Second group tagged MST, with five codes. Continous is spelled this way here and in MSST
  /// below; the name must match exactly to compile.
  /// </summary>
  public static char TORA_TSTP_SP_MST_UnKnown {
    get { return TSTPPINVOKE.TORA_TSTP_SP_MST_UnKnown_get(); }
  }

  public static char TORA_TSTP_SP_MST_BeforeTrading {
    get { return TSTPPINVOKE.TORA_TSTP_SP_MST_BeforeTrading_get(); }
  }

  public static char TORA_TSTP_SP_MST_Continous {
    get { return TSTPPINVOKE.TORA_TSTP_SP_MST_Continous_get(); }
  }

  public static char TORA_TSTP_SP_MST_Closed {
    get { return TSTPPINVOKE.TORA_TSTP_SP_MST_Closed_get(); }
  }

  public static char TORA_TSTP_SP_MST_OpenCallAuction {
    get { return TSTPPINVOKE.TORA_TSTP_SP_MST_OpenCallAuction_get(); }
  }

  /// <summary>
  /// ARM group, two codes.
  /// </summary>
  public static char TORA_TSTP_SP_ARM_Single {
    get { return TSTPPINVOKE.TORA_TSTP_SP_ARM_Single_get(); }
  }

  public static char TORA_TSTP_SP_ARM_Group {
    get { return TSTPPINVOKE.TORA_TSTP_SP_ARM_Group_get(); }
  }

  /// <summary>
  /// IVL group, four codes, including an Invalid member; as elsewhere, no order among First, Second
  /// and Third follows from the char values.
  /// </summary>
  public static char TORA_TSTP_SP_IVL_Invalid {
    get { return TSTPPINVOKE.TORA_TSTP_SP_IVL_Invalid_get(); }
  }

  public static char TORA_TSTP_SP_IVL_First {
    get { return TSTPPINVOKE.TORA_TSTP_SP_IVL_First_get(); }
  }

  public static char TORA_TSTP_SP_IVL_Second {
    get { return TSTPPINVOKE.TORA_TSTP_SP_IVL_Second_get(); }
  }

  public static char TORA_TSTP_SP_IVL_Third {
    get { return TSTPPINVOKE.TORA_TSTP_SP_IVL_Third_get(); }
  }

  /// <summary>
  /// CCT group, two codes, None and SelfDeal.
  /// </summary>
  public static char TORA_TSTP_SP_CCT_None {
    get { return TSTPPINVOKE.TORA_TSTP_SP_CCT_None_get(); }
  }

  public static char TORA_TSTP_SP_CCT_SelfDeal {
    get { return TSTPPINVOKE.TORA_TSTP_SP_CCT_SelfDeal_get(); }
  }

  /// <summary>
  /// LT group, two codes, Lock and UnLock, separate from the OF and SSTR members with the same
  /// suffixes.
  /// </summary>
  public static char TORA_TSTP_SP_LT_Lock {
    get { return TSTPPINVOKE.TORA_TSTP_SP_LT_Lock_get(); }
  }

  public static char TORA_TSTP_SP_LT_UnLock {
    get { return TSTPPINVOKE.TORA_TSTP_SP_LT_UnLock_get(); }
  }

  /// <summary>
  /// LST group, five codes; the ForceCancell spelling must be typed exactly as shown.
  /// </summary>
  public static char TORA_TSTP_SP_LST_SendStock {
    get { return TSTPPINVOKE.TORA_TSTP_SP_LST_SendStock_get(); }
  }

  public static char TORA_TSTP_SP_LST_SendOffer {
    get { return TSTPPINVOKE.TORA_TSTP_SP_LST_SendOffer_get(); }
  }

  public static char TORA_TSTP_SP_LST_Fail {
    get { return TSTPPINVOKE.TORA_TSTP_SP_LST_Fail_get(); }
  }

  public static char TORA_TSTP_SP_LST_Success {
    get { return TSTPPINVOKE.TORA_TSTP_SP_LST_Success_get(); }
  }

  public static char TORA_TSTP_SP_LST_ForceCancell {
    get { return TSTPPINVOKE.TORA_TSTP_SP_LST_ForceCancell_get(); }
  }

  /// <summary>
  /// EXERT group, two codes.
  /// </summary>
  public static char TORA_TSTP_SP_EXERT_Execute {
    get { return TSTPPINVOKE.TORA_TSTP_SP_EXERT_Execute_get(); }
  }

  public static char TORA_TSTP_SP_EXERT_Drop {
    get { return TSTPPINVOKE.TORA_TSTP_SP_EXERT_Drop_get(); }
  }

  /// <summary>
  /// EXERS group, five codes. It shares SendStock, SendOffer and Fail with LST, and Accepted and
  /// Cancelled with SDS, all as distinct properties.
  /// </summary>
  public static char TORA_TSTP_SP_EXERS_SendStock {
    get { return TSTPPINVOKE.TORA_TSTP_SP_EXERS_SendStock_get(); }
  }

  public static char TORA_TSTP_SP_EXERS_SendOffer {
    get { return TSTPPINVOKE.TORA_TSTP_SP_EXERS_SendOffer_get(); }
  }

  public static char TORA_TSTP_SP_EXERS_Fail {
    get { return TSTPPINVOKE.TORA_TSTP_SP_EXERS_Fail_get(); }
  }

  public static char TORA_TSTP_SP_EXERS_Accepted {
    get { return TSTPPINVOKE.TORA_TSTP_SP_EXERS_Accepted_get(); }
  }

  public static char TORA_TSTP_SP_EXERS_Cancelled {
    get { return TSTPPINVOKE.TORA_TSTP_SP_EXERS_Cancelled_get(); }
  }

  /// <summary>
  /// SDT group, two codes.
  /// </summary>
  public static char TORA_TSTP_SP_SDT_Broker {
    get { return TSTPPINVOKE.TORA_TSTP_SP_SDT_Broker_get(); }
  }

  public static char TORA_TSTP_SP_SDT_Investor {
    get { return TSTPPINVOKE.TORA_TSTP_SP_SDT_Investor_get(); }
  }

  /// <summary>
  /// SDS group, four codes.
  /// </summary>
  public static char TORA_TSTP_SP_SDS_SendOffer {
    get { return TSTPPINVOKE.TORA_TSTP_SP_SDS_SendOffer_get(); }
  }

  public static char TORA_TSTP_SP_SDS_Fail {
    get { return TSTPPINVOKE.TORA_TSTP_SP_SDS_Fail_get(); }
  }

  public static char TORA_TSTP_SP_SDS_Accepted {
    get { return TSTPPINVOKE.TORA_TSTP_SP_SDS_Accepted_get(); }
  }

  public static char TORA_TSTP_SP_SDS_Cancelled {
    get { return TSTPPINVOKE.TORA_TSTP_SP_SDS_Cancelled_get(); }
  }

  /// <summary>
  /// CBS group, eight codes; the tags are used as they stand.
  /// </summary>
  public static char TORA_TSTP_SP_CBS_CNSJC {
    get { return TSTPPINVOKE.TORA_TSTP_SP_CBS_CNSJC_get(); }
  }

  public static char TORA_TSTP_SP_CBS_CXSJC {
    get { return TSTPPINVOKE.TORA_TSTP_SP_CBS_CXSJC_get(); }
  }

  public static char TORA_TSTP_SP_CBS_PXSJC {
    get { return TSTPPINVOKE.TORA_TSTP_SP_CBS_PXSJC_get(); }
  }

  public static char TORA_TSTP_SP_CBS_PNSJC {
    get { return TSTPPINVOKE.TORA_TSTP_SP_CBS_PNSJC_get(); }
  }

  public static char TORA_TSTP_SP_CBS_KS {
    get { return TSTPPINVOKE.TORA_TSTP_SP_CBS_KS_get(); }
  }

  public static char TORA_TSTP_SP_CBS_KKS {
    get { return TSTPPINVOKE.TORA_TSTP_SP_CBS_KKS_get(); }
  }

  public static char TORA_TSTP_SP_CBS_ZBD {
    get { return TSTPPINVOKE.TORA_TSTP_SP_CBS_ZBD_get(); }
  }

  public static char TORA_TSTP_SP_CBS_ZXJ {
    get { return TSTPPINVOKE.TORA_TSTP_SP_CBS_ZXJ_get(); }
  }

  /// <summary>
  /// MSST group, twelve codes. Suffixes such as CircuitBreak and CircuitBreakU are separate
  /// members, so a test for one does not match the other.
  /// </summary>
  public static char TORA_TSTP_SP_MSST_PreOpen {
    get { return TSTPPINVOKE.TORA_TSTP_SP_MSST_PreOpen_get(); }
  }

  public static char TORA_TSTP_SP_MSST_CallAuction {
    get { return TSTPPINVOKE.TORA_TSTP_SP_MSST_CallAuction_get(); }
  }

  public static char TORA_TSTP_SP_MSST_Continous {
    get { return TSTPPINVOKE.TORA_TSTP_SP_MSST_Continous_get(); }
  }

  public static char TORA_TSTP_SP_MSST_Pause {
    get { return TSTPPINVOKE.TORA_TSTP_SP_MSST_Pause_get(); }
  }

  public static char TORA_TSTP_SP_MSST_Suspend {
    get { return TSTPPINVOKE.TORA_TSTP_SP_MSST_Suspend_get(); }
  }

  public static char TORA_TSTP_SP_MSST_LongSuspend {
    get { return TSTPPINVOKE.TORA_TSTP_SP_MSST_LongSuspend_get(); }
  }

  public static char TORA_TSTP_SP_MSST_UndulationInt {
    get { return TSTPPINVOKE.TORA_TSTP_SP_MSST_UndulationInt_get(); }
  }

  public static char TORA_TSTP_SP_MSST_CircuitBreak {
    get { return TSTPPINVOKE.TORA_TSTP_SP_MSST_CircuitBreak_get(); }
  }

  public static char TORA_TSTP_SP_MSST_CircuitBreakU {
    get { return TSTPPINVOKE.TORA_TSTP_SP_MSST_CircuitBreakU_get(); }
  }

  public static char TORA_TSTP_SP_MSST_Close {
    get { return TSTPPINVOKE.TORA_TSTP_SP_MSST_Close_get(); }
  }

  public static char TORA_TSTP_SP_MSST_Other {
    get { return TSTPPINVOKE.TORA_TSTP_SP_MSST_Other_get(); }
  }

  public static char TORA_TSTP_SP_MSST_CloseCallAuction {
    get { return TSTPPINVOKE.TORA_TSTP_SP_MSST_CloseCallAuction_get(); }
  }

  /// <summary>
  /// CC group, ten codes. Six of them name a price compared with a stop price, and each comparison
  /// direction is its own code.
  /// </summary>
  public static char TORA_TSTP_SP_CC_TradeTouch {
    get { return TSTPPINVOKE.TORA_TSTP_SP_CC_TradeTouch_get(); }
  }

  public static char TORA_TSTP_SP_CC_CancelTouch {
    get { return TSTPPINVOKE.TORA_TSTP_SP_CC_CancelTouch_get(); }
  }

  public static char TORA_TSTP_SP_CC_TimeTouch {
    get { return TSTPPINVOKE.TORA_TSTP_SP_CC_TimeTouch_get(); }
  }

  public static char TORA_TSTP_SP_CC_SegmentTouch {
    get { return TSTPPINVOKE.TORA_TSTP_SP_CC_SegmentTouch_get(); }
  }

  public static char TORA_TSTP_SP_CC_LastPriceGreaterThanStopPrice {
    get { return TSTPPINVOKE.TORA_TSTP_SP_CC_LastPriceGreaterThanStopPrice_get(); }
  }

  public static char TORA_TSTP_SP_CC_LastPriceLesserThanStopPrice {
    get { return TSTPPINVOKE.TORA_TSTP_SP_CC_LastPriceLesserThanStopPrice_get(); }
  }

  public static char TORA_TSTP_SP_CC_AskPriceGreaterEqualStopPrice {
    get { return TSTPPINVOKE.TORA_TSTP_SP_CC_AskPriceGreaterEqualStopPrice_get(); }
  }

  public static char TORA_TSTP_SP_CC_AskPriceLesserEqualStopPrice {
    get { return TSTPPINVOKE.TORA_TSTP_SP_CC_AskPriceLesserEqualStopPrice_get(); }
  }

  public static char TORA_TSTP_SP_CC_BidPriceGreaterEqualStopPrice {
    get { return TSTPPINVOKE.TORA_TSTP_SP_CC_BidPriceGreaterEqualStopPrice_get(); }
  }

  public static char TORA_TSTP_SP_CC_BidPriceLesserEqualStopPrice {
    get { return TSTPPINVOKE.TORA_TSTP_SP_CC_BidPriceLesserEqualStopPrice_get(); }
  }

  /// <summary>
  /// OVT group, two codes.
  /// </summary>
  public static char TORA_TSTP_SP_OVT_CustomVol {
    get { return TSTPPINVOKE.TORA_TSTP_SP_OVT_CustomVol_get(); }
  }

  public static char TORA_TSTP_SP_OVT_RelativeVol {
    get { return TSTPPINVOKE.TORA_TSTP_SP_OVT_RelativeVol_get(); }
  }

  /// <summary>
  /// COST group, six codes. Cancel and Failed here are separate from similarly named members in
  /// other groups.
  /// </summary>
  public static char TORA_TSTP_SP_COST_Initial {
    get { return TSTPPINVOKE.TORA_TSTP_SP_COST_Initial_get(); }
  }

  public static char TORA_TSTP_SP_COST_NotTouched {
    get { return TSTPPINVOKE.TORA_TSTP_SP_COST_NotTouched_get(); }
  }

  public static char TORA_TSTP_SP_COST_Touched {
    get { return TSTPPINVOKE.TORA_TSTP_SP_COST_Touched_get(); }
  }

  public static char TORA_TSTP_SP_COST_Finished {
    get { return TSTPPINVOKE.TORA_TSTP_SP_COST_Finished_get(); }
  }

  public static char TORA_TSTP_SP_COST_Cancel {
    get { return TSTPPINVOKE.TORA_TSTP_SP_COST_Cancel_get(); }
  }

  public static char TORA_TSTP_SP_COST_Failed {
    get { return TSTPPINVOKE.TORA_TSTP_SP_COST_Failed_get(); }
  }

  /// <summary>
  /// RL group, six codes, the last group of codes in the class.
  /// </summary>
  public static char TORA_TSTP_SP_RL_None {
    get { return TSTPPINVOKE.TORA_TSTP_SP_RL_None_get(); }
  }

  public static char TORA_TSTP_SP_RL_Warn {
    get { return TSTPPINVOKE.TORA_TSTP_SP_RL_Warn_get(); }
  }

  public static char TORA_TSTP_SP_RL_Call {
    get { return TSTPPINVOKE.TORA_TSTP_SP_RL_Call_get(); }
  }

  public static char TORA_TSTP_SP_RL_Force {
    get { return TSTPPINVOKE.TORA_TSTP_SP_RL_Force_get(); }
  }

  public static char TORA_TSTP_SP_RL_Wear {
    get { return TSTPPINVOKE.TORA_TSTP_SP_RL_Wear_get(); }
  }

  public static char TORA_TSTP_SP_RL_Exception {
    get { return TSTPPINVOKE.TORA_TSTP_SP_RL_Exception_get(); }
  }

  /// <summary>
  /// The constructor does nothing and the class has no instance members, so any TSTP instance
  /// exposes nothing beyond the static members above.
  /// </summary>
  public TSTP() {
  }
}

}
