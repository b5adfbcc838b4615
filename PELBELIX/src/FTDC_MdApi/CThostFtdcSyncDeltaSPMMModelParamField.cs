/*
 * Exposes the fields of one native record as properties, each getter and setter calling a
 * thostmdapiPINVOKE function with the wrapper's HandleRef. The wrapper either creates and owns a
 * record or wraps a given pointer. Dispose and the finalizer share one path that deletes the
 * record only when owned and then zeroes the handle. swigRelease moves ownership to the caller,
 * after which this wrapper no longer refers to the record.
 */
namespace FTDC_MdApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcSyncDeltaSPMMModelParamField : IDisposable {
  /// <summary>
  /// Handle to the native record; it becomes zero after Dispose or swigRelease, and each property
  /// call passes it unchanged.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native record. It is protected, so a derived wrapper can
  /// read or change it.
  /// </summary>
  protected bool swigCMemOwn;

  internal CThostFtdcSyncDeltaSPMMModelParamField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcSyncDeltaSPMMModelParamField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Example: a wrapper built by the public constructor has swigCMemOwn true. swigRelease returns
  /// its pointer, sets the flag false, and Dispose then zeroes the handle without deleting. A
  /// second swigRelease on the same wrapper therefore throws, because the flag is now false.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcSyncDeltaSPMMModelParamField obj) {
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

  ~CThostFtdcSyncDeltaSPMMModelParamField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Trace for an owned wrapper: the first call sees a nonzero handle and a true flag, so it sets
  /// the flag false, deletes the record and zeroes the handle. A second call sees zero and returns
  /// at once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcSyncDeltaSPMMModelParamField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string ExchangeID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaSPMMModelParamField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcSyncDeltaSPMMModelParamField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SPMMModelID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaSPMMModelParamField_SPMMModelID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcSyncDeltaSPMMModelParamField_SPMMModelID_get(swigCPtr);
    } 
  }

  public string CommodityGroupID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaSPMMModelParamField_CommodityGroupID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcSyncDeltaSPMMModelParamField_CommodityGroupID_get(swigCPtr);
    } 
  }

  public double IntraCommodityRate {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaSPMMModelParamField_IntraCommodityRate_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcSyncDeltaSPMMModelParamField_IntraCommodityRate_get(swigCPtr);
    } 
  }

  public double InterCommodityRate {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaSPMMModelParamField_InterCommodityRate_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcSyncDeltaSPMMModelParamField_InterCommodityRate_get(swigCPtr);
    } 
  }

  public double OptionDiscountRate {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaSPMMModelParamField_OptionDiscountRate_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcSyncDeltaSPMMModelParamField_OptionDiscountRate_get(swigCPtr);
    } 
  }

  public double MiniMarginRatio {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaSPMMModelParamField_MiniMarginRatio_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcSyncDeltaSPMMModelParamField_MiniMarginRatio_get(swigCPtr);
    } 
  }

  public char ActionDirection {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaSPMMModelParamField_ActionDirection_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcSyncDeltaSPMMModelParamField_ActionDirection_get(swigCPtr);
    } 
  }

  public int SyncDeltaSequenceNo {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaSPMMModelParamField_SyncDeltaSequenceNo_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcSyncDeltaSPMMModelParamField_SyncDeltaSequenceNo_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native record and passes true as cMemoryOwn, so disposing this wrapper deletes
  /// that record.
  /// </summary>
  public CThostFtdcSyncDeltaSPMMModelParamField() : this(thostmdapiPINVOKE.new_CThostFtdcSyncDeltaSPMMModelParamField(), true) {
  }

}

}
