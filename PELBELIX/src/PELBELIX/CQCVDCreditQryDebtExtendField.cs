/*
 * Carries a pointer to a native CQCVDCreditQryDebtExtendField record. Disposal deletes the record
 * only when this wrapper owns it, then zeroes the pointer so no later call repeats the delete.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CQCVDCreditQryDebtExtendField record; holds the fields its callers use.
/// </summary>
public class CQCVDCreditQryDebtExtendField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDCreditQryDebtExtendField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDCreditQryDebtExtendField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CQCVDCreditQryDebtExtendField() {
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
          pelbelixPINVOKE.delete_CQCVDCreditQryDebtExtendField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Allocates a fresh native record and passes true, making this wrapper the one responsible for
  /// deleting it.
  /// </summary>
  public CQCVDCreditQryDebtExtendField() : this(pelbelixPINVOKE.new_CQCVDCreditQryDebtExtendField(), true) {
  }

}

}
