/*
 * Wraps a native query record whose memory is freed only by an owning wrapper. The public
 * constructor creates the record and owns it. getCPtr lends the handle to native calls. Dispose,
 * or the finalizer as a fallback, deletes owned memory once and resets the handle to zero.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CThostFtdcQrySPBMIntraParameterField record; holds the fields its callers use.
/// </summary>
public class CThostFtdcQrySPBMIntraParameterField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// This is set at construction and cleared on release. Only while it is true does Dispose call
  /// the native delete.
  /// </summary>
  protected bool swigCMemOwn;

  internal CThostFtdcQrySPBMIntraParameterField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQrySPBMIntraParameterField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CThostFtdcQrySPBMIntraParameterField() {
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
          thosttraderapiPINVOKE.delete_CThostFtdcQrySPBMIntraParameterField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CThostFtdcQrySPBMIntraParameterField() : this(thosttraderapiPINVOKE.new_CThostFtdcQrySPBMIntraParameterField(), true) {
  }

}

}
