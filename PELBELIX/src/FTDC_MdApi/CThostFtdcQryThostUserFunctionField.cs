/*
 * Wraps a native query record holding a broker ID and a user ID, both read and written through
 * thostmdapiPINVOKE on each property access. Its lifetime rules match the other record wrappers in
 * this namespace. The public constructor owns a new native record, and Dispose or the finalizer
 * deletes it once. swigRelease transfers the pointer out while detaching this object.
 */
namespace FTDC_MdApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcQryThostUserFunctionField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQryThostUserFunctionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryThostUserFunctionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Example: a wrapper built with new owns its record. Passing it here returns that pointer,
  /// leaves the record undeleted and leaves this wrapper holding a zero handle. A null argument
  /// just yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcQryThostUserFunctionField obj) {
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

  ~CThostFtdcQryThostUserFunctionField() {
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
          thostmdapiPINVOKE.delete_CThostFtdcQryThostUserFunctionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thostmdapiPINVOKE.CThostFtdcQryThostUserFunctionField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcQryThostUserFunctionField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string UserID {
    set {
      thostmdapiPINVOKE.CThostFtdcQryThostUserFunctionField_UserID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcQryThostUserFunctionField_UserID_get(swigCPtr);
      return ret;
    } 
  }

  public CThostFtdcQryThostUserFunctionField() : this(thostmdapiPINVOKE.new_CThostFtdcQryThostUserFunctionField(), true) {
  }

}

}
