/*
 * Wraps a native record through a handle, offering only construction, handle lookup and release.
 * An owned record is deleted the first time Dispose or the finalizer runs. A borrowed one is left
 * alone and only the handle is cleared, so a second Dispose has nothing to do.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CQCVDCreditQryInvestorRealTimeCreditInfoField record; holds the fields its callers use.
/// </summary>
public class CQCVDCreditQryInvestorRealTimeCreditInfoField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides the cleanup: true means this wrapper deletes the record, false means it
  /// only forgets the pointer.
  /// </summary>
  internal CQCVDCreditQryInvestorRealTimeCreditInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDCreditQryInvestorRealTimeCreditInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CQCVDCreditQryInvestorRealTimeCreditInfoField() {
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
          pelbelixPINVOKE.delete_CQCVDCreditQryInvestorRealTimeCreditInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CQCVDCreditQryInvestorRealTimeCreditInfoField() : this(pelbelixPINVOKE.new_CQCVDCreditQryInvestorRealTimeCreditInfoField(), true) {
  }

}

}
