/*
 * Holds a handle to a native record and offers construction, handle lookup and release, with no
 * accessors here. Whether the record is deleted depends on the ownership flag given at
 * construction. Dispose and the finalizer both end by zeroing the handle, so the cleanup runs at
 * most once.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CQCVDCreditQryInvestorCreditInterestRateField record; holds the fields its callers use.
/// </summary>
public class CQCVDCreditQryInvestorCreditInterestRateField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDCreditQryInvestorCreditInterestRateField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDCreditQryInvestorCreditInterestRateField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CQCVDCreditQryInvestorCreditInterestRateField() {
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
          pelbelixPINVOKE.delete_CQCVDCreditQryInvestorCreditInterestRateField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The record made here is owned (true), so dropping the wrapper without Dispose still frees it
  /// when the finalizer runs.
  /// </summary>
  public CQCVDCreditQryInvestorCreditInterestRateField() : this(pelbelixPINVOKE.new_CQCVDCreditQryInvestorCreditInterestRateField(), true) {
  }

}

}
