/*
 * Wraps a native query record with broker, user and app ID strings, and exposes each as a property
 * that calls straight into the interop layer. The handle and the ownership flag decide who frees
 * the unmanaged record. An owning wrapper deletes it on Dispose or finalization, while a
 * non-owning one only drops its handle.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

public class CThostFtdcQryTGIpAddrParamField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer. When cMemoryOwn is false, this wrapper never deletes the
  /// record, so its lifetime stays with whoever supplied it.
  /// </summary>
  internal CThostFtdcQryTGIpAddrParamField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryTGIpAddrParamField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcQryTGIpAddrParamField obj) {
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

  ~CThostFtdcQryTGIpAddrParamField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking serializes concurrent Dispose calls, so the handle check and the delete cannot
    // interleave and free the record twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcQryTGIpAddrParamField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryTGIpAddrParamField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcQryTGIpAddrParamField_BrokerID_get(swigCPtr);
    } 
  }

  public string UserID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryTGIpAddrParamField_UserID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcQryTGIpAddrParamField_UserID_get(swigCPtr);
    } 
  }

  public string AppID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryTGIpAddrParamField_AppID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcQryTGIpAddrParamField_AppID_get(swigCPtr);
    } 
  }

  public CThostFtdcQryTGIpAddrParamField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryTGIpAddrParamField(), true) {
  }

}

}
