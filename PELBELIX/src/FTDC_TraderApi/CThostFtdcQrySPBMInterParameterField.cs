/*
 * Manages a native query record's memory through a handle and an ownership flag. Records created
 * here are owned and deleted on Dispose or finalization. Wrapped pointers may instead be borrowed
 * and left alone. Release is guarded by a lock and happens at most once.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CThostFtdcQrySPBMInterParameterField record; holds the fields its callers use.
/// </summary>
public class CThostFtdcQrySPBMInterParameterField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQrySPBMInterParameterField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQrySPBMInterParameterField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CThostFtdcQrySPBMInterParameterField() {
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
          thosttraderapiPINVOKE.delete_CThostFtdcQrySPBMInterParameterField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// This allocates a fresh native record and owns it, so Dispose or the finalizer will delete it.
  /// </summary>
  public CThostFtdcQrySPBMInterParameterField() : this(thosttraderapiPINVOKE.new_CThostFtdcQrySPBMInterParameterField(), true) {
  }

}

}
