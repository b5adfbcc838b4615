/*
 * Owns or borrows a native record through a handle and exposes only construction, handle lookup
 * and release. Ownership set at construction decides whether Dispose or the finalizer deletes the
 * record. In both cases the handle ends up zero, so repeated calls do nothing.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CQCVDCreditQryIPONumberResultField record; holds the fields its callers use.
/// </summary>
public class CQCVDCreditQryIPONumberResultField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false this wrapper only borrows the pointer, and the record outlives it.
  /// </summary>
  internal CQCVDCreditQryIPONumberResultField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDCreditQryIPONumberResultField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CQCVDCreditQryIPONumberResultField() {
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
          pelbelixPINVOKE.delete_CQCVDCreditQryIPONumberResultField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CQCVDCreditQryIPONumberResultField() : this(pelbelixPINVOKE.new_CQCVDCreditQryIPONumberResultField(), true) {
  }

}

}
