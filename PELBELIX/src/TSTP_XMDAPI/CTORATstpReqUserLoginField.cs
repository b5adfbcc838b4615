/*
 * Wraps a native login-request record. Property setters write the account, password, device and
 * terminal fields straight into native memory through TSTPPINVOKE, and getters read them back,
 * with no copy kept on the managed side. The public constructor allocates and owns the record, and
 * Dispose or the finalizer frees an owned record at most once before zeroing the pointer.
 */
namespace TSTP_XMDAPI {

using System;
using System.Runtime.InteropServices;

public class CTORATstpReqUserLoginField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native record; it is cleared before the delete so a repeat call
  /// cannot free it twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal CTORATstpReqUserLoginField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps a null wrapper to a zero handle so an absent request can be passed to native code as a
  /// zero pointer.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpReqUserLoginField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CTORATstpReqUserLoginField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Only an owned record is deleted, and a borrowed one just has its handle zeroed; any call after
  /// the first finds a zero handle and returns.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpReqUserLoginField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string LogInAccount {
    set {
      TSTPPINVOKE.CTORATstpReqUserLoginField_LogInAccount_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpReqUserLoginField_LogInAccount_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Single-character fields such as this one, AuthMode, Lang and DeviceType are passed as char;
  /// any mapping to the native type happens in the TSTPPINVOKE call.
  /// </summary>
  public char LogInAccountType {
    set {
      TSTPPINVOKE.CTORATstpReqUserLoginField_LogInAccountType_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpReqUserLoginField_LogInAccountType_get(swigCPtr);
    } 
  }

  public string DepartmentID {
    set {
      TSTPPINVOKE.CTORATstpReqUserLoginField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpReqUserLoginField_DepartmentID_get(swigCPtr);
    } 
  }

  public char AuthMode {
    set {
      TSTPPINVOKE.CTORATstpReqUserLoginField_AuthMode_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpReqUserLoginField_AuthMode_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The setter stores the password in the native record, where it stays until it is overwritten or
  /// the record is deleted.
  /// </summary>
  public string Password {
    set {
      TSTPPINVOKE.CTORATstpReqUserLoginField_Password_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpReqUserLoginField_Password_get(swigCPtr);
    } 
  }

  public string UserProductInfo {
    set {
      TSTPPINVOKE.CTORATstpReqUserLoginField_UserProductInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpReqUserLoginField_UserProductInfo_get(swigCPtr);
    } 
  }

  public string InterfaceProductInfo {
    set {
      TSTPPINVOKE.CTORATstpReqUserLoginField_InterfaceProductInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpReqUserLoginField_InterfaceProductInfo_get(swigCPtr);
    } 
  }

  public string TerminalInfo {
    set {
      TSTPPINVOKE.CTORATstpReqUserLoginField_TerminalInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpReqUserLoginField_TerminalInfo_get(swigCPtr);
    } 
  }

  public string InnerIPAddress {
    set {
      TSTPPINVOKE.CTORATstpReqUserLoginField_InnerIPAddress_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpReqUserLoginField_InnerIPAddress_get(swigCPtr);
    } 
  }

  public string OuterIPAddress {
    set {
      TSTPPINVOKE.CTORATstpReqUserLoginField_OuterIPAddress_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpReqUserLoginField_OuterIPAddress_get(swigCPtr);
    } 
  }

  public string MacAddress {
    set {
      TSTPPINVOKE.CTORATstpReqUserLoginField_MacAddress_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpReqUserLoginField_MacAddress_get(swigCPtr);
    } 
  }

  public char Lang {
    set {
      TSTPPINVOKE.CTORATstpReqUserLoginField_Lang_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpReqUserLoginField_Lang_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Stored the same way as Password, as a separate string field of the native record.
  /// </summary>
  public string DynamicPassword {
    set {
      TSTPPINVOKE.CTORATstpReqUserLoginField_DynamicPassword_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpReqUserLoginField_DynamicPassword_get(swigCPtr);
    } 
  }

  public string DeviceID {
    set {
      TSTPPINVOKE.CTORATstpReqUserLoginField_DeviceID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpReqUserLoginField_DeviceID_get(swigCPtr);
    } 
  }

  public string CertSerial {
    set {
      TSTPPINVOKE.CTORATstpReqUserLoginField_CertSerial_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpReqUserLoginField_CertSerial_get(swigCPtr);
    } 
  }

  public char DeviceType {
    set {
      TSTPPINVOKE.CTORATstpReqUserLoginField_DeviceType_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpReqUserLoginField_DeviceType_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates and owns a new native record; dispose it after the last call that uses it so the
  /// native memory is freed promptly rather than at finalization.
  /// </summary>
  public CTORATstpReqUserLoginField() : this(TSTPPINVOKE.new_CTORATstpReqUserLoginField(), true) {
  }

}

}
