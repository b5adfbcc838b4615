/*
 * Manages one native record through a pointer and an ownership flag, with each property reading or
 * writing the record by calling a thosttraderapiPINVOKE accessor. Creation through the public
 * constructor gives ownership; teardown runs through Dispose, the finalizer, or swigRelease, which
 * gives the pointer away.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcSyncDeltaRCAMSSOptAdjParamField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether teardown calls the native delete; swigRelease and Dispose both set it to false
  /// before a delete could repeat.
  /// </summary>
  protected bool swigCMemOwn;

  internal CThostFtdcSyncDeltaRCAMSSOptAdjParamField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcSyncDeltaRCAMSSOptAdjParamField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Example: on an owned wrapper this returns the live handle and leaves the wrapper with a zero
  /// handle and the flag false, so later property calls pass a zero handle; on a non-owned wrapper
  /// it throws ApplicationException and changes nothing.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcSyncDeltaRCAMSSOptAdjParamField obj) {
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

  ~CThostFtdcSyncDeltaRCAMSSOptAdjParamField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Finalization is skipped after an explicit Dispose; the zero-handle check would also make a
    // second run harmless.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the wrapper serialises two Dispose calls on the same object, so only one can see
    // the flag still true.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcSyncDeltaRCAMSSOptAdjParamField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string TradingDay {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSSOptAdjParamField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSSOptAdjParamField_TradingDay_get(swigCPtr);
    } 
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSSOptAdjParamField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSSOptAdjParamField_ExchangeID_get(swigCPtr);
    } 
  }

  public string CombProductID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSSOptAdjParamField_CombProductID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSSOptAdjParamField_CombProductID_get(swigCPtr);
    } 
  }

  public char HedgeFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSSOptAdjParamField_HedgeFlag_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSSOptAdjParamField_HedgeFlag_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Doubles and chars are copied to and from the native record on every access; nothing is
  /// range-checked here.
  /// </summary>
  public double AdjustValue {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSSOptAdjParamField_AdjustValue_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSSOptAdjParamField_AdjustValue_get(swigCPtr);
    } 
  }

  public char ActionDirection {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSSOptAdjParamField_ActionDirection_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSSOptAdjParamField_ActionDirection_get(swigCPtr);
    } 
  }

  public int SyncDeltaSequenceNo {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSSOptAdjParamField_SyncDeltaSequenceNo_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSSOptAdjParamField_SyncDeltaSequenceNo_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The new record is owned by this wrapper and deleted when it is disposed or finalized.
  /// </summary>
  public CThostFtdcSyncDeltaRCAMSSOptAdjParamField() : this(thosttraderapiPINVOKE.new_CThostFtdcSyncDeltaRCAMSSOptAdjParamField(), true) {
  }

}

}
