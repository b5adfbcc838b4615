/*
 * Holds one native record through a handle and lets callers read and write its fields, with each
 * property going to a thosttraderapiPINVOKE getter or setter using the stored handle. The public
 * constructor allocates an owned record, while the internal one wraps a pointer with ownership
 * chosen by the caller. Dispose and the finalizer share one locked routine that deletes the record
 * only while it is owned and then zeroes the handle. swigRelease gives ownership away by clearing
 * the flag before disposing.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

public class CThostFtdcSyncDeltaOptExchMarginField : IDisposable {
  /// <summary>
  /// Zero after disposal or release; getCPtr returns it unchanged to other wrappers.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether disposal calls delete_CThostFtdcSyncDeltaOptExchMarginField; swigRelease and
  /// Dispose both set it to false.
  /// </summary>
  protected bool swigCMemOwn;

  internal CThostFtdcSyncDeltaOptExchMarginField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument gives a zero handle instead of a null reference exception.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcSyncDeltaOptExchMarginField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership handoff: throws ApplicationException if this wrapper does not own the record;
  /// otherwise it returns the live pointer and leaves this object empty without freeing memory. A
  /// null argument gives a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcSyncDeltaOptExchMarginField obj) {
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

  ~CThostFtdcSyncDeltaOptExchMarginField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Safe to call more than once: with the handle already zero nothing happens, and the ownership
  /// flag is dropped before the delete so the record is freed once. A non-owning wrapper only
  /// forgets its handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcSyncDeltaOptExchMarginField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptExchMarginField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptExchMarginField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string InstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptExchMarginField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptExchMarginField_InstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Like every property here, get and set go straight to the native record on each access; nothing
  /// is stored on the managed side.
  /// </summary>
  public double SShortMarginRatioByMoney {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptExchMarginField_SShortMarginRatioByMoney_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptExchMarginField_SShortMarginRatioByMoney_get(swigCPtr);
      return ret;
    } 
  }

  public double SShortMarginRatioByVolume {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptExchMarginField_SShortMarginRatioByVolume_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptExchMarginField_SShortMarginRatioByVolume_get(swigCPtr);
      return ret;
    } 
  }

  public double HShortMarginRatioByMoney {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptExchMarginField_HShortMarginRatioByMoney_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptExchMarginField_HShortMarginRatioByMoney_get(swigCPtr);
      return ret;
    } 
  }

  public double HShortMarginRatioByVolume {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptExchMarginField_HShortMarginRatioByVolume_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptExchMarginField_HShortMarginRatioByVolume_get(swigCPtr);
      return ret;
    } 
  }

  public double AShortMarginRatioByMoney {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptExchMarginField_AShortMarginRatioByMoney_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptExchMarginField_AShortMarginRatioByMoney_get(swigCPtr);
      return ret;
    } 
  }

  public double AShortMarginRatioByVolume {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptExchMarginField_AShortMarginRatioByVolume_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptExchMarginField_AShortMarginRatioByVolume_get(swigCPtr);
      return ret;
    } 
  }

  public double MShortMarginRatioByMoney {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptExchMarginField_MShortMarginRatioByMoney_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptExchMarginField_MShortMarginRatioByMoney_get(swigCPtr);
      return ret;
    } 
  }

  public double MShortMarginRatioByVolume {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptExchMarginField_MShortMarginRatioByVolume_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptExchMarginField_MShortMarginRatioByVolume_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Carries a single character flag in each direction, passed unchanged.
  /// </summary>
  public char ActionDirection {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptExchMarginField_ActionDirection_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptExchMarginField_ActionDirection_get(swigCPtr);
      return ret;
    } 
  }

  public int SyncDeltaSequenceNo {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptExchMarginField_SyncDeltaSequenceNo_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptExchMarginField_SyncDeltaSequenceNo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native record that this wrapper owns.
  /// </summary>
  public CThostFtdcSyncDeltaOptExchMarginField() : this(thosttraderapiPINVOKE.new_CThostFtdcSyncDeltaOptExchMarginField(), true) {
  }

}

}
