/*
 * Keeps a native query record alive behind a handle until this wrapper releases it. The public
 * constructor allocates and owns the record. A locked Dispose deletes owned memory once and then
 * zeroes the handle. The finalizer covers wrappers that are never disposed.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CThostFtdcQrySPMMInstParamField record; holds the fields its callers use.
/// </summary>
public class CThostFtdcQrySPMMInstParamField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQrySPMMInstParamField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQrySPMMInstParamField obj) {
    // For a null wrapper this returns a zero handle rather than throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CThostFtdcQrySPMMInstParamField() {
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
          thosttraderapiPINVOKE.delete_CThostFtdcQrySPMMInstParamField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CThostFtdcQrySPMMInstParamField() : this(thosttraderapiPINVOKE.new_CThostFtdcQrySPMMInstParamField(), true) {
  }

}

}
