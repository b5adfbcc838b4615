/*
 * Manages one native CQCVDCreditQryCustPeriodCapiDataField record through a HandleRef.
 * Construction records the pointer and its ownership, and disposal, explicit or by finalizer,
 * releases owned memory and clears the handle.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CQCVDCreditQryCustPeriodCapiDataField record; holds the fields its callers use.
/// </summary>
public class CQCVDCreditQryCustPeriodCapiDataField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDCreditQryCustPeriodCapiDataField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDCreditQryCustPeriodCapiDataField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer passes false but takes the same steps, so an owned native record is still
  /// deleted when an undisposed wrapper is collected.
  /// </summary>
  ~CQCVDCreditQryCustPeriodCapiDataField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locking on the instance makes concurrent disposal calls run one at a time, so only one of them
  /// sees a nonzero handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDCreditQryCustPeriodCapiDataField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CQCVDCreditQryCustPeriodCapiDataField() : this(pelbelixPINVOKE.new_CQCVDCreditQryCustPeriodCapiDataField(), true) {
  }

}

}
