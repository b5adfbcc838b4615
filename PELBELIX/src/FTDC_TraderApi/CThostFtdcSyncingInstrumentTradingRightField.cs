/*
 * Wraps a native trading-right record through a stored handle, with each property get or set going
 * straight to a thosttraderapiPINVOKE entry point. Native memory is released only when the
 * ownership flag is set. That flag is true for instances made by the public constructor and set by
 * the caller for the internal one, and swigRelease can hand it off.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcSyncingInstrumentTradingRightField : IDisposable {
  /// <summary>
  /// Becomes a zero handle after Dispose or swigRelease.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose calls the delete entry point or only drops the pointer.
  /// </summary>
  protected bool swigCMemOwn;

  internal CThostFtdcSyncingInstrumentTradingRightField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the stored handle, or a zero handle for null, so native calls receive a null pointer
  /// in that case.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcSyncingInstrumentTradingRightField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws for a wrapper that does not own its memory. Otherwise it returns the original handle,
  /// leaves this wrapper detached with a zero handle, and skips the delete call.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcSyncingInstrumentTradingRightField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Must precede Dispose, otherwise Dispose would delete the instance that is being returned.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CThostFtdcSyncingInstrumentTradingRightField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock and the zero-handle check make overlapping or repeated disposal delete the instance
    // at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcSyncingInstrumentTradingRightField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string reserve1 {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncingInstrumentTradingRightField_reserve1_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncingInstrumentTradingRightField_reserve1_get(swigCPtr);
    } 
  }

  public char InvestorRange {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncingInstrumentTradingRightField_InvestorRange_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncingInstrumentTradingRightField_InvestorRange_get(swigCPtr);
    } 
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncingInstrumentTradingRightField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncingInstrumentTradingRightField_BrokerID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncingInstrumentTradingRightField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncingInstrumentTradingRightField_InvestorID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Values are read from and written to native memory on every access.
  /// </summary>
  public char TradingRight {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncingInstrumentTradingRightField_TradingRight_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncingInstrumentTradingRightField_TradingRight_get(swigCPtr);
    } 
  }

  public string InstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncingInstrumentTradingRightField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncingInstrumentTradingRightField_InstrumentID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates through the native new entry point and takes ownership.
  /// </summary>
  public CThostFtdcSyncingInstrumentTradingRightField() : this(thosttraderapiPINVOKE.new_CThostFtdcSyncingInstrumentTradingRightField(), true) {
  }

}
}
