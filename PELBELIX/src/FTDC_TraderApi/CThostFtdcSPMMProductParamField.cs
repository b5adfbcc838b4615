/*
 * Wraps a native product-parameter record with four string fields. Each is read and written
 * through thosttraderapiPINVOKE on every access. The wrapper deletes the struct on Dispose or
 * finalization only when it owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

public class CThostFtdcSPMMProductParamField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so subclasses can see whether this wrapper is responsible for freeing the native
  /// struct.
  /// </summary>
  protected bool swigCMemOwn;

  internal CThostFtdcSPMMProductParamField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcSPMMProductParamField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcSPMMProductParamField obj) {
    // A null argument is not an error: it yields a zero handle with no exception.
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
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // This block is skipped entirely once the handle is zero, so disposing a released object
      // does not touch native memory.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcSPMMProductParamField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSPMMProductParamField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      // Each read calls the native getter again; nothing is cached on the managed side.
      string ret = thosttraderapiPINVOKE.CThostFtdcSPMMProductParamField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string ProductID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSPMMProductParamField_ProductID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSPMMProductParamField_ProductID_get(swigCPtr);
      return ret;
    } 
  }

  public string CommodityID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSPMMProductParamField_CommodityID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSPMMProductParamField_CommodityID_get(swigCPtr);
      return ret;
    } 
  }

  public string CommodityGroupID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSPMMProductParamField_CommodityGroupID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSPMMProductParamField_CommodityGroupID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Passes true so this wrapper owns the struct it just created.
  /// </summary>
  public CThostFtdcSPMMProductParamField() : this(thosttraderapiPINVOKE.new_CThostFtdcSPMMProductParamField(), true) {
  }

}

}
