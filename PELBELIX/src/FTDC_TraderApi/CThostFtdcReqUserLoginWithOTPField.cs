/*
 * Wraps a native login request record behind a handle. The public constructor allocates the record
 * and owns it. getCPtr hands the handle to native calls. A locked Dispose deletes owned memory
 * once and zeroes the handle, and the finalizer covers wrappers that are never disposed.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CThostFtdcReqUserLoginWithOTPField record; holds the fields its callers use.
/// </summary>
public class CThostFtdcReqUserLoginWithOTPField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcReqUserLoginWithOTPField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcReqUserLoginWithOTPField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// This only runs for wrappers never disposed. It reaches the same release path, so owned native
  /// memory is still freed.
  /// </summary>
  ~CThostFtdcReqUserLoginWithOTPField() {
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
          thosttraderapiPINVOKE.delete_CThostFtdcReqUserLoginWithOTPField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CThostFtdcReqUserLoginWithOTPField() : this(thosttraderapiPINVOKE.new_CThostFtdcReqUserLoginWithOTPField(), true) {
  }

}

}
