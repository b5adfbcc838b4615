/*
 * Gives managed code a disposable view of one native struct with seven properties. The object
 * keeps only a handle to native memory and a flag saying whether it must free that memory. Each
 * property getter or setter goes straight through thosttraderapiPINVOKE to the native field, so no
 * value is cached on the managed side. Disposal, finalization and swigRelease all go through
 * Dispose(bool), which frees the struct only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcSyncDeltaSPBMIntraParameterField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native struct. The public constructor sets it to
  /// true, and the internal constructor takes it from the caller.
  /// </summary>
  protected bool swigCMemOwn;

  internal CThostFtdcSyncDeltaSPBMIntraParameterField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcSyncDeltaSPBMIntraParameterField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcSyncDeltaSPBMIntraParameterField obj) {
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

  ~CThostFtdcSyncDeltaSPBMIntraParameterField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock, clearing the flag before the delete, and zeroing the handle afterwards together mean
  /// the struct is deleted at most once. A first call deletes it, and a second call from Dispose or
  /// the finalizer sees a zero handle and skips everything. A non-owning wrapper only has its
  /// handle zeroed.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcSyncDeltaSPBMIntraParameterField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each access is a native call on swigCPtr, and after Dispose that handle is zero.
  /// </summary>
  public string TradingDay {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMIntraParameterField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMIntraParameterField_TradingDay_get(swigCPtr);
    } 
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMIntraParameterField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMIntraParameterField_ExchangeID_get(swigCPtr);
    } 
  }

  public string ProdFamilyCode {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMIntraParameterField_ProdFamilyCode_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMIntraParameterField_ProdFamilyCode_get(swigCPtr);
    } 
  }

  public double IntraRateY {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMIntraParameterField_IntraRateY_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMIntraParameterField_IntraRateY_get(swigCPtr);
    } 
  }

  public double AddOnIntraRateY2 {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMIntraParameterField_AddOnIntraRateY2_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMIntraParameterField_AddOnIntraRateY2_get(swigCPtr);
    } 
  }

  public char ActionDirection {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMIntraParameterField_ActionDirection_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMIntraParameterField_ActionDirection_get(swigCPtr);
    } 
  }

  public int SyncDeltaSequenceNo {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMIntraParameterField_SyncDeltaSequenceNo_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMIntraParameterField_SyncDeltaSequenceNo_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Passing true makes this wrapper the owner, so the native struct it allocates here is deleted
  /// on Dispose or finalization.
  /// </summary>
  public CThostFtdcSyncDeltaSPBMIntraParameterField() : this(thosttraderapiPINVOKE.new_CThostFtdcSyncDeltaSPBMIntraParameterField(), true) {
  }

}

}
