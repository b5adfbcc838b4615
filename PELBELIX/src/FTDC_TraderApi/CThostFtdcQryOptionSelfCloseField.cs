/*
 * Wraps a native self-close query record in a disposable managed object. The public constructor
 * allocates the record and takes ownership. Each string property reads or writes one field through
 * thosttraderapiPINVOKE, and Dispose or the finalizer frees the record. The handle swigCPtr and
 * the owner flag swigCMemOwn are the only state, and every accessor passes swigCPtr. Properties
 * should therefore be used before disposal, after which the handle is zero. Internal code borrows
 * the pointer with getCPtr or takes it over with swigRelease.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcQryOptionSelfCloseField : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this object, so the wrapper stays reachable while a native call
  /// that received the handle is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must free the native record; only the first release that finds it true
  /// calls the delete entry point.
  /// </summary>
  protected bool swigCMemOwn;

  internal CThostFtdcQryOptionSelfCloseField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryOptionSelfCloseField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native record to the caller. Ownership is cleared first, so the Dispose call below
  /// zeroes this wrapper's handle without deleting, and the saved pointer comes back still live. A
  /// wrapper that does not own its record throws, and null gives a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcQryOptionSelfCloseField obj) {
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

  ~CThostFtdcQryOptionSelfCloseField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps an explicit Dispose and the finalizer from both reaching the delete call for
    // the same pointer.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcQryOptionSelfCloseField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryOptionSelfCloseField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryOptionSelfCloseField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryOptionSelfCloseField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryOptionSelfCloseField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string reserve1 {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryOptionSelfCloseField_reserve1_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryOptionSelfCloseField_reserve1_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryOptionSelfCloseField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryOptionSelfCloseField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string OptionSelfCloseSysID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryOptionSelfCloseField_OptionSelfCloseSysID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryOptionSelfCloseField_OptionSelfCloseSysID_get(swigCPtr);
      return ret;
    } 
  }

  public string InsertTimeStart {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryOptionSelfCloseField_InsertTimeStart_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryOptionSelfCloseField_InsertTimeStart_get(swigCPtr);
      return ret;
    } 
  }

  public string InsertTimeEnd {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryOptionSelfCloseField_InsertTimeEnd_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryOptionSelfCloseField_InsertTimeEnd_get(swigCPtr);
      return ret;
    } 
  }

  public string InstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryOptionSelfCloseField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryOptionSelfCloseField_InstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  public CThostFtdcQryOptionSelfCloseField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryOptionSelfCloseField(), true) {
  }

}

}
