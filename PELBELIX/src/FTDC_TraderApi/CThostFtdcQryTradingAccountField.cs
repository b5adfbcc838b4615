/*
 * Wraps a native trading account query record with string filters for broker, investor, currency
 * and account, plus a single-character business type. Every property call goes through the interop
 * layer, so the native record stays the only store of these values. The public constructor
 * allocates an owned record. Dispose or the finalizer deletes it once and then zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

public class CThostFtdcQryTradingAccountField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a pointer from other interop code; cMemoryOwn decides whether this wrapper deletes it
  /// later.
  /// </summary>
  internal CThostFtdcQryTradingAccountField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryTradingAccountField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcQryTradingAccountField obj) {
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

  ~CThostFtdcQryTradingAccountField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock makes the zero-handle check and the delete a single step for concurrent Dispose
    // calls.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcQryTradingAccountField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryTradingAccountField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcQryTradingAccountField_BrokerID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryTradingAccountField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcQryTradingAccountField_InvestorID_get(swigCPtr);
    } 
  }

  public string CurrencyID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryTradingAccountField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcQryTradingAccountField_CurrencyID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Unlike the other properties, this is a single char, passed to and from the native accessor as
  /// one character rather than a string.
  /// </summary>
  public char BizType {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryTradingAccountField_BizType_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcQryTradingAccountField_BizType_get(swigCPtr);
    } 
  }

  public string AccountID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryTradingAccountField_AccountID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcQryTradingAccountField_AccountID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a native record that this wrapper owns and frees on disposal.
  /// </summary>
  public CThostFtdcQryTradingAccountField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryTradingAccountField(), true) {
  }

}

}
