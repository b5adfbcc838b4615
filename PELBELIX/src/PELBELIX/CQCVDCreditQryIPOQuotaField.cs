/*
 * Carries a handle to a native record with no accessors here. The public constructor creates and
 * owns a record. Dispose, or the finalizer, deletes an owned record once and then zeroes the
 * handle so later calls do nothing.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CQCVDCreditQryIPOQuotaField record; holds the fields its callers use.
/// </summary>
public class CQCVDCreditQryIPOQuotaField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDCreditQryIPOQuotaField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDCreditQryIPOQuotaField obj) {
    // A null argument gives a zero handle instead of throwing, so an absent record can still be
    // passed on.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CQCVDCreditQryIPOQuotaField() {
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
          pelbelixPINVOKE.delete_CQCVDCreditQryIPOQuotaField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CQCVDCreditQryIPOQuotaField() : this(pelbelixPINVOKE.new_CQCVDCreditQryIPOQuotaField(), true) {
  }

}

}
