/*
 * Mirrors a native struct with seven values. A managed handle plus an ownership flag stand for the
 * native memory, and each property calls a thosttraderapiPINVOKE accessor with that handle instead
 * of holding a copy. The public constructor allocates and owns the struct. Dispose, the finalizer
 * and swigRelease all end in Dispose(bool), which deletes the struct only if it is still owned and
 * then zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcSyncDeltaSPMMInstParamField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a pointer made elsewhere. With cMemoryOwn false this object never deletes it, so whoever
  /// owns the pointer must keep it alive for as long as the wrapper is used.
  /// </summary>
  internal CThostFtdcSyncDeltaSPMMInstParamField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcSyncDeltaSPMMInstParamField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// For example, an owned wrapper with handle H returns H. Its flag becomes false, Dispose zeroes
  /// swigCPtr without deleting, and H now belongs to the caller.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcSyncDeltaSPMMInstParamField obj) {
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

  ~CThostFtdcSyncDeltaSPMMInstParamField() {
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
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcSyncDeltaSPMMInstParamField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPMMInstParamField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPMMInstParamField_ExchangeID_get(swigCPtr);
    } 
  }

  public string InstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPMMInstParamField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPMMInstParamField_InstrumentID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Although it is named as an ID, this field is a single char, unlike the string fields around
  /// it.
  /// </summary>
  public char InstMarginCalID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPMMInstParamField_InstMarginCalID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPMMInstParamField_InstMarginCalID_get(swigCPtr);
    } 
  }

  public string CommodityID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPMMInstParamField_CommodityID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPMMInstParamField_CommodityID_get(swigCPtr);
    } 
  }

  public string CommodityGroupID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPMMInstParamField_CommodityGroupID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPMMInstParamField_CommodityGroupID_get(swigCPtr);
    } 
  }

  public char ActionDirection {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPMMInstParamField_ActionDirection_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPMMInstParamField_ActionDirection_get(swigCPtr);
    } 
  }

  public int SyncDeltaSequenceNo {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPMMInstParamField_SyncDeltaSequenceNo_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPMMInstParamField_SyncDeltaSequenceNo_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Calls the internal constructor with a new native struct and true, so this object deletes that
  /// struct when disposed.
  /// </summary>
  public CThostFtdcSyncDeltaSPMMInstParamField() : this(thosttraderapiPINVOKE.new_CThostFtdcSyncDeltaSPMMInstParamField(), true) {
  }

}

}
