/*
 * Gives managed code a handle on a native instrument-parameter record. The record has string
 * exchange, instrument, commodity and commodity-group IDs, plus a one-character InstMarginCalID. A
 * wrapper either allocates a new record that it owns or adopts a pointer with the ownership it is
 * given. The accessors then read and write through thostmdapiPINVOKE, and disposal deletes the
 * record only if it is owned.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_MdApi {

public class CThostFtdcSPMMInstParamField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcSPMMInstParamField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcSPMMInstParamField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Worked case: an owned wrapper returns its original handle and ends with swigCMemOwn false and
  /// a zero handle. The returned pointer must then be freed by whoever receives it.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcSPMMInstParamField obj) {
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

  ~CThostFtdcSPMMInstParamField() {
    Dispose(false);
  }

  /// <summary>
  /// Public cleanup. Suppressing finalization after the native record is released keeps the
  /// finalizer from making a second, empty pass.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcSPMMInstParamField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string ExchangeID {
    set {
      thostmdapiPINVOKE.CThostFtdcSPMMInstParamField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcSPMMInstParamField_ExchangeID_get(swigCPtr);
    } 
  }

  public string InstrumentID {
    set {
      thostmdapiPINVOKE.CThostFtdcSPMMInstParamField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcSPMMInstParamField_InstrumentID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// A single char rather than a string.
  /// </summary>
  public char InstMarginCalID {
    set {
      thostmdapiPINVOKE.CThostFtdcSPMMInstParamField_InstMarginCalID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcSPMMInstParamField_InstMarginCalID_get(swigCPtr);
    } 
  }

  public string CommodityID {
    set {
      thostmdapiPINVOKE.CThostFtdcSPMMInstParamField_CommodityID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcSPMMInstParamField_CommodityID_get(swigCPtr);
    } 
  }

  public string CommodityGroupID {
    set {
      thostmdapiPINVOKE.CThostFtdcSPMMInstParamField_CommodityGroupID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcSPMMInstParamField_CommodityGroupID_get(swigCPtr);
    } 
  }

  public CThostFtdcSPMMInstParamField() : this(thostmdapiPINVOKE.new_CThostFtdcSPMMInstParamField(), true) {
  }

}

}
