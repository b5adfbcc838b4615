/*
 * Wraps one native record so its fields can be read and written as properties, with each accessor
 * passing the stored HandleRef to a thostmdapiPINVOKE function. The wrapper frees the record only
 * when it owns it. It owns a record it created through the public constructor, or one whose
 * internal constructor received cMemoryOwn as true. swigRelease clears that ownership and returns
 * the pointer.
 */
namespace FTDC_MdApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcSyncDeltaSPMMInstParamField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcSyncDeltaSPMMInstParamField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets code that builds native calls turn a possibly null wrapper into a handle: null becomes a
  /// zero handle, and otherwise the stored handle is returned unchanged.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcSyncDeltaSPMMInstParamField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcSyncDeltaSPMMInstParamField obj) {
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

  ~CThostFtdcSyncDeltaSPMMInstParamField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // If the handle is already zero, nothing happens. Otherwise the record is deleted only when
      // owned, and the handle is zeroed in both cases, so a wrapper that never owned its record
      // simply stops pointing at it.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call so that no later path can delete the same
          // record a second time.
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcSyncDeltaSPMMInstParamField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Like every property here, reads and writes go straight to the native record; after Dispose the
  /// handle is zero, and that zero handle is what gets passed.
  /// </summary>
  public string ExchangeID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaSPMMInstParamField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcSyncDeltaSPMMInstParamField_ExchangeID_get(swigCPtr);
    } 
  }

  public string InstrumentID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaSPMMInstParamField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcSyncDeltaSPMMInstParamField_InstrumentID_get(swigCPtr);
    } 
  }

  public char InstMarginCalID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaSPMMInstParamField_InstMarginCalID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcSyncDeltaSPMMInstParamField_InstMarginCalID_get(swigCPtr);
    } 
  }

  public string CommodityID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaSPMMInstParamField_CommodityID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcSyncDeltaSPMMInstParamField_CommodityID_get(swigCPtr);
    } 
  }

  public string CommodityGroupID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaSPMMInstParamField_CommodityGroupID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcSyncDeltaSPMMInstParamField_CommodityGroupID_get(swigCPtr);
    } 
  }

  public char ActionDirection {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaSPMMInstParamField_ActionDirection_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcSyncDeltaSPMMInstParamField_ActionDirection_get(swigCPtr);
    } 
  }

  public int SyncDeltaSequenceNo {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaSPMMInstParamField_SyncDeltaSequenceNo_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcSyncDeltaSPMMInstParamField_SyncDeltaSequenceNo_get(swigCPtr);
    } 
  }

  public CThostFtdcSyncDeltaSPMMInstParamField() : this(thostmdapiPINVOKE.new_CThostFtdcSyncDeltaSPMMInstParamField(), true) {
  }

}

}
