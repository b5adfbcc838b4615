/*
 * Wraps a pointer to a native CQCVDCreditQryCustLastDayDebtField record. An ownership flag decides
 * whether disposal deletes the record or only forgets the pointer.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CQCVDCreditQryCustLastDayDebtField record; holds the fields its callers use.
/// </summary>
public class CQCVDCreditQryCustLastDayDebtField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDCreditQryCustLastDayDebtField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDCreditQryCustLastDayDebtField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CQCVDCreditQryCustLastDayDebtField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is dropped before the delete call and the handle is zeroed after it, so the
        // native record is deleted at most once per wrapper.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDCreditQryCustLastDayDebtField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CQCVDCreditQryCustLastDayDebtField() : this(pelbelixPINVOKE.new_CQCVDCreditQryCustLastDayDebtField(), true) {
  }

}

}
