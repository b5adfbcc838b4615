/*
 * Manages a native query record through a handle and an ownership flag. The public constructor
 * allocates and owns the record. getCPtr exposes the handle to native calls. Dispose deletes the
 * record only when owned, then drops the pointer, and the finalizer reaches the same cleanup for
 * undisposed instances.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CThostFtdcQryInvestorProdSPBMDetailField record; holds the fields its callers use.
/// </summary>
public class CThostFtdcQryInvestorProdSPBMDetailField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQryInvestorProdSPBMDetailField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryInvestorProdSPBMDetailField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CThostFtdcQryInvestorProdSPBMDetailField() {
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
          thosttraderapiPINVOKE.delete_CThostFtdcQryInvestorProdSPBMDetailField(swigCPtr);
        }
        // Zeroing the handle turns later Dispose calls into no-ops. A borrowed pointer is dropped
        // here without ever being deleted.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CThostFtdcQryInvestorProdSPBMDetailField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryInvestorProdSPBMDetailField(), true) {
  }

}

}
