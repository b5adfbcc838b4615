/*
 * Wraps one native record without accessors. Lifetime is handled by Dispose(bool), which is
 * guarded by a lock and a zero-handle check so that an owned record is deleted exactly once.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CThostFtdcQryInvestorInfoCommRecField record; holds the fields its callers use.
/// </summary>
public class CThostFtdcQryInvestorInfoCommRecField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// The caller decides ownership here. Passing false means this wrapper never deletes the record.
  /// </summary>
  internal CThostFtdcQryInvestorInfoCommRecField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryInvestorInfoCommRecField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CThostFtdcQryInvestorInfoCommRecField() {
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
          // Reached only while swigCMemOwn was true, and only once per wrapper.
          thosttraderapiPINVOKE.delete_CThostFtdcQryInvestorInfoCommRecField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CThostFtdcQryInvestorInfoCommRecField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryInvestorInfoCommRecField(), true) {
  }

}

}
