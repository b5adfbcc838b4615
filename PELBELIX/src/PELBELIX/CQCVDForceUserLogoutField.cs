/*
 * Wraps a native structure with one string field, UserID, which is read and written through
 * pelbelixPINVOKE; the structure is deleted on disposal only when this wrapper owns it.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDForceUserLogoutField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDForceUserLogoutField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDForceUserLogoutField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Fails when ownership is not held. Otherwise it clears ownership so Dispose zeroes the handle
  /// without deleting, then returns the handle to the caller, who now owns it.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDForceUserLogoutField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDForceUserLogoutField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs at most one delete: the zero-handle check skips later calls, and the flag is cleared
  /// first.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDForceUserLogoutField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string UserID {
    set {
      pelbelixPINVOKE.CQCVDForceUserLogoutField_UserID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDForceUserLogoutField_UserID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Owns the structure it allocates.
  /// </summary>
  public CQCVDForceUserLogoutField() : this(pelbelixPINVOKE.new_CQCVDForceUserLogoutField(), true) {
  }

}

}
