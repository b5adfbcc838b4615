/*
 * Wraps a native margin-rate record in a managed object whose properties hold no values of their
 * own: each getter and setter forwards to a matching thosttraderapiPINVOKE call on the stored
 * native pointer. An instance either owns its native memory (made by the public constructor) or
 * borrows it (internal constructor with cMemoryOwn false). Dispose, the finalizer and swigRelease
 * all end in Dispose(bool), which deletes the native record only when owned and then zeroes the
 * handle.
 */
namespace FTDC_TraderApi {
using System;
using System.Runtime.InteropServices;

public class CThostFtdcExchangeMarginRateField : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper, so the wrapper stays reachable until each native call
  /// returns; it is zero after disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native record; borrowed pointers leave it false.
  /// </summary>
  protected bool swigCMemOwn;

  internal CThostFtdcExchangeMarginRateField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcExchangeMarginRateField obj) {
    // A null wrapper maps to a zero handle, so callers can pass an absent object to native code
    // without checking.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller: the flag is cleared before Dispose, so Dispose only zeroes this
  /// wrapper's handle and the returned handle still points at live memory.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcExchangeMarginRateField obj) {
    if (obj != null) {
      // Giving away memory this wrapper does not own would let two parties believe they may free
      // it.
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
  /// Frees owned memory for wrappers that were never disposed explicitly.
  /// </summary>
  ~CThostFtdcExchangeMarginRateField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps an explicit Dispose and the finalizer from both reaching the delete; clearing
    // the flag first makes any second call skip it.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcExchangeMarginRateField(swigCPtr);
        }
        // Zeroed even for borrowed memory, so later property calls carry a zero handle rather than
        // a stale pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeMarginRateField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcExchangeMarginRateField_BrokerID_get(swigCPtr);
    } 
  }

  public string reserve1 {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeMarginRateField_reserve1_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcExchangeMarginRateField_reserve1_get(swigCPtr);
    } 
  }

  public char HedgeFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeMarginRateField_HedgeFlag_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcExchangeMarginRateField_HedgeFlag_get(swigCPtr);
    } 
  }

  public double LongMarginRatioByMoney {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeMarginRateField_LongMarginRatioByMoney_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcExchangeMarginRateField_LongMarginRatioByMoney_get(swigCPtr);
    } 
  }

  public double LongMarginRatioByVolume {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeMarginRateField_LongMarginRatioByVolume_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcExchangeMarginRateField_LongMarginRatioByVolume_get(swigCPtr);
    } 
  }

  public double ShortMarginRatioByMoney {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeMarginRateField_ShortMarginRatioByMoney_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcExchangeMarginRateField_ShortMarginRatioByMoney_get(swigCPtr);
    } 
  }

  public double ShortMarginRatioByVolume {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeMarginRateField_ShortMarginRatioByVolume_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcExchangeMarginRateField_ShortMarginRatioByVolume_get(swigCPtr);
    } 
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeMarginRateField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcExchangeMarginRateField_ExchangeID_get(swigCPtr);
    } 
  }

  public string InstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeMarginRateField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcExchangeMarginRateField_InstrumentID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and takes ownership of it.
  /// </summary>
  public CThostFtdcExchangeMarginRateField() : this(thosttraderapiPINVOKE.new_CThostFtdcExchangeMarginRateField(), true) {
  }

}

}
