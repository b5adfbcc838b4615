/*
 * Exposes a native instrument-parameter record whose string and char fields are read and written
 * through thosttraderapiPINVOKE on every property access. An object made with the public
 * constructor owns its native struct. Dispose, called directly or from the finalizer, deletes that
 * struct at most once and then leaves a zero handle. swigRelease lets other code take the pointer
 * and its ownership instead.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

public class CThostFtdcSPMMInstParamField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcSPMMInstParamField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef ties the pointer to this wrapper, so a native call in progress keeps the wrapper
    // from being collected and finalized mid-call.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcSPMMInstParamField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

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

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the instance stops two concurrent Dispose calls from both seeing a nonzero handle
    // and deleting the struct twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcSPMMInstParamField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSPMMInstParamField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSPMMInstParamField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string InstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSPMMInstParamField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSPMMInstParamField_InstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// This field crosses to native code as a single char, not a string.
  /// </summary>
  public char InstMarginCalID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSPMMInstParamField_InstMarginCalID_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcSPMMInstParamField_InstMarginCalID_get(swigCPtr);
      return ret;
    } 
  }

  public string CommodityID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSPMMInstParamField_CommodityID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSPMMInstParamField_CommodityID_get(swigCPtr);
      return ret;
    } 
  }

  public string CommodityGroupID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSPMMInstParamField_CommodityGroupID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSPMMInstParamField_CommodityGroupID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The new native struct is owned here and deleted by Dispose or the finalizer.
  /// </summary>
  public CThostFtdcSPMMInstParamField() : this(thosttraderapiPINVOKE.new_CThostFtdcSPMMInstParamField(), true) {
  }

}

}
