/*
 * Wraps one native combination-product record so its fields can be read and set from managed code.
 * A handle to native memory plus an ownership flag are the only state. Properties call the
 * matching thostmdapiPINVOKE getter or setter with that handle. Disposal deletes the record only
 * while the flag is set, and swigRelease clears the flag and returns the pointer for a new owner.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_MdApi {
public class CThostFtdcSyncDeltaRCAMSCombProdInfoField : IDisposable {
  /// <summary>
  /// HandleRef ties the pointer to this wrapper so the wrapper cannot be collected while a native
  /// call is running. It is set to zero on disposal.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
  internal CThostFtdcSyncDeltaRCAMSCombProdInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcSyncDeltaRCAMSCombProdInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Example: an owning wrapper has its flag set false, then Dispose zeroes the field without
  /// deleting, and the earlier copy of the handle is returned. A wrapper that does not own its
  /// memory throws, and null returns a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcSyncDeltaRCAMSCombProdInfoField obj) {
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
  /// Finalizer path, reached only if Dispose was never called.
  /// </summary>
  ~CThostFtdcSyncDeltaRCAMSCombProdInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes once: the owning flag is cleared before the delete call, and the handle is zeroed
  /// afterwards, so later calls do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcSyncDeltaRCAMSCombProdInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each string property passes its value directly to native code, with no managed copy or
  /// validation.
  /// </summary>
  public string TradingDay {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombProdInfoField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombProdInfoField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombProdInfoField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombProdInfoField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string ProductID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombProdInfoField_ProductID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombProdInfoField_ProductID_get(swigCPtr);
      return ret;
    } 
  }

  public string CombProductID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombProdInfoField_CombProductID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombProdInfoField_CombProductID_get(swigCPtr);
      return ret;
    } 
  }

  public string ProductGroupID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombProdInfoField_ProductGroupID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombProdInfoField_ProductGroupID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Char code forwarded as given.
  /// </summary>
  public char ActionDirection {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombProdInfoField_ActionDirection_set(swigCPtr, value);
    } 
    get {
      char ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombProdInfoField_ActionDirection_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Plain int forwarded unchanged; nothing here orders or checks the sequence.
  /// </summary>
  public int SyncDeltaSequenceNo {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombProdInfoField_SyncDeltaSequenceNo_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombProdInfoField_SyncDeltaSequenceNo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates and owns a new native record.
  /// </summary>
  public CThostFtdcSyncDeltaRCAMSCombProdInfoField() : this(thostmdapiPINVOKE.new_CThostFtdcSyncDeltaRCAMSCombProdInfoField(), true) {
  }

}
}
