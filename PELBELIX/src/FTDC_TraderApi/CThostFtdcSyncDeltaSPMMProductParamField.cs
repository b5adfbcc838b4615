/*
 * Exposes one native struct as a disposable .NET object whose properties read and write its fields
 * through thosttraderapiPINVOKE on every access, with no managed copy. The public constructor
 * allocates the struct and owns it, while the internal constructor can also wrap a borrowed
 * pointer. Dispose or the finalizer frees the struct only while the wrapper owns it, and
 * swigRelease hands the handle and ownership to the caller.
 */
namespace FTDC_TraderApi {
using System;
using System.Runtime.InteropServices;

public class CThostFtdcSyncDeltaSPMMProductParamField : IDisposable {
  /// <summary>
  /// The native pointer is tied to this wrapper, so the wrapper stays reachable while a native call
  /// that receives the handle is running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native struct; it is cleared before deletion so
  /// deletion happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal CThostFtdcSyncDeltaSPMMProductParamField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcSyncDeltaSPMMProductParamField obj) {
    // A null wrapper maps to a zero handle instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcSyncDeltaSPMMProductParamField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Cleared before Dispose, so Dispose only zeroes the handle and the returned pointer stays
      // alive for its new owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CThostFtdcSyncDeltaSPMMProductParamField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the wrapper was already disposed or released, so a second call does
      // nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcSyncDeltaSPMMProductParamField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPMMProductParamField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPMMProductParamField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string ProductID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPMMProductParamField_ProductID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPMMProductParamField_ProductID_get(swigCPtr);
      return ret;
    } 
  }

  public string CommodityID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPMMProductParamField_CommodityID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPMMProductParamField_CommodityID_get(swigCPtr);
      return ret;
    } 
  }

  public string CommodityGroupID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPMMProductParamField_CommodityGroupID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPMMProductParamField_CommodityGroupID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// A single char copied by value; the setter does not check which characters are allowed.
  /// </summary>
  public char ActionDirection {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPMMProductParamField_ActionDirection_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPMMProductParamField_ActionDirection_get(swigCPtr);
      return ret;
    } 
  }

  public int SyncDeltaSequenceNo {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPMMProductParamField_SyncDeltaSequenceNo_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPMMProductParamField_SyncDeltaSequenceNo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Passes true, so this instance owns the new struct and must be disposed or finalized to free
  /// it.
  /// </summary>
  public CThostFtdcSyncDeltaSPMMProductParamField() : this(thosttraderapiPINVOKE.new_CThostFtdcSyncDeltaSPMMProductParamField(), true) {
  }

}

}
