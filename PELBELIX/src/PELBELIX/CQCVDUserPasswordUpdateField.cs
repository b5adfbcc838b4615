/*
 * Wraps a handle to an unmanaged record with a user ID, an old password and a new password, all
 * strings. Each property access is a pelbelixPINVOKE call with the current handle. The wrapper
 * deletes the record on disposal only if it owns it, and swigRelease can move that duty elsewhere.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDUserPasswordUpdateField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDUserPasswordUpdateField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDUserPasswordUpdateField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDUserPasswordUpdateField obj) {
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

  /// <summary>
  /// Finalizer path for a wrapper that was never disposed. It frees owned memory with disposing set
  /// to false, and Dispose() suppresses it so it does not run again.
  /// </summary>
  ~CQCVDUserPasswordUpdateField() {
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
          pelbelixPINVOKE.delete_CQCVDUserPasswordUpdateField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string UserID {
    set {
      pelbelixPINVOKE.CQCVDUserPasswordUpdateField_UserID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDUserPasswordUpdateField_UserID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Both password values are passed to pelbelixPINVOKE as given, with no check on this side.
  /// </summary>
  public string OldPassword {
    set {
      pelbelixPINVOKE.CQCVDUserPasswordUpdateField_OldPassword_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDUserPasswordUpdateField_OldPassword_get(swigCPtr);
    } 
  }

  public string NewPassword {
    set {
      pelbelixPINVOKE.CQCVDUserPasswordUpdateField_NewPassword_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDUserPasswordUpdateField_NewPassword_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Obtains a new record and marks it owned.
  /// </summary>
  public CQCVDUserPasswordUpdateField() : this(pelbelixPINVOKE.new_CQCVDUserPasswordUpdateField(), true) {
  }

}

}
