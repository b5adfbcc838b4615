/*
 * Wraps an unmanaged record with two fields, LogInAccount as a string and LogInAccountType as a
 * char, each read and written through TSTPPINVOKE with no managed copy. Ownership and release
 * follow the swigCPtr and swigCMemOwn scheme: the public constructor allocates and owns the
 * record, and Dispose or the finalizer frees an owned record once before zeroing the handle.
 */
namespace TSTP_SPTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpSPFensUserInfoField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpSPFensUserInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpSPFensUserInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CTORATstpSPFensUserInfoField() {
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
          TSTPPINVOKE.delete_CTORATstpSPFensUserInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string LogInAccount {
    set {
      TSTPPINVOKE.CTORATstpSPFensUserInfoField_LogInAccount_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPFensUserInfoField_LogInAccount_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The char setter passes any character through with no check.
  /// </summary>
  public char LogInAccountType {
    set {
      TSTPPINVOKE.CTORATstpSPFensUserInfoField_LogInAccountType_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPFensUserInfoField_LogInAccountType_get(swigCPtr);
      return ret;
    } 
  }

  public CTORATstpSPFensUserInfoField() : this(TSTPPINVOKE.new_CTORATstpSPFensUserInfoField(), true) {
  }

}

}
