/*
 * Exposes a native record as a managed class whose properties read and write the record's fields
 * through itpdkPINVOKE calls, so no field values are kept in managed memory. The native address
 * lives in swigCPtr, and swigCMemOwn says whether this wrapper must free it. The public
 * constructor allocates and owns a new record, while the internal constructor wraps a pointer made
 * elsewhere, owned or not. Dispose, the finalizer and swigRelease all end in Dispose(bool), which
 * deletes an owned record at most once and then zeroes the pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace ITPDKWrapper {

/// <summary>
/// Implements IDisposable so callers can free the native record deterministically instead of
/// waiting for the finalizer.
/// </summary>
public class ITPDK_FJJJ : IDisposable {
  /// <summary>
  /// Pairing the address with this wrapper in a HandleRef keeps the wrapper reachable until each
  /// interop call returns, so the finalizer cannot delete the record while native code is still
  /// reading it; reset to a zero handle once disposed or released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for deleting the record; it is cleared before
  /// deletion or on ownership transfer, so delete_ITPDK_FJJJ runs at most once per wrapper.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false, Dispose only forgets the pointer and leaves the native record alive.
  /// </summary>
  internal ITPDK_FJJJ(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Supplies the handle that other interop calls take for this type; a null wrapper maps to a zero
  /// handle instead of throwing, so native code receives a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(ITPDK_FJJJ obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the record to another owner: the flag is cleared first so the following Dispose zeroes
  /// swigCPtr without deleting, and the saved handle is returned, leaving this wrapper unusable. A
  /// wrapper that does not own its record throws ApplicationException, and null yields a zero
  /// handle.
  /// </summary>
  internal static HandleRef swigRelease(ITPDK_FJJJ obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization; it reaches the
  /// same cleanup path.
  /// </summary>
  ~ITPDK_FJJJ() {
    Dispose(false);
  }

  public void Dispose() {
    // Cleanup comes first, then SuppressFinalize, so the finalizer does not later run a second,
    // redundant Dispose(false).
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing argument is not consulted, so the explicit and finalizer paths do identical
  /// work.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // Locking serializes Dispose against the finalizer or swigRelease, so the ownership check and
    // the delete cannot interleave.
    lock (this) {
      // A zero handle means already disposed or released, which makes repeated calls no-ops.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete so a later call cannot delete the same record twice.
          swigCMemOwn = false;
          itpdkPINVOKE.delete_ITPDK_FJJJ(swigCPtr);
        }
        // Dropped even when the record was not owned, so a borrowed pointer is never touched again
        // through this wrapper.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Every getter and setter goes straight to the native record on each access; nothing is cached,
  /// so two reads can differ if native code changes the record between them, and after Dispose the
  /// calls pass a zero handle.
  /// </summary>
  public string Market {
    set {
      itpdkPINVOKE.ITPDK_FJJJ_Market_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_FJJJ_Market_get(swigCPtr);
      return ret;
    } 
  }

  public string FundCode_M {
    set {
      itpdkPINVOKE.ITPDK_FJJJ_FundCode_M_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_FJJJ_FundCode_M_get(swigCPtr);
      return ret;
    } 
  }

  public string FundName_M {
    set {
      itpdkPINVOKE.ITPDK_FJJJ_FundName_M_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_FJJJ_FundName_M_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Prices, net values and rates are doubles passed through unchanged, with no range check in the
  /// setter.
  /// </summary>
  public double FundNetValue_M {
    set {
      itpdkPINVOKE.ITPDK_FJJJ_FundNetValue_M_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_FJJJ_FundNetValue_M_get(swigCPtr);
      return ret;
    } 
  }

  public double FundPrice_M {
    set {
      itpdkPINVOKE.ITPDK_FJJJ_FundPrice_M_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_FJJJ_FundPrice_M_get(swigCPtr);
      return ret;
    } 
  }

  public string IndexCode {
    set {
      itpdkPINVOKE.ITPDK_FJJJ_IndexCode_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_FJJJ_IndexCode_get(swigCPtr);
      return ret;
    } 
  }

  public string IndexName {
    set {
      itpdkPINVOKE.ITPDK_FJJJ_IndexName_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_FJJJ_IndexName_get(swigCPtr);
      return ret;
    } 
  }

  public double IndexRate {
    set {
      itpdkPINVOKE.ITPDK_FJJJ_IndexRate_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_FJJJ_IndexRate_get(swigCPtr);
      return ret;
    } 
  }

  public string FundManager {
    set {
      itpdkPINVOKE.ITPDK_FJJJ_FundManager_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_FJJJ_FundManager_get(swigCPtr);
      return ret;
    } 
  }

  public double SubscribeFeeRate {
    set {
      itpdkPINVOKE.ITPDK_FJJJ_SubscribeFeeRate_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_FJJJ_SubscribeFeeRate_get(swigCPtr);
      return ret;
    } 
  }

  public double RedeemFeeRate {
    set {
      itpdkPINVOKE.ITPDK_FJJJ_RedeemFeeRate_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_FJJJ_RedeemFeeRate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// DivideRate is a string kept alongside two int fields, DivideRate_A and DivideRate_B; the
  /// wrapper stores all three independently and derives none from the others.
  /// </summary>
  public string DivideRate {
    set {
      itpdkPINVOKE.ITPDK_FJJJ_DivideRate_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_FJJJ_DivideRate_get(swigCPtr);
      return ret;
    } 
  }

  public int DivideRate_A {
    set {
      itpdkPINVOKE.ITPDK_FJJJ_DivideRate_A_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_FJJJ_DivideRate_A_get(swigCPtr);
      return ret;
    } 
  }

  public int DivideRate_B {
    set {
      itpdkPINVOKE.ITPDK_FJJJ_DivideRate_B_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_FJJJ_DivideRate_B_get(swigCPtr);
      return ret;
    } 
  }

  public int RegularConvertFlag {
    set {
      itpdkPINVOKE.ITPDK_FJJJ_RegularConvertFlag_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_FJJJ_RegularConvertFlag_get(swigCPtr);
      return ret;
    } 
  }

  public double UpConvertLimit {
    set {
      itpdkPINVOKE.ITPDK_FJJJ_UpConvertLimit_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_FJJJ_UpConvertLimit_get(swigCPtr);
      return ret;
    } 
  }

  public double DownConvertLimit {
    set {
      itpdkPINVOKE.ITPDK_FJJJ_DownConvertLimit_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_FJJJ_DownConvertLimit_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// NextConvertDate is a string whereas ExpiryDate below is an int, so the two date fields need
  /// different handling by callers.
  /// </summary>
  public string NextConvertDate {
    set {
      itpdkPINVOKE.ITPDK_FJJJ_NextConvertDate_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_FJJJ_NextConvertDate_get(swigCPtr);
      return ret;
    } 
  }

  public int ExpiryDate {
    set {
      itpdkPINVOKE.ITPDK_FJJJ_ExpiryDate_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_FJJJ_ExpiryDate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Code, name, price and net value come in three groups suffixed _M, _A and _B; each property
  /// binds to its own native field and none is computed from another.
  /// </summary>
  public string FundCode_A {
    set {
      itpdkPINVOKE.ITPDK_FJJJ_FundCode_A_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_FJJJ_FundCode_A_get(swigCPtr);
      return ret;
    } 
  }

  public string FundName_A {
    set {
      itpdkPINVOKE.ITPDK_FJJJ_FundName_A_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_FJJJ_FundName_A_get(swigCPtr);
      return ret;
    } 
  }

  public double FundPrice_A {
    set {
      itpdkPINVOKE.ITPDK_FJJJ_FundPrice_A_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_FJJJ_FundPrice_A_get(swigCPtr);
      return ret;
    } 
  }

  public double FundNetValue_A {
    set {
      itpdkPINVOKE.ITPDK_FJJJ_FundNetValue_A_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_FJJJ_FundNetValue_A_get(swigCPtr);
      return ret;
    } 
  }

  public string InterestRateRule {
    set {
      itpdkPINVOKE.ITPDK_FJJJ_InterestRateRule_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_FJJJ_InterestRateRule_get(swigCPtr);
      return ret;
    } 
  }

  public double CurrentInterestRate {
    set {
      itpdkPINVOKE.ITPDK_FJJJ_CurrentInterestRate_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_FJJJ_CurrentInterestRate_get(swigCPtr);
      return ret;
    } 
  }

  public double NextInterestRate {
    set {
      itpdkPINVOKE.ITPDK_FJJJ_NextInterestRate_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_FJJJ_NextInterestRate_get(swigCPtr);
      return ret;
    } 
  }

  public double ForwardInterestRate {
    set {
      itpdkPINVOKE.ITPDK_FJJJ_ForwardInterestRate_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_FJJJ_ForwardInterestRate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Flags such as TradableFlag and RegularConvertFlag are plain ints; no set of allowed values is
  /// enforced on this side.
  /// </summary>
  public int TradableFlag {
    set {
      itpdkPINVOKE.ITPDK_FJJJ_TradableFlag_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_FJJJ_TradableFlag_get(swigCPtr);
      return ret;
    } 
  }

  public string TradePrompt {
    set {
      itpdkPINVOKE.ITPDK_FJJJ_TradePrompt_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_FJJJ_TradePrompt_get(swigCPtr);
      return ret;
    } 
  }

  public int NetValueDate {
    set {
      itpdkPINVOKE.ITPDK_FJJJ_NetValueDate_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_FJJJ_NetValueDate_get(swigCPtr);
      return ret;
    } 
  }

  public int MinMergeQty {
    set {
      itpdkPINVOKE.ITPDK_FJJJ_MinMergeQty_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_FJJJ_MinMergeQty_get(swigCPtr);
      return ret;
    } 
  }

  public int MinDivideQty {
    set {
      itpdkPINVOKE.ITPDK_FJJJ_MinDivideQty_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_FJJJ_MinDivideQty_get(swigCPtr);
      return ret;
    } 
  }

  public string FundCode_B {
    set {
      itpdkPINVOKE.ITPDK_FJJJ_FundCode_B_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_FJJJ_FundCode_B_get(swigCPtr);
      return ret;
    } 
  }

  public string FundName_B {
    set {
      itpdkPINVOKE.ITPDK_FJJJ_FundName_B_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_FJJJ_FundName_B_get(swigCPtr);
      return ret;
    } 
  }

  public double FundNetValue_B {
    set {
      itpdkPINVOKE.ITPDK_FJJJ_FundNetValue_B_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_FJJJ_FundNetValue_B_get(swigCPtr);
      return ret;
    } 
  }

  public double FundProce_B {
    set {
      itpdkPINVOKE.ITPDK_FJJJ_FundProce_B_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_FJJJ_FundProce_B_get(swigCPtr);
      return ret;
    } 
  }

  public int UpdateTime {
    set {
      itpdkPINVOKE.ITPDK_FJJJ_UpdateTime_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_FJJJ_UpdateTime_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Trade volumes are ints, so a count above Int32.MaxValue cannot be passed through these
  /// setters, while FundShares and DateIncFundShares use double.
  /// </summary>
  public int PreTradeVolume_M {
    set {
      itpdkPINVOKE.ITPDK_FJJJ_PreTradeVolume_M_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_FJJJ_PreTradeVolume_M_get(swigCPtr);
      return ret;
    } 
  }

  public int PreTradeVolume_A {
    set {
      itpdkPINVOKE.ITPDK_FJJJ_PreTradeVolume_A_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_FJJJ_PreTradeVolume_A_get(swigCPtr);
      return ret;
    } 
  }

  public int PreTradeVolume_B {
    set {
      itpdkPINVOKE.ITPDK_FJJJ_PreTradeVolume_B_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_FJJJ_PreTradeVolume_B_get(swigCPtr);
      return ret;
    } 
  }

  public double FundShares {
    set {
      itpdkPINVOKE.ITPDK_FJJJ_FundShares_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_FJJJ_FundShares_get(swigCPtr);
      return ret;
    } 
  }

  public double DateIncFundShares {
    set {
      itpdkPINVOKE.ITPDK_FJJJ_DateIncFundShares_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_FJJJ_DateIncFundShares_get(swigCPtr);
      return ret;
    } 
  }

  public double WholePremiumRate {
    set {
      itpdkPINVOKE.ITPDK_FJJJ_WholePremiumRate_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_FJJJ_WholePremiumRate_get(swigCPtr);
      return ret;
    } 
  }

  public double PreWholePremiumRate {
    set {
      itpdkPINVOKE.ITPDK_FJJJ_PreWholePremiumRate_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_FJJJ_PreWholePremiumRate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Subscribe and redeem status are strings, while Status further down is an int.
  /// </summary>
  public string SubscribeStatus {
    set {
      itpdkPINVOKE.ITPDK_FJJJ_SubscribeStatus_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_FJJJ_SubscribeStatus_get(swigCPtr);
      return ret;
    } 
  }

  public string RedeemStatus {
    set {
      itpdkPINVOKE.ITPDK_FJJJ_RedeemStatus_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_FJJJ_RedeemStatus_get(swigCPtr);
      return ret;
    } 
  }

  public int Status {
    set {
      itpdkPINVOKE.ITPDK_FJJJ_Status_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_FJJJ_Status_get(swigCPtr);
      return ret;
    } 
  }

  public double PreNetValue {
    set {
      itpdkPINVOKE.ITPDK_FJJJ_PreNetValue_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_FJJJ_PreNetValue_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record through new_ITPDK_FJJJ and takes ownership, so Dispose or the
  /// finalizer deletes it.
  /// </summary>
  public ITPDK_FJJJ() : this(itpdkPINVOKE.new_ITPDK_FJJJ(), true) {
  }

}

}
