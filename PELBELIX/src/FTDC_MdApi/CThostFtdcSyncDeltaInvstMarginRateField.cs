/*
 * Wraps a native margin-rate delta record so managed code can read and write its fields through
 * thostmdapiPINVOKE calls, keyed by the native pointer held in swigCPtr. The object either owns
 * the native memory (created by the public constructor) or only borrows it (created internally
 * with cMemoryOwn false). Ownership decides whether Dispose or the finalizer deletes the native
 * record. swigRelease hands ownership to native code and then detaches the wrapper. After disposal
 * or release the handle is zero, so the object should not be used again.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_MdApi {

using global::System;
using global::System.Runtime.InteropServices;

public class CThostFtdcSyncDeltaInvstMarginRateField : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the length of each native call, so the finalizer
  /// cannot delete the record while a call is still using it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native record; it is cleared once deletion or a
  /// release has happened, so the record is freed at most once through this object.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer; pass cMemoryOwn false for records whose lifetime native code
  /// manages.
  /// </summary>
  internal CThostFtdcSyncDeltaInvstMarginRateField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so native functions receive a null pointer instead of
  /// causing a NullReferenceException here.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcSyncDeltaInvstMarginRateField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clearing the flag before Dispose makes Dispose only zero the handle without deleting, so the
  /// returned pointer stays valid and native code now owns it; a borrowed wrapper throws because it
  /// has nothing to hand over.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcSyncDeltaInvstMarginRateField obj) {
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
  /// Frees an owned record that was never disposed explicitly.
  /// </summary>
  ~CThostFtdcSyncDeltaInvstMarginRateField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The record is already freed, so the finalizer would only repeat a no-op.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serialises an explicit Dispose with the finalizer, and the zero-handle check makes
    // every call after the first do nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcSyncDeltaInvstMarginRateField(swigCPtr);
        }
        // Zeroed for borrowed records too, so the wrapper drops its reference even though it did
        // not delete anything.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Every accessor goes straight to the native record through swigCPtr and the wrapper keeps no
  /// managed copy, so each read returns whatever the native memory holds at that moment.
  /// </summary>
  public string InstrumentID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstMarginRateField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstMarginRateField_InstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  public char InvestorRange {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstMarginRateField_InvestorRange_set(swigCPtr, value);
    } 
    get {
      char ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstMarginRateField_InvestorRange_get(swigCPtr);
      return ret;
    } 
  }

  public string BrokerID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstMarginRateField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstMarginRateField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstMarginRateField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstMarginRateField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public char HedgeFlag {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstMarginRateField_HedgeFlag_set(swigCPtr, value);
    } 
    get {
      char ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstMarginRateField_HedgeFlag_get(swigCPtr);
      return ret;
    } 
  }

  public double LongMarginRatioByMoney {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstMarginRateField_LongMarginRatioByMoney_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstMarginRateField_LongMarginRatioByMoney_get(swigCPtr);
      return ret;
    } 
  }

  public double LongMarginRatioByVolume {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstMarginRateField_LongMarginRatioByVolume_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstMarginRateField_LongMarginRatioByVolume_get(swigCPtr);
      return ret;
    } 
  }

  public double ShortMarginRatioByMoney {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstMarginRateField_ShortMarginRatioByMoney_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstMarginRateField_ShortMarginRatioByMoney_get(swigCPtr);
      return ret;
    } 
  }

  public double ShortMarginRatioByVolume {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstMarginRateField_ShortMarginRatioByVolume_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstMarginRateField_ShortMarginRatioByVolume_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Exposed as an int rather than a bool, so callers compare it to zero themselves.
  /// </summary>
  public int IsRelative {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstMarginRateField_IsRelative_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstMarginRateField_IsRelative_get(swigCPtr);
      return ret;
    } 
  }

  public char ActionDirection {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstMarginRateField_ActionDirection_set(swigCPtr, value);
    } 
    get {
      char ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstMarginRateField_ActionDirection_get(swigCPtr);
      return ret;
    } 
  }

  public int SyncDeltaSequenceNo {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstMarginRateField_SyncDeltaSequenceNo_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstMarginRateField_SyncDeltaSequenceNo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and takes ownership of it, so this instance must be disposed
  /// or finalized to free it.
  /// </summary>
  public CThostFtdcSyncDeltaInvstMarginRateField() : this(thostmdapiPINVOKE.new_CThostFtdcSyncDeltaInvstMarginRateField(), true) {
  }

}

}
