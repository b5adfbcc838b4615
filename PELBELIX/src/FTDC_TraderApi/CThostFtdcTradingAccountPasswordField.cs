/*
 * Wraps a native struct of broker, account, password and currency strings under the same ownership
 * rules as the trading-account wrapper. The public constructor allocates and owns the struct, the
 * internal one may borrow a pointer, and swigRelease hands ownership to the caller. Dispose or the
 * finalizer deletes the struct only while swigCMemOwn is true, and each property access reads or
 * writes the native field through swigCPtr.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcTradingAccountPasswordField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcTradingAccountPasswordField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcTradingAccountPasswordField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcTradingAccountPasswordField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // The flag is cleared before Dispose, so the struct survives and ptr stays valid for its new
      // owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CThostFtdcTradingAccountPasswordField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Once swigCPtr is zero, repeated calls do nothing, and only an owning wrapper calls the native
  /// delete.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcTradingAccountPasswordField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingAccountPasswordField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTradingAccountPasswordField_BrokerID_get(swigCPtr);
    } 
  }

  public string AccountID {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingAccountPasswordField_AccountID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTradingAccountPasswordField_AccountID_get(swigCPtr);
    } 
  }

  public string Password {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingAccountPasswordField_Password_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTradingAccountPasswordField_Password_get(swigCPtr);
    } 
  }

  public string CurrencyID {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingAccountPasswordField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTradingAccountPasswordField_CurrencyID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native struct and owns it, so dispose it when done.
  /// </summary>
  public CThostFtdcTradingAccountPasswordField() : this(thosttraderapiPINVOKE.new_CThostFtdcTradingAccountPasswordField(), true) {
  }

}

}
