/*
 * Wraps a native exchange exec-order record so managed code can read and write its fields. The
 * object holds only a handle to native memory and a flag saying whether it owns that memory. Every
 * property get or set goes straight through a thosttraderapiPINVOKE call on that handle, with no
 * managed copy. The public constructor allocates a new native record and owns it, while the
 * internal constructor adopts an existing pointer with whatever ownership the caller passes.
 * Dispose, the finalizer and swigRelease all end by zeroing the handle, and the native record is
 * deleted only by a wrapper that still owns it.
 */
namespace FTDC_TraderApi {
using System;
using System.Runtime.InteropServices;

public class CThostFtdcExchangeExecOrderField : IDisposable {
  /// <summary>
  /// Native pointer wrapped with this object as the HandleRef owner, so the wrapper stays reachable
  /// for the length of each P/Invoke call and the finalizer cannot free the record mid-call; it
  /// becomes a zero handle once disposed or released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native record on disposal; it is cleared before any
  /// delete or release so the record is freed at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer; with cMemoryOwn true, Dispose or the finalizer will later
  /// delete it, and with false, disposal only forgets the pointer and leaves the native record
  /// alone.
  /// </summary>
  internal CThostFtdcExchangeExecOrderField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the raw handle for passing to native calls without changing ownership; a null wrapper
  /// maps to a zero handle rather than throwing.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcExchangeExecOrderField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native record to the caller: it throws ApplicationException if this
  /// wrapper does not own the memory, otherwise returns the pointer and leaves the wrapper holding
  /// a zero handle. A null argument yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcExchangeExecOrderField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // Captured before Dispose, which replaces swigCPtr with a zero handle.
      HandleRef ptr = obj.swigCPtr;
      // Must come before Dispose, or Dispose would delete the very record being handed out.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if Dispose was never called, since Dispose suppresses finalization; it frees the
  /// native record when still owned.
  /// </summary>
  ~CThostFtdcExchangeExecOrderField() {
    Dispose(false);
  }

  /// <summary>
  /// Frees the native record now and removes this object from the finalization queue so the
  /// finalizer does not repeat the work.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serializes this with swigRelease or another Dispose on the same object, and the
  /// zero-handle check makes repeat calls do nothing. Ownership is cleared before the native
  /// delete, and the handle is zeroed whether or not the record was owned, so a non-owning wrapper
  /// simply forgets its pointer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcExchangeExecOrderField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each property reads or writes one field of the native record through its own accessor pair, so
  /// a get returns the native value at that moment, including any change made on the native side
  /// since the last read.
  /// </summary>
  public int Volume {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeExecOrderField_Volume_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcExchangeExecOrderField_Volume_get(swigCPtr);
    } 
  }

