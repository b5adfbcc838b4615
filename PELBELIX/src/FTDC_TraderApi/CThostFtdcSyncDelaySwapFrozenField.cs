/*
 * Wraps one native record holding a delay-swap sequence number, broker and investor IDs, a source
 * currency, a remaining swap amount and a manual-swap flag. Every property reads or writes
 * straight through a P/Invoke call on the native pointer, so no value is kept in managed fields.
 * Whether Dispose or the finalizer deletes the native object depends on the ownership flag set
 * when the wrapper was built.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcSyncDelaySwapFrozenField : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper, which keeps the wrapper reachable for the length
  /// of each interop call. Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for deleting the native object.
  /// </summary>
  protected bool swigCMemOwn;

  internal CThostFtdcSyncDelaySwapFrozenField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcSyncDelaySwapFrozenField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// Hands the native pointer to a new owner and throws when this wrapper does not own it.
  /// Ownership is dropped before Dispose, so the native object survives while the handle here is
  /// zeroed. A null argument yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcSyncDelaySwapFrozenField obj) {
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

  ~CThostFtdcSyncDelaySwapFrozenField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under a lock so concurrent disposals cannot both delete the object. A second call sees
  /// the zero handle and does nothing, and a wrapper that does not own its pointer only forgets it.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcSyncDelaySwapFrozenField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each access crosses into native code; nothing is cached on the managed side.
  /// </summary>
  public string DelaySwapSeqNo {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDelaySwapFrozenField_DelaySwapSeqNo_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSyncDelaySwapFrozenField_DelaySwapSeqNo_get(swigCPtr);
      return ret;
    } 
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDelaySwapFrozenField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSyncDelaySwapFrozenField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDelaySwapFrozenField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSyncDelaySwapFrozenField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string FromCurrencyID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDelaySwapFrozenField_FromCurrencyID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSyncDelaySwapFrozenField_FromCurrencyID_get(swigCPtr);
      return ret;
    } 
  }

  public double FromRemainSwap {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDelaySwapFrozenField_FromRemainSwap_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDelaySwapFrozenField_FromRemainSwap_get(swigCPtr);
      return ret;
    } 
  }

  public int IsManualSwap {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDelaySwapFrozenField_IsManualSwap_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcSyncDelaySwapFrozenField_IsManualSwap_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and takes ownership, so disposing or finalizing this instance
  /// deletes it.
  /// </summary>
  public CThostFtdcSyncDelaySwapFrozenField() : this(thosttraderapiPINVOKE.new_CThostFtdcSyncDelaySwapFrozenField(), true) {
  }

}

}
