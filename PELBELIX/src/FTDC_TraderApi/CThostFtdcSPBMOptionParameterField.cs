/*
 * Wraps a native option-parameter record behind managed properties. The public constructor
 * allocates the native struct and owns it. Each property get or set calls a native accessor
 * through thosttraderapiPINVOKE. Dispose or the finalizer frees the struct only while this wrapper
 * still owns it. The internal constructor, getCPtr and swigRelease let other wrapper code pass the
 * raw pointer around or take over its ownership.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

public class CThostFtdcSPBMOptionParameterField : IDisposable {
  /// <summary>
  /// Pairs the native address with this object so the wrapper stays reachable while a P/Invoke call
  /// uses it; replaced by a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native struct; false for memory owned elsewhere or
  /// already released.
  /// </summary>
  protected bool swigCMemOwn;

  internal CThostFtdcSPBMOptionParameterField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcSPBMOptionParameterField obj) {
    // A null wrapper becomes a zero pointer instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcSPBMOptionParameterField obj) {
    if (obj != null) {
      // Only an owning wrapper can hand over its memory; a borrowed pointer throws and the object
      // is left unchanged.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first makes the following Dispose zero the handle without deleting, so
      // the caller receives a live pointer that it now owns.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CThostFtdcSPBMOptionParameterField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means already disposed or released, so repeated Dispose calls do nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete so no later call can free the same struct
          // twice.
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcSPBMOptionParameterField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string TradingDay {
    set {
      thosttraderapiPINVOKE.CThostFtdcSPBMOptionParameterField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSPBMOptionParameterField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSPBMOptionParameterField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSPBMOptionParameterField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string InstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSPBMOptionParameterField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSPBMOptionParameterField_InstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  public string ProdFamilyCode {
    set {
      thosttraderapiPINVOKE.CThostFtdcSPBMOptionParameterField_ProdFamilyCode_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSPBMOptionParameterField_ProdFamilyCode_get(swigCPtr);
      return ret;
    } 
  }

  public int Cvf {
    set {
      thosttraderapiPINVOKE.CThostFtdcSPBMOptionParameterField_Cvf_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcSPBMOptionParameterField_Cvf_get(swigCPtr);
      return ret;
    } 
  }

  public double DownPrice {
    set {
      thosttraderapiPINVOKE.CThostFtdcSPBMOptionParameterField_DownPrice_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSPBMOptionParameterField_DownPrice_get(swigCPtr);
      return ret;
    } 
  }

  public double Delta {
    set {
      thosttraderapiPINVOKE.CThostFtdcSPBMOptionParameterField_Delta_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSPBMOptionParameterField_Delta_get(swigCPtr);
      return ret;
    } 
  }

  public double SlimiDelta {
    set {
      thosttraderapiPINVOKE.CThostFtdcSPBMOptionParameterField_SlimiDelta_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSPBMOptionParameterField_SlimiDelta_get(swigCPtr);
      return ret;
    } 
  }

  public double PreSettlementPrice {
    set {
      thosttraderapiPINVOKE.CThostFtdcSPBMOptionParameterField_PreSettlementPrice_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSPBMOptionParameterField_PreSettlementPrice_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Passes true, so a struct created here is deleted when this wrapper is disposed or finalized.
  /// </summary>
  public CThostFtdcSPBMOptionParameterField() : this(thosttraderapiPINVOKE.new_CThostFtdcSPBMOptionParameterField(), true) {
  }

}

}
