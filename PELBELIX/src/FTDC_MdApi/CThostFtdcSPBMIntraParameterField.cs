/*
 * Exposes one native record (trading day, exchange, product family code, IntraRateY and
 * AddOnIntraRateY2) through properties that pass straight to thostmdapiPINVOKE on every access.
 * The managed object keeps only the pointer and an ownership flag. Dispose and the finalizer
 * delete the record only while that flag is set, and swigRelease clears it to give the pointer to
 * another owner.
 */
namespace FTDC_MdApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcSPBMIntraParameterField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Ownership follows cMemoryOwn. A borrowed pointer is never deleted by this wrapper.
  /// </summary>
  internal CThostFtdcSPBMIntraParameterField(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcSPBMIntraParameterField obj) {
    // Returns a zero handle for null so native calls receive a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Fails with an exception on a borrowed pointer. On an owned one it drops ownership first, so
  /// the following Dispose leaves the native record intact for the caller.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcSPBMIntraParameterField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CThostFtdcSPBMIntraParameterField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes disposal. Because the handle is reset to zero afterwards, later calls
    // skip the body entirely.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Only reached while ownership is held. swigCMemOwn was set false just before, so the
          // record is deleted once.
          thostmdapiPINVOKE.delete_CThostFtdcSPBMIntraParameterField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string TradingDay {
    set {
      thostmdapiPINVOKE.CThostFtdcSPBMIntraParameterField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSPBMIntraParameterField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeID {
    set {
      thostmdapiPINVOKE.CThostFtdcSPBMIntraParameterField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSPBMIntraParameterField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string ProdFamilyCode {
    set {
      thostmdapiPINVOKE.CThostFtdcSPBMIntraParameterField_ProdFamilyCode_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSPBMIntraParameterField_ProdFamilyCode_get(swigCPtr);
      return ret;
    } 
  }

  public double IntraRateY {
    set {
      thostmdapiPINVOKE.CThostFtdcSPBMIntraParameterField_IntraRateY_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSPBMIntraParameterField_IntraRateY_get(swigCPtr);
      return ret;
    } 
  }

  public double AddOnIntraRateY2 {
    set {
      thostmdapiPINVOKE.CThostFtdcSPBMIntraParameterField_AddOnIntraRateY2_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSPBMIntraParameterField_AddOnIntraRateY2_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Default construction allocates the native record and marks it owned, so Dispose or collection
  /// frees it.
  /// </summary>
  public CThostFtdcSPBMIntraParameterField() : this(thostmdapiPINVOKE.new_CThostFtdcSPBMIntraParameterField(), true) {
  }

}

}
