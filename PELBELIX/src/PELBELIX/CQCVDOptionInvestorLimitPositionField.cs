/*
 * Wraps one native record holding an investor's per-security position limits and the matching
 * frozen counts, along with trading day, exchange and server. The managed object holds only a
 * HandleRef to the record and an ownership flag. Every property get or set is a separate
 * pelbelixPINVOKE call on that handle. Disposal, finalization and swigRelease share Dispose(bool),
 * which deletes the native record only while the flag is set and then zeroes the handle. Because
 * of that, the record is freed once even if several of those paths run.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDOptionInvestorLimitPositionField : IDisposable {
  /// <summary>
  /// Address of the native record. Tying it to this wrapper through HandleRef stops the wrapper
  /// from being collected mid-call. It becomes a zero handle once disposed or released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native record or only forgets its address.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer without allocating anything. Pass true for cMemoryOwn only when
  /// nothing else will free the record, because an owning wrapper deletes it on disposal.
  /// </summary>
  internal CQCVDOptionInvestorLimitPositionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers hand this record to native calls. A null argument becomes a zero handle
  /// rather than an exception.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDOptionInvestorLimitPositionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership to the caller. With an owned wrapper holding pointer P, the flag goes
  /// false first, so the Dispose call only zeroes the handle, and P is returned for the caller to
  /// free. A non-owning wrapper throws, and null returns a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDOptionInvestorLimitPositionField obj) {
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
  /// Runs only when Dispose was never called, since Dispose suppresses finalization. The disposing
  /// argument does not change what Dispose(bool) does.
  /// </summary>
  ~CQCVDOptionInvestorLimitPositionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose there is nothing left for the finalizer to do, so finalization is
    // skipped.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the wrapper was already disposed or released, so repeated calls are
      // no-ops.
      if (swigCPtr.Handle != IntPtr.Zero) {
        // A non-owning wrapper skips the delete and leaves the record to whoever owns it.
        if (swigCMemOwn) {
          // Cleared before the native delete so that no later path reaches the delete a second
          // time.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDOptionInvestorLimitPositionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each property reads or writes the native record directly through pelbelixPINVOKE using
  /// swigCPtr, with no managed copy. A change made on the native side is therefore seen by the next
  /// get.
  /// </summary>
  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDOptionInvestorLimitPositionField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionInvestorLimitPositionField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDOptionInvestorLimitPositionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionInvestorLimitPositionField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDOptionInvestorLimitPositionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionInvestorLimitPositionField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDOptionInvestorLimitPositionField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionInvestorLimitPositionField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// All limit and frozen counts are int on both get and set. The class performs no check that a
  /// frozen count stays within its limit, so any such rule lives outside these accessors.
  /// </summary>
  public int TotalPositionLimit {
    set {
      pelbelixPINVOKE.CQCVDOptionInvestorLimitPositionField_TotalPositionLimit_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionInvestorLimitPositionField_TotalPositionLimit_get(swigCPtr);
      return ret;
    } 
  }

  public int LongPositionLimit {
    set {
      pelbelixPINVOKE.CQCVDOptionInvestorLimitPositionField_LongPositionLimit_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionInvestorLimitPositionField_LongPositionLimit_get(swigCPtr);
      return ret;
    } 
  }

  public int TodayBuyOpenLimit {
    set {
      pelbelixPINVOKE.CQCVDOptionInvestorLimitPositionField_TodayBuyOpenLimit_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionInvestorLimitPositionField_TodayBuyOpenLimit_get(swigCPtr);
      return ret;
    } 
  }

  public int TodaySellOpenLimit {
    set {
      pelbelixPINVOKE.CQCVDOptionInvestorLimitPositionField_TodaySellOpenLimit_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionInvestorLimitPositionField_TodaySellOpenLimit_get(swigCPtr);
      return ret;
    } 
  }

  public int TodayCoveredOpenLimit {
    set {
      pelbelixPINVOKE.CQCVDOptionInvestorLimitPositionField_TodayCoveredOpenLimit_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionInvestorLimitPositionField_TodayCoveredOpenLimit_get(swigCPtr);
      return ret;
    } 
  }

  public int TodayOpenLimit {
    set {
      pelbelixPINVOKE.CQCVDOptionInvestorLimitPositionField_TodayOpenLimit_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionInvestorLimitPositionField_TodayOpenLimit_get(swigCPtr);
      return ret;
    } 
  }

  public int LongCallPositionLimit {
    set {
      pelbelixPINVOKE.CQCVDOptionInvestorLimitPositionField_LongCallPositionLimit_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionInvestorLimitPositionField_LongCallPositionLimit_get(swigCPtr);
      return ret;
    } 
  }

  public int LongPutPositionLimit {
    set {
      pelbelixPINVOKE.CQCVDOptionInvestorLimitPositionField_LongPutPositionLimit_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionInvestorLimitPositionField_LongPutPositionLimit_get(swigCPtr);
      return ret;
    } 
  }

  public int LongUnderlyingPositionLimit {
    set {
      pelbelixPINVOKE.CQCVDOptionInvestorLimitPositionField_LongUnderlyingPositionLimit_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionInvestorLimitPositionField_LongUnderlyingPositionLimit_get(swigCPtr);
      return ret;
    } 
  }

  public int ShortUnderlyingPositionLimit {
    set {
      pelbelixPINVOKE.CQCVDOptionInvestorLimitPositionField_ShortUnderlyingPositionLimit_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionInvestorLimitPositionField_ShortUnderlyingPositionLimit_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The frozen counts below pair one to one by name with the limits above. They are stored and
  /// fetched independently, and setting one never updates another.
  /// </summary>
  public int TotalPositionFrozen {
    set {
      pelbelixPINVOKE.CQCVDOptionInvestorLimitPositionField_TotalPositionFrozen_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionInvestorLimitPositionField_TotalPositionFrozen_get(swigCPtr);
      return ret;
    } 
  }

  public int LongPositionFrozen {
    set {
      pelbelixPINVOKE.CQCVDOptionInvestorLimitPositionField_LongPositionFrozen_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionInvestorLimitPositionField_LongPositionFrozen_get(swigCPtr);
      return ret;
    } 
  }

  public int TodayBuyOpenFrozen {
    set {
      pelbelixPINVOKE.CQCVDOptionInvestorLimitPositionField_TodayBuyOpenFrozen_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionInvestorLimitPositionField_TodayBuyOpenFrozen_get(swigCPtr);
      return ret;
    } 
  }

  public int TodaySellOpenFrozen {
    set {
      pelbelixPINVOKE.CQCVDOptionInvestorLimitPositionField_TodaySellOpenFrozen_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionInvestorLimitPositionField_TodaySellOpenFrozen_get(swigCPtr);
      return ret;
    } 
  }

  public int TodayCoveredOpenFrozen {
    set {
      pelbelixPINVOKE.CQCVDOptionInvestorLimitPositionField_TodayCoveredOpenFrozen_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionInvestorLimitPositionField_TodayCoveredOpenFrozen_get(swigCPtr);
      return ret;
    } 
  }

  public int TodayOpenFrozen {
    set {
      pelbelixPINVOKE.CQCVDOptionInvestorLimitPositionField_TodayOpenFrozen_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionInvestorLimitPositionField_TodayOpenFrozen_get(swigCPtr);
      return ret;
    } 
  }

  public int LongCallPositionFrozen {
    set {
      pelbelixPINVOKE.CQCVDOptionInvestorLimitPositionField_LongCallPositionFrozen_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionInvestorLimitPositionField_LongCallPositionFrozen_get(swigCPtr);
      return ret;
    } 
  }

  public int LongPutPositionFrozen {
    set {
      pelbelixPINVOKE.CQCVDOptionInvestorLimitPositionField_LongPutPositionFrozen_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionInvestorLimitPositionField_LongPutPositionFrozen_get(swigCPtr);
      return ret;
    } 
  }

  public int LongUnderlyingPositionFrozen {
    set {
      pelbelixPINVOKE.CQCVDOptionInvestorLimitPositionField_LongUnderlyingPositionFrozen_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionInvestorLimitPositionField_LongUnderlyingPositionFrozen_get(swigCPtr);
      return ret;
    } 
  }

  public int ShortUnderlyingPositionFrozen {
    set {
      pelbelixPINVOKE.CQCVDOptionInvestorLimitPositionField_ShortUnderlyingPositionFrozen_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionInvestorLimitPositionField_ShortUnderlyingPositionFrozen_get(swigCPtr);
      return ret;
    } 
  }

  public string ServerID {
    set {
      pelbelixPINVOKE.CQCVDOptionInvestorLimitPositionField_ServerID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionInvestorLimitPositionField_ServerID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record and owns it, so Dispose or the finalizer deletes it. Records
  /// coming from native code use the internal constructor instead.
  /// </summary>
  public CQCVDOptionInvestorLimitPositionField() : this(pelbelixPINVOKE.new_CQCVDOptionInvestorLimitPositionField(), true) {
  }

}

}
