/*
 * Wraps a native record of four string fields, each property calling a thosttraderapiPINVOKE
 * getter or setter with the pointer in swigCPtr. Ownership of the native record follows
 * swigCMemOwn. The public constructor sets it, the caller of the internal constructor chooses it,
 * and disposal or swigRelease clears it. After disposal the handle is zero and ownership is gone,
 * so later disposals do nothing.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcLoginForbiddenUserField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcLoginForbiddenUserField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcLoginForbiddenUserField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the record to a new owner: the ownership flag is cleared first, so the Dispose that
  /// follows leaves the native object alive and only zeroes this wrapper's handle.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcLoginForbiddenUserField obj) {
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

  ~CThostFtdcLoginForbiddenUserField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Both the explicit and the finalizer path end here; the disposing argument does not change what
  /// happens.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcLoginForbiddenUserField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcLoginForbiddenUserField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcLoginForbiddenUserField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string UserID {
    set {
      thosttraderapiPINVOKE.CThostFtdcLoginForbiddenUserField_UserID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcLoginForbiddenUserField_UserID_get(swigCPtr);
      return ret;
    } 
  }

  public string reserve1 {
    set {
      thosttraderapiPINVOKE.CThostFtdcLoginForbiddenUserField_reserve1_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcLoginForbiddenUserField_reserve1_get(swigCPtr);
      return ret;
    } 
  }

  public string IPAddress {
    set {
      thosttraderapiPINVOKE.CThostFtdcLoginForbiddenUserField_IPAddress_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcLoginForbiddenUserField_IPAddress_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Owns the record it allocates, so this wrapper must be disposed or finalized for the record to
  /// be freed.
  /// </summary>
  public CThostFtdcLoginForbiddenUserField() : this(thosttraderapiPINVOKE.new_CThostFtdcLoginForbiddenUserField(), true) {
  }

}

}
