/*
 * Holds a handle to one native record and exposes no fields. The public constructor owns the
 * record it creates, and Dispose or the finalizer deletes it once and zeroes the handle.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CThostFtdcQryInvestorPortfMarginRatioField record; holds the fields its callers use.
/// </summary>
public class CThostFtdcQryInvestorPortfMarginRatioField : IDisposable {
  /// <summary>
  /// Carries this wrapper with the pointer so that the wrapper stays alive during native calls.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQryInvestorPortfMarginRatioField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryInvestorPortfMarginRatioField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CThostFtdcQryInvestorPortfMarginRatioField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps two Dispose calls from both deleting.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcQryInvestorPortfMarginRatioField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates the native record and takes ownership of it by passing true.
  /// </summary>
  public CThostFtdcQryInvestorPortfMarginRatioField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryInvestorPortfMarginRatioField(), true) {
  }

}

}
