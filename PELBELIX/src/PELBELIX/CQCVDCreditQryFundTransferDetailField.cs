/*
 * Wraps one native CQCVDCreditQryFundTransferDetailField record. An owned record is freed by the
 * first Dispose or by the finalizer, and a borrowed one is only released by clearing the handle.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CQCVDCreditQryFundTransferDetailField record; holds the fields its callers use.
/// </summary>
public class CQCVDCreditQryFundTransferDetailField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// A borrowed pointer, with cMemoryOwn false, must outlive this wrapper, because disposal will
  /// not delete it.
  /// </summary>
  internal CQCVDCreditQryFundTransferDetailField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Native calls use this handle to reach the record, and a null wrapper maps to a zero pointer.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDCreditQryFundTransferDetailField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CQCVDCreditQryFundTransferDetailField() {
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
          pelbelixPINVOKE.delete_CQCVDCreditQryFundTransferDetailField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CQCVDCreditQryFundTransferDetailField() : this(pelbelixPINVOKE.new_CQCVDCreditQryFundTransferDetailField(), true) {
  }

}

}
