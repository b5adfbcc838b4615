/*
 * Exposes a native structure through a managed wrapper that uses the same ownership scheme as the
 * quote-action wrapper. swigCPtr holds the native address, and swigCMemOwn decides whether
 * disposal deletes it. The properties forward each read and write to thosttraderapiPINVOKE, so the
 * broker ID, the currency IDs, the unit and the rate exist only in native memory.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcExchangeRateField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcExchangeRateField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcExchangeRateField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws when the wrapper does not own its memory; otherwise it returns the original pointer and
  /// disposes the wrapper without deleting the structure.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcExchangeRateField obj) {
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

  ~CThostFtdcExchangeRateField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Ownership is cleared under the lock before the native delete, so repeated or concurrent calls
  /// delete at most once and afterwards only keep the handle zeroed.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcExchangeRateField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeRateField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExchangeRateField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string FromCurrencyID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeRateField_FromCurrencyID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExchangeRateField_FromCurrencyID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Both doubles pass through unchanged; the managed code does no conversion or validation.
  /// </summary>
  public double FromCurrencyUnit {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeRateField_FromCurrencyUnit_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcExchangeRateField_FromCurrencyUnit_get(swigCPtr);
      return ret;
    } 
  }

  public string ToCurrencyID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeRateField_ToCurrencyID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExchangeRateField_ToCurrencyID_get(swigCPtr);
      return ret;
    } 
  }

  public double ExchangeRate {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeRateField_ExchangeRate_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcExchangeRateField_ExchangeRate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Owning constructor: the new native structure is freed when this wrapper is disposed or
  /// finalized.
  /// </summary>
  public CThostFtdcExchangeRateField() : this(thosttraderapiPINVOKE.new_CThostFtdcExchangeRateField(), true) {
  }

}

}
