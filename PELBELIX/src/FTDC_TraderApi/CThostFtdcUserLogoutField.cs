/*
 * Wraps a native record with just a broker identifier and a user identifier, and each property
 * goes to the native struct on every access. The struct is owned or borrowed under the same rules
 * as the other wrappers, and owned memory is freed at most once via Dispose, the finalizer or
 * swigRelease.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

public class CThostFtdcUserLogoutField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When false, Dispose only forgets the pointer and leaves the memory to whoever owns it.
  /// </summary>
  protected bool swigCMemOwn;

  internal CThostFtdcUserLogoutField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcUserLogoutField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the pointer to a new owner after dropping ownership, so the Dispose call only zeroes
  /// the handle.
  /// </summary>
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
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcUserLogoutField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcUserLogoutField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcUserLogoutField_BrokerID_get(swigCPtr);
    } 
  }

  public string UserID {
    set {
      thosttraderapiPINVOKE.CThostFtdcUserLogoutField_UserID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcUserLogoutField_UserID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates a new native struct owned by this wrapper.
  /// </summary>
  public CThostFtdcUserLogoutField() : this(thosttraderapiPINVOKE.new_CThostFtdcUserLogoutField(), true) {
  }
}

}
