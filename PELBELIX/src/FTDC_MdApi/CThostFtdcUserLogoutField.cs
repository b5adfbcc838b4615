/*
 * Wraps a native record of two strings behind a handle, forwarding every property access through
 * thostmdapiPINVOKE. Creating it with new allocates and owns the record, and Dispose or the
 * finalizer deletes it once when owned and then zeroes the handle.
 */
namespace FTDC_MdApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcUserLogoutField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcUserLogoutField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcUserLogoutField obj) {
    // Returning the stored HandleRef lets native calls receive the raw pointer while still
    // referencing this wrapper.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcUserLogoutField obj) {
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

  ~CThostFtdcUserLogoutField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // The zero check makes repeated Dispose calls, or Dispose after swigRelease, do nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcUserLogoutField(swigCPtr);
        }
        // The handle is cleared even when the record was borrowed, so this wrapper stops referring
        // to memory it never owned.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thostmdapiPINVOKE.CThostFtdcUserLogoutField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcUserLogoutField_BrokerID_get(swigCPtr);
    } 
  }

  public string UserID {
    set {
      thostmdapiPINVOKE.CThostFtdcUserLogoutField_UserID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcUserLogoutField_UserID_get(swigCPtr);
    } 
  }

  public CThostFtdcUserLogoutField() : this(thostmdapiPINVOKE.new_CThostFtdcUserLogoutField(), true) {
  }

}

}
