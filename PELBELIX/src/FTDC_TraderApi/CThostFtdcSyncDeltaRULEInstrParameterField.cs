/*
 * Exposes a native record of ratios, margins and identifiers to managed code: the wrapper stores
 * only a pointer and an ownership flag, and each property getter or setter hands the pointer to a
 * thosttraderapiPINVOKE function, so reads go to the native record. Lifetime follows the
 * IDisposable pattern, in which only an owning wrapper calls the native delete, and swigRelease
 * transfers ownership out.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcSyncDeltaRULEInstrParameterField : IDisposable {
  /// <summary>
  /// Zeroed after disposal or release; the HandleRef also keeps this object alive across each
  /// native call that takes it.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// No validation of cPtr; a zero pointer gives a wrapper that Dispose treats as already released.
  /// </summary>
  internal CThostFtdcSyncDeltaRULEInstrParameterField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the stored handle, or a zero handle for null, without touching ownership.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcSyncDeltaRULEInstrParameterField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The ownership check comes first, so a non-owning wrapper is left intact when the exception is
  /// thrown; after a successful call this wrapper will never delete the record.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcSyncDeltaRULEInstrParameterField obj) {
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
  /// Reached only when Dispose was not called; passes false, but Dispose(bool) ignores the
  /// argument.
  /// </summary>
  ~CThostFtdcSyncDeltaRULEInstrParameterField() {
    Dispose(false);
  }

  /// <summary>
  /// Suppressing finalization after the work is done keeps the finalizer from repeating the
  /// teardown.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // The zero-handle check comes first: a released or already disposed wrapper, or one built
      // from a zero pointer, skips both the delete and the reset.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcSyncDeltaRULEInstrParameterField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string TradingDay {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRULEInstrParameterField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRULEInstrParameterField_TradingDay_get(swigCPtr);
    } 
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRULEInstrParameterField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRULEInstrParameterField_ExchangeID_get(swigCPtr);
    } 
  }

  public string InstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRULEInstrParameterField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRULEInstrParameterField_InstrumentID_get(swigCPtr);
    } 
  }

  public char InstrumentClass {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRULEInstrParameterField_InstrumentClass_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRULEInstrParameterField_InstrumentClass_get(swigCPtr);
    } 
  }

  public string StdInstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRULEInstrParameterField_StdInstrumentID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRULEInstrParameterField_StdInstrumentID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Each of these ratio and margin doubles is a separate native field with its own accessor pair;
  /// the wrapper applies no checks or conversions.
  /// </summary>
  public double BSpecRatio {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRULEInstrParameterField_BSpecRatio_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRULEInstrParameterField_BSpecRatio_get(swigCPtr);
    } 
  }

  public double SSpecRatio {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRULEInstrParameterField_SSpecRatio_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRULEInstrParameterField_SSpecRatio_get(swigCPtr);
    } 
  }

  public double BHedgeRatio {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRULEInstrParameterField_BHedgeRatio_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRULEInstrParameterField_BHedgeRatio_get(swigCPtr);
    } 
  }

  public double SHedgeRatio {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRULEInstrParameterField_SHedgeRatio_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRULEInstrParameterField_SHedgeRatio_get(swigCPtr);
    } 
  }

  public double BAddOnMargin {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRULEInstrParameterField_BAddOnMargin_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRULEInstrParameterField_BAddOnMargin_get(swigCPtr);
    } 
  }

  public double SAddOnMargin {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRULEInstrParameterField_SAddOnMargin_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRULEInstrParameterField_SAddOnMargin_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Integer fields pass through unchanged; no range is enforced on the managed side.
  /// </summary>
  public int CommodityGroupID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRULEInstrParameterField_CommodityGroupID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRULEInstrParameterField_CommodityGroupID_get(swigCPtr);
    } 
  }

  public char ActionDirection {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRULEInstrParameterField_ActionDirection_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRULEInstrParameterField_ActionDirection_get(swigCPtr);
    } 
  }

  public int SyncDeltaSequenceNo {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRULEInstrParameterField_SyncDeltaSequenceNo_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRULEInstrParameterField_SyncDeltaSequenceNo_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Calls the native constructor and owns the result, so this wrapper's Dispose or finalizer
  /// deletes it.
  /// </summary>
  public CThostFtdcSyncDeltaRULEInstrParameterField() : this(thosttraderapiPINVOKE.new_CThostFtdcSyncDeltaRULEInstrParameterField(), true) {
  }

}

}
