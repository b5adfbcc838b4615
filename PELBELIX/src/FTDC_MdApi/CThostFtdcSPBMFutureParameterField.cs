/*
 * Holds a pointer to one native record of per-instrument values and exposes each field as a
 * property that forwards every get and set to thostmdapiPINVOKE. No value is kept on the managed
 * side. The wrapper is used in a fixed order: construct it (allocate or adopt a pointer), read and
 * write its properties, then either Dispose it or pass ownership on through swigRelease. Whether
 * disposal deletes the native record depends only on swigCMemOwn.
 */
namespace FTDC_MdApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcSPBMFutureParameterField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// A true cMemoryOwn makes this object responsible for deleting cPtr. A false one leaves deletion
  /// to whoever supplied the pointer. HandleRef keeps this wrapper alive for the length of each
  /// native call that uses the handle.
  /// </summary>
  internal CThostFtdcSPBMFutureParameterField(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcSPBMFutureParameterField obj) {
    // A null argument yields a zero handle instead of throwing, so a null pointer can be sent to
    // native code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership moves to the caller only if this wrapper holds it; otherwise an exception is thrown.
  /// Clearing swigCMemOwn before Dispose means Dispose only zeroes the handle and leaves the record
  /// alive for the returned pointer.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcSPBMFutureParameterField obj) {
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

  /// <summary>
  /// Runs only if Dispose was never called, and deletes an owned native record when the object is
  /// collected.
  /// </summary>
  ~CThostFtdcSPBMFutureParameterField() {
    Dispose(false);
  }

  public void Dispose() {
    // After the native record is released, the finalizer has nothing left to do, so it is skipped.
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The same steps run whether the caller is Dispose or the finalizer, because disposing is not
  /// read. Locking keeps two callers from both reaching the delete.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before the delete, so a second pass cannot free the record again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcSPBMFutureParameterField(swigCPtr);
        }
        // The handle is zeroed even when the memory was borrowed, so this wrapper no longer refers
        // to memory it does not control.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string TradingDay {
    set {
      thostmdapiPINVOKE.CThostFtdcSPBMFutureParameterField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSPBMFutureParameterField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeID {
    set {
      thostmdapiPINVOKE.CThostFtdcSPBMFutureParameterField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSPBMFutureParameterField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string InstrumentID {
    set {
      thostmdapiPINVOKE.CThostFtdcSPBMFutureParameterField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSPBMFutureParameterField_InstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  public string ProdFamilyCode {
    set {
      thostmdapiPINVOKE.CThostFtdcSPBMFutureParameterField_ProdFamilyCode_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSPBMFutureParameterField_ProdFamilyCode_get(swigCPtr);
      return ret;
    } 
  }

  public int Cvf {
    set {
      thostmdapiPINVOKE.CThostFtdcSPBMFutureParameterField_Cvf_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcSPBMFutureParameterField_Cvf_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// A single char field, marshalled directly through the native getter and setter.
  /// </summary>
  public char TimeRange {
    set {
      thostmdapiPINVOKE.CThostFtdcSPBMFutureParameterField_TimeRange_set(swigCPtr, value);
    } 
    get {
      char ret = thostmdapiPINVOKE.CThostFtdcSPBMFutureParameterField_TimeRange_get(swigCPtr);
      return ret;
    } 
  }

  public double MarginRate {
    set {
      thostmdapiPINVOKE.CThostFtdcSPBMFutureParameterField_MarginRate_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSPBMFutureParameterField_MarginRate_get(swigCPtr);
      return ret;
    } 
  }

  public double LockRateX {
    set {
      thostmdapiPINVOKE.CThostFtdcSPBMFutureParameterField_LockRateX_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSPBMFutureParameterField_LockRateX_get(swigCPtr);
      return ret;
    } 
  }

  public double AddOnRate {
    set {
      thostmdapiPINVOKE.CThostFtdcSPBMFutureParameterField_AddOnRate_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSPBMFutureParameterField_AddOnRate_get(swigCPtr);
      return ret;
    } 
  }

  public double PreSettlementPrice {
    set {
      thostmdapiPINVOKE.CThostFtdcSPBMFutureParameterField_PreSettlementPrice_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSPBMFutureParameterField_PreSettlementPrice_get(swigCPtr);
      return ret;
    } 
  }

  public double AddOnLockRateX2 {
    set {
      thostmdapiPINVOKE.CThostFtdcSPBMFutureParameterField_AddOnLockRateX2_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSPBMFutureParameterField_AddOnLockRateX2_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates a new native record through new_CThostFtdcSPBMFutureParameterField and owns it.
  /// </summary>
  public CThostFtdcSPBMFutureParameterField() : this(thostmdapiPINVOKE.new_CThostFtdcSPBMFutureParameterField(), true) {
  }

}

}
