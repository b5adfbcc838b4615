/*
 * Wraps a native bank-query response record carrying a return code and message, the account, three
 * amount fields and a currency code. Each get or set goes straight through thosttraderapiPINVOKE,
 * with the stored handle identifying the record, so a value read is whatever the native side holds
 * at that moment. Lifetime follows the ownership flag. A wrapper built by the public constructor
 * owns its record and later deletes it, while one built internally with cMemoryOwn false only
 * points at memory freed elsewhere.
 */
namespace FTDC_TraderApi {
using System;
using System.Runtime.InteropServices;

public class CThostFtdcTransferQryBankRspField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
  internal CThostFtdcTransferQryBankRspField(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcTransferQryBankRspField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcTransferQryBankRspField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CThostFtdcTransferQryBankRspField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock makes the check, the delete and the reset one step, so concurrent Dispose calls
    // cannot both delete the record.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcTransferQryBankRspField(swigCPtr);
        }
        // The handle is reset whether or not the record was owned, so a non-owning wrapper also
        // stops pointing at memory it does not control.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string RetCode {
    set {
      thosttraderapiPINVOKE.CThostFtdcTransferQryBankRspField_RetCode_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTransferQryBankRspField_RetCode_get(swigCPtr);
    } 
  }

  public string RetInfo {
    set {
      thosttraderapiPINVOKE.CThostFtdcTransferQryBankRspField_RetInfo_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTransferQryBankRspField_RetInfo_get(swigCPtr);
    } 
  }

  public string FutureAccount {
    set {
      thosttraderapiPINVOKE.CThostFtdcTransferQryBankRspField_FutureAccount_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTransferQryBankRspField_FutureAccount_get(swigCPtr);
    } 
  }

  public double TradeAmt {
    set {
      thosttraderapiPINVOKE.CThostFtdcTransferQryBankRspField_TradeAmt_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTransferQryBankRspField_TradeAmt_get(swigCPtr);
    } 
  }

  public double UseAmt {
    set {
      thosttraderapiPINVOKE.CThostFtdcTransferQryBankRspField_UseAmt_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTransferQryBankRspField_UseAmt_get(swigCPtr);
    } 
  }

  public double FetchAmt {
    set {
      thosttraderapiPINVOKE.CThostFtdcTransferQryBankRspField_FetchAmt_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTransferQryBankRspField_FetchAmt_get(swigCPtr);
    } 
  }

  public string CurrencyCode {
    set {
      thosttraderapiPINVOKE.CThostFtdcTransferQryBankRspField_CurrencyCode_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTransferQryBankRspField_CurrencyCode_get(swigCPtr);
    } 
  }

  public CThostFtdcTransferQryBankRspField() : this(thosttraderapiPINVOKE.new_CThostFtdcTransferQryBankRspField(), true) {
  }
}

}
