/*
 * Wraps a native record of three strings and a char behind a handle, forwarding each property
 * access to thostmdapiPINVOKE so that no field is cached in managed code. A wrapper made with new
 * owns its record and eventually deletes it. One built from an existing pointer deletes it only
 * when it was created as owner.
 */
namespace FTDC_MdApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcWithDrawParamField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcWithDrawParamField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcWithDrawParamField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcWithDrawParamField obj) {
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

  ~CThostFtdcWithDrawParamField() {
    // Passing false tells Dispose(bool) that it runs from finalization; this implementation does
    // not read the flag and does the same delete-if-owned step.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcWithDrawParamField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    // Each set sends the managed string to native code, and each get returns a string built from
    // the native field at that moment.
    set {
      thostmdapiPINVOKE.CThostFtdcWithDrawParamField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcWithDrawParamField_BrokerID_get(swigCPtr);
    } 
  }

  public string AccountID {
    set {
      thostmdapiPINVOKE.CThostFtdcWithDrawParamField_AccountID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcWithDrawParamField_AccountID_get(swigCPtr);
    } 
  }

  public char WithDrawParamID {
    set {
      thostmdapiPINVOKE.CThostFtdcWithDrawParamField_WithDrawParamID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcWithDrawParamField_WithDrawParamID_get(swigCPtr);
    } 
  }

  public string WithDrawParamValue {
    set {
      thostmdapiPINVOKE.CThostFtdcWithDrawParamField_WithDrawParamValue_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcWithDrawParamField_WithDrawParamValue_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Because the record is owned, a wrapper that is never disposed keeps its native memory alive
  /// until the finalizer runs.
  /// </summary>
  public CThostFtdcWithDrawParamField() : this(thostmdapiPINVOKE.new_CThostFtdcWithDrawParamField(), true) {
  }

}

}
