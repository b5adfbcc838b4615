/*
 * Wraps one native session record behind a pointer. Each property reads or writes one field of
 * that record through thosttraderapiPINVOKE, so no field value is held in managed memory. The
 * public constructor asks thosttraderapiPINVOKE for a fresh record and owns it. The internal
 * constructor wraps a pointer it is given, owned or not. Disposal passes the pointer to the
 * matching delete call only when the wrapper owns it, and always zeroes the pointer, so the delete
 * runs at most once. swigRelease gives ownership to a caller and leaves this wrapper empty.
 */
namespace FTDC_TraderApi {
using System;
using System.Runtime.InteropServices;

public class CThostFtdcUserSessionField : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable until each native call that receives it returns, so the
  /// finalizer cannot run while a property call is still using the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for deleting the record. It is cleared before the
  /// delete call and also by swigRelease.
  /// </summary>
  protected bool swigCMemOwn;

  internal CThostFtdcUserSessionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so callers that pass null hand native code a null
  /// pointer instead of failing here.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcUserSessionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Passes ownership out. It throws unless the wrapper owns the record. It clears the flag before
  /// calling Dispose, so Dispose only zeroes the pointer and does not delete. The caller gets the
  /// old pointer, and a null argument yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcUserSessionField obj) {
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
  /// Runs only for wrappers that were never disposed, and still deletes an owned record.
  /// </summary>
  ~CThostFtdcUserSessionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing flag is not read, so finalizer and explicit disposal follow the same path. The
  /// lock stops two concurrent Dispose calls from both reaching the delete.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcUserSessionField(swigCPtr);
        }
        // The pointer is zeroed whether or not it was owned, so a second Dispose does nothing and
        // later property calls are passed a zero handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Every getter and setter is a round trip to the native record. Reading a property twice makes
  /// two native calls.
  /// </summary>
  public int FrontID {
    set {
      thosttraderapiPINVOKE.CThostFtdcUserSessionField_FrontID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcUserSessionField_FrontID_get(swigCPtr);
    } 
  }

  public int SessionID {
    set {
      thosttraderapiPINVOKE.CThostFtdcUserSessionField_SessionID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcUserSessionField_SessionID_get(swigCPtr);
    } 
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcUserSessionField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcUserSessionField_BrokerID_get(swigCPtr);
    } 
  }

  public string UserID {
    set {
      thosttraderapiPINVOKE.CThostFtdcUserSessionField_UserID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcUserSessionField_UserID_get(swigCPtr);
    } 
  }

  public string LoginDate {
    set {
      thosttraderapiPINVOKE.CThostFtdcUserSessionField_LoginDate_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcUserSessionField_LoginDate_get(swigCPtr);
    } 
  }

  public string LoginTime {
    set {
      thosttraderapiPINVOKE.CThostFtdcUserSessionField_LoginTime_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcUserSessionField_LoginTime_get(swigCPtr);
    } 
  }

  public string reserve1 {
    set {
      thosttraderapiPINVOKE.CThostFtdcUserSessionField_reserve1_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcUserSessionField_reserve1_get(swigCPtr);
    } 
  }

  public string UserProductInfo {
    set {
      thosttraderapiPINVOKE.CThostFtdcUserSessionField_UserProductInfo_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcUserSessionField_UserProductInfo_get(swigCPtr);
    } 
  }

  public string InterfaceProductInfo {
    set {
      thosttraderapiPINVOKE.CThostFtdcUserSessionField_InterfaceProductInfo_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcUserSessionField_InterfaceProductInfo_get(swigCPtr);
    } 
  }

  public string ProtocolInfo {
    set {
      thosttraderapiPINVOKE.CThostFtdcUserSessionField_ProtocolInfo_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcUserSessionField_ProtocolInfo_get(swigCPtr);
    } 
  }

  public string MacAddress {
    set {
      thosttraderapiPINVOKE.CThostFtdcUserSessionField_MacAddress_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcUserSessionField_MacAddress_get(swigCPtr);
    } 
  }

  public string LoginRemark {
    set {
      thosttraderapiPINVOKE.CThostFtdcUserSessionField_LoginRemark_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcUserSessionField_LoginRemark_get(swigCPtr);
    } 
  }

  public string IPAddress {
    set {
      thosttraderapiPINVOKE.CThostFtdcUserSessionField_IPAddress_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcUserSessionField_IPAddress_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates and owns a new native record, so Dispose or the finalizer will delete it.
  /// </summary>
  public CThostFtdcUserSessionField() : this(thosttraderapiPINVOKE.new_CThostFtdcUserSessionField(), true) {
  }

}

}
