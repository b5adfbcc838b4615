/*
 * Gives string access to a native record's BrokerID, InvestorID, TradingDay, AccountID and
 * CurrencyID through thosttraderapiPINVOKE calls keyed by the wrapped handle. The public
 * constructor allocates and owns the record, while the internal constructor can adopt an existing
 * pointer with or without ownership. All release routes run through Dispose(bool), which deletes
 * owned memory at most once and always leaves swigCPtr zero. swigRelease lets a caller take the
 * pointer over before that happens.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

public class CThostFtdcQrySettlementInfoField : IDisposable {
  /// <summary>
  /// Nonzero only while the wrapper refers to a live native record. Disposal swaps in a zero
  /// HandleRef.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQrySettlementInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the stored HandleRef itself, or a zero handle for null, without touching ownership.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcQrySettlementInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws for non-owning wrappers. For owned ones it clears the flag, disposes and returns the
  /// saved handle, so the caller now owns the record.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcQrySettlementInfoField obj) {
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
  /// Uses the same path as Dispose. Because of the lock and the zero-handle check, it does nothing
  /// if Dispose already ran.
  /// </summary>
  ~CThostFtdcQrySettlementInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock guards the check-then-delete sequence so the handle cannot be freed twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcQrySettlementInfoField(swigCPtr);
        }
        // Zeroing happens whether or not the record was owned, so borrowed wrappers also stop
        // referring to it.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQrySettlementInfoField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQrySettlementInfoField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQrySettlementInfoField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQrySettlementInfoField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The TradingDay value is stored as a string in the native record, with no parsing on the
  /// managed side.
  /// </summary>
  public string TradingDay {
    set {
      thosttraderapiPINVOKE.CThostFtdcQrySettlementInfoField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQrySettlementInfoField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string AccountID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQrySettlementInfoField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQrySettlementInfoField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

  public string CurrencyID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQrySettlementInfoField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQrySettlementInfoField_CurrencyID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The record comes from new_CThostFtdcQrySettlementInfoField and is owned, so it is freed by
  /// Dispose or the finalizer.
  /// </summary>
  public CThostFtdcQrySettlementInfoField() : this(thosttraderapiPINVOKE.new_CThostFtdcQrySettlementInfoField(), true) {
  }

}

}
