/*
 * Wraps one record held in unmanaged memory behind a HandleRef. Each property reads or writes that
 * memory through a paired get/set call on thostmdapiPINVOKE instead of keeping a managed copy. The
 * public constructor allocates a record and owns it, while the internal constructor wraps an
 * existing pointer with the ownership its caller states. Dispose, or the finalizer when Dispose is
 * never called, deletes the record only if it is owned, and then empties the handle. swigRelease
 * hands ownership to its caller and leaves this wrapper empty.
 */
namespace FTDC_MdApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcSyncDeltaRULEInterParameterField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the record on dispose; false for a pointer whose memory is
  /// freed elsewhere.
  /// </summary>
  protected bool swigCMemOwn;

  internal CThostFtdcSyncDeltaRULEInterParameterField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcSyncDeltaRULEInterParameterField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the still-live pointer to the caller. Take an owned wrapper over pointer p: the flag
  /// goes false, Dispose skips the delete and zeroes the handle, and HandleRef(p) is returned for
  /// the caller to free. A null obj yields a zero handle, and an unowned wrapper throws before
  /// anything changes.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcSyncDeltaRULEInterParameterField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // This must come before Dispose, or Dispose would delete the very record being handed out.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CThostFtdcSyncDeltaRULEInterParameterField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, and the handle is zeroed below, so a repeated
          // call does nothing.
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcSyncDeltaRULEInterParameterField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The wrapper caches no field value. Each get or set is a call on thostmdapiPINVOKE with the
  /// current handle, so reads reflect the record as it is now.
  /// </summary>
  public string TradingDay {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaRULEInterParameterField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRULEInterParameterField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaRULEInterParameterField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRULEInterParameterField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public int SpreadId {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaRULEInterParameterField_SpreadId_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRULEInterParameterField_SpreadId_get(swigCPtr);
      return ret;
    } 
  }

  public double InterRate {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaRULEInterParameterField_InterRate_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRULEInterParameterField_InterRate_get(swigCPtr);
      return ret;
    } 
  }

  public string Leg1ProdFamilyCode {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaRULEInterParameterField_Leg1ProdFamilyCode_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRULEInterParameterField_Leg1ProdFamilyCode_get(swigCPtr);
      return ret;
    } 
  }

  public string Leg2ProdFamilyCode {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaRULEInterParameterField_Leg2ProdFamilyCode_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRULEInterParameterField_Leg2ProdFamilyCode_get(swigCPtr);
      return ret;
    } 
  }

  public int Leg1PropFactor {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaRULEInterParameterField_Leg1PropFactor_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRULEInterParameterField_Leg1PropFactor_get(swigCPtr);
      return ret;
    } 
  }

  public int Leg2PropFactor {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaRULEInterParameterField_Leg2PropFactor_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRULEInterParameterField_Leg2PropFactor_get(swigCPtr);
      return ret;
    } 
  }

  public int CommodityGroupID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaRULEInterParameterField_CommodityGroupID_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRULEInterParameterField_CommodityGroupID_get(swigCPtr);
      return ret;
    } 
  }

  public string CommodityGroupName {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaRULEInterParameterField_CommodityGroupName_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRULEInterParameterField_CommodityGroupName_get(swigCPtr);
      return ret;
    } 
  }

  public char ActionDirection {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaRULEInterParameterField_ActionDirection_set(swigCPtr, value);
    } 
    get {
      char ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRULEInterParameterField_ActionDirection_get(swigCPtr);
      return ret;
    } 
  }

  public int SyncDeltaSequenceNo {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaRULEInterParameterField_SyncDeltaSequenceNo_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRULEInterParameterField_SyncDeltaSequenceNo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh record and passes true, so this wrapper owns it and must be disposed, or
  /// finalized, to delete it.
  /// </summary>
  public CThostFtdcSyncDeltaRULEInterParameterField() : this(thostmdapiPINVOKE.new_CThostFtdcSyncDeltaRULEInterParameterField(), true) {
  }

}

}
