/*
 * Wraps a native combination-promotion parameter record. Each property forwards a get or set of
 * one field to thosttraderapiPINVOKE using the stored pointer, with strings and a double passed as
 * marshalled values. The swigCMemOwn flag marks whether this wrapper must delete the native
 * record. Disposal zeroes the handle, so later calls to Dispose do nothing.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcCombPromotionParamField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcCombPromotionParamField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcCombPromotionParamField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcCombPromotionParamField obj) {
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

  ~CThostFtdcCombPromotionParamField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps two concurrent disposal calls from both seeing a nonzero handle and deleting
    // the same record twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcCombPromotionParamField(swigCPtr);
        }
        // The handle is zeroed whether or not it was owned, which makes any later Dispose a no-op.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcCombPromotionParamField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcCombPromotionParamField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string InstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcCombPromotionParamField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcCombPromotionParamField_InstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  public string CombHedgeFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcCombPromotionParamField_CombHedgeFlag_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcCombPromotionParamField_CombHedgeFlag_get(swigCPtr);
      return ret;
    } 
  }

  public double Xparameter {
    set {
      thosttraderapiPINVOKE.CThostFtdcCombPromotionParamField_Xparameter_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcCombPromotionParamField_Xparameter_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and takes ownership of it, so disposing this wrapper frees it.
  /// </summary>
  public CThostFtdcCombPromotionParamField() : this(thosttraderapiPINVOKE.new_CThostFtdcCombPromotionParamField(), true) {
  }

}

}
