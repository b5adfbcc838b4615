/*
 * Gives managed code access to a native SPBM add-on inter-parameter record through an IDisposable
 * wrapper holding a pointer and an ownership flag. Properties forward every read and write to
 * thosttraderapiPINVOKE accessors. The public constructor creates and owns a native record, while
 * the internal one adopts a pointer with the ownership given. Disposal deletes an owned record
 * once and leaves the wrapper with a zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

public class CThostFtdcSyncDeltaSPBMAddOnInterParamField : IDisposable {
  /// <summary>
  /// The handle keeps this wrapper reachable for the length of each native call it is passed to.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native record; it is cleared once that delete has happened
  /// or when ownership has been handed away.
  /// </summary>
  protected bool swigCMemOwn;

  internal CThostFtdcSyncDeltaSPBMAddOnInterParamField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcSyncDeltaSPBMAddOnInterParamField obj) {
    // A null wrapper yields a zero handle, which native code receives as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives the caller the native pointer and responsibility for freeing it, and leaves this wrapper
  /// disposed and empty.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcSyncDeltaSPBMAddOnInterParamField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Without this line the Dispose below would delete the record that is about to be returned.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CThostFtdcSyncDeltaSPBMAddOnInterParamField() {
    // The finalizer takes the same path as Dispose, because Dispose(bool) never reads its
    // argument.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Once the native record is gone, finalization has nothing left to do.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // A second Dispose, or one that follows swigRelease, finds a zero handle and returns without
    // touching native memory.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcSyncDeltaSPBMAddOnInterParamField(swigCPtr);
        }
        // Zeroing the handle also applies to borrowed pointers, so nothing here touches the record
        // after disposal.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string TradingDay {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMAddOnInterParamField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMAddOnInterParamField_TradingDay_get(swigCPtr);
    } 
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMAddOnInterParamField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMAddOnInterParamField_ExchangeID_get(swigCPtr);
    } 
  }

  public int SpreadId {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMAddOnInterParamField_SpreadId_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMAddOnInterParamField_SpreadId_get(swigCPtr);
    } 
  }

  public double AddOnInterRateZ2 {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMAddOnInterParamField_AddOnInterRateZ2_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMAddOnInterParamField_AddOnInterRateZ2_get(swigCPtr);
    } 
  }

  public string Leg1ProdFamilyCode {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMAddOnInterParamField_Leg1ProdFamilyCode_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMAddOnInterParamField_Leg1ProdFamilyCode_get(swigCPtr);
    } 
  }

  public string Leg2ProdFamilyCode {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMAddOnInterParamField_Leg2ProdFamilyCode_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMAddOnInterParamField_Leg2ProdFamilyCode_get(swigCPtr);
    } 
  }

  public char ActionDirection {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMAddOnInterParamField_ActionDirection_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMAddOnInterParamField_ActionDirection_get(swigCPtr);
    } 
  }

  public int SyncDeltaSequenceNo {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMAddOnInterParamField_SyncDeltaSequenceNo_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMAddOnInterParamField_SyncDeltaSequenceNo_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native record and marks it owned, so it is freed when this wrapper is disposed
  /// or finalized.
  /// </summary>
  public CThostFtdcSyncDeltaSPBMAddOnInterParamField() : this(thosttraderapiPINVOKE.new_CThostFtdcSyncDeltaSPBMAddOnInterParamField(), true) {
  }

}

}
