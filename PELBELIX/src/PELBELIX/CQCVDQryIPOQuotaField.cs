/*
 * Wraps a native query record with investor, exchange, market and shareholder fields. Each
 * property getter and setter calls pelbelixPINVOKE with the held handle, so all state sits in the
 * native record. The ownership flag decides whether Dispose or the finalizer deletes that record.
 * swigRelease gives up ownership and passes the pointer on, leaving the wrapper with a zero
 * handle.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDQryIPOQuotaField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDQryIPOQuotaField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryIPOQuotaField obj) {
    // Unlike swigRelease, this returns the live handle without touching ownership, so the wrapper
    // still frees the record later.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDQryIPOQuotaField obj) {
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
  /// This runs only if Dispose was never called. It takes the same locked path as Dispose and
  /// deletes an owned record.
  /// </summary>
  ~CQCVDQryIPOQuotaField() {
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
          pelbelixPINVOKE.delete_CQCVDQryIPOQuotaField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      // Each setter writes straight to the native record, so there is no managed field to keep in
      // sync with it.
      pelbelixPINVOKE.CQCVDQryIPOQuotaField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryIPOQuotaField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDQryIPOQuotaField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDQryIPOQuotaField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// MarketID, like ExchangeID, crosses to the native side as a single char rather than a string.
  /// </summary>
  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDQryIPOQuotaField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDQryIPOQuotaField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDQryIPOQuotaField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryIPOQuotaField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public CQCVDQryIPOQuotaField() : this(pelbelixPINVOKE.new_CQCVDQryIPOQuotaField(), true) {
  }

}

}
