/*
 * Wraps a native password-update record in a disposable object whose UserID, OldPassword and
 * NewPassword properties each read or write the native field through TSTPPINVOKE on the held
 * pointer. The public constructor allocates the record and owns it, while the internal one adopts
 * an existing pointer, owned or not. Dispose or the finalizer deletes the record only when owned.
 */
namespace TSTP_SPTraderApi {
using System;
using System.Runtime.InteropServices;

public class CTORATstpSPUserPasswordUpdateField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpSPUserPasswordUpdateField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpSPUserPasswordUpdateField obj) {
    // A null wrapper maps to a zero-pointer handle, so callers can pass null straight into native
    // calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CTORATstpSPUserPasswordUpdateField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSPUserPasswordUpdateField(swigCPtr);
        }
        // The handle is zeroed even when not owned, so repeat Dispose calls skip this block and
        // later property calls pass a zero pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string UserID {
    set {
      TSTPPINVOKE.CTORATstpSPUserPasswordUpdateField_UserID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPUserPasswordUpdateField_UserID_get(swigCPtr);
      return ret;
    } 
  }

  public string OldPassword {
    set {
      TSTPPINVOKE.CTORATstpSPUserPasswordUpdateField_OldPassword_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPUserPasswordUpdateField_OldPassword_get(swigCPtr);
      return ret;
    } 
  }

  public string NewPassword {
    set {
      TSTPPINVOKE.CTORATstpSPUserPasswordUpdateField_NewPassword_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPUserPasswordUpdateField_NewPassword_get(swigCPtr);
      return ret;
    } 
  }

  public CTORATstpSPUserPasswordUpdateField() : this(TSTPPINVOKE.new_CTORATstpSPUserPasswordUpdateField(), true) {
  }

}

}
