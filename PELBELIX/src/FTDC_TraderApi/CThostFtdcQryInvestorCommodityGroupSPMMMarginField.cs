/*
 * Holds one native record by handle and exposes no fields. Ownership decides whether Dispose or
 * the finalizer deletes it, and both paths share the locked, run-once logic in Dispose(bool).
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CThostFtdcQryInvestorCommodityGroupSPMMMarginField record; holds the fields its callers use.
/// </summary>
public class CThostFtdcQryInvestorCommodityGroupSPMMMarginField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only for wrappers made by the public constructor, or by an internal caller that passes
  /// true.
  /// </summary>
  protected bool swigCMemOwn;

  internal CThostFtdcQryInvestorCommodityGroupSPMMMarginField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryInvestorCommodityGroupSPMMMarginField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CThostFtdcQryInvestorCommodityGroupSPMMMarginField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Cleared before the delete call, so no later pass can delete the same record again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcQryInvestorCommodityGroupSPMMMarginField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CThostFtdcQryInvestorCommodityGroupSPMMMarginField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryInvestorCommodityGroupSPMMMarginField(), true) {
  }

}

}
