/*
 * Wraps a native sync-key response record so managed code can read and write its fields. Every
 * property forwards to a thosttraderapiPINVOKE getter or setter on the native object, so no field
 * value is kept on the managed side. The wrapper holds the native pointer in a HandleRef next to
 * an ownership flag, and only an owning wrapper deletes the native object when it is disposed or
 * finalized. swigRelease passes that ownership to a caller, after which disposal only forgets the
 * pointer.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcRspSyncKeyField : IDisposable {
  /// <summary>
  /// Native address wrapped in a HandleRef whose wrapper is this object, which keeps this instance
  /// reachable for the length of each interop call that receives it; it becomes the zero handle
  /// once disposed or released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native object; it is cleared before deletion or
  /// handover, so this wrapper deletes the native object at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer; with cMemoryOwn false the native memory is freed elsewhere,
  /// and disposing this wrapper only drops the pointer.
  /// </summary>
  internal CThostFtdcRspSyncKeyField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps a null wrapper to a zero handle, so interop calls can be given null in place of a record.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcRspSyncKeyField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// For an owning wrapper the flag is cleared first, so the Dispose call skips the native delete
  /// and only zeroes obj's handle. The copy saved in ptr still carries the original address, and
  /// the caller now answers for freeing it. A non-owning wrapper throws and keeps its state; null
  /// yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcRspSyncKeyField obj) {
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
  /// Runs only when Dispose was never called, because Dispose suppresses finalization; it still
  /// frees owned native memory.
  /// </summary>
  ~CThostFtdcRspSyncKeyField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock gives a consistent view of the handle to a dispose racing another thread. Once the
  /// handle is zero every later call does nothing, so repeated disposal has no further effect.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcRspSyncKeyField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each get and set crosses to the native record on every access, so a get returns the record's
  /// current content rather than a cached copy.
  /// </summary>
  public string TradeCode {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspSyncKeyField_TradeCode_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspSyncKeyField_TradeCode_get(swigCPtr);
    } 
  }

  public string BankID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspSyncKeyField_BankID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspSyncKeyField_BankID_get(swigCPtr);
    } 
  }

  public string BankBranchID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspSyncKeyField_BankBranchID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspSyncKeyField_BankBranchID_get(swigCPtr);
    } 
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspSyncKeyField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspSyncKeyField_BrokerID_get(swigCPtr);
    } 
  }

  public string BrokerBranchID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspSyncKeyField_BrokerBranchID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspSyncKeyField_BrokerBranchID_get(swigCPtr);
    } 
  }

  public string TradeDate {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspSyncKeyField_TradeDate_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspSyncKeyField_TradeDate_get(swigCPtr);
    } 
  }

  public string TradeTime {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspSyncKeyField_TradeTime_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspSyncKeyField_TradeTime_get(swigCPtr);
    } 
  }

  public string BankSerial {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspSyncKeyField_BankSerial_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspSyncKeyField_BankSerial_get(swigCPtr);
    } 
  }

  public string TradingDay {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspSyncKeyField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspSyncKeyField_TradingDay_get(swigCPtr);
    } 
  }

  public int PlateSerial {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspSyncKeyField_PlateSerial_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspSyncKeyField_PlateSerial_get(swigCPtr);
    } 
  }

  public char LastFragment {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspSyncKeyField_LastFragment_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspSyncKeyField_LastFragment_get(swigCPtr);
    } 
  }

  public int SessionID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspSyncKeyField_SessionID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspSyncKeyField_SessionID_get(swigCPtr);
    } 
  }

  public int InstallID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspSyncKeyField_InstallID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspSyncKeyField_InstallID_get(swigCPtr);
    } 
  }

  public string UserID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspSyncKeyField_UserID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspSyncKeyField_UserID_get(swigCPtr);
    } 
  }

  public string Message {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspSyncKeyField_Message_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspSyncKeyField_Message_get(swigCPtr);
    } 
  }

  public string DeviceID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspSyncKeyField_DeviceID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspSyncKeyField_DeviceID_get(swigCPtr);
    } 
  }

  public string BrokerIDByBank {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspSyncKeyField_BrokerIDByBank_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspSyncKeyField_BrokerIDByBank_get(swigCPtr);
    } 
  }

  public string OperNo {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspSyncKeyField_OperNo_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspSyncKeyField_OperNo_get(swigCPtr);
    } 
  }

  public int RequestID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspSyncKeyField_RequestID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspSyncKeyField_RequestID_get(swigCPtr);
    } 
  }

  public int TID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspSyncKeyField_TID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspSyncKeyField_TID_get(swigCPtr);
    } 
  }

  public int ErrorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspSyncKeyField_ErrorID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspSyncKeyField_ErrorID_get(swigCPtr);
    } 
  }

  public string ErrorMsg {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspSyncKeyField_ErrorMsg_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspSyncKeyField_ErrorMsg_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and owns it, so it is freed when this instance is disposed or
  /// finalized.
  /// </summary>
  public CThostFtdcRspSyncKeyField() : this(thosttraderapiPINVOKE.new_CThostFtdcRspSyncKeyField(), true) {
  }

}

}
