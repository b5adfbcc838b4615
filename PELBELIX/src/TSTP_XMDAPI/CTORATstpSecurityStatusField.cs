/*
 * Presents one security's trading status as properties: an ExchangeID char, a SecurityID string
 * and a long run of int flags covering suspension, circuit breaks, allowed operations and buy,
 * sell, cover and market-maker limits. No value is stored in the managed object; each get or set
 * forwards swigCPtr to one TSTPPINVOKE accessor. The public constructor creates and owns a native
 * instance, while the internal constructor wraps a pointer supplied with an ownership flag.
 * Dispose, or the finalizer as a fallback, passes an owned pointer to the delete function once and
 * then clears the handle.
 */
namespace TSTP_XMDAPI {

using System;
using System.Runtime.InteropServices;

public class CTORATstpSecurityStatusField : IDisposable {
  /// <summary>
  /// Becomes a zero handle after disposal, which is how Dispose recognises a wrapper that is
  /// already released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether disposal calls TSTPPINVOKE.delete_CTORATstpSecurityStatusField; a pointer
  /// adopted with false is never deleted here.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a pointer that already exists; the wrapper frees it later only when cMemoryOwn is true.
  /// </summary>
  internal CTORATstpSecurityStatusField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, so passing a missing wrapper to TSTPPINVOKE does not raise a
  /// NullReferenceException in this method.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpSecurityStatusField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// A fallback for wrappers that are never disposed; it takes the same path with disposing set to
  /// false.
  /// </summary>
  ~CTORATstpSecurityStatusField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit release the finalizer has nothing left to do, so it is suppressed.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serialises disposal on this instance, so the handle check and the delete run as one step.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing ownership first means that even if the handle check were passed again, the
          // delete could not be called a second time.
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSecurityStatusField(swigCPtr);
        }
        // Properties read or written after this point pass a zero handle to their accessors.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// One char is passed through unchanged, and the wrapper does not check it against any set of
  /// allowed values.
  /// </summary>
  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpSecurityStatusField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSecurityStatusField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpSecurityStatusField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSecurityStatusField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The flag properties from here down are ints, not bools, and are returned exactly as the
  /// accessor yields them, so any test for set or unset is made by the caller.
  /// </summary>
  public int IsSuspend {
    set {
      TSTPPINVOKE.CTORATstpSecurityStatusField_IsSuspend_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSecurityStatusField_IsSuspend_get(swigCPtr);
      return ret;
    } 
  }

  public int IsBreak {
    set {
      TSTPPINVOKE.CTORATstpSecurityStatusField_IsBreak_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSecurityStatusField_IsBreak_get(swigCPtr);
      return ret;
    } 
  }

  public int IsLongSuspend {
    set {
      TSTPPINVOKE.CTORATstpSecurityStatusField_IsLongSuspend_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSecurityStatusField_IsLongSuspend_get(swigCPtr);
      return ret;
    } 
  }

  public int IsCircuitBreak {
    set {
      TSTPPINVOKE.CTORATstpSecurityStatusField_IsCircuitBreak_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSecurityStatusField_IsCircuitBreak_get(swigCPtr);
      return ret;
    } 
  }

  public int IsSupportMarginBuy {
    set {
      TSTPPINVOKE.CTORATstpSecurityStatusField_IsSupportMarginBuy_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSecurityStatusField_IsSupportMarginBuy_get(swigCPtr);
      return ret;
    } 
  }

  public int IsSupportShortSell {
    set {
      TSTPPINVOKE.CTORATstpSecurityStatusField_IsSupportShortSell_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSecurityStatusField_IsSupportShortSell_get(swigCPtr);
      return ret;
    } 
  }

  public int IsSupportPur {
    set {
      TSTPPINVOKE.CTORATstpSecurityStatusField_IsSupportPur_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSecurityStatusField_IsSupportPur_get(swigCPtr);
      return ret;
    } 
  }

  public int IsSupportRed {
    set {
      TSTPPINVOKE.CTORATstpSecurityStatusField_IsSupportRed_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSecurityStatusField_IsSupportRed_get(swigCPtr);
      return ret;
    } 
  }

  public int IsSupportSplit {
    set {
      TSTPPINVOKE.CTORATstpSecurityStatusField_IsSupportSplit_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSecurityStatusField_IsSupportSplit_get(swigCPtr);
      return ret;
    } 
  }

  public int IsSupportMerge {
    set {
      TSTPPINVOKE.CTORATstpSecurityStatusField_IsSupportMerge_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSecurityStatusField_IsSupportMerge_get(swigCPtr);
      return ret;
    } 
  }

  public int IsSupportPleadgeIn {
    set {
      TSTPPINVOKE.CTORATstpSecurityStatusField_IsSupportPleadgeIn_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSecurityStatusField_IsSupportPleadgeIn_get(swigCPtr);
      return ret;
    } 
  }

  public int IsSupportPleadgeOut {
    set {
      TSTPPINVOKE.CTORATstpSecurityStatusField_IsSupportPleadgeOut_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSecurityStatusField_IsSupportPleadgeOut_get(swigCPtr);
      return ret;
    } 
  }

  public int IsSupportRoundLotBuy {
    set {
      TSTPPINVOKE.CTORATstpSecurityStatusField_IsSupportRoundLotBuy_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSecurityStatusField_IsSupportRoundLotBuy_get(swigCPtr);
      return ret;
    } 
  }

  public int IsSupportRoundLotSell {
    set {
      TSTPPINVOKE.CTORATstpSecurityStatusField_IsSupportRoundLotSell_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSecurityStatusField_IsSupportRoundLotSell_get(swigCPtr);
      return ret;
    } 
  }

  public int IsSupportOddLotBuy {
    set {
      TSTPPINVOKE.CTORATstpSecurityStatusField_IsSupportOddLotBuy_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSecurityStatusField_IsSupportOddLotBuy_get(swigCPtr);
      return ret;
    } 
  }

  public int IsSupportOddLotSell {
    set {
      TSTPPINVOKE.CTORATstpSecurityStatusField_IsSupportOddLotSell_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSecurityStatusField_IsSupportOddLotSell_get(swigCPtr);
      return ret;
    } 
  }

  public int IsSupportExercise {
    set {
      TSTPPINVOKE.CTORATstpSecurityStatusField_IsSupportExercise_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSecurityStatusField_IsSupportExercise_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The limit flags follow the same int pass-through as the support flags above, one TSTPPINVOKE
  /// call per get or set.
  /// </summary>
  public int IsLimitBuy {
    set {
      TSTPPINVOKE.CTORATstpSecurityStatusField_IsLimitBuy_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSecurityStatusField_IsLimitBuy_get(swigCPtr);
      return ret;
    } 
  }

  public int IsLimitSell {
    set {
      TSTPPINVOKE.CTORATstpSecurityStatusField_IsLimitSell_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSecurityStatusField_IsLimitSell_get(swigCPtr);
      return ret;
    } 
  }

  public int IsLimitCover {
    set {
      TSTPPINVOKE.CTORATstpSecurityStatusField_IsLimitCover_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSecurityStatusField_IsLimitCover_get(swigCPtr);
      return ret;
    } 
  }

  public int IsLimitMarketMaker {
    set {
      TSTPPINVOKE.CTORATstpSecurityStatusField_IsLimitMarketMaker_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSecurityStatusField_IsLimitMarketMaker_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates and owns a fresh native instance, so this wrapper must be disposed or finalized for
  /// the delete function to run.
  /// </summary>
  public CTORATstpSecurityStatusField() : this(TSTPPINVOKE.new_CTORATstpSecurityStatusField(), true) {
  }

}

}
