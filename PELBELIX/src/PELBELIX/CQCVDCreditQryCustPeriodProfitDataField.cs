/*
 * Binds a native CQCVDCreditQryCustPeriodProfitDataField record to a managed object. The pointer
 * and its ownership are set once at construction and cleared on the first disposal.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CQCVDCreditQryCustPeriodProfitDataField record; holds the fields its callers use.
/// </summary>
public class CQCVDCreditQryCustPeriodProfitDataField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Passing this into the HandleRef keeps the wrapper reachable for the length of any native call
  /// that receives the handle.
  /// </summary>
  internal CQCVDCreditQryCustPeriodProfitDataField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDCreditQryCustPeriodProfitDataField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CQCVDCreditQryCustPeriodProfitDataField() {
    Dispose(false);
  }

  /// <summary>
  /// After an explicit Dispose the finalizer is suppressed, since the native record has already
  /// been released and the handle zeroed.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDCreditQryCustPeriodProfitDataField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CQCVDCreditQryCustPeriodProfitDataField() : this(pelbelixPINVOKE.new_CQCVDCreditQryCustPeriodProfitDataField(), true) {
  }

}

}
