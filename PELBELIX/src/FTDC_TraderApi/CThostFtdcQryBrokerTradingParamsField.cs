/*
 * Wraps a native query record with four string fields: broker, investor, currency and account
 * identifiers. Each property passes swigCPtr to a thosttraderapiPINVOKE accessor and keeps no
 * managed copy. The public constructor allocates and owns the record; Dispose or the finalizer
 * deletes it once, and swigRelease passes it to the caller undeleted.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcQryBrokerTradingParamsField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQryBrokerTradingParamsField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so a missing wrapper can be passed to native calls.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcQryBrokerTradingParamsField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// For an owned wrapper: clear the flag, let Dispose zero swigCPtr without deleting, and return
  /// the old handle. Null returns a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcQryBrokerTradingParamsField obj) {
    if (obj != null) {
      // A non-owning wrapper throws instead of giving away memory it does not control.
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

  ~CThostFtdcQryBrokerTradingParamsField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppresses the finalizer, since the record has already been handled.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only the owner deletes; clearing the flag first makes deletion happen once.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcQryBrokerTradingParamsField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryBrokerTradingParamsField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryBrokerTradingParamsField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryBrokerTradingParamsField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryBrokerTradingParamsField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string CurrencyID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryBrokerTradingParamsField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryBrokerTradingParamsField_CurrencyID_get(swigCPtr);
      return ret;
    } 
  }

  public string AccountID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryBrokerTradingParamsField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryBrokerTradingParamsField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Takes ownership of the newly allocated record.
  /// </summary>
  public CThostFtdcQryBrokerTradingParamsField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryBrokerTradingParamsField(), true) {
  }

}

}
