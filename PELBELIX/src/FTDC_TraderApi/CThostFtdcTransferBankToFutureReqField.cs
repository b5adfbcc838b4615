/*
 * Carries a bank-to-future transfer request into native code by wrapping a native struct. The
 * struct holds an account, a password with its flag char, two double amounts and a currency code.
 * Setting a property writes directly into that struct through thosttraderapiPINVOKE, so a filled
 * request can be passed on through getCPtr without copying. The wrapper owns the struct when it is
 * built with the public constructor, and Dispose(bool) frees it once, whether called explicitly or
 * by the finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

public class CThostFtdcTransferBankToFutureReqField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn decides whether disposal deletes the struct or
  /// only detaches from it.
  /// </summary>
  internal CThostFtdcTransferBankToFutureReqField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcTransferBankToFutureReqField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws if this wrapper does not own the struct. Otherwise it returns the handle, clears
  /// ownership and disposes, so the struct survives while this object no longer refers to it.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcTransferBankToFutureReqField obj) {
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
  /// Reached only when Dispose was skipped; it passes false, but Dispose(bool) does the same work
  /// either way.
  /// </summary>
  ~CThostFtdcTransferBankToFutureReqField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// A lock around the check-delete-reset sequence means two threads cannot both see a nonzero
  /// owned pointer and delete it twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcTransferBankToFutureReqField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string FutureAccount {
    set {
      thosttraderapiPINVOKE.CThostFtdcTransferBankToFutureReqField_FutureAccount_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTransferBankToFutureReqField_FutureAccount_get(swigCPtr);
      return ret;
    } 
  }

  public char FuturePwdFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcTransferBankToFutureReqField_FuturePwdFlag_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcTransferBankToFutureReqField_FuturePwdFlag_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The password string goes straight to the native setter and this wrapper keeps no managed copy
  /// of it. Reading it back creates a new managed string.
  /// </summary>
  public string FutureAccPwd {
    set {
      thosttraderapiPINVOKE.CThostFtdcTransferBankToFutureReqField_FutureAccPwd_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTransferBankToFutureReqField_FutureAccPwd_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Plain double with no rounding or sign check in this wrapper; CustFee below is handled the same
  /// way.
  /// </summary>
  public double TradeAmt {
    set {
      thosttraderapiPINVOKE.CThostFtdcTransferBankToFutureReqField_TradeAmt_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcTransferBankToFutureReqField_TradeAmt_get(swigCPtr);
      return ret;
    } 
  }

  public double CustFee {
    set {
      thosttraderapiPINVOKE.CThostFtdcTransferBankToFutureReqField_CustFee_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcTransferBankToFutureReqField_CustFee_get(swigCPtr);
      return ret;
    } 
  }

  public string CurrencyCode {
    set {
      thosttraderapiPINVOKE.CThostFtdcTransferBankToFutureReqField_CurrencyCode_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTransferBankToFutureReqField_CurrencyCode_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates the native request struct and marks it owned, so disposal deletes it.
  /// </summary>
  public CThostFtdcTransferBankToFutureReqField() : this(thosttraderapiPINVOKE.new_CThostFtdcTransferBankToFutureReqField(), true) {
  }

}

}
