/*
 * Wraps a natively allocated record of an exchange ID, a product ID and a one-character product
 * status behind a handle, so each property get or set calls a matching thostmdapiPINVOKE function
 * on the native memory instead of storing data here. The swigCMemOwn flag decides whether Dispose
 * or the finalizer deletes that memory, and swigRelease clears the flag so the pointer can pass to
 * another owner without being freed.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_MdApi {

public class CThostFtdcRiskSettleProductStatusField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object; the public parameterless
  /// constructor sets it.
  /// </summary>
  protected bool swigCMemOwn;

  internal CThostFtdcRiskSettleProductStatusField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcRiskSettleProductStatusField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcRiskSettleProductStatusField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Cleared before Dispose so Dispose only zeroes the handle and skips the delete, which
      // leaves the returned pointer valid for its new owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CThostFtdcRiskSettleProductStatusField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Clearing the flag before deleting and zeroing the handle afterwards makes a second
      // Dispose, or the finalizer after Dispose, do nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcRiskSettleProductStatusField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string ExchangeID {
    set {
      thostmdapiPINVOKE.CThostFtdcRiskSettleProductStatusField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcRiskSettleProductStatusField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string ProductID {
    set {
      thostmdapiPINVOKE.CThostFtdcRiskSettleProductStatusField_ProductID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcRiskSettleProductStatusField_ProductID_get(swigCPtr);
      return ret;
    } 
  }

  public char ProductStatus {
    set {
      thostmdapiPINVOKE.CThostFtdcRiskSettleProductStatusField_ProductStatus_set(swigCPtr, value);
    } 
    get {
      char ret = thostmdapiPINVOKE.CThostFtdcRiskSettleProductStatusField_ProductStatus_get(swigCPtr);
      return ret;
    } 
  }

  public CThostFtdcRiskSettleProductStatusField() : this(thostmdapiPINVOKE.new_CThostFtdcRiskSettleProductStatusField(), true) {
  }

}

}
