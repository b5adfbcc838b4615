/*
 * Wraps a native position-transfer record and exposes each of its fields as a property whose
 * getter and setter call straight into TSTPPINVOKE. State is a native handle plus an ownership
 * flag. A wrapper built with the public constructor allocates and owns its record. One built
 * through the internal constructor may only borrow it. Disposal and swigRelease both end with a
 * zero handle, but native deletion happens only when the flag is still set at that moment, so the
 * order of clearing the flag and disposing decides whether the record survives.
 */
namespace TSTP_CreditTraderApi {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Disposable so the native record can be freed at a known point rather than whenever the finalizer
/// runs.
/// </summary>
public class CTORATstpPeripheryTransferPositionField : IDisposable {
  /// <summary>
  /// Stays non-zero from construction until Dispose or swigRelease; HandleRef keeps the wrapper
  /// alive during each native call that uses it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so a subclass can see ownership; setting it false before disposal prevents the
  /// native delete.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// The same native pointer may be wrapped by several objects, but only the one built with
  /// cMemoryOwn true should free it.
  /// </summary>
  internal CTORATstpPeripheryTransferPositionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, letting native calls receive a null record without a managed
  /// exception.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpPeripheryTransferPositionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Example: an owning wrapper passes the check, loses ownership, is disposed without deletion,
  /// and the caller gets the still-valid pointer. A borrowed wrapper throws ApplicationException
  /// and keeps its handle. Null returns a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpPeripheryTransferPositionField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Must precede Dispose; in the other order the record would be deleted before its pointer is
      // returned.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Finalizer path, reached only when Dispose was never called because Dispose suppresses
  /// finalization.
  /// </summary>
  ~CTORATstpPeripheryTransferPositionField() {
    Dispose(false);
  }

  /// <summary>
  /// Suppressing finalization after cleanup avoids a second, redundant pass through Dispose(false).
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Example: owned wrapper, first call clears the flag, deletes the record and zeroes the handle;
  /// second call sees a zero handle and returns at once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // The zero-handle check makes repeated disposal harmless and skips wrappers already
      // released.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Runs only for an owning wrapper whose flag was still set, which happens once at most.
          TSTPPINVOKE.delete_CTORATstpPeripheryTransferPositionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// No managed copy of the value is kept, so two wrappers over the same native pointer see each
  /// other's writes.
  /// </summary>
  public int PositionSerial {
    set {
      TSTPPINVOKE.CTORATstpPeripheryTransferPositionField_PositionSerial_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPeripheryTransferPositionField_PositionSerial_get(swigCPtr);
    } 
  }

  public int ApplySerial {
    set {
      TSTPPINVOKE.CTORATstpPeripheryTransferPositionField_ApplySerial_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPeripheryTransferPositionField_ApplySerial_get(swigCPtr);
    } 
  }

  public int FrontID {
    set {
      TSTPPINVOKE.CTORATstpPeripheryTransferPositionField_FrontID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPeripheryTransferPositionField_FrontID_get(swigCPtr);
    } 
  }

  public int SessionID {
    set {
      TSTPPINVOKE.CTORATstpPeripheryTransferPositionField_SessionID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPeripheryTransferPositionField_SessionID_get(swigCPtr);
    } 
  }

  public char TransferDirection {
    set {
      TSTPPINVOKE.CTORATstpPeripheryTransferPositionField_TransferDirection_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPeripheryTransferPositionField_TransferDirection_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Char-typed fields such as this one are passed to native code as single characters.
  /// </summary>
  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpPeripheryTransferPositionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPeripheryTransferPositionField_ExchangeID_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpPeripheryTransferPositionField_MarketID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPeripheryTransferPositionField_MarketID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpPeripheryTransferPositionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPeripheryTransferPositionField_InvestorID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpPeripheryTransferPositionField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPeripheryTransferPositionField_BusinessUnitID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpPeripheryTransferPositionField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPeripheryTransferPositionField_ShareholderID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpPeripheryTransferPositionField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPeripheryTransferPositionField_SecurityID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The position fields are 32-bit integers, and each get returns whatever the native record
  /// currently holds.
  /// </summary>
  public int TodayBSPos {
    set {
      TSTPPINVOKE.CTORATstpPeripheryTransferPositionField_TodayBSPos_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPeripheryTransferPositionField_TodayBSPos_get(swigCPtr);
    } 
  }

  public int TodayPRPos {
    set {
      TSTPPINVOKE.CTORATstpPeripheryTransferPositionField_TodayPRPos_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPeripheryTransferPositionField_TodayPRPos_get(swigCPtr);
    } 
  }

  public int HistoryPos {
    set {
      TSTPPINVOKE.CTORATstpPeripheryTransferPositionField_HistoryPos_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPeripheryTransferPositionField_HistoryPos_get(swigCPtr);
    } 
  }

  public string TradingDay {
    set {
      TSTPPINVOKE.CTORATstpPeripheryTransferPositionField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPeripheryTransferPositionField_TradingDay_get(swigCPtr);
    } 
  }

  public string TransferReason {
    set {
      TSTPPINVOKE.CTORATstpPeripheryTransferPositionField_TransferReason_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPeripheryTransferPositionField_TransferReason_get(swigCPtr);
    } 
  }

  public char TransferStatus {
    set {
      TSTPPINVOKE.CTORATstpPeripheryTransferPositionField_TransferStatus_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPeripheryTransferPositionField_TransferStatus_get(swigCPtr);
    } 
  }

  public string OperateDate {
    set {
      TSTPPINVOKE.CTORATstpPeripheryTransferPositionField_OperateDate_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPeripheryTransferPositionField_OperateDate_get(swigCPtr);
    } 
  }

  public string OperateTime {
    set {
      TSTPPINVOKE.CTORATstpPeripheryTransferPositionField_OperateTime_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPeripheryTransferPositionField_OperateTime_get(swigCPtr);
    } 
  }

  public string RepealDate {
    set {
      TSTPPINVOKE.CTORATstpPeripheryTransferPositionField_RepealDate_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPeripheryTransferPositionField_RepealDate_get(swigCPtr);
    } 
  }

  public string RepealTime {
    set {
      TSTPPINVOKE.CTORATstpPeripheryTransferPositionField_RepealTime_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPeripheryTransferPositionField_RepealTime_get(swigCPtr);
    } 
  }

  public string RepealReason {
    set {
      TSTPPINVOKE.CTORATstpPeripheryTransferPositionField_RepealReason_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPeripheryTransferPositionField_RepealReason_get(swigCPtr);
    } 
  }

  public string StatusMsg {
    set {
      TSTPPINVOKE.CTORATstpPeripheryTransferPositionField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPeripheryTransferPositionField_StatusMsg_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Accessed like every other field, through its own native getter and setter on the current
  /// handle.
  /// </summary>
  public int TodaySMPos {
    set {
      TSTPPINVOKE.CTORATstpPeripheryTransferPositionField_TodaySMPos_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPeripheryTransferPositionField_TodaySMPos_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Forwards to a native routine on the current handle and changes no managed state such as
  /// ownership.
  /// </summary>
  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpPeripheryTransferPositionField_ZeroMemory(swigCPtr);
  }

  /// <summary>
  /// Creates a new native record owned by this wrapper; callers should dispose it to free that
  /// memory without relying on the finalizer.
  /// </summary>
  public CTORATstpPeripheryTransferPositionField() : this(TSTPPINVOKE.new_CTORATstpPeripheryTransferPositionField(), true) {
  }

}

}
