/*
 * Wraps a native query record with broker ID and user ID strings, and forwards every get and set
 * straight to native accessors. Ownership decides cleanup. A record made by the public constructor
 * is owned and is deleted by Dispose or the finalizer. A pointer wrapped by the internal
 * constructor is deleted only if it was passed in as owned. swigRelease ends the wrapper's
 * ownership and returns the raw handle to the caller.
 */
namespace FTDC_TraderApi {
using System;
using System.Runtime.InteropServices;

public class CThostFtdcQryBrokerUserFunctionField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQryBrokerUserFunctionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryBrokerUserFunctionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcQryBrokerUserFunctionField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first makes the Dispose call below zero the pointer without deleting the
      // record. The ptr captured above still holds the original address for the new owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CThostFtdcQryBrokerUserFunctionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Skips the finalizer, because the native release it would perform has already run.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcQryBrokerUserFunctionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryBrokerUserFunctionField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryBrokerUserFunctionField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string UserID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryBrokerUserFunctionField_UserID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryBrokerUserFunctionField_UserID_get(swigCPtr);
      return ret;
    } 
  }

  public CThostFtdcQryBrokerUserFunctionField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryBrokerUserFunctionField(), true) {
  }

}

}
