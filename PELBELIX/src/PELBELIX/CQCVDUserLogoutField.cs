/*
 * Wraps a handle to an unmanaged record holding a single UserID string. The value is read and
 * written through pelbelixPINVOKE, and the usual ownership rules decide whether disposal deletes
 * the record.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDUserLogoutField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDUserLogoutField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Accepts a possibly null wrapper. Null maps to a zero handle instead of throwing, and a
  /// disposed wrapper also yields a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDUserLogoutField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDUserLogoutField obj) {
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

  ~CQCVDUserLogoutField() {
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
          pelbelixPINVOKE.delete_CQCVDUserLogoutField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string UserID {
    set {
      pelbelixPINVOKE.CQCVDUserLogoutField_UserID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDUserLogoutField_UserID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates and owns a fresh record.
  /// </summary>
  public CQCVDUserLogoutField() : this(pelbelixPINVOKE.new_CQCVDUserLogoutField(), true) {
  }

}

}
