/*
 * Presents a native bank-to-future transfer response to managed code: a return code and text, an
 * account, two double amounts and a currency code. Each value is read or written through
 * thosttraderapiPINVOKE on access. A wrapper built internally over a pointer from elsewhere may
 * not own that struct, and then Dispose only detaches from it. A wrapper built by the public
 * constructor owns its struct and deletes it during disposal. After disposal swigCPtr holds
 * IntPtr.Zero, and getCPtr hands that out unchanged.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

public class CThostFtdcTransferBankToFutureRspField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// The ownership flag is recorded before the handle is built. Both are set here and change
  /// afterwards only through swigRelease or Dispose.
  /// </summary>
  internal CThostFtdcTransferBankToFutureRspField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null argument, so callers can pass an absent response without a
  /// null check.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcTransferBankToFutureRspField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// For an owning wrapper it returns the current handle and then disposes without deleting. For a
  /// non-owning one it throws ApplicationException, and for null it returns a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcTransferBankToFutureRspField obj) {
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
  /// Calls the shared cleanup only when explicit disposal did not already suppress finalization.
  /// </summary>
  ~CThostFtdcTransferBankToFutureRspField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Owned structs are deleted once, because the flag is cleared before the delete call. The
  /// pointer is then reset, so any later call finds Zero and does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcTransferBankToFutureRspField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Typed as a string rather than a number, so callers compare it as text.
  /// </summary>
  public string RetCode {
    set {
      thosttraderapiPINVOKE.CThostFtdcTransferBankToFutureRspField_RetCode_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTransferBankToFutureRspField_RetCode_get(swigCPtr);
      return ret;
    } 
  }

  public string RetInfo {
    set {
      thosttraderapiPINVOKE.CThostFtdcTransferBankToFutureRspField_RetInfo_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTransferBankToFutureRspField_RetInfo_get(swigCPtr);
      return ret;
    } 
  }

  public string FutureAccount {
    set {
      thosttraderapiPINVOKE.CThostFtdcTransferBankToFutureRspField_FutureAccount_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTransferBankToFutureRspField_FutureAccount_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Returned as a double read fresh from the native struct on every access; CustFee works the same
  /// way.
  /// </summary>
  public double TradeAmt {
    set {
      thosttraderapiPINVOKE.CThostFtdcTransferBankToFutureRspField_TradeAmt_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcTransferBankToFutureRspField_TradeAmt_get(swigCPtr);
      return ret;
    } 
  }

  public double CustFee {
    set {
      thosttraderapiPINVOKE.CThostFtdcTransferBankToFutureRspField_CustFee_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcTransferBankToFutureRspField_CustFee_get(swigCPtr);
      return ret;
    } 
  }

  public string CurrencyCode {
    set {
      thosttraderapiPINVOKE.CThostFtdcTransferBankToFutureRspField_CurrencyCode_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTransferBankToFutureRspField_CurrencyCode_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates an empty native response struct owned by this wrapper, which is deleted on disposal.
  /// </summary>
  public CThostFtdcTransferBankToFutureRspField() : this(thosttraderapiPINVOKE.new_CThostFtdcTransferBankToFutureRspField(), true) {
  }

}

}
