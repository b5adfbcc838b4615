/*
 * Manages the lifetime of a native query record behind a handle. The public constructor allocates
 * the record and takes ownership. Dispose deletes owned memory once under a lock, then zeroes the
 * handle and suppresses finalization. The finalizer performs the same cleanup when Dispose is
 * never called.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CThostFtdcQrySPBMOptionParameterField record; holds the fields its callers use.
/// </summary>
public class CThostFtdcQrySPBMOptionParameterField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQrySPBMOptionParameterField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQrySPBMOptionParameterField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CThostFtdcQrySPBMOptionParameterField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the record is already released, or was never wrapped, so there is
      // nothing to do.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcQrySPBMOptionParameterField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CThostFtdcQrySPBMOptionParameterField() : this(thosttraderapiPINVOKE.new_CThostFtdcQrySPBMOptionParameterField(), true) {
  }

}

}
