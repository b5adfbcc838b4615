/*
 * Wraps a second native record through thosttraderapiPINVOKE with the same handle-and-ownership
 * scheme as CThostFtdcSyncDeltaInvstMarginRateField, and the same properties except that it has no
 * IsRelative. Each property forwards to a native getter or setter on swigCPtr. The public
 * constructor creates and owns a native record; Dispose or the finalizer deletes it once, while
 * swigRelease passes the pointer out without deleting it.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

public class CThostFtdcSyncDeltaInvstMarginRateULField : IDisposable {
  /// <summary>
  /// Native handle used by every property call; it becomes a zero handle after Dispose or
  /// swigRelease.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Whether the native record is deleted when this wrapper is disposed; it starts as the
  /// constructor argument and only ever goes from true to false.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer; ownership follows cMemoryOwn, so a borrowed record is left alone on
  /// disposal.
  /// </summary>
  internal CThostFtdcSyncDeltaInvstMarginRateULField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcSyncDeltaInvstMarginRateULField obj) {
    // Null yields a zero handle instead of throwing, so native calls receive a zero pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out: the flag is cleared first, so the following Dispose skips the delete,
  /// and the handle saved beforehand is what the caller gets back.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcSyncDeltaInvstMarginRateULField obj) {
    if (obj != null) {
      // Only an owning wrapper can give up ownership; otherwise this throws.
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
  /// Runs if Dispose was never called, with the same outcome as an explicit Dispose.
  /// </summary>
  ~CThostFtdcSyncDeltaInvstMarginRateULField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Guards the handle and flag so two concurrent Dispose calls cannot both delete the record.
    lock(this) {
      // Skips everything once the handle is zero, which makes Dispose safe to repeat.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so a second call that gets this far
          // still finds nothing to delete.
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcSyncDeltaInvstMarginRateULField(swigCPtr);
        }
        // Zeroed in both the owned and borrowed cases, so this wrapper no longer refers to the
        // record.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Properties read and write the native field directly, so there is nothing cached to keep in
  /// step.
  /// </summary>
  public string InstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstMarginRateULField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstMarginRateULField_InstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  public char InvestorRange {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstMarginRateULField_InvestorRange_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstMarginRateULField_InvestorRange_get(swigCPtr);
      return ret;
    } 
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstMarginRateULField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstMarginRateULField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstMarginRateULField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstMarginRateULField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public char HedgeFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstMarginRateULField_HedgeFlag_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstMarginRateULField_HedgeFlag_get(swigCPtr);
      return ret;
    } 
  }

  public double LongMarginRatioByMoney {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstMarginRateULField_LongMarginRatioByMoney_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstMarginRateULField_LongMarginRatioByMoney_get(swigCPtr);
      return ret;
    } 
  }

  public double LongMarginRatioByVolume {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstMarginRateULField_LongMarginRatioByVolume_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstMarginRateULField_LongMarginRatioByVolume_get(swigCPtr);
      return ret;
    } 
  }

  public double ShortMarginRatioByMoney {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstMarginRateULField_ShortMarginRatioByMoney_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstMarginRateULField_ShortMarginRatioByMoney_get(swigCPtr);
      return ret;
    } 
  }

  public double ShortMarginRatioByVolume {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstMarginRateULField_ShortMarginRatioByVolume_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstMarginRateULField_ShortMarginRatioByVolume_get(swigCPtr);
      return ret;
    } 
  }

  public char ActionDirection {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstMarginRateULField_ActionDirection_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstMarginRateULField_ActionDirection_get(swigCPtr);
      return ret;
    } 
  }

  public int SyncDeltaSequenceNo {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstMarginRateULField_SyncDeltaSequenceNo_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstMarginRateULField_SyncDeltaSequenceNo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates a new native record and takes ownership of it, so this wrapper's disposal frees it.
  /// </summary>
  public CThostFtdcSyncDeltaInvstMarginRateULField() : this(thosttraderapiPINVOKE.new_CThostFtdcSyncDeltaInvstMarginRateULField(), true) {
  }

}

}
