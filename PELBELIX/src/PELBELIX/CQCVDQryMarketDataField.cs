/*
 * Wraps a native query record carrying a security code and an exchange code, read and written
 * through pelbelixPINVOKE with the stored handle. Ownership is fixed at construction: true for a
 * newly allocated record, and as given for an adopted pointer. Dispose or the finalizer frees an
 * owned record, while swigRelease passes it to another owner without freeing it.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDQryMarketDataField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDQryMarketDataField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // The pointer is wrapped with this object so the wrapper stays alive during any native call
    // that receives swigCPtr.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryMarketDataField obj) {
    // A null wrapper becomes a zero handle, so no null reference reaches the interop call.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDQryMarketDataField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The original handle is captured before Dispose zeroes swigCPtr, because that captured
      // value is what the caller receives.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDQryMarketDataField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The finalizer is skipped once Dispose has run, because the native record is already handled.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle marks a wrapper that was already disposed or released, so repeat calls do
      // nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryMarketDataField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDQryMarketDataField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryMarketDataField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDQryMarketDataField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDQryMarketDataField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public CQCVDQryMarketDataField() : this(pelbelixPINVOKE.new_CQCVDQryMarketDataField(), true) {
  }

}

}
