/*
 * Wraps a handle to an unmanaged record pairing a user ID with a password. Both values go through
 * pelbelixPINVOKE on every access. Disposal deletes the record only if this wrapper owns it, and
 * swigRelease passes that ownership to the caller.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDVerifyUserPasswordField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDVerifyUserPasswordField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDVerifyUserPasswordField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws if this wrapper does not own the memory. Otherwise it clears the flag so the following
  /// Dispose only zeroes the handle, then returns the handle it held.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDVerifyUserPasswordField obj) {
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

  ~CQCVDVerifyUserPasswordField() {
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
          pelbelixPINVOKE.delete_CQCVDVerifyUserPasswordField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string UserID {
    set {
      pelbelixPINVOKE.CQCVDVerifyUserPasswordField_UserID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDVerifyUserPasswordField_UserID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Stored and returned as given, with nothing checked here.
  /// </summary>
  public string Password {
    set {
      pelbelixPINVOKE.CQCVDVerifyUserPasswordField_Password_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDVerifyUserPasswordField_Password_get(swigCPtr);
    } 
  }

  public CQCVDVerifyUserPasswordField() : this(pelbelixPINVOKE.new_CQCVDVerifyUserPasswordField(), true) {
  }

}

}
