/*
 * Wraps a native SPBM inter-parameter record in a disposable managed object whose properties read
 * and write the native fields through thosttraderapiPINVOKE. The wrapper stores the native pointer
 * and whether it must free it. A record made by the public constructor is owned and deleted on
 * disposal, while an adopted pointer is deleted only if it was marked as owned. swigRelease moves
 * ownership out and leaves the wrapper empty.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

public class CThostFtdcSyncDeltaSPBMInterParameterField : IDisposable {
  /// <summary>
  /// The HandleRef keeps the wrapper from being collected during a native call that uses its
  /// pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Cleared by both disposal and swigRelease, which stops the native record from being deleted
  /// twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal CThostFtdcSyncDeltaSPBMInterParameterField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcSyncDeltaSPBMInterParameterField obj) {
    // A null wrapper becomes a zero handle, passed to native code as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives the native pointer and the duty to free it to the caller; this wrapper ends up disposed
  /// with a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcSyncDeltaSPBMInterParameterField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Because ownership is already false, the Dispose below only zeroes the handle and does not
      // delete the record being returned.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CThostFtdcSyncDeltaSPBMInterParameterField() {
    // The finalizer and Dispose run identical cleanup, because the argument is unused.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serialises cleanup, and the zero-handle check turns repeated calls into no-ops.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcSyncDeltaSPBMInterParameterField(swigCPtr);
        }
        // Borrowed pointers are dropped here too, so the wrapper never reaches memory it has let
        // go.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string TradingDay {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMInterParameterField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMInterParameterField_TradingDay_get(swigCPtr);
    } 
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMInterParameterField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMInterParameterField_ExchangeID_get(swigCPtr);
    } 
  }

  public int SpreadId {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMInterParameterField_SpreadId_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMInterParameterField_SpreadId_get(swigCPtr);
    } 
  }

  public double InterRateZ {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMInterParameterField_InterRateZ_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMInterParameterField_InterRateZ_get(swigCPtr);
    } 
  }

  public string Leg1ProdFamilyCode {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMInterParameterField_Leg1ProdFamilyCode_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMInterParameterField_Leg1ProdFamilyCode_get(swigCPtr);
    } 
  }

  public string Leg2ProdFamilyCode {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMInterParameterField_Leg2ProdFamilyCode_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMInterParameterField_Leg2ProdFamilyCode_get(swigCPtr);
    } 
  }

  public char ActionDirection {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMInterParameterField_ActionDirection_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMInterParameterField_ActionDirection_get(swigCPtr);
    } 
  }

  public int SyncDeltaSequenceNo {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMInterParameterField_SyncDeltaSequenceNo_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMInterParameterField_SyncDeltaSequenceNo_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The wrapper owns the native record made here and frees it once on disposal.
  /// </summary>
  public CThostFtdcSyncDeltaSPBMInterParameterField() : this(thosttraderapiPINVOKE.new_CThostFtdcSyncDeltaSPBMInterParameterField(), true) {
  }

}

}
