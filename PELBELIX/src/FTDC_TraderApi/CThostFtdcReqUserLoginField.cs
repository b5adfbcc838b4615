/*
 * Keeps a user login request in native memory behind a managed wrapper that holds the struct's
 * HandleRef and an ownership flag. The public constructor allocates a fresh native struct that
 * this object owns; the internal constructor wraps a pointer obtained elsewhere. Every property
 * getter and setter goes straight to thosttraderapiPINVOKE with the current handle, and
 * ClientIPPort is the only field that is not a string. Disposal, finalization and swigRelease all
 * zero the handle, and the native delete routine is called only when this wrapper still owns the
 * struct.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

public class CThostFtdcReqUserLoginField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// The HandleRef is built with this wrapper as its owner object, which keeps the wrapper
  /// reachable while a native call is using the handle. When cMemoryOwn is false, disposing this
  /// object never deletes the struct.
  /// </summary>
  internal CThostFtdcReqUserLoginField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so callers can pass a missing struct to native code as a
  /// null pointer.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcReqUserLoginField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears ownership before calling Dispose, so the handle is zeroed but the struct is not
  /// deleted, and returns the saved copy that still holds the address. It throws if this wrapper
  /// does not own the memory, which stops a pointer from being given away twice.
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

  ~CThostFtdcReqUserLoginField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock keeps the finalizer and an explicit Dispose from deleting the struct twice. The flag
  /// is cleared before the delete call and the handle is zeroed after it, so a second call finds a
  /// zero handle and does nothing. The steps are the same whether disposing is true or false.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcReqUserLoginField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string TradingDay {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqUserLoginField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqUserLoginField_TradingDay_get(swigCPtr);
    } 
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqUserLoginField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqUserLoginField_BrokerID_get(swigCPtr);
    } 
  }

  public string UserID {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqUserLoginField_UserID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqUserLoginField_UserID_get(swigCPtr);
    } 
  }

  public string Password {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqUserLoginField_Password_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqUserLoginField_Password_get(swigCPtr);
    } 
  }

  public string UserProductInfo {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqUserLoginField_UserProductInfo_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqUserLoginField_UserProductInfo_get(swigCPtr);
    } 
  }

  public string InterfaceProductInfo {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqUserLoginField_InterfaceProductInfo_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqUserLoginField_InterfaceProductInfo_get(swigCPtr);
    } 
  }

  public string ProtocolInfo {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqUserLoginField_ProtocolInfo_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqUserLoginField_ProtocolInfo_get(swigCPtr);
    } 
  }

  public string MacAddress {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqUserLoginField_MacAddress_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqUserLoginField_MacAddress_get(swigCPtr);
    } 
  }

  public string OneTimePassword {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqUserLoginField_OneTimePassword_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqUserLoginField_OneTimePassword_get(swigCPtr);
    } 
  }

  public string reserve1 {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqUserLoginField_reserve1_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqUserLoginField_reserve1_get(swigCPtr);
    } 
  }

  public string LoginRemark {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqUserLoginField_LoginRemark_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqUserLoginField_LoginRemark_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The only integer field. The value is passed to native code exactly as given, with no range
  /// check in this wrapper.
  /// </summary>
  public int ClientIPPort {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqUserLoginField_ClientIPPort_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqUserLoginField_ClientIPPort_get(swigCPtr);
    } 
  }

  public string ClientIPAddress {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqUserLoginField_ClientIPAddress_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqUserLoginField_ClientIPAddress_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Passes true for ownership, so disposing or finalizing this wrapper deletes the new struct
  /// unless swigRelease hands it off first.
  /// </summary>
  public CThostFtdcReqUserLoginField() : this(thosttraderapiPINVOKE.new_CThostFtdcReqUserLoginField(), true) {
  }

}

}
