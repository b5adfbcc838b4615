/*
 * Wraps a native struct with one exchange character and seven strings: investor, business unit,
 * security, shareholder and trade IDs, and a trade time start and end. Each property hands its
 * value to or takes it from native code through TSTPPINVOKE. A wrapper made by the public
 * constructor owns its struct. The internal constructor adopts a pointer with caller-stated
 * ownership. Ownership determines whether Dispose deletes the struct.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_CreditTraderApi {

public class CTORATstpQryTradeField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Stores ownership before the handle. Both are set directly from the arguments with no
  /// validation, so a zero pointer is accepted.
  /// </summary>
  internal CTORATstpQryTradeField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpQryTradeField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Only an owning wrapper may release. Otherwise ApplicationException is thrown. After release
  /// this wrapper holds a zero handle and the caller holds the live pointer.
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
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletion depends on two checks: a nonzero handle and held ownership. A borrowed struct is
  /// simply forgotten.
  /// </summary>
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
  /// Passed through as a plain string. No parsing or format check happens on the managed side.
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

  /// <summary>
  /// Runs against the current handle, whether owned or borrowed.
  /// </summary>
  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpQryTradeField_ZeroMemory(swigCPtr);
  }

  /// <summary>
  /// Creates a native struct and marks it owned, so Dispose or the finalizer deletes it.
  /// </summary>
  public CTORATstpQryTradeField() : this(TSTPPINVOKE.new_CTORATstpQryTradeField(), true) {
  }

}

}
