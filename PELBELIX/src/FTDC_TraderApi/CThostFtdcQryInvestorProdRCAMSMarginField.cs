/*
 * Holds a handle to a native query record and decides whether this wrapper is the one that deletes
 * it. The public constructor allocates the record and owns it. Dispose frees owned memory once
 * under a lock and then zeroes the handle. The finalizer calls the same path if Dispose was
 * skipped.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CThostFtdcQryInvestorProdRCAMSMarginField record; holds the fields its callers use.
/// </summary>
public class CThostFtdcQryInvestorProdRCAMSMarginField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQryInvestorProdRCAMSMarginField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryInvestorProdRCAMSMarginField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CThostFtdcQryInvestorProdRCAMSMarginField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Dispose has already released or detached the native record, so the finalizer must not run
    // again.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcQryInvestorProdRCAMSMarginField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CThostFtdcQryInvestorProdRCAMSMarginField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryInvestorProdRCAMSMarginField(), true) {
  }

}

}
