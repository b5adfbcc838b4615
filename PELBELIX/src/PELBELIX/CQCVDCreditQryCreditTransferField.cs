/*
 * Ties the lifetime of one native CQCVDCreditQryCreditTransferField record to this wrapper. Only a
 * wrapper created with ownership deletes the record, and every disposal path funnels into the same
 * locked Dispose(bool).
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CQCVDCreditQryCreditTransferField record; holds the fields its callers use.
/// </summary>
public class CQCVDCreditQryCreditTransferField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDCreditQryCreditTransferField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDCreditQryCreditTransferField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CQCVDCreditQryCreditTransferField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // The zero check makes repeated calls harmless: the first call clears the handle, so a later
      // Dispose or the finalizer finds nothing left to free.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDCreditQryCreditTransferField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CQCVDCreditQryCreditTransferField() : this(pelbelixPINVOKE.new_CQCVDCreditQryCreditTransferField(), true) {
  }

}

}
