/*
 * Wraps one native record with no field accessors. Its public constructor creates and owns the
 * record, and Dispose deletes it once and then leaves a zero handle behind.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CThostFtdcQryInvestorCommoditySPMMMarginField record; holds the fields its callers use.
/// </summary>
public class CThostFtdcQryInvestorCommoditySPMMMarginField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQryInvestorCommoditySPMMMarginField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, so native calls get IntPtr.Zero rather than a
  /// NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcQryInvestorCommoditySPMMMarginField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CThostFtdcQryInvestorCommoditySPMMMarginField() {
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
          thosttraderapiPINVOKE.delete_CThostFtdcQryInvestorCommoditySPMMMarginField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Passes true, so this wrapper deletes the record it creates.
  /// </summary>
  public CThostFtdcQryInvestorCommoditySPMMMarginField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryInvestorCommoditySPMMMarginField(), true) {
  }

}

}
