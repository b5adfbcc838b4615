/*
 * Manages a native query record through a handle and an ownership flag. Owned records are created
 * by the public constructor and deleted once on Dispose or finalization. After release the handle
 * is zero, so any later Dispose does nothing.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CThostFtdcQrySPMMProductParamField record; holds the fields its callers use.
/// </summary>
public class CThostFtdcQrySPMMProductParamField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQrySPMMProductParamField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQrySPMMProductParamField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CThostFtdcQrySPMMProductParamField() {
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
          // The ownership flag was already cleared before this call, so the delete is reached at
          // most once per wrapper.
          thosttraderapiPINVOKE.delete_CThostFtdcQrySPMMProductParamField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CThostFtdcQrySPMMProductParamField() : this(thosttraderapiPINVOKE.new_CThostFtdcQrySPMMProductParamField(), true) {
  }

}

}
