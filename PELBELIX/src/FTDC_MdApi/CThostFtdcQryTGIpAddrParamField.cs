/*
 * Wraps a native query record with broker, user and app ID strings. Each is exposed as a property
 * that calls into thostmdapiPINVOKE with swigCPtr on every get and set. Nothing is cached on the
 * managed side, so two wrappers sharing one pointer see each other's writes. swigCMemOwn tracks
 * ownership of the native record, which ends in Dispose, the finalizer or swigRelease.
 */
namespace FTDC_MdApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcQryTGIpAddrParamField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQryTGIpAddrParamField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryTGIpAddrParamField obj) {
    // Returns the stored HandleRef itself, so a native call that uses it also keeps this wrapper
    // reachable until the call returns.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcQryTGIpAddrParamField obj) {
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

  ~CThostFtdcQryTGIpAddrParamField() {
    // The finalizer passes false and deletes the native record only if it is still owned and has
    // not yet been disposed.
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
          thostmdapiPINVOKE.delete_CThostFtdcQryTGIpAddrParamField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thostmdapiPINVOKE.CThostFtdcQryTGIpAddrParamField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcQryTGIpAddrParamField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string UserID {
    set {
      thostmdapiPINVOKE.CThostFtdcQryTGIpAddrParamField_UserID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcQryTGIpAddrParamField_UserID_get(swigCPtr);
      return ret;
    } 
  }

  public string AppID {
    set {
      thostmdapiPINVOKE.CThostFtdcQryTGIpAddrParamField_AppID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcQryTGIpAddrParamField_AppID_get(swigCPtr);
      return ret;
    } 
  }

  public CThostFtdcQryTGIpAddrParamField() : this(thostmdapiPINVOKE.new_CThostFtdcQryTGIpAddrParamField(), true) {
  }

}

}
