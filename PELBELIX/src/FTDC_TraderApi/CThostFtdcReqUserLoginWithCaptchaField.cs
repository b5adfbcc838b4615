/*
 * Manages a native login request record's lifetime through a handle and an ownership flag. Records
 * created by the public constructor are owned and deleted on release. Release happens once under a
 * lock from Dispose or the finalizer and leaves the handle at zero.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CThostFtdcReqUserLoginWithCaptchaField record; holds the fields its callers use.
/// </summary>
public class CThostFtdcReqUserLoginWithCaptchaField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcReqUserLoginWithCaptchaField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcReqUserLoginWithCaptchaField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CThostFtdcReqUserLoginWithCaptchaField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock makes the check of the handle, the delete and the reset one step for concurrent
    // Dispose calls.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcReqUserLoginWithCaptchaField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CThostFtdcReqUserLoginWithCaptchaField() : this(thosttraderapiPINVOKE.new_CThostFtdcReqUserLoginWithCaptchaField(), true) {
  }

}

}
