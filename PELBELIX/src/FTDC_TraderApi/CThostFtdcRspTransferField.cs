/*
 * Exposes a transfer response's native fields through a handle. Each property reads or writes the
 * native record directly. ErrorID and ErrorMsg sit alongside the transfer details in the same
 * record. The wrapper either owns the record, when built by the public constructor, or wraps a
 * pointer from elsewhere that it must not delete. Dispose or the finalizer releases owned memory
 * once and zeroes the handle.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CThostFtdcRspTransferField record; holds the fields its callers use.
/// </summary>
public class CThostFtdcRspTransferField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false, Dispose only drops the pointer and never deletes it, leaving the native
  /// record to whoever supplied it.
  /// </summary>
  internal CThostFtdcRspTransferField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcRspTransferField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CThostFtdcRspTransferField() {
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
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcRspTransferField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// This is read straight from the native record on every access, so it reflects the current
  /// native value and is not a snapshot.
  /// </summary>
  public int ErrorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspTransferField_ErrorID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcRspTransferField_ErrorID_get(swigCPtr);
      return ret;
    } 
  }

  public string ErrorMsg {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspTransferField_ErrorMsg_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcRspTransferField_ErrorMsg_get(swigCPtr);
      return ret;
    } 
  }

  public string TradeDate {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspTransferField_TradeDate_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcRspTransferField_TradeDate_get(swigCPtr);
      return ret;
    } 
  }

  public string TradeTime {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspTransferField_TradeTime_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcRspTransferField_TradeTime_get(swigCPtr);
      return ret;
    } 
  }

  public int PlateSerial {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspTransferField_PlateSerial_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcRspTransferField_PlateSerial_get(swigCPtr);
      return ret;
    } 
  }

  public string AccountID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspTransferField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcRspTransferField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

  public string BankAccount {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspTransferField_BankAccount_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcRspTransferField_BankAccount_get(swigCPtr);
      return ret;
    } 
  }

  public string TradeCode {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspTransferField_TradeCode_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcRspTransferField_TradeCode_get(swigCPtr);
      return ret;
    } 
  }

  public string CurrencyID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspTransferField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcRspTransferField_CurrencyID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The native field holds a double, so amounts carry binary floating-point rounding.
  /// </summary>
  public double TradeAmount {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspTransferField_TradeAmount_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcRspTransferField_TradeAmount_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// This allocates an owned native record whose fields start at whatever the native constructor
  /// sets, and it is deleted on Dispose or finalization.
  /// </summary>
  public CThostFtdcRspTransferField() : this(thosttraderapiPINVOKE.new_CThostFtdcRspTransferField(), true) {
  }

}

}
