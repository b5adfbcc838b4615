/*
 * Wraps a native query record with a reserve1 string and an IP address string, passed by pointer
 * to thosttraderapiPINVOKE calls. Ownership decides cleanup: the public constructor allocates and
 * owns the record, while the internal constructor may adopt a pointer it must not free.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcQryLoginForbiddenIPField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQryLoginForbiddenIPField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // Passing this into HandleRef keeps the wrapper alive while any native call using the pointer
    // is in progress, so the finalizer cannot delete the record in the middle of a call.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryLoginForbiddenIPField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcQryLoginForbiddenIPField obj) {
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

  ~CThostFtdcQryLoginForbiddenIPField() {
    // Runs only if Dispose was never called, and frees the native record of an owning wrapper that
    // was simply dropped.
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
          thosttraderapiPINVOKE.delete_CThostFtdcQryLoginForbiddenIPField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string reserve1 {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryLoginForbiddenIPField_reserve1_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryLoginForbiddenIPField_reserve1_get(swigCPtr);
      return ret;
    } 
  }

  public string IPAddress {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryLoginForbiddenIPField_IPAddress_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryLoginForbiddenIPField_IPAddress_get(swigCPtr);
      return ret;
    } 
  }

  public CThostFtdcQryLoginForbiddenIPField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryLoginForbiddenIPField(), true) {
  }

}

}
