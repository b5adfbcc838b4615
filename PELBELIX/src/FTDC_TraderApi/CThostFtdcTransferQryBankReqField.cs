/*
 * Wraps a native bank-query request record. The wrapper keeps a handle to the native memory and an
 * ownership flag, and each of its four properties forwards a get or set of one field to
 * thosttraderapiPINVOKE using that handle. The public constructor allocates a native record that
 * this object owns and frees on Dispose or finalization. getCPtr hands the handle to other native
 * calls and yields a zero handle for a null wrapper.
 */
namespace FTDC_TraderApi {
using System;
using System.Runtime.InteropServices;

public class CThostFtdcTransferQryBankReqField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
  internal CThostFtdcTransferQryBankReqField(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcTransferQryBankReqField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcTransferQryBankReqField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // swigRelease throws unless the wrapper owns the record. Clearing the flag first stops the
      // following Dispose from deleting the record whose pointer is returned.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CThostFtdcTransferQryBankReqField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a later pass through this block cannot
          // delete the same record again.
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcTransferQryBankReqField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string FutureAccount {
    set {
      thosttraderapiPINVOKE.CThostFtdcTransferQryBankReqField_FutureAccount_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTransferQryBankReqField_FutureAccount_get(swigCPtr);
    } 
  }

  public char FuturePwdFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcTransferQryBankReqField_FuturePwdFlag_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTransferQryBankReqField_FuturePwdFlag_get(swigCPtr);
    } 
  }

  public string FutureAccPwd {
    set {
      thosttraderapiPINVOKE.CThostFtdcTransferQryBankReqField_FutureAccPwd_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTransferQryBankReqField_FutureAccPwd_get(swigCPtr);
    } 
  }

  public string CurrencyCode {
    set {
      thosttraderapiPINVOKE.CThostFtdcTransferQryBankReqField_CurrencyCode_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTransferQryBankReqField_CurrencyCode_get(swigCPtr);
    } 
  }

  public CThostFtdcTransferQryBankReqField() : this(thosttraderapiPINVOKE.new_CThostFtdcTransferQryBankReqField(), true) {
  }
}

}
