/*
 * Exposes a native password-update record to managed code. Each property reads or writes one field
 * of that record through a thosttraderapiPINVOKE call, using the pointer held in swigCPtr. The
 * public constructor allocates a new record and owns it, while the internal constructor wraps an
 * existing pointer with whatever ownership its caller passes. Dispose or the finalizer deletes the
 * record only when it is owned, then zeroes the handle.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CThostFtdcTradingAccountPasswordUpdateField record; holds the fields its callers use.
/// </summary>
public class CThostFtdcTradingAccountPasswordUpdateField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native record; it is cleared before the delete call,
  /// so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal CThostFtdcTradingAccountPasswordUpdateField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcTradingAccountPasswordUpdateField obj) {
    // A null wrapper maps to a zero pointer, so callers always get a HandleRef.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CThostFtdcTradingAccountPasswordUpdateField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps an explicit Dispose and another Dispose call on this object from deleting the
    // same record twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcTradingAccountPasswordUpdateField(swigCPtr);
        }
        // The handle is zeroed even when the record is not owned, so later property calls pass a
        // zero pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingAccountPasswordUpdateField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTradingAccountPasswordUpdateField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string AccountID {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingAccountPasswordUpdateField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTradingAccountPasswordUpdateField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

  public string OldPassword {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingAccountPasswordUpdateField_OldPassword_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTradingAccountPasswordUpdateField_OldPassword_get(swigCPtr);
      return ret;
    } 
  }

  public string NewPassword {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingAccountPasswordUpdateField_NewPassword_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTradingAccountPasswordUpdateField_NewPassword_get(swigCPtr);
      return ret;
    } 
  }

  public string CurrencyID {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingAccountPasswordUpdateField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTradingAccountPasswordUpdateField_CurrencyID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Passing true makes this wrapper own the freshly allocated record, so Dispose deletes it.
  /// </summary>
  public CThostFtdcTradingAccountPasswordUpdateField() : this(thosttraderapiPINVOKE.new_CThostFtdcTradingAccountPasswordUpdateField(), true) {
  }

}

}
