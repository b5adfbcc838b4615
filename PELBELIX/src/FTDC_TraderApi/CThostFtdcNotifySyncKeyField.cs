/*
 * Wraps a native record through a HandleRef, and each property getter or setter calls
 * thosttraderapiPINVOKE against that pointer with no managed copy. The constructor flag sets
 * ownership. Dispose(bool), reached from Dispose, the finalizer and swigRelease, frees owned
 * memory at most once and then zeroes the handle, after which the accessors receive a zero
 * pointer.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcNotifySyncKeyField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When false, the record belongs elsewhere and this wrapper never deletes it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Pass cMemoryOwn false for memory freed elsewhere; Dispose will then only forget the pointer.
  /// </summary>
  internal CThostFtdcNotifySyncKeyField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls can be given an absent record; ownership
  /// is unchanged.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcNotifySyncKeyField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller. The flag is cleared before Dispose so the record survives, and
  /// this wrapper's handle is zeroed. A wrapper that only borrows its record throws, and a null one
  /// yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcNotifySyncKeyField obj) {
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
  /// Reached only when Dispose was never called; it frees owned memory that would otherwise be
  /// lost.
  /// </summary>
  ~CThostFtdcNotifySyncKeyField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serialises calls. Once the handle is zero, further calls do nothing, so the record is
  /// deleted at most once whichever path arrives first.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared ahead of the native delete, so a throwing delete cannot be retried
          // by a later call.
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcNotifySyncKeyField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each property reads and writes the native record directly. After disposal or release they
  /// operate on a zero handle.
  /// </summary>
  public string TradeCode {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifySyncKeyField_TradeCode_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcNotifySyncKeyField_TradeCode_get(swigCPtr);
    } 
  }

  public string BankID {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifySyncKeyField_BankID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcNotifySyncKeyField_BankID_get(swigCPtr);
    } 
  }

  public string BankBranchID {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifySyncKeyField_BankBranchID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcNotifySyncKeyField_BankBranchID_get(swigCPtr);
    } 
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifySyncKeyField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcNotifySyncKeyField_BrokerID_get(swigCPtr);
    } 
  }

  public string BrokerBranchID {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifySyncKeyField_BrokerBranchID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcNotifySyncKeyField_BrokerBranchID_get(swigCPtr);
    } 
  }

  public string TradeDate {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifySyncKeyField_TradeDate_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcNotifySyncKeyField_TradeDate_get(swigCPtr);
    } 
  }

  public string TradeTime {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifySyncKeyField_TradeTime_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcNotifySyncKeyField_TradeTime_get(swigCPtr);
    } 
  }

  public string BankSerial {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifySyncKeyField_BankSerial_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcNotifySyncKeyField_BankSerial_get(swigCPtr);
    } 
  }

  public string TradingDay {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifySyncKeyField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcNotifySyncKeyField_TradingDay_get(swigCPtr);
    } 
  }

  public int PlateSerial {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifySyncKeyField_PlateSerial_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcNotifySyncKeyField_PlateSerial_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Each char property carries exactly one character. Integer properties such as PlateSerial pass
  /// through unchanged.
  /// </summary>
  public char LastFragment {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifySyncKeyField_LastFragment_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcNotifySyncKeyField_LastFragment_get(swigCPtr);
    } 
  }

  public int SessionID {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifySyncKeyField_SessionID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcNotifySyncKeyField_SessionID_get(swigCPtr);
    } 
  }

  public int InstallID {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifySyncKeyField_InstallID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcNotifySyncKeyField_InstallID_get(swigCPtr);
    } 
  }

  public string UserID {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifySyncKeyField_UserID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcNotifySyncKeyField_UserID_get(swigCPtr);
    } 
  }

  public string Message {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifySyncKeyField_Message_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcNotifySyncKeyField_Message_get(swigCPtr);
    } 
  }

  public string DeviceID {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifySyncKeyField_DeviceID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcNotifySyncKeyField_DeviceID_get(swigCPtr);
    } 
  }

  public string BrokerIDByBank {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifySyncKeyField_BrokerIDByBank_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcNotifySyncKeyField_BrokerIDByBank_get(swigCPtr);
    } 
  }

  public string OperNo {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifySyncKeyField_OperNo_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcNotifySyncKeyField_OperNo_get(swigCPtr);
    } 
  }

  public int RequestID {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifySyncKeyField_RequestID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcNotifySyncKeyField_RequestID_get(swigCPtr);
    } 
  }

  public int TID {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifySyncKeyField_TID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcNotifySyncKeyField_TID_get(swigCPtr);
    } 
  }

  public int ErrorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifySyncKeyField_ErrorID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcNotifySyncKeyField_ErrorID_get(swigCPtr);
    } 
  }

  public string ErrorMsg {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifySyncKeyField_ErrorMsg_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcNotifySyncKeyField_ErrorMsg_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native record owned by this wrapper, which Dispose or the finalizer frees.
  /// </summary>
  public CThostFtdcNotifySyncKeyField() : this(thosttraderapiPINVOKE.new_CThostFtdcNotifySyncKeyField(), true) {
  }

}

}
