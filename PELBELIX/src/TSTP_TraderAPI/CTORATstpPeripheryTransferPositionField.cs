/*
 * Exposes a native position-transfer record to managed code as a disposable object whose
 * properties forward to TSTPPINVOKE accessor functions keyed by the stored handle. A caller either
 * creates a new record with the public constructor, which owns and later deletes the native
 * struct, or gets one wrapped around an existing pointer by the internal constructor. Native
 * functions that take the record get its pointer through getCPtr, or through swigRelease when they
 * are to keep the memory. Disposal, explicit or by finalization, deletes owned memory once and
 * leaves a zero handle behind.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_TraderAPI {

using System;
using System.Runtime.InteropServices;

public class CTORATstpPeripheryTransferPositionField : IDisposable {
  /// <summary>
  /// Handle to the native struct, tied to this wrapper so the wrapper stays alive for the length of
  /// any P/Invoke call it is passed to.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether disposal deletes the native struct. It is protected, so subclasses can read
  /// it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a pointer obtained elsewhere. cMemoryOwn true makes this wrapper responsible for
  /// deleting it.
  /// </summary>
  internal CTORATstpPeripheryTransferPositionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the stored handle itself, so the wrapper must stay undisposed while native code uses
  /// the pointer. Null yields a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpPeripheryTransferPositionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves the deletion duty away from this wrapper. Order matters: clearing the flag first makes
  /// the following Dispose skip the native delete, so the returned handle still points at live
  /// memory. A wrapper that does not own its memory throws ApplicationException, and null returns a
  /// zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpPeripheryTransferPositionField obj) {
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
  /// Finalizer path that frees owned memory if Dispose was never called.
  /// </summary>
  ~CTORATstpPeripheryTransferPositionField() {
    Dispose(false);
  }

  /// <summary>
  /// Explicit disposal. The finalizer is then suppressed so it does no second pass.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes only a non-zero, owned handle, and drops ownership before the native delete so no
  /// later path repeats it. The handle is zeroed in every case. The lock serializes disposal
  /// against other code locking the same object.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        TSTPPINVOKE.delete_CTORATstpPeripheryTransferPositionField(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Property accessors forward straight to native getters and setters. The int, char and string
  /// types here are how the native fields are marshalled.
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
  /// ExchangeID and MarketID are single char codes that pass through without any check on their
  /// values.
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
  /// The position quantities are plain int fields. No range or sign check is made before a value
  /// reaches native memory.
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
  /// Set and read the same way as the other position counts, although it comes after the status
  /// fields.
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
  /// Creates and owns a new native struct, which is released on Dispose or finalization.
  /// </summary>
  public CTORATstpPeripheryTransferPositionField() : this(TSTPPINVOKE.new_CTORATstpPeripheryTransferPositionField(), true) {
  }
}

}
