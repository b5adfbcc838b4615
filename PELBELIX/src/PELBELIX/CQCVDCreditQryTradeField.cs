/*
 * Wraps a native record with investor, security, exchange, market, shareholder, trade ID, start
 * and end time strings, business unit, order type and two paging integers. Every property goes
 * straight to pelbelixPINVOKE with the held pointer, so values live only in native memory. A
 * wrapper made by the public constructor owns that memory and frees it on Dispose or finalization.
 * One made from an existing pointer frees it only if it was told it owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDCreditQryTradeField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDCreditQryTradeField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDCreditQryTradeField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDCreditQryTradeField obj) {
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
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~CQCVDCreditQryTradeField() {
    Dispose(false);
  }

  public void Dispose() {
    // The native block is freed first, and then finalization is suppressed so the collector does
    // not run the finalizer for a wrapper that is already released.
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the flag before the native delete means no later Dispose can delete the same
        // block a second time.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDCreditQryTradeField(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the memory, so a borrowed pointer
        // is simply forgotten, not freed.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryTradeField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryTradeField_InvestorID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryTradeField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryTradeField_SecurityID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryTradeField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryTradeField_ExchangeID_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryTradeField_MarketID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryTradeField_MarketID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryTradeField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryTradeField_ShareholderID_get(swigCPtr);
    } 
  }

  public string TradeID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryTradeField_TradeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryTradeField_TradeID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Times are plain strings passed unchanged to native code, and no format or ordering of start
  /// and end is checked here.
  /// </summary>
  public string TradeTimeStart {
    set {
      pelbelixPINVOKE.CQCVDCreditQryTradeField_TradeTimeStart_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryTradeField_TradeTimeStart_get(swigCPtr);
    } 
  }

  public string TradeTimeEnd {
    set {
      pelbelixPINVOKE.CQCVDCreditQryTradeField_TradeTimeEnd_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryTradeField_TradeTimeEnd_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryTradeField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryTradeField_BusinessUnitID_get(swigCPtr);
    } 
  }

  public char OrderType {
    set {
      pelbelixPINVOKE.CQCVDCreditQryTradeField_OrderType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryTradeField_OrderType_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Paging values are stored exactly as given, with no bounds check on the managed side.
  /// </summary>
  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDCreditQryTradeField_PageCount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryTradeField_PageCount_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDCreditQryTradeField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryTradeField_PageLocate_get(swigCPtr);
    } 
  }

  public CQCVDCreditQryTradeField() : this(pelbelixPINVOKE.new_CQCVDCreditQryTradeField(), true) {
  }

}

}
