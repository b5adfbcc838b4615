/*
 * Wraps the native user login request record, whose fields cover the account, passwords, client
 * and gateway network identity, device details and authentication mode. No property stores
 * anything in managed memory; each one calls the matching pelbelixPINVOKE getter or setter on
 * swigCPtr, so a read always reflects the native record's current contents. The lifetime rules
 * match the other wrappers. Building with the public constructor allocates and owns the record,
 * Dispose deletes it once under a lock, and swigRelease gives the pointer away without deleting
 * it.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDReqUserLoginField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer. With cMemoryOwn false, this wrapper never deletes the record
  /// and only drops its reference on Dispose.
  /// </summary>
  internal CQCVDReqUserLoginField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDReqUserLoginField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Intended for handing the record to native code that will free it. Sequence for an owned
  /// instance: the flag becomes false, Dispose sees it unowned and only zeroes swigCPtr, and the
  /// original handle is returned. Calling this on a non-owning instance throws
  /// ApplicationException. Calling it again on the same instance also throws, because the flag is
  /// already false.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDReqUserLoginField obj) {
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
  /// Runs only if Dispose was never called, because Dispose suppresses finalization. It still frees
  /// an owned record.
  /// </summary>
  ~CQCVDReqUserLoginField() {
    Dispose(false);
  }

  /// <summary>
  /// Frees the native record now and stops the finalizer from running later.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Both the explicit call and the finalizer follow the same path. The disposing argument does not
  /// change what is done.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper reaches the native delete. Clearing the flag first guarantees at
        // most one delete.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDReqUserLoginField(swigCPtr);
        }
        // After this, getCPtr and the properties pass a zero handle to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Strings are passed to and read from the native record on every access. Repeated reads make
  /// repeated native calls.
  /// </summary>
  public string LogInAccount {
    set {
      pelbelixPINVOKE.CQCVDReqUserLoginField_LogInAccount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqUserLoginField_LogInAccount_get(swigCPtr);
    } 
  }

  public char LogInAccountType {
    set {
      pelbelixPINVOKE.CQCVDReqUserLoginField_LogInAccountType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqUserLoginField_LogInAccountType_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The password is written into the native record and read back from it on demand. It is not held
  /// in any managed field of this class.
  /// </summary>
  public string Password {
    set {
      pelbelixPINVOKE.CQCVDReqUserLoginField_Password_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqUserLoginField_Password_get(swigCPtr);
    } 
  }

  public string UserProductInfo {
    set {
      pelbelixPINVOKE.CQCVDReqUserLoginField_UserProductInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqUserLoginField_UserProductInfo_get(swigCPtr);
    } 
  }

  public string InterfaceProductInfo {
    set {
      pelbelixPINVOKE.CQCVDReqUserLoginField_InterfaceProductInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqUserLoginField_InterfaceProductInfo_get(swigCPtr);
    } 
  }

  public string ProtocolInfo {
    set {
      pelbelixPINVOKE.CQCVDReqUserLoginField_ProtocolInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqUserLoginField_ProtocolInfo_get(swigCPtr);
    } 
  }

  public string MacAddress {
    set {
      pelbelixPINVOKE.CQCVDReqUserLoginField_MacAddress_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqUserLoginField_MacAddress_get(swigCPtr);
    } 
  }

  public string Mobile {
    set {
      pelbelixPINVOKE.CQCVDReqUserLoginField_Mobile_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqUserLoginField_Mobile_get(swigCPtr);
    } 
  }

  public string InnerIPAddress {
    set {
      pelbelixPINVOKE.CQCVDReqUserLoginField_InnerIPAddress_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqUserLoginField_InnerIPAddress_get(swigCPtr);
    } 
  }

  public char Lang {
    set {
      pelbelixPINVOKE.CQCVDReqUserLoginField_Lang_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqUserLoginField_Lang_get(swigCPtr);
    } 
  }

  public string TerminalInfo {
    set {
      pelbelixPINVOKE.CQCVDReqUserLoginField_TerminalInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqUserLoginField_TerminalInfo_get(swigCPtr);
    } 
  }

  public string GWMacAddress {
    set {
      pelbelixPINVOKE.CQCVDReqUserLoginField_GWMacAddress_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqUserLoginField_GWMacAddress_get(swigCPtr);
    } 
  }

  public string GWInnerIPAddress {
    set {
      pelbelixPINVOKE.CQCVDReqUserLoginField_GWInnerIPAddress_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqUserLoginField_GWInnerIPAddress_get(swigCPtr);
    } 
  }

  public string GWOuterIPAddress {
    set {
      pelbelixPINVOKE.CQCVDReqUserLoginField_GWOuterIPAddress_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqUserLoginField_GWOuterIPAddress_get(swigCPtr);
    } 
  }

  public string DepartmentID {
    set {
      pelbelixPINVOKE.CQCVDReqUserLoginField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqUserLoginField_DepartmentID_get(swigCPtr);
    } 
  }

  public string HDSerial {
    set {
      pelbelixPINVOKE.CQCVDReqUserLoginField_HDSerial_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqUserLoginField_HDSerial_get(swigCPtr);
    } 
  }

  public char AuthMode {
    set {
      pelbelixPINVOKE.CQCVDReqUserLoginField_AuthMode_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqUserLoginField_AuthMode_get(swigCPtr);
    } 
  }

  public string DeviceID {
    set {
      pelbelixPINVOKE.CQCVDReqUserLoginField_DeviceID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqUserLoginField_DeviceID_get(swigCPtr);
    } 
  }

  public string CertSerial {
    set {
      pelbelixPINVOKE.CQCVDReqUserLoginField_CertSerial_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqUserLoginField_CertSerial_get(swigCPtr);
    } 
  }

  public string OuterIPAddress {
    set {
      pelbelixPINVOKE.CQCVDReqUserLoginField_OuterIPAddress_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqUserLoginField_OuterIPAddress_get(swigCPtr);
    } 
  }

  public string DynamicPassword {
    set {
      pelbelixPINVOKE.CQCVDReqUserLoginField_DynamicPassword_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqUserLoginField_DynamicPassword_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Stored as a native int. No range check is made here, so any int value is passed through.
  /// </summary>
  public int OuterPort {
    set {
      pelbelixPINVOKE.CQCVDReqUserLoginField_OuterPort_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqUserLoginField_OuterPort_get(swigCPtr);
    } 
  }

  public char DeviceClass {
    set {
      pelbelixPINVOKE.CQCVDReqUserLoginField_DeviceClass_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqUserLoginField_DeviceClass_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native login record owned by this wrapper.
  /// </summary>
  public CQCVDReqUserLoginField() : this(pelbelixPINVOKE.new_CQCVDReqUserLoginField(), true) {
  }

}

}
