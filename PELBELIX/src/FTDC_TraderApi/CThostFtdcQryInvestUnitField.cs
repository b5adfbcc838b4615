/*
 * Keeps a handle to one native record without field accessors. It deletes the record on Dispose or
 * finalization only when this wrapper owns it.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CThostFtdcQryInvestUnitField record; holds the fields its callers use.
/// </summary>
public class CThostFtdcQryInvestUnitField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQryInvestUnitField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryInvestUnitField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Reached only when Dispose was not called, because Dispose suppresses finalization.
  /// </summary>
  ~CThostFtdcQryInvestUnitField() {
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
          thosttraderapiPINVOKE.delete_CThostFtdcQryInvestUnitField(swigCPtr);
        }
        // Zeroed whether or not the record was owned, so later calls see a disposed wrapper.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CThostFtdcQryInvestUnitField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryInvestUnitField(), true) {
  }

}

}
