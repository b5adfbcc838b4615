/*
 * Wraps a native SM login request that carries the same fields as the plain login request plus
 * BrokerName, AuthCode, AppID and PIN. The wrapper stores only a HandleRef to the native struct
 * and a flag saying whether it owns that struct. The public constructor allocates and owns a new
 * struct, and the internal one adopts a pointer with ownership chosen by the caller. Each property
 * call goes across to thosttraderapiPINVOKE with the current handle. Dispose, the finalizer and
 * swigRelease all leave the handle zero, and deletion happens only while ownership is still held.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

public class CThostFtdcReqUserLoginSMField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// The HandleRef names this wrapper as its owner, which keeps it alive while a native call uses
  /// the pointer. Passing false for cMemoryOwn means this object will never delete the struct.
  /// </summary>
  internal CThostFtdcReqUserLoginSMField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper, so native code receives a null pointer instead of an
  /// exception being raised here.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcReqUserLoginSMField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers the pointer to another owner. Ownership is cleared first, so the following Dispose
  /// zeroes the handle without deleting anything, and the HandleRef copy taken beforehand still
  /// holds the address. A wrapper that does not own its memory throws, so a pointer cannot be
  /// released twice.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcReqUserLoginSMField obj) {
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
  /// This runs only if Dispose was never called, because Dispose() suppresses finalization. It
  /// still deletes the native struct when this wrapper owns it.
  /// </summary>
  ~CThostFtdcReqUserLoginSMField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locks on the wrapper so that concurrent disposal and finalization cannot both reach the delete
  /// call. The flag is cleared before deleting and the handle is zeroed afterwards, so any later
  /// call sees a zero handle and returns. The disposing argument does not change these steps.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcReqUserLoginSMField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string TradingDay {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqUserLoginSMField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqUserLoginSMField_TradingDay_get(swigCPtr);
    } 
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqUserLoginSMField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqUserLoginSMField_BrokerID_get(swigCPtr);
    } 
  }

  public string UserID {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqUserLoginSMField_UserID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqUserLoginSMField_UserID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// This value, like OneTimePassword and PIN below, is written into the native struct and read
  /// back from it on every access. The managed object holds no copy of it.
  /// </summary>
  public string Password {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqUserLoginSMField_Password_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqUserLoginSMField_Password_get(swigCPtr);
    } 
  }

  public string UserProductInfo {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqUserLoginSMField_UserProductInfo_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqUserLoginSMField_UserProductInfo_get(swigCPtr);
    } 
  }

  public string InterfaceProductInfo {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqUserLoginSMField_InterfaceProductInfo_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqUserLoginSMField_InterfaceProductInfo_get(swigCPtr);
    } 
  }

  public string ProtocolInfo {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqUserLoginSMField_ProtocolInfo_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqUserLoginSMField_ProtocolInfo_get(swigCPtr);
    } 
  }

  public string MacAddress {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqUserLoginSMField_MacAddress_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqUserLoginSMField_MacAddress_get(swigCPtr);
    } 
  }

  public string OneTimePassword {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqUserLoginSMField_OneTimePassword_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqUserLoginSMField_OneTimePassword_get(swigCPtr);
    } 
  }

  public string reserve1 {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqUserLoginSMField_reserve1_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqUserLoginSMField_reserve1_get(swigCPtr);
    } 
  }

  public string LoginRemark {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqUserLoginSMField_LoginRemark_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqUserLoginSMField_LoginRemark_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The only integer field. It is forwarded to native code exactly as given, with no range check
  /// in this wrapper.
  /// </summary>
  public int ClientIPPort {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqUserLoginSMField_ClientIPPort_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqUserLoginSMField_ClientIPPort_get(swigCPtr);
    } 
  }

  public string ClientIPAddress {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqUserLoginSMField_ClientIPAddress_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqUserLoginSMField_ClientIPAddress_get(swigCPtr);
    } 
  }

  public string BrokerName {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqUserLoginSMField_BrokerName_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqUserLoginSMField_BrokerName_get(swigCPtr);
    } 
  }

  public string AuthCode {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqUserLoginSMField_AuthCode_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqUserLoginSMField_AuthCode_get(swigCPtr);
    } 
  }

  public string AppID {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqUserLoginSMField_AppID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqUserLoginSMField_AppID_get(swigCPtr);
    } 
  }

  public string PIN {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqUserLoginSMField_PIN_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqUserLoginSMField_PIN_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The new native struct is owned by this wrapper, so Dispose or the finalizer deletes it unless
  /// swigRelease has handed it off first.
  /// </summary>
  public CThostFtdcReqUserLoginSMField() : this(thosttraderapiPINVOKE.new_CThostFtdcReqUserLoginSMField(), true) {
  }

}

}
