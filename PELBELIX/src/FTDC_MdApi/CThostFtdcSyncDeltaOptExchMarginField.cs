/*
 * Wraps a native record of margin ratios as a disposable class whose properties each read or write
 * one native field through thostmdapiPINVOKE. The record is either allocated by the public
 * constructor and owned, or adopted through the internal constructor with ownership as given.
 * swigCMemOwn decides whether Dispose or the finalizer deletes the native memory, and swigRelease
 * clears that flag so ownership can move elsewhere without a double free.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_MdApi {

public class CThostFtdcSyncDeltaOptExchMarginField : IDisposable {
  /// <summary>
  /// Address of the native record; the HandleRef keeps this wrapper alive during interop calls that
  /// use it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set while this wrapper is responsible for deleting the native memory.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false, disposing this wrapper never frees the pointer it was given.
  /// </summary>
  internal CThostFtdcSyncDeltaOptExchMarginField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcSyncDeltaOptExchMarginField obj) {
    // A null argument becomes a zero handle for the native call instead of an exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the handle with ownership and leaves this wrapper detached, with a zero handle; it
  /// throws when the wrapper never owned the memory.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcSyncDeltaOptExchMarginField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // Kept aside because Dispose zeroes swigCPtr.
      HandleRef ptr = obj.swigCPtr;
      // With ownership cleared, Dispose only drops the address and the caller becomes responsible
      // for freeing it.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only when Dispose was skipped, because Dispose suppresses finalization.
  /// </summary>
  ~CThostFtdcSyncDeltaOptExchMarginField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the wrapper keeps Dispose and the finalizer from deleting the same record twice.
    lock(this) {
      // A zero handle marks a wrapper already disposed or released, so repeat calls do nothing.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Native delete for owned memory only.
          thostmdapiPINVOKE.delete_CThostFtdcSyncDeltaOptExchMarginField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Every access crosses into native code, with no managed copy kept between calls.
  /// </summary>
  public string BrokerID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaOptExchMarginField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaOptExchMarginField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string InstrumentID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaOptExchMarginField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaOptExchMarginField_InstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The double ratio properties pass values straight through, with no range checks here.
  /// </summary>
  public double SShortMarginRatioByMoney {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaOptExchMarginField_SShortMarginRatioByMoney_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaOptExchMarginField_SShortMarginRatioByMoney_get(swigCPtr);
      return ret;
    } 
  }

  public double SShortMarginRatioByVolume {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaOptExchMarginField_SShortMarginRatioByVolume_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaOptExchMarginField_SShortMarginRatioByVolume_get(swigCPtr);
      return ret;
    } 
  }

  public double HShortMarginRatioByMoney {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaOptExchMarginField_HShortMarginRatioByMoney_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaOptExchMarginField_HShortMarginRatioByMoney_get(swigCPtr);
      return ret;
    } 
  }

  public double HShortMarginRatioByVolume {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaOptExchMarginField_HShortMarginRatioByVolume_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaOptExchMarginField_HShortMarginRatioByVolume_get(swigCPtr);
      return ret;
    } 
  }

  public double AShortMarginRatioByMoney {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaOptExchMarginField_AShortMarginRatioByMoney_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaOptExchMarginField_AShortMarginRatioByMoney_get(swigCPtr);
      return ret;
    } 
  }

  public double AShortMarginRatioByVolume {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaOptExchMarginField_AShortMarginRatioByVolume_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaOptExchMarginField_AShortMarginRatioByVolume_get(swigCPtr);
      return ret;
    } 
  }

  public double MShortMarginRatioByMoney {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaOptExchMarginField_MShortMarginRatioByMoney_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaOptExchMarginField_MShortMarginRatioByMoney_get(swigCPtr);
      return ret;
    } 
  }

  public double MShortMarginRatioByVolume {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaOptExchMarginField_MShortMarginRatioByVolume_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaOptExchMarginField_MShortMarginRatioByVolume_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// A single character code, stored as given.
  /// </summary>
  public char ActionDirection {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaOptExchMarginField_ActionDirection_set(swigCPtr, value);
    } 
    get {
      char ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaOptExchMarginField_ActionDirection_get(swigCPtr);
      return ret;
    } 
  }

  public int SyncDeltaSequenceNo {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaOptExchMarginField_SyncDeltaSequenceNo_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaOptExchMarginField_SyncDeltaSequenceNo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Native allocation paired with ownership, so disposal frees it.
  /// </summary>
  public CThostFtdcSyncDeltaOptExchMarginField() : this(thostmdapiPINVOKE.new_CThostFtdcSyncDeltaOptExchMarginField(), true) {
  }

}

}
