/*
 * Wraps a native exchange order action record in a managed object. The object keeps a handle to
 * native memory, and every property get or set passes that handle to a matching
 * thosttraderapiPINVOKE entry point, so no field value is stored on the managed side. The public
 * constructor asks native code for a new record and owns it. The internal constructor wraps an
 * existing pointer with whatever ownership the caller states. Dispose, the finalizer and
 * swigRelease share one ownership flag, which decides whether the record is deleted here or left
 * to another owner; after disposal the handle is zero, and properties then pass a null pointer to
 * native code.
 */
namespace FTDC_TraderApi {
using System;
using System.Runtime.InteropServices;

public class CThostFtdcExchangeOrderActionField : IDisposable {
  /// <summary>
  /// Handle to the native record. HandleRef also keeps this wrapper reachable while a native call
  /// that uses it runs, so the finalizer cannot delete the record in the middle of that call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for deleting the native record. It is cleared on
  /// release or disposal, so the record is deleted at most once from here.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps the given pointer as is. Pass cMemoryOwn false when the native side or another wrapper
  /// keeps ownership, because otherwise disposal will delete that memory.
  /// </summary>
  internal CThostFtdcExchangeOrderActionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcExchangeOrderActionField obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of this
    // method throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller. The flag is cleared before Dispose, so Dispose only zeroes this
  /// wrapper's handle, and the returned pointer still refers to a live record. A wrapper that does
  /// not own its record throws ApplicationException, and null yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcExchangeOrderActionField obj) {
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
  /// Runs only if Dispose was never called, and still deletes an owned record, through the same
  /// path with disposing false.
  /// </summary>
  ~CThostFtdcExchangeOrderActionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Explicit disposal has already released everything, so the finalizer is suppressed.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes Dispose and the finalizer. The first caller zeroes the handle, and any
    // later call sees Handle as zero and skips the delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a repeated call by any path cannot delete
          // the record twice.
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcExchangeOrderActionField(swigCPtr);
        }
        // The handle is zeroed even when the record was not owned, so later property calls no
        // longer use the old pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string ExchangeID {
    set {
      // Each property is a pass-through that reads or writes the native field on every access. A
      // value read twice can therefore differ if native code changed it in between.
      thosttraderapiPINVOKE.CThostFtdcExchangeOrderActionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExchangeOrderActionField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string OrderSysID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeOrderActionField_OrderSysID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExchangeOrderActionField_OrderSysID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Single-character code fields such as this one and OrderActionStatus cross the boundary as a C#
  /// char.
  /// </summary>
  public char ActionFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeOrderActionField_ActionFlag_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcExchangeOrderActionField_ActionFlag_get(swigCPtr);
      return ret;
    } 
  }

  public double LimitPrice {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeOrderActionField_LimitPrice_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcExchangeOrderActionField_LimitPrice_get(swigCPtr);
      return ret;
    } 
  }

  public int VolumeChange {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeOrderActionField_VolumeChange_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcExchangeOrderActionField_VolumeChange_get(swigCPtr);
      return ret;
    } 
  }

  public string ActionDate {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeOrderActionField_ActionDate_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExchangeOrderActionField_ActionDate_get(swigCPtr);
      return ret;
    } 
  }

  public string ActionTime {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeOrderActionField_ActionTime_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExchangeOrderActionField_ActionTime_get(swigCPtr);
      return ret;
    } 
  }

  public string TraderID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeOrderActionField_TraderID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExchangeOrderActionField_TraderID_get(swigCPtr);
      return ret;
    } 
  }

  public int InstallID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeOrderActionField_InstallID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcExchangeOrderActionField_InstallID_get(swigCPtr);
      return ret;
    } 
  }

  public string OrderLocalID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeOrderActionField_OrderLocalID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExchangeOrderActionField_OrderLocalID_get(swigCPtr);
      return ret;
    } 
  }

  public string ActionLocalID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeOrderActionField_ActionLocalID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExchangeOrderActionField_ActionLocalID_get(swigCPtr);
      return ret;
    } 
  }

  public string ParticipantID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeOrderActionField_ParticipantID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExchangeOrderActionField_ParticipantID_get(swigCPtr);
      return ret;
    } 
  }

  public string ClientID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeOrderActionField_ClientID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExchangeOrderActionField_ClientID_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnit {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeOrderActionField_BusinessUnit_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExchangeOrderActionField_BusinessUnit_get(swigCPtr);
      return ret;
    } 
  }

  public char OrderActionStatus {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeOrderActionField_OrderActionStatus_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcExchangeOrderActionField_OrderActionStatus_get(swigCPtr);
      return ret;
    } 
  }

  public string UserID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeOrderActionField_UserID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExchangeOrderActionField_UserID_get(swigCPtr);
      return ret;
    } 
  }

  public string BranchID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeOrderActionField_BranchID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExchangeOrderActionField_BranchID_get(swigCPtr);
      return ret;
    } 
  }

  public string reserve1 {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeOrderActionField_reserve1_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExchangeOrderActionField_reserve1_get(swigCPtr);
      return ret;
    } 
  }

  public string MacAddress {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeOrderActionField_MacAddress_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExchangeOrderActionField_MacAddress_get(swigCPtr);
      return ret;
    } 
  }

  public string IPAddress {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeOrderActionField_IPAddress_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExchangeOrderActionField_IPAddress_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record through the native entry point and takes ownership, so Dispose
  /// or the finalizer will delete it.
  /// </summary>
  public CThostFtdcExchangeOrderActionField() : this(thosttraderapiPINVOKE.new_CThostFtdcExchangeOrderActionField(), true) {
  }

}

}
