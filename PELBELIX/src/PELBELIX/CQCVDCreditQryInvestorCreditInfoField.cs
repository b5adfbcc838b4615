/*
 * Wraps a native record by handle with no field accessors, only creation, handle lookup and
 * release. An owned record is deleted once, by whichever of Dispose or the finalizer runs first.
 * After that the handle is zero.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CQCVDCreditQryInvestorCreditInfoField record; holds the fields its callers use.
/// </summary>
public class CQCVDCreditQryInvestorCreditInfoField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDCreditQryInvestorCreditInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDCreditQryInvestorCreditInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CQCVDCreditQryInvestorCreditInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps the ownership check, the delete and the handle reset together, so a
    // concurrent Dispose cannot run the delete twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDCreditQryInvestorCreditInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CQCVDCreditQryInvestorCreditInfoField() : this(pelbelixPINVOKE.new_CQCVDCreditQryInvestorCreditInfoField(), true) {
  }

}

}
