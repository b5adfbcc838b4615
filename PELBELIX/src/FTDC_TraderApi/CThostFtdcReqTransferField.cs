/*
 * Carries a transfer request's values in a native record that this wrapper allocates, or borrows,
 * through a handle. Each property reads or writes one native field directly, so the native record
 * is the only copy of the data. A caller builds an instance with the public constructor, sets the
 * fields it needs, and hands the handle to native calls through getCPtr. Dispose, or the finalizer
 * if Dispose is skipped, deletes the record when it is owned and leaves a zero handle.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CThostFtdcReqTransferField record; holds the fields its callers use.
/// </summary>
public class CThostFtdcReqTransferField : IDisposable {
  /// <summary>
  /// Every property call passes this handle, so properties work on live native memory and must only
  /// be used before Dispose sets the handle to zero.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcReqTransferField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcReqTransferField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CThostFtdcReqTransferField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means release already happened, so a second Dispose neither deletes nor
      // changes anything.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcReqTransferField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each getter and setter goes straight to the native field with no managed cache, so a read
  /// returns whatever the native record currently holds, including values written by native code.
  /// </summary>
  public string BankID {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqTransferField_BankID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcReqTransferField_BankID_get(swigCPtr);
      return ret;
    } 
  }

  public string BankBranchID {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqTransferField_BankBranchID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcReqTransferField_BankBranchID_get(swigCPtr);
      return ret;
    } 
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqTransferField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcReqTransferField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string BrokerBranchID {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqTransferField_BrokerBranchID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcReqTransferField_BrokerBranchID_get(swigCPtr);
      return ret;
    } 
  }

  public string BankAccount {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqTransferField_BankAccount_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcReqTransferField_BankAccount_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Like every other string here, this value is written into the native record, and the wrapper
  /// keeps no managed copy of it.
  /// </summary>
  public string BankPassWord {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqTransferField_BankPassWord_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcReqTransferField_BankPassWord_get(swigCPtr);
      return ret;
    } 
  }

  public string AccountID {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqTransferField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcReqTransferField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

  public string Password {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqTransferField_Password_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcReqTransferField_Password_get(swigCPtr);
      return ret;
    } 
  }

  public string CurrencyID {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqTransferField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcReqTransferField_CurrencyID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The native field holds a double, so amounts carry binary floating-point rounding; for example,
  /// 0.1 plus 0.2 reads back as 0.30000000000000004.
  /// </summary>
  public double TradeAmount {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqTransferField_TradeAmount_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcReqTransferField_TradeAmount_get(swigCPtr);
      return ret;
    } 
  }

  public string TradeCode {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqTransferField_TradeCode_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcReqTransferField_TradeCode_get(swigCPtr);
      return ret;
    } 
  }

  public string UserID {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqTransferField_UserID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcReqTransferField_UserID_get(swigCPtr);
      return ret;
    } 
  }

  public string TradeDate {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqTransferField_TradeDate_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcReqTransferField_TradeDate_get(swigCPtr);
      return ret;
    } 
  }

  public string TradeTime {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqTransferField_TradeTime_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcReqTransferField_TradeTime_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// This is an int field on the native record and is read and written as a 32-bit integer.
  /// </summary>
  public int PlateSerial {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqTransferField_PlateSerial_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcReqTransferField_PlateSerial_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// This allocates an owned native record. Set its fields through the properties before its handle
  /// is passed on, and dispose of it afterwards to free the native memory.
  /// </summary>
  public CThostFtdcReqTransferField() : this(thosttraderapiPINVOKE.new_CThostFtdcReqTransferField(), true) {
  }

}

}
