/*
 * Holds a native record of account identifiers, a currency and one double amount behind a managed
 * wrapper. Its accessors read or write the native struct on every call. Ownership decides cleanup:
 * a wrapper built by the public constructor owns the struct and eventually deletes it. A wrapper
 * built internally over an existing pointer deletes it only if it was told it owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

public class CThostFtdcTradingAccountReserveField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts a native pointer. With cMemoryOwn false this wrapper never deletes the struct, so
  /// whatever owns it must keep it alive while this object is in use.
  /// </summary>
  internal CThostFtdcTradingAccountReserveField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets marshalling code pass a null wrapper as a zero handle instead of dereferencing null.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcTradingAccountReserveField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcTradingAccountReserveField obj) {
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

  ~CThostFtdcTradingAccountReserveField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and the zero-pointer check make repeated disposal do nothing more. The first call
  /// deletes the struct (if owned) and sets the pointer to zero; later calls find Zero and return.
  /// The disposing flag is never read, so the finalizer path and the explicit path clean up the
  /// same way.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcTradingAccountReserveField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingAccountReserveField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTradingAccountReserveField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string AccountID {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingAccountReserveField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTradingAccountReserveField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Passed through as a double, with no conversion or range check in this wrapper.
  /// </summary>
  public double Reserve {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingAccountReserveField_Reserve_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcTradingAccountReserveField_Reserve_get(swigCPtr);
      return ret;
    } 
  }

  public string CurrencyID {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingAccountReserveField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTradingAccountReserveField_CurrencyID_get(swigCPtr);
      return ret;
    } 
  }

  public CThostFtdcTradingAccountReserveField() : this(thosttraderapiPINVOKE.new_CThostFtdcTradingAccountReserveField(), true) {
  }

}

}
