/*
 * Exposes a native record of intra-family parameters as a disposable managed object whose
 * properties each make one native call through thosttraderapiPINVOKE with the stored handle. The
 * handle and the ownership flag are the only managed state. Dispose(bool) deletes the record when
 * it is owned, and swigRelease hands the record to another owner.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

public class CThostFtdcSPBMIntraParameterField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcSPBMIntraParameterField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcSPBMIntraParameterField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws rather than transfer a record this wrapper does not own. The flag is cleared before
  /// Dispose, so Dispose only zeroes the handle and the returned pointer stays valid for the new
  /// owner.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcSPBMIntraParameterField obj) {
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

  ~CThostFtdcSPBMIntraParameterField() {
    Dispose(false);
  }

  /// <summary>
  /// Finalization is suppressed after cleanup because the handle is already zero and the finalizer
  /// would find nothing to do.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the wrapper was already disposed or released, so repeat calls fall
      // through and do nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcSPBMIntraParameterField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string TradingDay {
    set {
      thosttraderapiPINVOKE.CThostFtdcSPBMIntraParameterField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSPBMIntraParameterField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSPBMIntraParameterField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSPBMIntraParameterField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string ProdFamilyCode {
    set {
      thosttraderapiPINVOKE.CThostFtdcSPBMIntraParameterField_ProdFamilyCode_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSPBMIntraParameterField_ProdFamilyCode_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Getters fetch the value on each read and cache nothing, so two reads can differ if the native
  /// record changed between them.
  /// </summary>
  public double IntraRateY {
    set {
      thosttraderapiPINVOKE.CThostFtdcSPBMIntraParameterField_IntraRateY_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSPBMIntraParameterField_IntraRateY_get(swigCPtr);
      return ret;
    } 
  }

  public double AddOnIntraRateY2 {
    set {
      thosttraderapiPINVOKE.CThostFtdcSPBMIntraParameterField_AddOnIntraRateY2_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSPBMIntraParameterField_AddOnIntraRateY2_get(swigCPtr);
      return ret;
    } 
  }

  public CThostFtdcSPBMIntraParameterField() : this(thosttraderapiPINVOKE.new_CThostFtdcSPBMIntraParameterField(), true) {
  }

}

}
