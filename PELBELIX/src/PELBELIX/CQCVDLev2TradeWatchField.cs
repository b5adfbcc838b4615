/*
 * Gives managed code access to a small native watch record holding investor, exchange, security
 * and trigger-time fields. The wrapper deletes the native memory only when it owns it. No value is
 * cached on the managed side: each get and set reaches the native record through pelbelixPINVOKE.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {
public class CQCVDLev2TradeWatchField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDLev2TradeWatchField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDLev2TradeWatchField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to a new owner. This wrapper gives up ownership, is disposed down to
  /// a zero handle, and the original handle is returned. A null argument yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDLev2TradeWatchField obj) {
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

  ~CQCVDLev2TradeWatchField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Skipping a zero handle makes repeated Dispose calls, and a finalizer running later,
      // harmless.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDLev2TradeWatchField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDLev2TradeWatchField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDLev2TradeWatchField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDLev2TradeWatchField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDLev2TradeWatchField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDLev2TradeWatchField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDLev2TradeWatchField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Passed through as a plain int, with no conversion in this wrapper.
  /// </summary>
  public int TriggerTradeTime {
    set {
      pelbelixPINVOKE.CQCVDLev2TradeWatchField_TriggerTradeTime_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDLev2TradeWatchField_TriggerTradeTime_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates and owns a new native record; the caller should Dispose it to free the memory without
  /// waiting for finalization.
  /// </summary>
  public CQCVDLev2TradeWatchField() : this(pelbelixPINVOKE.new_CQCVDLev2TradeWatchField(), true) {
  }

}

}
