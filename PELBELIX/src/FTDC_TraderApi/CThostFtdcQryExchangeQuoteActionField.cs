/*
 * Exposes a native query record with four string fields as a managed object, forwarding every
 * property read and write to thosttraderapiPINVOKE with the stored pointer. Creating it with the
 * public constructor allocates the record through new_CThostFtdcQryExchangeQuoteActionField and
 * marks it owned; the internal constructor wraps a pointer supplied elsewhere. Cleanup is driven
 * by the ownership flag: an owned record is deleted by Dispose or the finalizer, while a borrowed
 * one is only forgotten.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcQryExchangeQuoteActionField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When false, Dispose drops the handle without deleting, which is how borrowed pointers and
  /// released ones are left alone.
  /// </summary>
  protected bool swigCMemOwn;

  internal CThostFtdcQryExchangeQuoteActionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryExchangeQuoteActionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcQryExchangeQuoteActionField obj) {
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

  ~CThostFtdcQryExchangeQuoteActionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking the wrapper keeps an explicit Dispose and the one inside swigRelease from
    // interleaving on the same flag and handle.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcQryExchangeQuoteActionField(swigCPtr);
        }
        // The handle is zeroed whether or not the record was owned, so later property calls pass a
        // zero pointer rather than a stale one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string ParticipantID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryExchangeQuoteActionField_ParticipantID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryExchangeQuoteActionField_ParticipantID_get(swigCPtr);
      return ret;
    } 
  }

  public string ClientID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryExchangeQuoteActionField_ClientID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryExchangeQuoteActionField_ClientID_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryExchangeQuoteActionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryExchangeQuoteActionField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string TraderID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryExchangeQuoteActionField_TraderID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryExchangeQuoteActionField_TraderID_get(swigCPtr);
      return ret;
    } 
  }

  public CThostFtdcQryExchangeQuoteActionField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryExchangeQuoteActionField(), true) {
  }

}

}
