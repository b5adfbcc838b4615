/*
 * Wraps a native authentication-method request struct in a managed object that keeps the struct's
 * pointer in a HandleRef, plus a flag saying whether this object owns that memory. The public
 * constructor creates a new native struct and owns it, while the internal one adopts an existing
 * pointer with whatever ownership the caller passes. Each property read or write is a call through
 * thosttraderapiPINVOKE with the current handle, so no field value is kept on the managed side.
 * Dispose, the finalizer and swigRelease all end with the handle set to zero, and only an owning
 * wrapper passes the pointer to the native delete routine.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

public class CThostFtdcReqUserAuthMethodField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcReqUserAuthMethodField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcReqUserAuthMethodField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to a new owner. Ownership is cleared before Dispose, so Dispose
  /// zeroes this wrapper's handle without deleting the struct, while the returned HandleRef copy
  /// still carries the address. It throws when the wrapper does not own the memory, so the same
  /// pointer cannot be handed off twice.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcReqUserAuthMethodField obj) {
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

  ~CThostFtdcReqUserAuthMethodField() {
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
          thosttraderapiPINVOKE.delete_CThostFtdcReqUserAuthMethodField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string TradingDay {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqUserAuthMethodField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqUserAuthMethodField_TradingDay_get(swigCPtr);
    } 
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqUserAuthMethodField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqUserAuthMethodField_BrokerID_get(swigCPtr);
    } 
  }

  public string UserID {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqUserAuthMethodField_UserID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqUserAuthMethodField_UserID_get(swigCPtr);
    } 
  }

  public CThostFtdcReqUserAuthMethodField() : this(thosttraderapiPINVOKE.new_CThostFtdcReqUserAuthMethodField(), true) {
  }

}

}
