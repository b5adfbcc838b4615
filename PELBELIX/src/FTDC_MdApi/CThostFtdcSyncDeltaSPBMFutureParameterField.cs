/*
 * Exposes the fields of one unmanaged record as properties, each backed by a get/set call on
 * thostmdapiPINVOKE that takes the wrapper's HandleRef. Lifetime follows one rule: the record is
 * deleted by whichever of Dispose or the finalizer first finds a non-zero handle with the
 * ownership flag set. After that the handle is zero and later disposes return at once. Ownership
 * can instead be moved out through swigRelease, which empties the wrapper without deleting.
 */
namespace FTDC_MdApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcSyncDeltaSPBMFutureParameterField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcSyncDeltaSPBMFutureParameterField(IntPtr cPtr, bool cMemoryOwn) {
    // With cMemoryOwn false, this wrapper only views the memory, and disposing it merely forgets
    // the pointer.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcSyncDeltaSPBMFutureParameterField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcSyncDeltaSPBMFutureParameterField obj) {
    if (obj != null) {
      // Only an owner can give ownership away. Releasing an unowned wrapper throws rather than
      // returning a pointer the caller might wrongly free.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      // The flag is already false, so this Dispose zeroes the handle but leaves the record alive
      // for the caller.
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CThostFtdcSyncDeltaSPBMFutureParameterField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // This prevents the finalizer from running a second, no-op cleanup pass after an explicit
    // Dispose.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the wrapper was already disposed or released, so nothing runs. The
      // handle is zeroed below whether or not the record was owned.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcSyncDeltaSPBMFutureParameterField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// No copy is kept here, and each access passes the current handle to thostmdapiPINVOKE.
  /// </summary>
  public string TradingDay {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMFutureParameterField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMFutureParameterField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMFutureParameterField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMFutureParameterField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string InstrumentID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMFutureParameterField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMFutureParameterField_InstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  public string ProdFamilyCode {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMFutureParameterField_ProdFamilyCode_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMFutureParameterField_ProdFamilyCode_get(swigCPtr);
      return ret;
    } 
  }

  public int Cvf {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMFutureParameterField_Cvf_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMFutureParameterField_Cvf_get(swigCPtr);
      return ret;
    } 
  }

  public char TimeRange {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMFutureParameterField_TimeRange_set(swigCPtr, value);
    } 
    get {
      char ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMFutureParameterField_TimeRange_get(swigCPtr);
      return ret;
    } 
  }

  public double MarginRate {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMFutureParameterField_MarginRate_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMFutureParameterField_MarginRate_get(swigCPtr);
      return ret;
    } 
  }

  public double LockRateX {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMFutureParameterField_LockRateX_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMFutureParameterField_LockRateX_get(swigCPtr);
      return ret;
    } 
  }

  public double AddOnRate {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMFutureParameterField_AddOnRate_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMFutureParameterField_AddOnRate_get(swigCPtr);
      return ret;
    } 
  }

  public double PreSettlementPrice {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMFutureParameterField_PreSettlementPrice_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMFutureParameterField_PreSettlementPrice_get(swigCPtr);
      return ret;
    } 
  }

  public double AddOnLockRateX2 {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMFutureParameterField_AddOnLockRateX2_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMFutureParameterField_AddOnLockRateX2_get(swigCPtr);
      return ret;
    } 
  }

  public char ActionDirection {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMFutureParameterField_ActionDirection_set(swigCPtr, value);
    } 
    get {
      char ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMFutureParameterField_ActionDirection_get(swigCPtr);
      return ret;
    } 
  }

  public int SyncDeltaSequenceNo {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMFutureParameterField_SyncDeltaSequenceNo_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMFutureParameterField_SyncDeltaSequenceNo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The record is allocated here and owned by this wrapper, so Dispose or the finalizer will
  /// delete it.
  /// </summary>
  public CThostFtdcSyncDeltaSPBMFutureParameterField() : this(thostmdapiPINVOKE.new_CThostFtdcSyncDeltaSPBMFutureParameterField(), true) {
  }

}

}
