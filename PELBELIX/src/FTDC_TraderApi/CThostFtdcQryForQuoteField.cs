/*
 * Wraps a native query record with eight string fields, including InvestUnitID, InstrumentID and a
 * start and end insert time, as a disposable object. Its properties call thosttraderapiPINVOKE
 * getters and setters on the stored pointer on every access. The public constructor allocates and
 * owns the record; the internal constructor wraps an existing pointer with the ownership flag
 * given. Dispose, the finalizer and swigRelease read and update the same handle and flag under the
 * rules in Dispose.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcQryForQuoteField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQryForQuoteField(IntPtr cPtr, bool cMemoryOwn) {
    // The flag is set before the handle; both are plain fields, later changed only under Dispose's
    // lock or in swigRelease.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryForQuoteField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcQryForQuoteField obj) {
    // Null input returns a zero handle instead of throwing, matching getCPtr.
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

  ~CThostFtdcQryForQuoteField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locks on the wrapper itself so concurrent Dispose calls see a consistent flag and handle and
    // at most one delete happens.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcQryForQuoteField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryForQuoteField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryForQuoteField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryForQuoteField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryForQuoteField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string reserve1 {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryForQuoteField_reserve1_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryForQuoteField_reserve1_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryForQuoteField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryForQuoteField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// InsertTimeStart and InsertTimeEnd are free-form strings here; no range check is made on this
  /// side.
  /// </summary>
  public string InsertTimeStart {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryForQuoteField_InsertTimeStart_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryForQuoteField_InsertTimeStart_get(swigCPtr);
      return ret;
    } 
  }

  public string InsertTimeEnd {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryForQuoteField_InsertTimeEnd_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryForQuoteField_InsertTimeEnd_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestUnitID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryForQuoteField_InvestUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryForQuoteField_InvestUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public string InstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryForQuoteField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryForQuoteField_InstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The record from new_CThostFtdcQryForQuoteField is owned, so leaving the wrapper undisposed
  /// defers deletion to the finalizer.
  /// </summary>
  public CThostFtdcQryForQuoteField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryForQuoteField(), true) {
  }

}

}
