/*
 * Gives managed access to one unmanaged record through a HandleRef. Every property getter and
 * setter forwards to the matching thostmdapiPINVOKE call, and the record is never copied into
 * managed fields. The internal ownership flag decides whether Dispose or the finalizer deletes the
 * record. swigRelease clears that flag so that the pointer can outlive this wrapper.
 */
namespace FTDC_MdApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcSyncDeltaSPBMAddOnInterParamField : IDisposable {
  /// <summary>
  /// Using a HandleRef keeps this wrapper reachable for the length of a platform-invoke call, so
  /// the finalizer cannot free the record mid-call.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcSyncDeltaSPBMAddOnInterParamField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcSyncDeltaSPBMAddOnInterParamField obj) {
    // A null wrapper maps to a zero handle, so a caller can pass an absent record without its own
    // null check.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcSyncDeltaSPBMAddOnInterParamField obj) {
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
  /// This runs only if Dispose was never called, because Dispose suppresses finalization. It takes
  /// the same path, since Dispose(bool) never reads its argument.
  /// </summary>
  ~CThostFtdcSyncDeltaSPBMAddOnInterParamField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking serializes this with a concurrent Dispose or the finalizer, so the check and the
    // delete below cannot interleave.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcSyncDeltaSPBMAddOnInterParamField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The value lives in the unmanaged record, and each access goes through thostmdapiPINVOKE with
  /// the current handle.
  /// </summary>
  public string TradingDay {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMAddOnInterParamField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMAddOnInterParamField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMAddOnInterParamField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMAddOnInterParamField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public int SpreadId {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMAddOnInterParamField_SpreadId_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMAddOnInterParamField_SpreadId_get(swigCPtr);
      return ret;
    } 
  }

  public double AddOnInterRateZ2 {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMAddOnInterParamField_AddOnInterRateZ2_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMAddOnInterParamField_AddOnInterRateZ2_get(swigCPtr);
      return ret;
    } 
  }

  public string Leg1ProdFamilyCode {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMAddOnInterParamField_Leg1ProdFamilyCode_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMAddOnInterParamField_Leg1ProdFamilyCode_get(swigCPtr);
      return ret;
    } 
  }

  public string Leg2ProdFamilyCode {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMAddOnInterParamField_Leg2ProdFamilyCode_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMAddOnInterParamField_Leg2ProdFamilyCode_get(swigCPtr);
      return ret;
    } 
  }

  public char ActionDirection {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMAddOnInterParamField_ActionDirection_set(swigCPtr, value);
    } 
    get {
      char ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMAddOnInterParamField_ActionDirection_get(swigCPtr);
      return ret;
    } 
  }

  public int SyncDeltaSequenceNo {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMAddOnInterParamField_SyncDeltaSequenceNo_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMAddOnInterParamField_SyncDeltaSequenceNo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The new record is owned (true), so this wrapper is responsible for deleting it.
  /// </summary>
  public CThostFtdcSyncDeltaSPBMAddOnInterParamField() : this(thostmdapiPINVOKE.new_CThostFtdcSyncDeltaSPBMAddOnInterParamField(), true) {
  }

}

}
