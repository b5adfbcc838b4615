/*
 * Keeps a handle to a native record and offers only construction, handle lookup and release. A
 * record allocated by the public constructor is owned, and Dispose or the finalizer deletes it
 * once. A borrowed pointer only has its handle cleared.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CQCVDQrySingularityRealTimeBuFlagField record; holds the fields its callers use.
/// </summary>
public class CQCVDQrySingularityRealTimeBuFlagField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDQrySingularityRealTimeBuFlagField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQrySingularityRealTimeBuFlagField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CQCVDQrySingularityRealTimeBuFlagField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization after an explicit Dispose keeps the finalizer from repeating work
    // that is already done.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQrySingularityRealTimeBuFlagField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CQCVDQrySingularityRealTimeBuFlagField() : this(pelbelixPINVOKE.new_CQCVDQrySingularityRealTimeBuFlagField(), true) {
  }

}

}
