/*
 * Wraps one native request record and exposes its fields as properties that read and write that
 * record through thosttraderapiPINVOKE calls. An instance either owns the native block, when it is
 * built by the public constructor, or only points at it, when the internal constructor is given
 * cMemoryOwn false. Ownership decides what Dispose does: an owner deletes the block, and a
 * non-owner only drops its pointer. swigRelease passes the pointer to a new owner without deleting
 * it, and getCPtr turns any instance, or null, into a handle for native calls.
 */
namespace FTDC_TraderApi { 
using System;
using System.Runtime.InteropServices;

public class CThostFtdcReqSyncKeyField : IDisposable {
  /// <summary>
  /// Holds the native address paired with this object, so the wrapper stays reachable while a
  /// native call that uses the handle runs. It becomes a zero handle after Dispose or swigRelease.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this instance is responsible for deleting the native block. It is cleared
  /// before the delete, so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal CThostFtdcReqSyncKeyField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle instead of throwing, so callers can pass an absent record straight
  /// into a native call.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcReqSyncKeyField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership transfer: the flag is cleared before Dispose, so Dispose skips the delete and only
  /// zeroes this instance's handle, while the returned copy still carries the address. For example,
  /// an owned record gives back its address and is left empty, and a record that is not owned
  /// throws ApplicationException.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcReqSyncKeyField obj) {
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
  /// Runs only when Dispose was never called, because Dispose suppresses finalization. It passes
  /// false, but the cleanup below does not depend on that flag.
  /// </summary>
  ~CThostFtdcReqSyncKeyField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// A zero handle means the object was already disposed or released, so a repeated call does
  /// nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcReqSyncKeyField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// No field is cached in managed memory. Each get and set goes straight to the native record
  /// through swigCPtr, so a read returns what the record holds at that moment.
  /// </summary>
  public string TradeCode {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqSyncKeyField_TradeCode_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqSyncKeyField_TradeCode_get(swigCPtr);
    } 
  }

  public string BankID {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqSyncKeyField_BankID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqSyncKeyField_BankID_get(swigCPtr);
    } 
  }

  public string BankBranchID {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqSyncKeyField_BankBranchID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqSyncKeyField_BankBranchID_get(swigCPtr);
    } 
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqSyncKeyField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqSyncKeyField_BrokerID_get(swigCPtr);
    } 
  }

  public string BrokerBranchID {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqSyncKeyField_BrokerBranchID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqSyncKeyField_BrokerBranchID_get(swigCPtr);
    } 
  }

  public string TradeDate {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqSyncKeyField_TradeDate_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqSyncKeyField_TradeDate_get(swigCPtr);
    } 
  }

  public string TradeTime {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqSyncKeyField_TradeTime_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqSyncKeyField_TradeTime_get(swigCPtr);
    } 
  }

  public string BankSerial {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqSyncKeyField_BankSerial_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqSyncKeyField_BankSerial_get(swigCPtr);
    } 
  }

  public string TradingDay {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqSyncKeyField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqSyncKeyField_TradingDay_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The int and char properties follow the same forwarding pattern as the strings; only the value
  /// type passed to the native getter and setter changes.
  /// </summary>
  public int PlateSerial {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqSyncKeyField_PlateSerial_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqSyncKeyField_PlateSerial_get(swigCPtr);
    } 
  }

  public char LastFragment {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqSyncKeyField_LastFragment_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqSyncKeyField_LastFragment_get(swigCPtr);
    } 
  }

  public int SessionID {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqSyncKeyField_SessionID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqSyncKeyField_SessionID_get(swigCPtr);
    } 
  }

  public int InstallID {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqSyncKeyField_InstallID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqSyncKeyField_InstallID_get(swigCPtr);
    } 
  }

  public string UserID {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqSyncKeyField_UserID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqSyncKeyField_UserID_get(swigCPtr);
    } 
  }

  public string Message {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqSyncKeyField_Message_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqSyncKeyField_Message_get(swigCPtr);
    } 
  }

  public string DeviceID {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqSyncKeyField_DeviceID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqSyncKeyField_DeviceID_get(swigCPtr);
    } 
  }

  public string BrokerIDByBank {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqSyncKeyField_BrokerIDByBank_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqSyncKeyField_BrokerIDByBank_get(swigCPtr);
    } 
  }

  public string OperNo {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqSyncKeyField_OperNo_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqSyncKeyField_OperNo_get(swigCPtr);
    } 
  }

  public int RequestID {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqSyncKeyField_RequestID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqSyncKeyField_RequestID_get(swigCPtr);
    } 
  }

  public int TID {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqSyncKeyField_TID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqSyncKeyField_TID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and takes ownership of it, so disposing or finalizing this
  /// instance deletes that record.
  /// </summary>
  public CThostFtdcReqSyncKeyField() : this(thosttraderapiPINVOKE.new_CThostFtdcReqSyncKeyField(), true) {
  }
}
}
