/*
 * Wraps one native sign-out response record and exposes each of its fields as a property. Every
 * getter and setter calls straight into thosttraderapiPINVOKE with the wrapped handle, so no field
 * value is kept on the managed side. A wrapper made by the public constructor owns its native
 * record. A wrapper made from an existing pointer owns it only when cMemoryOwn is true. Ownership
 * decides whether Dispose or the finalizer deletes the record, and swigRelease hands that duty to
 * another owner.
 */
namespace FTDC_TraderApi {
    using System;
    using System.Runtime.InteropServices;

public class CThostFtdcRspFutureSignOutField : IDisposable {
  /// <summary>
  /// Pairs the native address with this wrapper, so the wrapper stays reachable until each native
  /// call that receives the handle returns and the finalizer cannot delete the record in the middle
  /// of a call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native record. It is cleared before deletion or
  /// hand-off, so a later Dispose never frees the same block twice.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a pointer that native code already holds. Pass true only when this wrapper should become
  /// responsible for deleting it.
  /// </summary>
  internal CThostFtdcRspFutureSignOutField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so callers can pass an absent record to native code
  /// without a separate null check.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcRspFutureSignOutField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears the ownership flag before calling Dispose, so Dispose zeroes this wrapper's handle
  /// without deleting the record. The saved handle is then returned to the new owner. A null
  /// argument yields a zero handle, and a wrapper that only borrows its record throws because it
  /// has nothing to hand over.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcRspFutureSignOutField obj) {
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
  /// Runs only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~CThostFtdcRspFutureSignOutField() {
    Dispose(false);
  }

  /// <summary>
  /// Call this when done with an owned record to free the native memory at once rather than at some
  /// later collection.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock lets racing Dispose calls, or Dispose and the finalizer, delete the record at most
  /// once. Zeroing the handle turns every repeat call into a no-op. A borrowed record is only
  /// detached, never deleted, and the disposing argument does not change what happens.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcRspFutureSignOutField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each get reads the native record at that moment, so a change made by native code shows up on
  /// the next read.
  /// </summary>
  public string TradeCode {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspFutureSignOutField_TradeCode_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspFutureSignOutField_TradeCode_get(swigCPtr);
    } 
  }

  public string BankID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspFutureSignOutField_BankID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspFutureSignOutField_BankID_get(swigCPtr);
    } 
  }

  public string BankBranchID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspFutureSignOutField_BankBranchID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspFutureSignOutField_BankBranchID_get(swigCPtr);
    } 
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspFutureSignOutField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspFutureSignOutField_BrokerID_get(swigCPtr);
    } 
  }

  public string BrokerBranchID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspFutureSignOutField_BrokerBranchID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspFutureSignOutField_BrokerBranchID_get(swigCPtr);
    } 
  }

  public string TradeDate {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspFutureSignOutField_TradeDate_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspFutureSignOutField_TradeDate_get(swigCPtr);
    } 
  }

  public string TradeTime {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspFutureSignOutField_TradeTime_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspFutureSignOutField_TradeTime_get(swigCPtr);
    } 
  }

  public string BankSerial {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspFutureSignOutField_BankSerial_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspFutureSignOutField_BankSerial_get(swigCPtr);
    } 
  }

  public string TradingDay {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspFutureSignOutField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspFutureSignOutField_TradingDay_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Integer and char fields use the same per-access native calls as the string fields, with no
  /// range check on the managed side.
  /// </summary>
  public int PlateSerial {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspFutureSignOutField_PlateSerial_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspFutureSignOutField_PlateSerial_get(swigCPtr);
    } 
  }

  public char LastFragment {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspFutureSignOutField_LastFragment_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspFutureSignOutField_LastFragment_get(swigCPtr);
    } 
  }

  public int SessionID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspFutureSignOutField_SessionID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspFutureSignOutField_SessionID_get(swigCPtr);
    } 
  }

  public int InstallID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspFutureSignOutField_InstallID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspFutureSignOutField_InstallID_get(swigCPtr);
    } 
  }

  public string UserID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspFutureSignOutField_UserID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspFutureSignOutField_UserID_get(swigCPtr);
    } 
  }

  public string Digest {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspFutureSignOutField_Digest_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspFutureSignOutField_Digest_get(swigCPtr);
    } 
  }

  public string CurrencyID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspFutureSignOutField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspFutureSignOutField_CurrencyID_get(swigCPtr);
    } 
  }

  public string DeviceID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspFutureSignOutField_DeviceID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspFutureSignOutField_DeviceID_get(swigCPtr);
    } 
  }

  public string BrokerIDByBank {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspFutureSignOutField_BrokerIDByBank_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspFutureSignOutField_BrokerIDByBank_get(swigCPtr);
    } 
  }

  public string OperNo {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspFutureSignOutField_OperNo_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspFutureSignOutField_OperNo_get(swigCPtr);
    } 
  }

  public int RequestID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspFutureSignOutField_RequestID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspFutureSignOutField_RequestID_get(swigCPtr);
    } 
  }

  public int TID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspFutureSignOutField_TID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspFutureSignOutField_TID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Like every field here, this is read from the wrapped record on each access, so it reflects
  /// only what was last written into that record.
  /// </summary>
  public int ErrorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspFutureSignOutField_ErrorID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspFutureSignOutField_ErrorID_get(swigCPtr);
    } 
  }

  public string ErrorMsg {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspFutureSignOutField_ErrorMsg_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspFutureSignOutField_ErrorMsg_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and marks it owned, so this instance must be disposed, or left
  /// to the finalizer, for the memory to be freed.
  /// </summary>
  public CThostFtdcRspFutureSignOutField() : this(thosttraderapiPINVOKE.new_CThostFtdcRspFutureSignOutField(), true) {
  }

}

}
