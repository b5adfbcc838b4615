/*
 * Wraps one native batch-order-action record so managed code can read and write its fields through
 * the native interop class. Each instance holds a pointer to the native struct and a flag saying
 * whether it must free it. The public constructor allocates and owns a fresh struct, while the
 * internal one adopts a pointer owned elsewhere. Getters and setters go straight to native memory,
 * so nothing is cached on the managed side. Dispose, the finalizer and ownership release all end
 * in Dispose(bool), which frees an owned struct at most once and then zeroes the pointer.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcExchangeBatchOrderActionField : IDisposable {
  /// <summary>
  /// Wrapping the pointer in a HandleRef with this as owner keeps the wrapper from being collected
  /// while a native call using the pointer is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native struct; it is cleared before deletion or handoff
  /// so the struct is never freed twice.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false the caller keeps responsibility for freeing the struct, and disposing
  /// only forgets the pointer.
  /// </summary>
  internal CThostFtdcExchangeBatchOrderActionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcExchangeBatchOrderActionField obj) {
    // A null wrapper maps to a zero handle, so interop calls receive a null native pointer instead
    // of failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The flag is cleared before Dispose, so Dispose zeroes the wrapper without deleting, and the
  /// pointer copied beforehand is returned still valid.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcExchangeBatchOrderActionField obj) {
    if (obj != null) {
      // A wrapper that does not own its memory cannot pass ownership on.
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

  ~CThostFtdcExchangeBatchOrderActionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The zero check makes a repeat call, or the finalizer after Dispose, do nothing; the lock
    // stops two threads deleting one struct.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcExchangeBatchOrderActionField(swigCPtr);
        }
        // Reset even when not owned, so later property use passes a null native pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeBatchOrderActionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExchangeBatchOrderActionField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string ActionDate {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeBatchOrderActionField_ActionDate_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExchangeBatchOrderActionField_ActionDate_get(swigCPtr);
      return ret;
    } 
  }

  public string ActionTime {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeBatchOrderActionField_ActionTime_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExchangeBatchOrderActionField_ActionTime_get(swigCPtr);
      return ret;
    } 
  }

  public string TraderID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeBatchOrderActionField_TraderID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExchangeBatchOrderActionField_TraderID_get(swigCPtr);
      return ret;
    } 
  }

  public int InstallID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeBatchOrderActionField_InstallID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcExchangeBatchOrderActionField_InstallID_get(swigCPtr);
      return ret;
    } 
  }

  public string ActionLocalID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeBatchOrderActionField_ActionLocalID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExchangeBatchOrderActionField_ActionLocalID_get(swigCPtr);
      return ret;
    } 
  }

  public string ParticipantID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeBatchOrderActionField_ParticipantID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExchangeBatchOrderActionField_ParticipantID_get(swigCPtr);
      return ret;
    } 
  }

  public string ClientID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeBatchOrderActionField_ClientID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExchangeBatchOrderActionField_ClientID_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnit {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeBatchOrderActionField_BusinessUnit_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExchangeBatchOrderActionField_BusinessUnit_get(swigCPtr);
      return ret;
    } 
  }

  public char OrderActionStatus {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeBatchOrderActionField_OrderActionStatus_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcExchangeBatchOrderActionField_OrderActionStatus_get(swigCPtr);
      return ret;
    } 
  }

  public string UserID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeBatchOrderActionField_UserID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExchangeBatchOrderActionField_UserID_get(swigCPtr);
      return ret;
    } 
  }

  public string reserve1 {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeBatchOrderActionField_reserve1_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExchangeBatchOrderActionField_reserve1_get(swigCPtr);
      return ret;
    } 
  }

  public string MacAddress {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeBatchOrderActionField_MacAddress_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExchangeBatchOrderActionField_MacAddress_get(swigCPtr);
      return ret;
    } 
  }

  public string IPAddress {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeBatchOrderActionField_IPAddress_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExchangeBatchOrderActionField_IPAddress_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Passes true, so this wrapper owns the new struct and Dispose or the finalizer deletes it.
  /// </summary>
  public CThostFtdcExchangeBatchOrderActionField() : this(thosttraderapiPINVOKE.new_CThostFtdcExchangeBatchOrderActionField(), true) {
  }

}

}
