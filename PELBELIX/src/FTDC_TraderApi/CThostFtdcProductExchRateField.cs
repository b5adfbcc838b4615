/*
 * Wraps a native record that links an exchange and product to a quote currency and an exchange
 * rate. Each property calls a thosttraderapiPINVOKE getter or setter on the stored handle, so
 * reads always come from native memory. Ownership decides cleanup: an owning wrapper deletes the
 * record on Dispose or finalization, a non-owning one only drops its pointer, and swigRelease
 * turns an owning wrapper into a non-owning one while returning the live handle.
 */
namespace FTDC_TraderApi {
using System;
using System.Runtime.InteropServices;
public class CThostFtdcProductExchRateField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  internal CThostFtdcProductExchRateField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  /// <summary>
  /// Null becomes a zero handle, so native functions can be given an absent record without a null
  /// check at the call site.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcProductExchRateField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// Throws for a wrapper that does not own its record. Otherwise it clears the flag before
  /// disposing, so the record survives and its handle is returned.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcProductExchRateField obj) {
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
  ~CThostFtdcProductExchRateField() {
    Dispose(false);
  }
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }
  /// <summary>
  /// Repeat calls are harmless because the first call zeroes the handle. Later calls then skip both
  /// the delete and the reset.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcProductExchRateField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }
  public string reserve1 {
    set {
      thosttraderapiPINVOKE.CThostFtdcProductExchRateField_reserve1_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcProductExchRateField_reserve1_get(swigCPtr);
      return ret;
    } 
  }
  public string QuoteCurrencyID {
    set {
      thosttraderapiPINVOKE.CThostFtdcProductExchRateField_QuoteCurrencyID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcProductExchRateField_QuoteCurrencyID_get(swigCPtr);
      return ret;
    } 
  }
  /// <summary>
  /// The rate is a double copied to and from the native field unchanged. Zero, negative or
  /// non-finite values are not rejected here.
  /// </summary>
  public double ExchangeRate {
    set {
      thosttraderapiPINVOKE.CThostFtdcProductExchRateField_ExchangeRate_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcProductExchRateField_ExchangeRate_get(swigCPtr);
      return ret;
    } 
  }
  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcProductExchRateField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcProductExchRateField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }
  public string ProductID {
    set {
      thosttraderapiPINVOKE.CThostFtdcProductExchRateField_ProductID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcProductExchRateField_ProductID_get(swigCPtr);
      return ret;
    } 
  }
  /// <summary>
  /// Creates and owns a new native record. Reading properties before any set returns whatever the
  /// native allocation initialised.
  /// </summary>
  public CThostFtdcProductExchRateField() : this(thosttraderapiPINVOKE.new_CThostFtdcProductExchRateField(), true) {
  }
}
}
