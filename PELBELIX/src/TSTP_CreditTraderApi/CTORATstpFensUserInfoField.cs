/*
 * Wraps a record holding a login account and its type, stored behind a pointer that each property
 * passes to TSTPPINVOKE getters and setters. Disposal deletes the record only when this wrapper
 * owns it.
 */
namespace TSTP_CreditTraderApi {
using System;
using System.Runtime.InteropServices;

public class CTORATstpFensUserInfoField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set from the constructor argument. The public constructor passes true, while the internal one
  /// lets an existing record be wrapped without ownership.
  /// </summary>
  protected bool swigCMemOwn;

  internal CTORATstpFensUserInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the raw handle to other code in the assembly; a null wrapper yields a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpFensUserInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTORATstpFensUserInfoField obj) {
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
  /// Fallback when Dispose was not called; it deletes an owned record the same way Dispose does.
  /// </summary>
  ~CTORATstpFensUserInfoField() {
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
          TSTPPINVOKE.delete_CTORATstpFensUserInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string LogInAccount { set { TSTPPINVOKE.CTORATstpFensUserInfoField_LogInAccount_set(swigCPtr, value); } get { return TSTPPINVOKE.CTORATstpFensUserInfoField_LogInAccount_get(swigCPtr); } }
  public char LogInAccountType { set { TSTPPINVOKE.CTORATstpFensUserInfoField_LogInAccountType_set(swigCPtr, value); } get { return TSTPPINVOKE.CTORATstpFensUserInfoField_LogInAccountType_get(swigCPtr); } }

  /// <summary>
  /// Passes the handle to the ZeroMemory call of TSTPPINVOKE. The wrapper has no fields of its own
  /// to reset.
  /// </summary>
  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpFensUserInfoField_ZeroMemory(swigCPtr);
  }

  public CTORATstpFensUserInfoField() : this(TSTPPINVOKE.new_CTORATstpFensUserInfoField(), true) {
  }

}

}