  public int RequestID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeExecOrderField_RequestID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcExchangeExecOrderField_RequestID_get(swigCPtr);
    } 
  }

  public string BusinessUnit {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeExecOrderField_BusinessUnit_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcExchangeExecOrderField_BusinessUnit_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Char properties carry single-character codes; the wrapper passes them through unchanged and
  /// does not check them against any set of allowed values.
  /// </summary>
  public char OffsetFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeExecOrderField_OffsetFlag_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcExchangeExecOrderField_OffsetFlag_get(swigCPtr);
    } 
  }

  public char HedgeFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeExecOrderField_HedgeFlag_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcExchangeExecOrderField_HedgeFlag_get(swigCPtr);
    } 
  }

  public char ActionType {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeExecOrderField_ActionType_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcExchangeExecOrderField_ActionType_get(swigCPtr);
    } 
  }

  public char PosiDirection {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeExecOrderField_PosiDirection_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcExchangeExecOrderField_PosiDirection_get(swigCPtr);
    } 
  }

  public char ReservePositionFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeExecOrderField_ReservePositionFlag_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcExchangeExecOrderField_ReservePositionFlag_get(swigCPtr);
    } 
  }

  public char CloseFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeExecOrderField_CloseFlag_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcExchangeExecOrderField_CloseFlag_get(swigCPtr);
    } 
  }

  public string ExecOrderLocalID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeExecOrderField_ExecOrderLocalID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcExchangeExecOrderField_ExecOrderLocalID_get(swigCPtr);
    } 
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeExecOrderField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcExchangeExecOrderField_ExchangeID_get(swigCPtr);
    } 
  }

  public string ParticipantID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeExecOrderField_ParticipantID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcExchangeExecOrderField_ParticipantID_get(swigCPtr);
    } 
  }

  public string ClientID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeExecOrderField_ClientID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcExchangeExecOrderField_ClientID_get(swigCPtr);
    } 
  }

  public string reserve1 {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeExecOrderField_reserve1_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcExchangeExecOrderField_reserve1_get(swigCPtr);
    } 
  }

  public string TraderID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeExecOrderField_TraderID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcExchangeExecOrderField_TraderID_get(swigCPtr);
    } 
  }

  public int InstallID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeExecOrderField_InstallID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcExchangeExecOrderField_InstallID_get(swigCPtr);
    } 
  }

  public char OrderSubmitStatus {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeExecOrderField_OrderSubmitStatus_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcExchangeExecOrderField_OrderSubmitStatus_get(swigCPtr);
    } 
  }

  public int NotifySequence {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeExecOrderField_NotifySequence_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcExchangeExecOrderField_NotifySequence_get(swigCPtr);
    } 
  }

  public string TradingDay {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeExecOrderField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcExchangeExecOrderField_TradingDay_get(swigCPtr);
    } 
  }

  public int SettlementID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeExecOrderField_SettlementID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcExchangeExecOrderField_SettlementID_get(swigCPtr);
    } 
  }

  public string ExecOrderSysID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeExecOrderField_ExecOrderSysID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcExchangeExecOrderField_ExecOrderSysID_get(swigCPtr);
    } 
  }

  public string InsertDate {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeExecOrderField_InsertDate_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcExchangeExecOrderField_InsertDate_get(swigCPtr);
    } 
  }

  public string InsertTime {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeExecOrderField_InsertTime_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcExchangeExecOrderField_InsertTime_get(swigCPtr);
    } 
  }

  public string CancelTime {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeExecOrderField_CancelTime_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcExchangeExecOrderField_CancelTime_get(swigCPtr);
    } 
  }

  public char ExecResult {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeExecOrderField_ExecResult_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcExchangeExecOrderField_ExecResult_get(swigCPtr);
    } 
  }

  public string ClearingPartID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeExecOrderField_ClearingPartID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcExchangeExecOrderField_ClearingPartID_get(swigCPtr);
    } 
  }

  public int SequenceNo {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeExecOrderField_SequenceNo_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcExchangeExecOrderField_SequenceNo_get(swigCPtr);
    } 
  }

  public string BranchID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeExecOrderField_BranchID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcExchangeExecOrderField_BranchID_get(swigCPtr);
    } 
  }

  public string reserve2 {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeExecOrderField_reserve2_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcExchangeExecOrderField_reserve2_get(swigCPtr);
    } 
  }

  public string MacAddress {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeExecOrderField_MacAddress_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcExchangeExecOrderField_MacAddress_get(swigCPtr);
    } 
  }

  public string ExchangeInstID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeExecOrderField_ExchangeInstID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcExchangeExecOrderField_ExchangeInstID_get(swigCPtr);
    } 
  }

  public string IPAddress {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeExecOrderField_IPAddress_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcExchangeExecOrderField_IPAddress_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and wraps it with ownership, so this object must be disposed,
  /// or left to the finalizer, to free that memory.
  /// </summary>
  public CThostFtdcExchangeExecOrderField() : this(thosttraderapiPINVOKE.new_CThostFtdcExchangeExecOrderField(), true) {
  }

}

}
