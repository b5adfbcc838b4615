/*
 * Exposes a native login request structure to .NET. It covers account and account type,
 * department, authentication mode and passwords, product and terminal descriptions, network and
 * device identifiers, and a node reference. The wrapper owns its native struct when built through
 * the public constructor, and Dispose releases it. Every property reads or writes that struct
 * directly through TSTPPINVOKE. A caller fills in the fields it needs, hands the handle on through
 * getCPtr, and disposes the object afterward.
 */
namespace TSTP_TraderAPI {

using System;
using System.Runtime.InteropServices;

public class CTORATstpReqUserLoginField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native struct. swigRelease clears it to hand that duty to
  /// another owner.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a pointer obtained elsewhere. Pass cMemoryOwn as false when other code frees that
  /// memory, or Dispose will delete it too.
  /// </summary>
  internal CTORATstpReqUserLoginField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpReqUserLoginField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Example: for an owned login object this returns its handle and sets the flag to false. The
  /// Dispose that follows only zeroes the wrapper's handle, leaving the native struct alive for the
  /// new owner. Calling it on a borrowed object throws.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpReqUserLoginField obj) {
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

  ~CTORATstpReqUserLoginField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Explicit and finalizer paths do the same work here: delete owned memory once, then zero the
  /// handle.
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

  /// <summary>
  /// Stored as a plain int in the native struct, with no range check on this side.
  /// </summary>
  public int UserRequestID {
    set {
      TSTPPINVOKE.CTORATstpReqUserLoginField_UserRequestID_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpReqUserLoginField_UserRequestID_get(swigCPtr);
      return ret;
    } 
  }

  public string LogInAccount {
    set {
      TSTPPINVOKE.CTORATstpReqUserLoginField_LogInAccount_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpReqUserLoginField_LogInAccount_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Single-character code held in the native struct, with no check on which characters are
  /// accepted.
  /// </summary>
  public char LogInAccountType {
    set {
      TSTPPINVOKE.CTORATstpReqUserLoginField_LogInAccountType_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpReqUserLoginField_LogInAccountType_get(swigCPtr);
      return ret;
    } 
  }

  public string DepartmentID {
    set {
      TSTPPINVOKE.CTORATstpReqUserLoginField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpReqUserLoginField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }

  public char AuthMode {
    set {
      TSTPPINVOKE.CTORATstpReqUserLoginField_AuthMode_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpReqUserLoginField_AuthMode_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The getter reads the stored password back from the native struct, so any code holding this
  /// object can read it.
  /// </summary>
  public string Password {
    set {
      TSTPPINVOKE.CTORATstpReqUserLoginField_Password_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpReqUserLoginField_Password_get(swigCPtr);
      return ret;
    } 
  }

  public string UserProductInfo {
    set {
      TSTPPINVOKE.CTORATstpReqUserLoginField_UserProductInfo_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpReqUserLoginField_UserProductInfo_get(swigCPtr);
      return ret;
    } 
  }

  public string InterfaceProductInfo {
    set {
      TSTPPINVOKE.CTORATstpReqUserLoginField_InterfaceProductInfo_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpReqUserLoginField_InterfaceProductInfo_get(swigCPtr);
      return ret;
    } 
  }

  public string TerminalInfo {
    set {
      TSTPPINVOKE.CTORATstpReqUserLoginField_TerminalInfo_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpReqUserLoginField_TerminalInfo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// InnerIPAddress, OuterIPAddress and MacAddress are native fields independent of
  /// GwInnerIPAddress, GwOuterIPAddress and GwMacAddress. Setting one group does not fill the
  /// other.
  /// </summary>
  public string InnerIPAddress {
    set {
      TSTPPINVOKE.CTORATstpReqUserLoginField_InnerIPAddress_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpReqUserLoginField_InnerIPAddress_get(swigCPtr);
      return ret;
    } 
  }

  public string OuterIPAddress {
    set {
      TSTPPINVOKE.CTORATstpReqUserLoginField_OuterIPAddress_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpReqUserLoginField_OuterIPAddress_get(swigCPtr);
      return ret;
    } 
  }

  public string MacAddress {
    set {
      TSTPPINVOKE.CTORATstpReqUserLoginField_MacAddress_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpReqUserLoginField_MacAddress_get(swigCPtr);
      return ret;
    } 
  }

  public char Lang {
    set {
      TSTPPINVOKE.CTORATstpReqUserLoginField_Lang_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpReqUserLoginField_Lang_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Separate native field from Password, so setting one leaves the other as it was.
  /// </summary>
  public string DynamicPassword {
    set {
      TSTPPINVOKE.CTORATstpReqUserLoginField_DynamicPassword_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpReqUserLoginField_DynamicPassword_get(swigCPtr);
      return ret;
    } 
  }

  public string DeviceID {
    set {
      TSTPPINVOKE.CTORATstpReqUserLoginField_DeviceID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpReqUserLoginField_DeviceID_get(swigCPtr);
      return ret;
    } 
  }

  public string CertSerial {
    set {
      TSTPPINVOKE.CTORATstpReqUserLoginField_CertSerial_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpReqUserLoginField_CertSerial_get(swigCPtr);
      return ret;
    } 
  }

  public char DeviceType {
    set {
      TSTPPINVOKE.CTORATstpReqUserLoginField_DeviceType_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpReqUserLoginField_DeviceType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Integer stored alongside the other fields and not checked against anything on the managed
  /// side.
  /// </summary>
  public int NodeRef {
    set {
      TSTPPINVOKE.CTORATstpReqUserLoginField_NodeRef_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpReqUserLoginField_NodeRef_get(swigCPtr);
      return ret;
    } 
  }

  public string GwInnerIPAddress {
    set {
      TSTPPINVOKE.CTORATstpReqUserLoginField_GwInnerIPAddress_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpReqUserLoginField_GwInnerIPAddress_get(swigCPtr);
      return ret;
    } 
  }

  public string GwOuterIPAddress {
    set {
      TSTPPINVOKE.CTORATstpReqUserLoginField_GwOuterIPAddress_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpReqUserLoginField_GwOuterIPAddress_get(swigCPtr);
      return ret;
    } 
  }

  public string GwMacAddress {
    set {
      TSTPPINVOKE.CTORATstpReqUserLoginField_GwMacAddress_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpReqUserLoginField_GwMacAddress_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native login struct and owns it, so Dispose, or failing that the finalizer,
  /// frees it.
  /// </summary>
  public CTORATstpReqUserLoginField() : this(TSTPPINVOKE.new_CTORATstpReqUserLoginField(), true) {
  }

}

}
