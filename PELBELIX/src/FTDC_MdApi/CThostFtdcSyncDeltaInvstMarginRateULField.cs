/*
 * Holds a native margin-rate delta record, in the variant whose type name ends in UL, and exposes
 * its fields as properties that each call a thostmdapiPINVOKE function with the stored pointer. It
 * has the same fields as the non-UL record, except that there is no IsRelative property. The
 * swigCMemOwn flag decides whether disposal deletes the native memory. Wrappers made by the public
 * constructor own their record, and internally built ones may only borrow it. swigRelease passes
 * ownership on and leaves this object with a zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_MdApi {

using global::System;
using global::System.Runtime.InteropServices;

public class CThostFtdcSyncDeltaInvstMarginRateULField : IDisposable {
  /// <summary>
  /// Kept as a HandleRef so that the garbage collector cannot finalize this wrapper in the middle
  /// of a native call that uses the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set from the constructor argument; Dispose and swigRelease clear it, so deletion happens at
  /// most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal CThostFtdcSyncDeltaInvstMarginRateULField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A zero handle stands in for null, so native code sees a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcSyncDeltaInvstMarginRateULField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the pointer after clearing ownership, so the following Dispose detaches the wrapper
  /// without deleting the record. A borrowed wrapper cannot give away ownership and throws instead.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcSyncDeltaInvstMarginRateULField obj) {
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
  /// Runs only if Dispose was not called, and deletes the record when it is still owned.
  /// </summary>
  ~CThostFtdcSyncDeltaInvstMarginRateULField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locked and guarded by the handle check, so a second Dispose or a later finalizer run finds a
  /// zero handle and returns.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete call, so a re-entrant Dispose cannot delete the record a
          // second time.
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcSyncDeltaInvstMarginRateULField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Getters and setters forward to native functions with swigCPtr and keep no managed state.
  /// </summary>
  public string InstrumentID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstMarginRateULField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstMarginRateULField_InstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  public char InvestorRange {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstMarginRateULField_InvestorRange_set(swigCPtr, value);
    } 
    get {
      char ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstMarginRateULField_InvestorRange_get(swigCPtr);
      return ret;
    } 
  }

  public string BrokerID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstMarginRateULField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstMarginRateULField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstMarginRateULField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstMarginRateULField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public char HedgeFlag {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstMarginRateULField_HedgeFlag_set(swigCPtr, value);
    } 
    get {
      char ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstMarginRateULField_HedgeFlag_get(swigCPtr);
      return ret;
    } 
  }

  public double LongMarginRatioByMoney {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstMarginRateULField_LongMarginRatioByMoney_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstMarginRateULField_LongMarginRatioByMoney_get(swigCPtr);
      return ret;
    } 
  }

  public double LongMarginRatioByVolume {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstMarginRateULField_LongMarginRatioByVolume_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstMarginRateULField_LongMarginRatioByVolume_get(swigCPtr);
      return ret;
    } 
  }

  public double ShortMarginRatioByMoney {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstMarginRateULField_ShortMarginRatioByMoney_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstMarginRateULField_ShortMarginRatioByMoney_get(swigCPtr);
      return ret;
    } 
  }

  public double ShortMarginRatioByVolume {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstMarginRateULField_ShortMarginRatioByVolume_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstMarginRateULField_ShortMarginRatioByVolume_get(swigCPtr);
      return ret;
    } 
  }

  public char ActionDirection {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstMarginRateULField_ActionDirection_set(swigCPtr, value);
    } 
    get {
      char ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstMarginRateULField_ActionDirection_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Plain int passed through unchanged; any ordering of sequence numbers is up to the caller.
  /// </summary>
  public int SyncDeltaSequenceNo {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstMarginRateULField_SyncDeltaSequenceNo_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstMarginRateULField_SyncDeltaSequenceNo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates the native record through thostmdapiPINVOKE and owns it from the start, so disposal
  /// frees it.
  /// </summary>
  public CThostFtdcSyncDeltaInvstMarginRateULField() : this(thostmdapiPINVOKE.new_CThostFtdcSyncDeltaInvstMarginRateULField(), true) {
  }

}

}
