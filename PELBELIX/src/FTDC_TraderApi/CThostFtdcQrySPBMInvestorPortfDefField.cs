/*
 * Holds a handle to a native query record and frees it at most once. Owned records come from the
 * public constructor, while borrowed ones arrive through the internal constructor. Both Dispose
 * and the finalizer use one locked path, which clears ownership before deleting and then zeroes
 * the handle.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CThostFtdcQrySPBMInvestorPortfDefField record; holds the fields its callers use.
/// </summary>
public class CThostFtdcQrySPBMInvestorPortfDefField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQrySPBMInvestorPortfDefField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // The handle is tied to this wrapper so the wrapper stays reachable while native code uses the
    // pointer.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQrySPBMInvestorPortfDefField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CThostFtdcQrySPBMInvestorPortfDefField() {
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
          thosttraderapiPINVOKE.delete_CThostFtdcQrySPBMInvestorPortfDefField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CThostFtdcQrySPBMInvestorPortfDefField() : this(thosttraderapiPINVOKE.new_CThostFtdcQrySPBMInvestorPortfDefField(), true) {
  }

}

}
