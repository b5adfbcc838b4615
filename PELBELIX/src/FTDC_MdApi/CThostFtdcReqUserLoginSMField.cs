/*
 * Wraps a native login-request structure that carries, besides the same fields as
 * CThostFtdcReqUserLoginField, BrokerName, AuthCode, AppID and PIN. Lifetime works the same way.
 * An owning wrapper deletes the native structure once, from Dispose or the finalizer, while
 * swigRelease passes the pointer on without deleting it. Every property is a direct native get or
 * set through thostmdapiPINVOKE, with no managed copy, so values are read fresh on every access.
 */
namespace FTDC_MdApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcReqUserLoginSMField : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper. It is replaced by a zero handle after Dispose or
  /// swigRelease.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Whether Dispose must delete the native structure. It is false for wrappers around memory owned
  /// elsewhere.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a pointer without allocating. Ownership follows cMemoryOwn.
  /// </summary>
  internal CThostFtdcReqUserLoginSMField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Turns a null wrapper into a zero handle so native calls get a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcReqUserLoginSMField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws when the wrapper does not own its memory, because ownership it lacks cannot be passed
  /// on. Otherwise the flag is cleared first, so the Dispose that follows does not delete, and the
  /// original handle is returned to the new owner.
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
  /// Frees an owned structure that was never explicitly disposed.
  /// </summary>
  ~CThostFtdcReqUserLoginSMField() {
    Dispose(false);
  }

  /// <summary>
  /// Dispose(true) frees or detaches the structure, and finalization is suppressed since nothing is
  /// left for it to do.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps two concurrent calls from both passing the non-zero check and deleting twice.
    lock(this) {
      // After the first call the handle is zero, so further Dispose calls are no-ops. The
      // disposing flag has no effect on the steps.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcReqUserLoginSMField(swigCPtr);
        }
        // The handle is cleared whether or not this wrapper owned the memory, detaching it from
        // the native structure.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each string property writes the value into the native field and reads it back on request, with
  /// no managed copy kept.
  /// </summary>
  public string TradingDay {
    set {
      thostmdapiPINVOKE.CThostFtdcReqUserLoginSMField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqUserLoginSMField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string BrokerID {
    set {
      thostmdapiPINVOKE.CThostFtdcReqUserLoginSMField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqUserLoginSMField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string UserID {
    set {
      thostmdapiPINVOKE.CThostFtdcReqUserLoginSMField_UserID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqUserLoginSMField_UserID_get(swigCPtr);
      return ret;
    } 
  }

  public string Password {
    set {
      thostmdapiPINVOKE.CThostFtdcReqUserLoginSMField_Password_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqUserLoginSMField_Password_get(swigCPtr);
      return ret;
    } 
  }

  public string UserProductInfo {
    set {
      thostmdapiPINVOKE.CThostFtdcReqUserLoginSMField_UserProductInfo_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqUserLoginSMField_UserProductInfo_get(swigCPtr);
      return ret;
    } 
  }

  public string InterfaceProductInfo {
    set {
      thostmdapiPINVOKE.CThostFtdcReqUserLoginSMField_InterfaceProductInfo_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqUserLoginSMField_InterfaceProductInfo_get(swigCPtr);
      return ret;
    } 
  }

  public string ProtocolInfo {
    set {
      thostmdapiPINVOKE.CThostFtdcReqUserLoginSMField_ProtocolInfo_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqUserLoginSMField_ProtocolInfo_get(swigCPtr);
      return ret;
    } 
  }

  public string MacAddress {
    set {
      thostmdapiPINVOKE.CThostFtdcReqUserLoginSMField_MacAddress_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqUserLoginSMField_MacAddress_get(swigCPtr);
      return ret;
    } 
  }

  public string OneTimePassword {
    set {
      thostmdapiPINVOKE.CThostFtdcReqUserLoginSMField_OneTimePassword_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqUserLoginSMField_OneTimePassword_get(swigCPtr);
      return ret;
    } 
  }

  public string reserve1 {
    set {
      thostmdapiPINVOKE.CThostFtdcReqUserLoginSMField_reserve1_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqUserLoginSMField_reserve1_get(swigCPtr);
      return ret;
    } 
  }

  public string LoginRemark {
    set {
      thostmdapiPINVOKE.CThostFtdcReqUserLoginSMField_LoginRemark_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqUserLoginSMField_LoginRemark_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Integer field, passed through unchanged in both directions.
  /// </summary>
  public int ClientIPPort {
    set {
      thostmdapiPINVOKE.CThostFtdcReqUserLoginSMField_ClientIPPort_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcReqUserLoginSMField_ClientIPPort_get(swigCPtr);
      return ret;
    } 
  }

  public string ClientIPAddress {
    set {
      thostmdapiPINVOKE.CThostFtdcReqUserLoginSMField_ClientIPAddress_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqUserLoginSMField_ClientIPAddress_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// This and the next three fields extend the plain login request's layout.
  /// </summary>
  public string BrokerName {
    set {
      thostmdapiPINVOKE.CThostFtdcReqUserLoginSMField_BrokerName_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqUserLoginSMField_BrokerName_get(swigCPtr);
      return ret;
    } 
  }

  public string AuthCode {
    set {
      thostmdapiPINVOKE.CThostFtdcReqUserLoginSMField_AuthCode_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqUserLoginSMField_AuthCode_get(swigCPtr);
      return ret;
    } 
  }

  public string AppID {
    set {
      thostmdapiPINVOKE.CThostFtdcReqUserLoginSMField_AppID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqUserLoginSMField_AppID_get(swigCPtr);
      return ret;
    } 
  }

  public string PIN {
    set {
      thostmdapiPINVOKE.CThostFtdcReqUserLoginSMField_PIN_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqUserLoginSMField_PIN_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native structure owned by this wrapper, so it should be disposed when no
  /// longer needed.
  /// </summary>
  public CThostFtdcReqUserLoginSMField() : this(thostmdapiPINVOKE.new_CThostFtdcReqUserLoginSMField(), true) {
  }

}

}
