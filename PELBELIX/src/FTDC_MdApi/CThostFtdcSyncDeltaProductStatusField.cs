/*
 * Gives managed access to one native product-status record. Its properties read and write native
 * memory through a handle rather than storing values. An ownership flag set by the public
 * constructor makes Dispose or the finalizer delete the record once. swigRelease transfers that
 * duty to its caller.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_MdApi {
public class CThostFtdcSyncDeltaProductStatusField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Cleared before deletion or hand-off, so the native record is never deleted twice through this
  /// wrapper.
  /// </summary>
  protected bool swigCMemOwn;
  
  internal CThostFtdcSyncDeltaProductStatusField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcSyncDeltaProductStatusField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the pointer still valid for the new owner. Dispose runs with ownership already
  /// cleared, so it only empties this wrapper. A non-owning wrapper throws instead.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcSyncDeltaProductStatusField obj) {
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

  ~CThostFtdcSyncDeltaProductStatusField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// A second Dispose finds the zero handle and skips everything. The lock keeps the finalizer and
  /// a direct call from overlapping.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcSyncDeltaProductStatusField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Property values live only in native memory, and each access is one native call through the
  /// current handle.
  /// </summary>
  public int SyncDeltaSequenceNo {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaProductStatusField_SyncDeltaSequenceNo_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaProductStatusField_SyncDeltaSequenceNo_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaProductStatusField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaProductStatusField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string ProductID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaProductStatusField_ProductID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaProductStatusField_ProductID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Char code passed through without checking which values the native side accepts.
  /// </summary>
  public char ProductStatus {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaProductStatusField_ProductStatus_set(swigCPtr, value);
    } 
    get {
      char ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaProductStatusField_ProductStatus_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a native record that this wrapper owns and will free on Dispose.
  /// </summary>
  public CThostFtdcSyncDeltaProductStatusField() : this(thostmdapiPINVOKE.new_CThostFtdcSyncDeltaProductStatusField(), true) {
  }

}
}
