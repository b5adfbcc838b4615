/*
 * Holds one native record of per-instrument future margin parameters, reached only through the
 * handle in swigCPtr, with no managed copies of the values. Properties forward each get and set
 * straight to thosttraderapiPINVOKE, so reads reflect the native record's current contents. The
 * public constructor allocates an owned record, and the internal one adopts an existing pointer
 * with whatever ownership the caller states. Every cleanup path ends in Dispose(bool), which
 * deletes the record only when it is owned and then zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

public class CThostFtdcSPBMFutureParameterField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false the wrapper never deletes the record. For example, an instance made with
  /// false and then disposed only forgets its pointer.
  /// </summary>
  internal CThostFtdcSPBMFutureParameterField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrapper code pass this record to native calls. A null wrapper maps to a zero handle
  /// instead of throwing, and ownership is left untouched.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcSPBMFutureParameterField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcSPBMFutureParameterField obj) {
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

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization. It takes the
  /// same path, so an owned record that was never disposed explicitly is still passed to the delete
  /// call here.
  /// </summary>
  ~CThostFtdcSPBMFutureParameterField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock stops two Dispose calls on the same object from both seeing a live owned handle and
    // deleting twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcSPBMFutureParameterField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string TradingDay {
    set {
      thosttraderapiPINVOKE.CThostFtdcSPBMFutureParameterField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSPBMFutureParameterField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSPBMFutureParameterField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSPBMFutureParameterField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string InstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSPBMFutureParameterField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSPBMFutureParameterField_InstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  public string ProdFamilyCode {
    set {
      thosttraderapiPINVOKE.CThostFtdcSPBMFutureParameterField_ProdFamilyCode_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSPBMFutureParameterField_ProdFamilyCode_get(swigCPtr);
      return ret;
    } 
  }

  public int Cvf {
    set {
      thosttraderapiPINVOKE.CThostFtdcSPBMFutureParameterField_Cvf_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcSPBMFutureParameterField_Cvf_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The single char value is passed as is, and this code does not check which characters are
  /// allowed.
  /// </summary>
  public char TimeRange {
    set {
      thosttraderapiPINVOKE.CThostFtdcSPBMFutureParameterField_TimeRange_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcSPBMFutureParameterField_TimeRange_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The rate setters pass any double through unchanged, including negative or NaN values, and no
  /// range is enforced on this side.
  /// </summary>
  public double MarginRate {
    set {
      thosttraderapiPINVOKE.CThostFtdcSPBMFutureParameterField_MarginRate_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSPBMFutureParameterField_MarginRate_get(swigCPtr);
      return ret;
    } 
  }

  public double LockRateX {
    set {
      thosttraderapiPINVOKE.CThostFtdcSPBMFutureParameterField_LockRateX_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSPBMFutureParameterField_LockRateX_get(swigCPtr);
      return ret;
    } 
  }

  public double AddOnRate {
    set {
      thosttraderapiPINVOKE.CThostFtdcSPBMFutureParameterField_AddOnRate_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSPBMFutureParameterField_AddOnRate_get(swigCPtr);
      return ret;
    } 
  }

  public double PreSettlementPrice {
    set {
      thosttraderapiPINVOKE.CThostFtdcSPBMFutureParameterField_PreSettlementPrice_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSPBMFutureParameterField_PreSettlementPrice_get(swigCPtr);
      return ret;
    } 
  }

  public double AddOnLockRateX2 {
    set {
      thosttraderapiPINVOKE.CThostFtdcSPBMFutureParameterField_AddOnLockRateX2_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSPBMFutureParameterField_AddOnLockRateX2_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Passes true so this wrapper owns the newly created native record and is responsible for
  /// deleting it.
  /// </summary>
  public CThostFtdcSPBMFutureParameterField() : this(thosttraderapiPINVOKE.new_CThostFtdcSPBMFutureParameterField(), true) {
  }

}

}
