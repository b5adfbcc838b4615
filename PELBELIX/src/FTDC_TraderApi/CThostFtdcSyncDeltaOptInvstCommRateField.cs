/*
 * Exposes the fields of a native record as .NET properties, with each getter and setter calling
 * thosttraderapiPINVOKE with the record's handle, so the data lives only on the native side.
 * Lifetime depends on two fields: the handle and whether this object owns it. The public
 * constructor allocates and owns the record. Dispose, or the finalizer when Dispose was skipped,
 * deletes an owned record inside a lock and zeroes the handle. swigRelease hands the pointer to a
 * new owner by dropping ownership before disposing.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

public class CThostFtdcSyncDeltaOptInvstCommRateField : IDisposable {
  /// <summary>
  /// HandleRef ties the pointer to this object so the object is not collected while a native call
  /// is using it; the handle is zero once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Only an owning wrapper deletes the record; the field is protected, so a derived class can read
  /// this state.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Used for pointers produced elsewhere; with cMemoryOwn false, the record outlives this wrapper.
  /// </summary>
  internal CThostFtdcSyncDeltaOptInvstCommRateField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcSyncDeltaOptInvstCommRateField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the pointer and makes the caller its owner. Because swigCMemOwn is cleared before
  /// Dispose, the record survives and only this wrapper is emptied. Throws ApplicationException for
  /// a non-owning wrapper.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcSyncDeltaOptInvstCommRateField obj) {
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
  /// Fallback for an owned record whose Dispose was never called.
  /// </summary>
  ~CThostFtdcSyncDeltaOptInvstCommRateField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// A second call finds a zero handle and returns; the lock keeps Dispose and the finalizer from
  /// both reaching the delete.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcSyncDeltaOptInvstCommRateField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// No field is cached: each get reads the native record again, and each set writes to it at once.
  /// </summary>
  public string InstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptInvstCommRateField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptInvstCommRateField_InstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Char-typed fields carry one character in each direction, passed unchanged.
  /// </summary>
  public char InvestorRange {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptInvstCommRateField_InvestorRange_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptInvstCommRateField_InvestorRange_get(swigCPtr);
      return ret;
    } 
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptInvstCommRateField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptInvstCommRateField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptInvstCommRateField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptInvstCommRateField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public double OpenRatioByMoney {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptInvstCommRateField_OpenRatioByMoney_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptInvstCommRateField_OpenRatioByMoney_get(swigCPtr);
      return ret;
    } 
  }

  public double OpenRatioByVolume {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptInvstCommRateField_OpenRatioByVolume_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptInvstCommRateField_OpenRatioByVolume_get(swigCPtr);
      return ret;
    } 
  }

  public double CloseRatioByMoney {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptInvstCommRateField_CloseRatioByMoney_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptInvstCommRateField_CloseRatioByMoney_get(swigCPtr);
      return ret;
    } 
  }

  public double CloseRatioByVolume {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptInvstCommRateField_CloseRatioByVolume_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptInvstCommRateField_CloseRatioByVolume_get(swigCPtr);
      return ret;
    } 
  }

  public double CloseTodayRatioByMoney {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptInvstCommRateField_CloseTodayRatioByMoney_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptInvstCommRateField_CloseTodayRatioByMoney_get(swigCPtr);
      return ret;
    } 
  }

  public double CloseTodayRatioByVolume {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptInvstCommRateField_CloseTodayRatioByVolume_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptInvstCommRateField_CloseTodayRatioByVolume_get(swigCPtr);
      return ret;
    } 
  }

  public double StrikeRatioByMoney {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptInvstCommRateField_StrikeRatioByMoney_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptInvstCommRateField_StrikeRatioByMoney_get(swigCPtr);
      return ret;
    } 
  }

  public double StrikeRatioByVolume {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptInvstCommRateField_StrikeRatioByVolume_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptInvstCommRateField_StrikeRatioByVolume_get(swigCPtr);
      return ret;
    } 
  }

  public char ActionDirection {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptInvstCommRateField_ActionDirection_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptInvstCommRateField_ActionDirection_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Passed through unchecked like the other fields.
  /// </summary>
  public int SyncDeltaSequenceNo {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptInvstCommRateField_SyncDeltaSequenceNo_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptInvstCommRateField_SyncDeltaSequenceNo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record with ownership, so this object must be disposed or finalized to
  /// free it.
  /// </summary>
  public CThostFtdcSyncDeltaOptInvstCommRateField() : this(thosttraderapiPINVOKE.new_CThostFtdcSyncDeltaOptInvstCommRateField(), true) {
  }

}

}
