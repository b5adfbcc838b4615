/*
 * Wraps a native record holding a broker and instrument identifier, a close price, an action
 * direction character and a sync delta sequence number, and exposes each as a property whose
 * getter and setter call thostmdapiPINVOKE directly on the held pointer. The public constructor
 * allocates the record and owns it. The internal constructor wraps a pointer supplied elsewhere,
 * with ownership chosen by its caller. The ownership flag decides whether Dispose or the finalizer
 * deletes the record, and swigRelease hands that duty to another owner.
 */
namespace FTDC_MdApi {
    
    using System;
    using System.Runtime.InteropServices;
    
public class CThostFtdcSyncDeltaIndexPriceField : IDisposable {
  /// <summary>
  /// Pointer to the native record, wrapped in a HandleRef so this wrapper stays reachable while a
  /// native call that uses it runs.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
    internal CThostFtdcSyncDeltaIndexPriceField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcSyncDeltaIndexPriceField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcSyncDeltaIndexPriceField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // The flag is cleared before Dispose, so Dispose zeroes the pointer but does not delete the
      // record, and the returned handle still points at live memory that the caller must now free.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CThostFtdcSyncDeltaIndexPriceField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        thostmdapiPINVOKE.delete_CThostFtdcSyncDeltaIndexPriceField(swigCPtr);
      }
      // Reset even when the record was not owned, so later property calls pass a zero handle
      // rather than a pointer this wrapper no longer controls.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public string BrokerID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaIndexPriceField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaIndexPriceField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string InstrumentID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaIndexPriceField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaIndexPriceField_InstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  public double ClosePrice {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaIndexPriceField_ClosePrice_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaIndexPriceField_ClosePrice_get(swigCPtr);
      return ret;
    } 
  }

  public char ActionDirection {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaIndexPriceField_ActionDirection_set(swigCPtr, value);
    } 
    get {
      char ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaIndexPriceField_ActionDirection_get(swigCPtr);
      return ret;
    } 
  }

  public int SyncDeltaSequenceNo {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaIndexPriceField_SyncDeltaSequenceNo_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaIndexPriceField_SyncDeltaSequenceNo_get(swigCPtr);
      return ret;
    } 
  }

  public CThostFtdcSyncDeltaIndexPriceField() : this(thostmdapiPINVOKE.new_CThostFtdcSyncDeltaIndexPriceField(), true) {
  }

}

}
