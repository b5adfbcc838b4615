/*
 * Wraps a native record by handle and exposes only construction, handle lookup and release. A
 * record allocated by the public constructor is owned and is deleted on the first Dispose or on
 * finalization. Afterwards the handle is zero and further Dispose calls do nothing.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CQCVDQryShareholderAccountField record; holds the fields its callers use.
/// </summary>
public class CQCVDQryShareholderAccountField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDQryShareholderAccountField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryShareholderAccountField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CQCVDQryShareholderAccountField() {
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
          pelbelixPINVOKE.delete_CQCVDQryShareholderAccountField(swigCPtr);
        }
        // Clearing the handle even when the pointer was borrowed keeps later cleanup from touching
        // it.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CQCVDQryShareholderAccountField() : this(pelbelixPINVOKE.new_CQCVDQryShareholderAccountField(), true) {
  }

}

}
