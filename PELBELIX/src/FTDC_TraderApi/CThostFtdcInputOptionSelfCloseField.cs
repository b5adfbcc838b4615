/*
 * Owns or borrows one native CThostFtdcInputOptionSelfCloseField record through swigCPtr,
 * depending on swigCMemOwn. When the record is owned, explicit disposal or finalization deletes
 * it.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CThostFtdcInputOptionSelfCloseField record; holds the fields its callers use.
/// </summary>
public class CThostFtdcInputOptionSelfCloseField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcInputOptionSelfCloseField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcInputOptionSelfCloseField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer and Dispose() reach the same release steps, because Dispose(bool) ignores its
  /// argument.
  /// </summary>
  ~CThostFtdcInputOptionSelfCloseField() {
    Dispose(false);
  }

  /// <summary>
  /// GC.SuppressFinalize runs after the release so that an explicitly disposed object is not queued
  /// for finalization to run the checks again.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcInputOptionSelfCloseField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CThostFtdcInputOptionSelfCloseField() : this(thosttraderapiPINVOKE.new_CThostFtdcInputOptionSelfCloseField(), true) {
  }

}

}
