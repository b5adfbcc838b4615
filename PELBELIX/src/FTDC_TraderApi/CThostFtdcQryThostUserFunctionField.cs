/*
 * Wraps a native query record keyed by broker and user ID. Its properties forward every read and
 * write to native accessors, so the unmanaged record is the only copy of the data. Ownership of
 * that record follows the flag set at construction and can be handed off through swigRelease.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

public class CThostFtdcQryThostUserFunctionField : IDisposable {
  /// <summary>
  /// Zeroed by Dispose; any property call after that passes a zero handle to the native accessors.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQryThostUserFunctionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryThostUserFunctionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcQryThostUserFunctionField obj) {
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

  ~CThostFtdcQryThostUserFunctionField() {
    // Finalizer path for a wrapper that was never disposed; it frees the record only if this
    // wrapper still owns it.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcQryThostUserFunctionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryThostUserFunctionField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcQryThostUserFunctionField_BrokerID_get(swigCPtr);
    } 
  }

  public string UserID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryThostUserFunctionField_UserID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcQryThostUserFunctionField_UserID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates the native record through the interop layer and marks this wrapper as its owner.
  /// </summary>
  public CThostFtdcQryThostUserFunctionField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryThostUserFunctionField(), true) {
  }

}

}
