/*
 * Wraps a native record by handle, with no field accessors, so it can be created, passed on
 * through getCPtr and freed. An owned record is deleted on the first Dispose or on finalization,
 * whichever comes first. A borrowed one only has its handle cleared.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CQCVDCreditQryIPOMatchNumberResultField record; holds the fields its callers use.
/// </summary>
public class CQCVDCreditQryIPOMatchNumberResultField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDCreditQryIPOMatchNumberResultField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDCreditQryIPOMatchNumberResultField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CQCVDCreditQryIPOMatchNumberResultField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose the finalizer is suppressed, because the record has already been
    // released or dropped.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDCreditQryIPOMatchNumberResultField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CQCVDCreditQryIPOMatchNumberResultField() : this(pelbelixPINVOKE.new_CQCVDCreditQryIPOMatchNumberResultField(), true) {
  }

}

}
