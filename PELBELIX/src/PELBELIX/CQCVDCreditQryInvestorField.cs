/*
 * Keeps a handle to a native record with no field accessors here. The public constructor allocates
 * a record and owns it. Dispose, or the finalizer if Dispose is skipped, deletes an owned record
 * once and then clears the handle.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CQCVDCreditQryInvestorField record; holds the fields its callers use.
/// </summary>
public class CQCVDCreditQryInvestorField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDCreditQryInvestorField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDCreditQryInvestorField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CQCVDCreditQryInvestorField() {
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
          pelbelixPINVOKE.delete_CQCVDCreditQryInvestorField(swigCPtr);
        }
        // Clearing the handle also covers borrowed pointers, so later calls see zero and skip all
        // cleanup.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CQCVDCreditQryInvestorField() : this(pelbelixPINVOKE.new_CQCVDCreditQryInvestorField(), true) {
  }

}

}
