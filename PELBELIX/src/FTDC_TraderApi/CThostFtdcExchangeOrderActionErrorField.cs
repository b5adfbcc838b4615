/*
 * Gives managed access to a native record describing a failed order action, holding exchange,
 * order, trader and error fields. No values are cached on the managed side: each property call
 * goes through thosttraderapiPINVOKE to the native struct behind the stored pointer. Ownership
 * follows the same flag as its neighbours: the public constructor owns a new native record, while
 * the internal constructor may borrow one it must not delete.
 */
namespace FTDC_TraderApi {
using System;
using System.Runtime.InteropServices;

public class CThostFtdcExchangeOrderActionErrorField : IDisposable {
  /// <summary>
  /// Pointer to the native record, kept with this object so it is not collected during a native
  /// call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether disposal deletes the native record or merely forgets it.
  /// </summary>
  protected bool swigCMemOwn;

  internal CThostFtdcExchangeOrderActionErrorField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcExchangeOrderActionErrorField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers deletion responsibility out of this wrapper and leaves it empty; throws when the
  /// memory was only borrowed.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcExchangeOrderActionErrorField obj) {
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

  ~CThostFtdcExchangeOrderActionErrorField() {
    Dispose(false);
  }

  /// <summary>
  /// After this runs the finalizer is skipped, because the native record has already been handled.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the wrapper was already disposed or released, so repeat calls do
      // nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcExchangeOrderActionErrorField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeOrderActionErrorField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcExchangeOrderActionErrorField_ExchangeID_get(swigCPtr);
    } 
  }

  public string OrderSysID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeOrderActionErrorField_OrderSysID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcExchangeOrderActionErrorField_OrderSysID_get(swigCPtr);
    } 
  }

  public string TraderID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeOrderActionErrorField_TraderID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcExchangeOrderActionErrorField_TraderID_get(swigCPtr);
    } 
  }

  public int InstallID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeOrderActionErrorField_InstallID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcExchangeOrderActionErrorField_InstallID_get(swigCPtr);
    } 
  }

  public string OrderLocalID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeOrderActionErrorField_OrderLocalID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcExchangeOrderActionErrorField_OrderLocalID_get(swigCPtr);
    } 
  }

  public string ActionLocalID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeOrderActionErrorField_ActionLocalID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcExchangeOrderActionErrorField_ActionLocalID_get(swigCPtr);
    } 
  }

  public int ErrorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeOrderActionErrorField_ErrorID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcExchangeOrderActionErrorField_ErrorID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Reads return whatever the native record holds at that moment, so a value set here is seen by
  /// any other wrapper sharing the same pointer.
  /// </summary>
  public string ErrorMsg {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeOrderActionErrorField_ErrorMsg_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcExchangeOrderActionErrorField_ErrorMsg_get(swigCPtr);
    } 
  }

  /// <summary>
  /// New native record owned by this wrapper; it is deleted when the wrapper is disposed or
  /// finalized.
  /// </summary>
  public CThostFtdcExchangeOrderActionErrorField() : this(thosttraderapiPINVOKE.new_CThostFtdcExchangeOrderActionErrorField(), true) {
  }

}

}
