/*
 * Exposes the fields of a native SPBM future parameter record to managed code as properties, each
 * forwarded to a thosttraderapiPINVOKE getter or setter. A wrapper holds the native pointer along
 * with a flag that records whether it must delete the record. The public constructor allocates and
 * owns a record, while the internal constructor adopts a pointer with the ownership it is given.
 * swigRelease hands the pointer on without freeing it. Dispose and the finalizer delete an owned
 * record once, then zero the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

public class CThostFtdcSyncDeltaSPBMFutureParameterField : IDisposable {
  /// <summary>
  /// Wrapping the pointer in a HandleRef keeps this object alive until any native call that takes
  /// the handle returns.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Owned records are deleted on disposal; unowned ones are only forgotten.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Ownership is fixed here and changes only through swigRelease or disposal, both of which set it
  /// to false.
  /// </summary>
  internal CThostFtdcSyncDeltaSPBMFutureParameterField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcSyncDeltaSPBMFutureParameterField obj) {
    // For null it returns a zero handle instead of throwing; for a disposed wrapper it returns the
    // zeroed handle that Dispose left.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers the native record to the caller and returns its pointer, with this wrapper left
  /// disposed; a null wrapper gives a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcSyncDeltaSPBMFutureParameterField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is dropped before Dispose so that the record survives and the captured pointer
      // can be returned.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CThostFtdcSyncDeltaSPBMFutureParameterField() {
    // The finalizer reaches the same cleanup as Dispose, since the disposing argument has no
    // effect.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Finalization is suppressed because the native record has already been dealt with.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Cleanup runs under a lock on this object, and a zero handle marks it as already done, so
    // further calls are no-ops.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so the delete happens at most once.
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcSyncDeltaSPBMFutureParameterField(swigCPtr);
        }
        // After this the wrapper holds no pointer, whether or not it owned the record.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string TradingDay {
    set {
      // No field value is cached; each read or write of a property is a separate native call on
      // the same record.
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMFutureParameterField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMFutureParameterField_TradingDay_get(swigCPtr);
    } 
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMFutureParameterField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMFutureParameterField_ExchangeID_get(swigCPtr);
    } 
  }

  public string InstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMFutureParameterField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMFutureParameterField_InstrumentID_get(swigCPtr);
    } 
  }

  public string ProdFamilyCode {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMFutureParameterField_ProdFamilyCode_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMFutureParameterField_ProdFamilyCode_get(swigCPtr);
    } 
  }

  public int Cvf {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMFutureParameterField_Cvf_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMFutureParameterField_Cvf_get(swigCPtr);
    } 
  }

  public char TimeRange {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMFutureParameterField_TimeRange_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMFutureParameterField_TimeRange_get(swigCPtr);
    } 
  }

  public double MarginRate {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMFutureParameterField_MarginRate_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMFutureParameterField_MarginRate_get(swigCPtr);
    } 
  }

  public double LockRateX {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMFutureParameterField_LockRateX_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMFutureParameterField_LockRateX_get(swigCPtr);
    } 
  }

  public double AddOnRate {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMFutureParameterField_AddOnRate_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMFutureParameterField_AddOnRate_get(swigCPtr);
    } 
  }

  public double PreSettlementPrice {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMFutureParameterField_PreSettlementPrice_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMFutureParameterField_PreSettlementPrice_get(swigCPtr);
    } 
  }

  public double AddOnLockRateX2 {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMFutureParameterField_AddOnLockRateX2_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMFutureParameterField_AddOnLockRateX2_get(swigCPtr);
    } 
  }

  public char ActionDirection {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMFutureParameterField_ActionDirection_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMFutureParameterField_ActionDirection_get(swigCPtr);
    } 
  }

  public int SyncDeltaSequenceNo {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMFutureParameterField_SyncDeltaSequenceNo_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMFutureParameterField_SyncDeltaSequenceNo_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The new native record belongs to this wrapper, which deletes it on Dispose or finalization.
  /// </summary>
  public CThostFtdcSyncDeltaSPBMFutureParameterField() : this(thosttraderapiPINVOKE.new_CThostFtdcSyncDeltaSPBMFutureParameterField(), true) {
  }

}

}
