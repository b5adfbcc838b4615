/*
 * Wraps a native product-parameter record with four string fields: exchange, product, commodity
 * and commodity group. Each field is read and written through a thostmdapiPINVOKE call on the held
 * handle. The wrapper tracks whether it owns the native memory. Dispose, the finalizer and
 * swigRelease coordinate through that flag, so the record is deleted at most once.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_MdApi {

public class CThostFtdcSPMMProductParamField : IDisposable {
  /// <summary>
  /// Passed to every native accessor; HandleRef keeps this wrapper reachable for the length of each
  /// call.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcSPMMProductParamField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcSPMMProductParamField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws when the wrapper only borrows its record, since ownership it never had cannot be handed
  /// on. A null argument yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcSPMMProductParamField obj) {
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

  ~CThostFtdcSPMMProductParamField() {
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
          // The flag is cleared before the native delete, so a later Dispose cannot free the
          // record again.
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcSPMMProductParamField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string ExchangeID {
    set {
      thostmdapiPINVOKE.CThostFtdcSPMMProductParamField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcSPMMProductParamField_ExchangeID_get(swigCPtr);
    } 
  }

  public string ProductID {
    set {
      thostmdapiPINVOKE.CThostFtdcSPMMProductParamField_ProductID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcSPMMProductParamField_ProductID_get(swigCPtr);
    } 
  }

  public string CommodityID {
    set {
      thostmdapiPINVOKE.CThostFtdcSPMMProductParamField_CommodityID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcSPMMProductParamField_CommodityID_get(swigCPtr);
    } 
  }

  public string CommodityGroupID {
    set {
      thostmdapiPINVOKE.CThostFtdcSPMMProductParamField_CommodityGroupID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcSPMMProductParamField_CommodityGroupID_get(swigCPtr);
    } 
  }

  public CThostFtdcSPMMProductParamField() : this(thostmdapiPINVOKE.new_CThostFtdcSPMMProductParamField(), true) {
  }

}

}
