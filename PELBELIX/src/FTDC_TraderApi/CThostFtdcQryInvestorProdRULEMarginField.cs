/*
 * Ties a native query record's lifetime to this managed wrapper. Only wrappers created with
 * ownership delete the record, and they do it in the locked Dispose path. That path first clears
 * the ownership flag and then zeroes the handle, so both explicit disposal and finalization end in
 * the same empty state.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CThostFtdcQryInvestorProdRULEMarginField record; holds the fields its callers use.
/// </summary>
public class CThostFtdcQryInvestorProdRULEMarginField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQryInvestorProdRULEMarginField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryInvestorProdRULEMarginField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CThostFtdcQryInvestorProdRULEMarginField() {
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
          // The flag is cleared before the delete call, so a repeated Dispose finds nothing to
          // delete and cannot free the record twice.
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcQryInvestorProdRULEMarginField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CThostFtdcQryInvestorProdRULEMarginField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryInvestorProdRULEMarginField(), true) {
  }

}

}
