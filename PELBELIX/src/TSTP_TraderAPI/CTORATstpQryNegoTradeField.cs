/*
 * Managed front for a native record with exchange, investor, business unit, security, shareholder,
 * trade ID and trade-time range fields. The public constructor makes and owns a new native
 * instance; the internal one wraps an existing pointer with whatever ownership the caller states.
 * Properties forward every read and write to TSTPPINVOKE. Dispose, the finalizer and swigRelease
 * decide together, through the shared ownership flag, whether the native delete runs.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_TraderAPI {

public class CTORATstpQryNegoTradeField : IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper, so the wrapper stays alive until a
  /// TSTPPINVOKE call that uses it returns.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpQryNegoTradeField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpQryNegoTradeField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTORATstpQryNegoTradeField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      // The flag was cleared just above, so this Dispose only zeroes the stored handle and the
      // native object is not deleted before the caller takes it over.
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CTORATstpQryNegoTradeField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Cleanup already ran, so the finalizer is dropped; Dispose(bool) would do nothing on a zeroed
    // handle anyway.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpQryNegoTradeField(swigCPtr);
        }
        // Zeroed even for a non-owning wrapper, so later property calls pass IntPtr.Zero.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpQryNegoTradeField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryNegoTradeField_ExchangeID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpQryNegoTradeField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryNegoTradeField_InvestorID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpQryNegoTradeField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryNegoTradeField_BusinessUnitID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpQryNegoTradeField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryNegoTradeField_SecurityID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpQryNegoTradeField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryNegoTradeField_ShareholderID_get(swigCPtr);
    } 
  }

  public string TradeID {
    set {
      TSTPPINVOKE.CTORATstpQryNegoTradeField_TradeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryNegoTradeField_TradeID_get(swigCPtr);
    } 
  }

  public string TradeTimeStart {
    set {
      TSTPPINVOKE.CTORATstpQryNegoTradeField_TradeTimeStart_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryNegoTradeField_TradeTimeStart_get(swigCPtr);
    } 
  }

  public string TradeTimeEnd {
    set {
      TSTPPINVOKE.CTORATstpQryNegoTradeField_TradeTimeEnd_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryNegoTradeField_TradeTimeEnd_get(swigCPtr);
    } 
  }

  public CTORATstpQryNegoTradeField() : this(TSTPPINVOKE.new_CTORATstpQryNegoTradeField(), true) {
  }

}

}
