/*
 * Holds a pointer to one native CQCVDCreditQryCreditDebtField record. The public constructor
 * allocates a record and owns it, while the internal one may borrow a pointer from a caller.
 * Dispose or the finalizer deletes an owned record once and then zeroes the handle.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CQCVDCreditQryCreditDebtField record; holds the fields its callers use.
/// </summary>
public class CQCVDCreditQryCreditDebtField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDCreditQryCreditDebtField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so native code receives a null pointer instead of the
  /// lookup throwing on obj.swigCPtr.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDCreditQryCreditDebtField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CQCVDCreditQryCreditDebtField() {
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
          pelbelixPINVOKE.delete_CQCVDCreditQryCreditDebtField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CQCVDCreditQryCreditDebtField() : this(pelbelixPINVOKE.new_CQCVDCreditQryCreditDebtField(), true) {
  }

}

}
