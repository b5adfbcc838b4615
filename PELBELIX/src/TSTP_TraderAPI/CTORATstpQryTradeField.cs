/*
 * Wraps a native trade query record whose filters are exchange, investor, business unit, security,
 * shareholder, trade ID, and a start and end trade time. Each filter is stored in native memory
 * and reached only through TSTPPINVOKE getters and setters. A wrapper built with the public
 * constructor owns the record it allocates, while one built from a pointer owns it only if told
 * so. swigRelease transfers ownership out, and Dispose(bool) deletes the record at most once
 * before zeroing the handle.
 */
namespace TSTP_TraderAPI {
using System;
using System.Runtime.InteropServices;

public class CTORATstpQryTradeField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpQryTradeField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static so it accepts null. Null yields a zero handle; otherwise it returns the wrapper's
  /// current handle, which is zero after disposal.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpQryTradeField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// For example, a wrapper made by the public constructor has the flag set to true. The check
  /// passes, the flag is cleared, Dispose zeroes the handle without deleting, and the caller
  /// receives the only live pointer.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpQryTradeField obj) {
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

  ~CTORATstpQryTradeField() {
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
          TSTPPINVOKE.delete_CTORATstpQryTradeField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpQryTradeField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryTradeField_ExchangeID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpQryTradeField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryTradeField_InvestorID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpQryTradeField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryTradeField_BusinessUnitID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpQryTradeField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryTradeField_SecurityID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpQryTradeField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryTradeField_ShareholderID_get(swigCPtr);
    } 
  }

  public string TradeID {
    set {
      TSTPPINVOKE.CTORATstpQryTradeField_TradeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryTradeField_TradeID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The time is passed as a plain string with no check on the managed side. TradeTimeEnd below is
  /// handled the same way.
  /// </summary>
  public string TradeTimeStart {
    set {
      TSTPPINVOKE.CTORATstpQryTradeField_TradeTimeStart_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryTradeField_TradeTimeStart_get(swigCPtr);
    } 
  }

  public string TradeTimeEnd {
    set {
      TSTPPINVOKE.CTORATstpQryTradeField_TradeTimeEnd_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryTradeField_TradeTimeEnd_get(swigCPtr);
    } 
  }

  public CTORATstpQryTradeField() : this(TSTPPINVOKE.new_CTORATstpQryTradeField(), true) {
  }

}

}
