/*
 * Wraps a native login-request structure so managed code can fill it in and read it back, with the
 * wrapper tracking whether it must free the native memory. The public constructor allocates a new
 * native structure and owns it. The internal constructor wraps an existing pointer, owned or not.
 * Every property reads or writes the native field directly through thostmdapiPINVOKE, so nothing
 * is cached on the managed side. Ownership ends in exactly one of two ways: Dispose, or the
 * finalizer, deletes the structure; swigRelease hands the pointer to the caller without deleting
 * it.
 */
namespace FTDC_MdApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcReqUserLoginField : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper, so the wrapper stays reachable for the length of
  /// each native call. It becomes a zero handle once disposed or released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for deleting the native structure. It is cleared
  /// before deletion and on release, so the structure is deleted at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer. cMemoryOwn decides whether a later Dispose deletes it, so pass
  /// false for memory owned elsewhere.
  /// </summary>
  internal CThostFtdcReqUserLoginField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer rather than the
  /// wrapper throwing NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcReqUserLoginField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership to the caller. The flag is cleared before Dispose, so Dispose only zeroes
  /// this wrapper's handle and skips the delete, and the saved original handle is returned. A
  /// wrapper that does not own its memory throws instead. Null yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcReqUserLoginField obj) {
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
  /// Runs only if Dispose was never called, so an owned structure that was never disposed is still
  /// freed.
  /// </summary>
  ~CThostFtdcReqUserLoginField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Skipped finalization is correct here because Dispose(true) has already freed or detached the
    // native structure.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes the check-and-delete below, so a concurrent second Dispose cannot also see a
    // non-zero handle and delete the structure twice.
    lock(this) {
      // A zero handle means the wrapper was already disposed or released, so repeat calls do
      // nothing. The disposing argument is not read, so both paths take the same steps.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcReqUserLoginField(swigCPtr);
        }
        // The handle is zeroed even when the wrapper is not the owner, so later Dispose calls are
        // no-ops. Property access after this point passes a zero handle to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string TradingDay {
    set {
      thostmdapiPINVOKE.CThostFtdcReqUserLoginField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqUserLoginField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string BrokerID {
    set {
      thostmdapiPINVOKE.CThostFtdcReqUserLoginField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqUserLoginField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string UserID {
    set {
      thostmdapiPINVOKE.CThostFtdcReqUserLoginField_UserID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqUserLoginField_UserID_get(swigCPtr);
      return ret;
    } 
  }

  public string Password {
    set {
      thostmdapiPINVOKE.CThostFtdcReqUserLoginField_Password_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqUserLoginField_Password_get(swigCPtr);
      return ret;
    } 
  }

  public string UserProductInfo {
    set {
      thostmdapiPINVOKE.CThostFtdcReqUserLoginField_UserProductInfo_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqUserLoginField_UserProductInfo_get(swigCPtr);
      return ret;
    } 
  }

  public string InterfaceProductInfo {
    set {
      thostmdapiPINVOKE.CThostFtdcReqUserLoginField_InterfaceProductInfo_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqUserLoginField_InterfaceProductInfo_get(swigCPtr);
      return ret;
    } 
  }

  public string ProtocolInfo {
    set {
      thostmdapiPINVOKE.CThostFtdcReqUserLoginField_ProtocolInfo_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqUserLoginField_ProtocolInfo_get(swigCPtr);
      return ret;
    } 
  }

  public string MacAddress {
    set {
      thostmdapiPINVOKE.CThostFtdcReqUserLoginField_MacAddress_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqUserLoginField_MacAddress_get(swigCPtr);
      return ret;
    } 
  }

  public string OneTimePassword {
    set {
      thostmdapiPINVOKE.CThostFtdcReqUserLoginField_OneTimePassword_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqUserLoginField_OneTimePassword_get(swigCPtr);
      return ret;
    } 
  }

  public string reserve1 {
    set {
      thostmdapiPINVOKE.CThostFtdcReqUserLoginField_reserve1_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqUserLoginField_reserve1_get(swigCPtr);
      return ret;
    } 
  }

  public string LoginRemark {
    set {
      thostmdapiPINVOKE.CThostFtdcReqUserLoginField_LoginRemark_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqUserLoginField_LoginRemark_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The only non-string field in this structure. The int is passed to and from native code
  /// unchanged.
  /// </summary>
  public int ClientIPPort {
    set {
      thostmdapiPINVOKE.CThostFtdcReqUserLoginField_ClientIPPort_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcReqUserLoginField_ClientIPPort_get(swigCPtr);
      return ret;
    } 
  }

  public string ClientIPAddress {
    set {
      thostmdapiPINVOKE.CThostFtdcReqUserLoginField_ClientIPAddress_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqUserLoginField_ClientIPAddress_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native structure and takes ownership of it, so the caller should Dispose it
  /// to free the memory promptly.
  /// </summary>
  public CThostFtdcReqUserLoginField() : this(thostmdapiPINVOKE.new_CThostFtdcReqUserLoginField(), true) {
  }

}

}
