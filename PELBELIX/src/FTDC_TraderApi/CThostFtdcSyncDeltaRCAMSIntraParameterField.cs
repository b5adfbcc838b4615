/*
 * Wraps one native record behind a managed object that keeps its pointer and an ownership flag;
 * each property get and set forwards that pointer to a matching thosttraderapiPINVOKE function, so
 * values stay on the native side and nothing is cached here. The public constructor creates and
 * owns a record, and Dispose, the finalizer or swigRelease end the wrapper's hold on it.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcSyncDeltaRCAMSIntraParameterField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True means Dispose passes the pointer to the native delete function; false leaves the record
  /// to whoever owns it.
  /// </summary>
  protected bool swigCMemOwn;

  internal CThostFtdcSyncDeltaRCAMSIntraParameterField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcSyncDeltaRCAMSIntraParameterField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws unless this wrapper owns the record; the flag is cleared before Dispose so no delete
  /// runs, and the returned handle passes ownership to the caller.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcSyncDeltaRCAMSIntraParameterField obj) {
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

  ~CThostFtdcSyncDeltaRCAMSIntraParameterField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Clearing the flag before the delete call and zeroing the handle afterwards make a repeated
  /// Dispose a no-op.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcSyncDeltaRCAMSIntraParameterField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string TradingDay {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSIntraParameterField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSIntraParameterField_TradingDay_get(swigCPtr);
    } 
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSIntraParameterField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSIntraParameterField_ExchangeID_get(swigCPtr);
    } 
  }

  public string CombProductID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSIntraParameterField_CombProductID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSIntraParameterField_CombProductID_get(swigCPtr);
    } 
  }

  public double HedgeRate {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSIntraParameterField_HedgeRate_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSIntraParameterField_HedgeRate_get(swigCPtr);
    } 
  }

  public char ActionDirection {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSIntraParameterField_ActionDirection_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSIntraParameterField_ActionDirection_get(swigCPtr);
    } 
  }

  /// <summary>
  /// After Dispose every accessor here passes a zero handle to the native side.
  /// </summary>
  public int SyncDeltaSequenceNo {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSIntraParameterField_SyncDeltaSequenceNo_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSIntraParameterField_SyncDeltaSequenceNo_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Owns the record it creates, so Dispose or the finalizer will delete it.
  /// </summary>
  public CThostFtdcSyncDeltaRCAMSIntraParameterField() : this(thosttraderapiPINVOKE.new_CThostFtdcSyncDeltaRCAMSIntraParameterField(), true) {
  }

}

}
