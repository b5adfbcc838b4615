/*
 * Wraps a native trade query record whose filter fields are all strings, each read and written
 * through its own native accessor. Nothing is cached in managed memory, so every property access
 * is a separate interop call on the current handle. An owning wrapper deletes the record once, on
 * Dispose or finalization. swigRelease can pass that duty to the caller instead.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

public class CThostFtdcQryTradeField : IDisposable {
  /// <summary>
  /// Handle to the native record. HandleRef keeps this wrapper from being collected while a native
  /// call that uses it is still in progress.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQryTradeField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryTradeField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws when this wrapper does not own the record. Otherwise ownership passes to the caller,
  /// who receives the handle while this wrapper is left with a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcQryTradeField obj) {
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

  ~CThostFtdcQryTradeField() {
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
          thosttraderapiPINVOKE.delete_CThostFtdcQryTradeField(swigCPtr);
        }
        // Cleared whether or not the record was owned, so a non-owning wrapper also stops pointing
        // at memory it never controlled.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryTradeField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcQryTradeField_BrokerID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryTradeField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcQryTradeField_InvestorID_get(swigCPtr);
    } 
  }

  public string reserve1 {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryTradeField_reserve1_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcQryTradeField_reserve1_get(swigCPtr);
    } 
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryTradeField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcQryTradeField_ExchangeID_get(swigCPtr);
    } 
  }

  public string TradeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryTradeField_TradeID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcQryTradeField_TradeID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// As with the other properties, setting this writes to the native record at once; there is no
  /// managed copy to read back after disposal.
  /// </summary>
  public string TradeTimeStart {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryTradeField_TradeTimeStart_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcQryTradeField_TradeTimeStart_get(swigCPtr);
    } 
  }

  public string TradeTimeEnd {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryTradeField_TradeTimeEnd_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcQryTradeField_TradeTimeEnd_get(swigCPtr);
    } 
  }

  public string InvestUnitID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryTradeField_InvestUnitID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcQryTradeField_InvestUnitID_get(swigCPtr);
    } 
  }

  public string InstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryTradeField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcQryTradeField_InstrumentID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates the native record and owns it, so this wrapper's Dispose or finalizer frees it.
  /// </summary>
  public CThostFtdcQryTradeField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryTradeField(), true) {
  }

}

}
