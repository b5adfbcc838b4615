/*
 * Wraps a native record holding a user ID, old and new password strings and a request ID. Every
 * property get or set calls TSTPPINVOKE with the held handle, so the values are stored only on the
 * native side. The ownership flag set by the public constructor lets Dispose or the finalizer
 * delete the record exactly once and then zero the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_CreditTraderApi {

public class CTORATstpUserPasswordUpdateField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpUserPasswordUpdateField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpUserPasswordUpdateField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the record to the caller. The pointer is saved before Dispose zeroes it, and ownership
  /// is cleared first so Dispose only detaches; calling this on a non-owning wrapper throws.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpUserPasswordUpdateField obj) {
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

  ~CTORATstpUserPasswordUpdateField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock and the zero-handle check mean only the first of several Dispose calls does any
    // work.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpUserPasswordUpdateField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string UserID {
    set {
      TSTPPINVOKE.CTORATstpUserPasswordUpdateField_UserID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpUserPasswordUpdateField_UserID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Password values pass straight through to TSTPPINVOKE; the wrapper neither transforms nor keeps
  /// a managed copy of them.
  /// </summary>
  public string OldPassword {
    set {
      TSTPPINVOKE.CTORATstpUserPasswordUpdateField_OldPassword_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpUserPasswordUpdateField_OldPassword_get(swigCPtr);
    } 
  }

  public string NewPassword {
    set {
      TSTPPINVOKE.CTORATstpUserPasswordUpdateField_NewPassword_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpUserPasswordUpdateField_NewPassword_get(swigCPtr);
    } 
  }

  public int UserRequestID {
    set {
      TSTPPINVOKE.CTORATstpUserPasswordUpdateField_UserRequestID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpUserPasswordUpdateField_UserRequestID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Calls the native routine for this record; the handle and the ownership flag are unchanged.
  /// </summary>
  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpUserPasswordUpdateField_ZeroMemory(swigCPtr);
  }

  /// <summary>
  /// Allocates a record this wrapper owns, so disposal deletes it.
  /// </summary>
  public CTORATstpUserPasswordUpdateField() : this(TSTPPINVOKE.new_CTORATstpUserPasswordUpdateField(), true) {
  }

}

}
